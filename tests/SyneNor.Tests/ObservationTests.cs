/*
 * Tests the Observation screen (view "3") through a UiHost that navigates, pumps messages, finds
 * controls by name and records what was sent to the DTM under keys such as
 * "ChangeActiveControl::3". Each test creates and disposes its own host, and the CSV tests create
 * a uniquely named temp file that is deleted in finally. The Trend tab tests go through ShowTrend,
 * which selects the tab and pumps before the chart is looked up. Checks that depend on timers pump
 * for a given number of milliseconds and then accept a range of counts rather than an exact
 * number.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace SyneNor.Tests
{
    public class ObservationTests
    {
        /// <summary>
        /// The exact first line expected in an exported file, and the header written above
        /// hand-made rows for import; its eight names match the eight fields checked in each
        /// exported row.
        /// </summary>
        private const string CsvHeader = "Time, Detection Level, BDC1 DO, BDC2 DO, BDC1 SP1, BDC1 SP2, BDC2 SP1, BDC2 SP2";

        [Fact]
        public void ShowingTheMeasurementAsksTheDtmForItAndShowsTheValues()
        {
            using (var host = new UiHost())
            {
                host.Navigate("3");

                // The measurement polling (TAG_PROCESS_DATA) may come first: it runs on its own timer.
                Assert.Single(host.Sent("ChangeActiveControl::3"), tag => tag == "TAG_MEASUREMENT");
                // 1200 is also the detection level found in every trend point and CSV row below,
                // so all of these tests read the same measurement.
                Assert.Equal("1200", host.Find<Control>("lblPV").Text);
                Assert.Equal("1000", host.Find<Control>("lblBDC1SP1").Text);
                Assert.Equal("---", host.Find<Control>("lblBDC1SP2").Text);
            }
        }

        [Fact]
        public void GaugeMinAndMaxKeepTheMinBelowTheMax()
        {
            using (var host = new UiHost())
            {
                host.Navigate("3");
                var min = host.Find<ComboBox>("cmbMeasurementMin");
                var max = host.Find<ComboBox>("cmbMeasurementMax");
                // With no choice made, the gauge covers the full 0 to 4095 range.
                Assert.Equal(new[] { "0", "4095" }, new[] { min.Text, max.Text });

                min.SelectedIndex = 7;
                Assert.Equal(new[] { "3500", "4095" }, new[] { min.Text, max.Text });

                // A max not above the min takes the min down to the same index, and a min not below the max the max up.
                max.SelectedIndex = 0;
                Assert.Equal(new[] { "0", "500" }, new[] { min.Text, max.Text });
                // Min index 3 holds 1500 and the max was 500, so the max moves up to its own index
                // 3, which holds 2000; the max list therefore runs one 500 step above the min
                // list.
                min.SelectedIndex = 3;
                Assert.Equal(new[] { "1500", "2000" }, new[] { min.Text, max.Text });
            }
        }

        [Fact]
        public void TrendLoggingAddsThePointsOfEachTickUntilStopped()
        {
            using (var host = new UiHost())
            {
                Chart chart = ShowTrend(host);
                var start = host.Find<Button>("btnTrendStart");

                // The same button starts and stops logging; Pump(1000) lets the logging timer tick
                // while it runs.
                start.PerformClick();
                host.Pump(1000);
                start.PerformClick();
                int logged = chart.Series["DetectionLevel"].Points.Count;
                // Pumping after the stop click shows that no points are added once logging has
                // stopped.
                host.Pump(300);

                // A range is accepted because the number of ticks in one pumped second depends on
                // timer timing.
                Assert.InRange(logged, 4, 12);
                Assert.Equal(logged, chart.Series["DetectionLevel"].Points.Count);
                Assert.All(chart.Series["DetectionLevel"].Points, point => Assert.Equal(1200, point.YValues[0]));
                // The plotted output values differ from the raw 1 and 0 that the CSV rows hold for
                // the two outputs.
                Assert.All(chart.Series["Out1"].Points, point => Assert.Equal(0.8, point.YValues[0]));
                Assert.All(chart.Series["Out2"].Points, point => Assert.Equal(-0.8, point.YValues[0]));
                Assert.Equal(1000, chart.Series["BDC1SP1"].Points.Last().YValues[0]);
                // BDC1 SP2 reads "---" on the measurement tab, and its series is switched off
                // rather than filled.
                Assert.False(chart.Series["BDC1SP2"].Enabled);
            }
        }

        [Fact]
        public void TrendScaleButtonsChangeTheAxesViews()
        {
            using (var host = new UiHost())
            {
                ChartArea area = ShowTrend(host).ChartAreas[0];

                host.Find<Button>("btnPVScaleUp").PerformClick();
                host.Find<Button>("btnPVScaleUp").PerformClick();
                // Two scale-up clicks give a Y view of 2000; two scale-down clicks later leave the
                // size as NaN, which the chart treats as no zoom.
                Assert.Equal(2000, area.AxisY.ScaleView.Size);
                host.Find<Button>("btnPVPositive").PerformClick();
                Assert.Equal(200, area.AxisY.ScaleView.Position);
                host.Find<Button>("btnPVScaleDown").PerformClick();
                host.Find<Button>("btnPVScaleDown").PerformClick();
                Assert.True(double.IsNaN(area.AxisY.ScaleView.Size));

                host.Find<Button>("btnTimeScaleDown").PerformClick();
                Assert.Equal(60, area.AxisX.ScaleView.Size);
                host.Find<Button>("btnTimeLatest").PerformClick();
                // X values are OLE Automation dates counted in days, so 60 / 86400.0 is 60
                // seconds; Latest puts the 60-second view against the axis maximum, compared to 9
                // decimal places.
                Assert.Equal(area.AxisX.Maximum - 60 / 86400.0, area.AxisX.ScaleView.Position, 9);
                host.Find<Button>("btnTimeScaleUp").PerformClick();
                host.Find<Button>("btnTimeScaleUp").PerformClick();
                Assert.Equal(10, area.AxisX.ScaleView.Size);

                host.Find<CheckBox>("chkDetectionLevel").Checked = false;
                // Unchecking hides the series by making its colour fully transparent (alpha 0)
                // while it stays in the chart.
                Assert.Equal(0, host.Find<Chart>("TrendChart").Series["DetectionLevel"].Color.A);
            }
        }

        [Fact]
        public void CsvExportWritesTheLoggedRowsAndImportRedrawsThem()
        {
            // A GUID in the file name keeps test runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), "SyneNorTrend" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                using (var host = new UiHost())
                {
                    Chart chart = ShowTrend(host);
                    var start = host.Find<Button>("btnTrendStart");
                    start.PerformClick();
                    host.Pump(500);
                    start.PerformClick();
                    int logged = chart.Series["DetectionLevel"].Points.Count;

                    // The result lists the captions of the dialogs in the order they appeared: the
                    // save dialog receives the path and the information box receives OK.
                    Assert.Equal(new[] { "Save As", "Information" }, Dialogs.ClickAndAnswer(host.Find<Button>("btnCSVExport"), path, "OK"));
                    string[] lines = File.ReadAllLines(path);
                    Assert.Equal(CsvHeader, lines[0]);
                    Assert.Equal(logged, lines.Length - 1);
                    // Each row is a millisecond timestamp followed by the seven values in header
                    // order, with "---" for switching points that are not set.
                    Assert.All(lines.Skip(1), line => Assert.Matches(@"^\d{4}/\d\d/\d\d \d\d:\d\d:\d\d\.\d{3}, 1200, 1, 0, 1000, ---, 2000, ---$", line));

                    // The exported data counts as saved: a new run asks nothing and replaces the points; the import draws the rows again.
                    Assert.Empty(Dialogs.ClickAndAnswer(start));
                    start.PerformClick();
                    // The new run has cleared the old points and logged one point before the stop
                    // click.
                    Assert.Equal(1, chart.Series["DetectionLevel"].Points.Count);
                    Assert.Equal(new[] { "Open", "Information" }, Dialogs.ClickAndAnswer(host.Find<Button>("btnCSVImport"), path, "OK"));
                    Assert.Equal(logged, chart.Series["DetectionLevel"].Points.Count);
                    // After an import the X axis starts at the time of the first data row.
                    Assert.Equal(DateTime.Parse(lines[1].Split(',')[0]).ToOADate(), chart.ChartAreas[0].AxisX.Minimum);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void CsvImportStopsWithAnErrorAtARowWithoutEightColumns()
        {
            string path = Path.Combine(Path.GetTempPath(), "SyneNorTrend" + Guid.NewGuid().ToString("N") + ".csv");
            // The middle row has only three columns, so the import should stop there.
            File.WriteAllLines(path, new[]
            {
                CsvHeader,
                "2024/01/17 10:00:00.000, 1300, 1, 0, 1000, ---, 2000, ---",
                "2024/01/17 10:00:00.100, 1310, 1",
                "2024/01/17 10:00:00.200, 1320, 1, 0, 1000, ---, 2000, ---",
            });
            try
            {
                using (var host = new UiHost())
                {
                    Chart chart = ShowTrend(host);

                    Assert.Equal(new[] { "Open", "Error" }, Dialogs.ClickAndAnswer(host.Find<Button>("btnCSVImport"), path, "OK"));
                    // Only the row before the short row is drawn; the row after it is not read.
                    Assert.Equal(new[] { 1300.0 }, chart.Series["DetectionLevel"].Points.Select(point => point.YValues[0]));
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void TrendStartIsEnabledOnlyWhileTheDeviceIsOnline()
        {
            using (var host = new UiHost())
            {
                ShowTrend(host);
                var start = host.Find<Button>("btnTrendStart");
                Assert.True(start.Enabled);

                // The watch runs while its timer is on, which VisibleChanged switches by the parity of its count; the
                // application area makes a new view at each visit (hidden, then shown), so it is on at every visit.
                host.Dtm.State = "Configured";
                host.Dtm.SendUpdate(1, null);
                host.Pump(500);
                // A state other than "Online" is enough to disable the start button once the watch
                // timer has run.
                Assert.False(start.Enabled);

                host.Dtm.State = "Online";
                host.Dtm.SendUpdate(1, null);
                host.Pump(500);
                Assert.True(start.Enabled);
            }
        }

        /// <summary>Shows the Observation screen's Trend tab, as the user does, and returns its chart.</summary>
        private static Chart ShowTrend(UiHost host)
        {
            // Tab index 1 is the Trend tab; pumping lets its selection handlers finish before the
            // chart is looked up.
            host.Navigate("3");
            host.Find<TabControl>("tabObservation").SelectedIndex = 1;
            host.Pump();
            return host.Find<Chart>("TrendChart");
        }
    }
}
