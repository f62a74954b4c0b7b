/*
 * Drives the Service view (navigation id "4") of a hosted DemoView through UiHost and checks what
 * reaches the DTM and the disk. Each test builds its own UiHost, navigates, then acts by clicking
 * buttons or by pumping the message loop for a set time. Sent reads back the SetItem values
 * recorded for a key, in call order. The export and import tests round-trip a parameter XML file
 * in the temp folder, and the import test also reads the parameter view's view models to check
 * clamped values.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using SyneNor.Controls.LabelControl;
using SyneNor.Controls.TextBoxControl;
using Xunit;

namespace SyneNor.Tests
{
    public class ServiceTests
    {
        [Fact]
        public void SensorDetailsArePolledWhileOnline()
        {
            using (var host = new UiHost())
            {
                // Entering the view sends the details tag exactly once, right away.
                host.Navigate("4");
                Assert.Equal(new[] { "TAG_SENSOR_DETAILS" }, host.Sent("ChangeActiveControl::4"));

                // Pump runs for wall-clock time, so the number of timer ticks inside it can vary
                // by one. The total, counting the first request, is therefore checked as a range
                // of 3 to 4.
                host.Pump(2300);
                int polled = host.Sent("ChangeActiveControl::4").Length;
                Assert.InRange(polled, 3, 4);
                Assert.All(host.Sent("ChangeActiveControl::4"), tag => Assert.Equal("TAG_SENSOR_DETAILS", tag));

                // Away from Service it does not poll; back on it, it polls again.
                host.Navigate("1");
                // On view "1", 1300 ms is long enough for at least one tick if polling had
                // continued, so an unchanged count shows it stopped.
                host.Pump(1300);
                Assert.Equal(polled, host.Sent("ChangeActiveControl::4").Length);
                host.Navigate("4");
                host.Pump(2300);
                Assert.InRange(host.Sent("ChangeActiveControl::4").Length - polled, 3, 4);
                // The count is rebased here so the last check measures only what happens after the
                // state change.
                polled = host.Sent("ChangeActiveControl::4").Length;

                // After the DTM reports "Configured" through an update, no further details request
                // may arrive. The test therefore treats that state as not online.
                host.Dtm.State = "Configured";
                host.Dtm.SendUpdate(1, null);
                host.Pump(1300);
                Assert.Equal(polled, host.Sent("ChangeActiveControl::4").Length);
            }
        }

        [Fact]
        public void RestoreAndSetInitialLevelSendTheirPanelTags()
        {
            using (var host = new UiHost())
            {
                host.Navigate("4");

                // Each click sends its own panel tag after the initial details tag, and the
                // expected array also fixes their order.
                host.Find<Button>("btnRestore").PerformClick();
                host.Find<Button>("btnSetInitialLevel").PerformClick();

                Assert.Equal(new[] { "TAG_SENSOR_DETAILS", "TAG_PNL_RESTORE", "TAG_PNL_SET_INITIAL_LEVEL" }, host.Sent("ChangeActiveControl::4"));
            }
        }

        [Fact]
        public void ExportWritesTheShownValuesIntoTheParameterFile()
        {
            // A GUID in "N" format keeps the file name unique across runs. The finally block
            // deletes the file even when an assertion fails.
            string path = Path.Combine(Path.GetTempPath(), "SyneNorParameters" + Guid.NewGuid().ToString("N") + ".xml");
            try
            {
                using (var host = new UiHost())
                {
                    host.Navigate("4");

                    // The click must raise exactly these two dialogs, in this order; the path and
                    // "OK" are the answers given to them.
                    Assert.Equal(new[] { "Save As", "Information" }, Dialogs.ClickAndAnswer(host.Find<Button>("btnExport"), path, "OK"));
                }

                // The file is read only after the host is disposed, so the checks see just what
                // the export wrote.
                XElement root = XDocument.Load(path).Root;
                Assert.Equal("H3C-H_Parameters", root.Name.LocalName);
                Assert.Equal("910", (string)root.Element("VendorID"));
                Assert.Equal("2097408", (string)root.Element("DeviceID"));
                XElement info = root.Element("DeviceInformation"), setting = root.Element("Setting"), service = root.Element("Service");
                Assert.Equal("H3C-H01", (string)info.Element("ProductID"));
                Assert.Equal("Line 1", (string)info.Element("AplicationSpecificTag"));
                // Setting children are compared by position, so any reordered, missing or extra
                // element fails. The order matches the import file below: BDC1 SP1, SP2, logic,
                // mode, the same four for BDC2, TP1 to TP4, then rate.
                Assert.Equal(new[] { "1000", "1500", "0", "Single Point", "2000", "2500", "0", "Single Point", "900", "1100", "1900", "2100", "10" },
                    setting.Elements().Select(element => element.Value));
                // Element names are matched exactly as the file spells them.
                Assert.Equal("25", (string)service.Element("InternalTemperature_Currenr"));
                Assert.Equal("1234", (string)service.Element("Operating_Hours"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ImportAppliesTheFileValuesClampedToTheirRanges()
        {
            string path = Path.Combine(Path.GetTempPath(), "SyneNorParameters" + Guid.NewGuid().ToString("N") + ".xml");
            // Several values lie deliberately out of range, so each clamp rule is hit: set points
            // of 4096 and 70000, logic 2, teach points of 4096 and 5000, and rate 256.
            new XDocument(new XElement("H3C-H_Parameters",
                new XElement("VendorID", "910"),
                new XElement("DeviceID", "2097408"),
                new XElement("TimeStamp", "2024/01/17 10:00:00"),
                new XElement("DeviceInformation",
                    Elements("VendorName", "SyneNor", "VendorText", "SyneNor Sensor Systems", "ProductName", "H3C-H", "ProductID", "H3C-H01",
                        "ProductText", "Inductive proximity sensor", "SerialNumber", "SN20240117", "HardwareRevision", "1.00",
                        "FirmwareRevision", "2.10", "AplicationSpecificTag", "Line 9")),
                new XElement("Setting",
                    Elements("BDC1SetP.S1", "4096", "BDC1SetP.S2", "1600", "BDC1_Logic", "1", "BDC1_Mode", "Single Point",
                        "BDC2SetP.S1", "2100", "BDC2SetP.S2", "70000", "BDC2_Logic", "2", "BDC2_Mode", "Single Point",
                        "TeachPoint_TP1", "4096", "TeachPoint_TP2", "1200", "TeachPoint_TP3", "1950", "TeachPoint_TP4", "5000", "Rate", "256")),
                new XElement("Service",
                    Elements("InternalTemperature_Currenr", "25", "InternalTemperature_Max_Lifetime", "58", "InternalTemperature_Min_Lifetime", "-12",
                        "InternalTemperature_Max_PowerON", "41", "InternalTemperature_Min_PowerON", "18", "CloseAlarm_Enable", "Disable",
                        "CloseAlarm_Threshold", "3800", "Initial_Level", "150", "Current_InitialRate", "10", "Oscillation_Frequency", "420",
                        "Operating_Hours", "4321")))).Save(path);
            try
            {
                using (var host = new UiHost())
                {
                    host.Navigate("4");

                    // Import needs an Open dialog answered with the path, then an Information
                    // message.
                    Assert.Equal(new[] { "Open", "Information" }, Dialogs.ClickAndAnswer(host.Find<Button>("btnImport"), path, "OK"));

                    // SP and TP over 4095 become 4095, a logic over 1 becomes 0 (NO), a rate over 255 becomes 255.
                    ApplicationViewBaseViewModel parameter = host.ViewModel.ApplicationArea.ApplicationViews.Single(view => view.ApplicationViewId == "2");
                    // For example, BDC2SetP.S2 of 70000 becomes 4095, BDC2_Logic of 2 becomes 0,
                    // while in-range BDC1_Logic 1 and TP2 1200 pass unchanged.
                    var expected = new[]
                    {
                        Tuple.Create("TAG_BDC1_SET1", "4095"), Tuple.Create("TAG_BDC1_SET2", "1600"), Tuple.Create("TAG_BDC2_SET1", "2100"),
                        Tuple.Create("TAG_BDC2_SET2", "4095"), Tuple.Create("TAG_BDC1_LOGIC", "1"), Tuple.Create("TAG_BDC2_LOGIC", "0"),
                        Tuple.Create("TAG_TEACH1", "4095"), Tuple.Create("TAG_TEACH2", "1200"), Tuple.Create("TAG_TEACH3", "1950"),
                        Tuple.Create("TAG_TEACH4", "4095"), Tuple.Create("TAG_STD_RATE", "255"),
                    };
                    // The values are compared as tag/value pairs, so a failure names the tag. Only
                    // the first control carrying each tag in view "2" is read.
                    Assert.Equal(expected, expected.Select(pair => Tuple.Create(pair.Item1, ValueOf(parameter.FindControlsByTag(pair.Item1)[0]))));
                    // Every changed value reaches the DTM (BDC2's logic stays at its 0); no clamped value is sent unclamped.
                    Assert.All(expected.Where(pair => pair.Item1 != "TAG_BDC2_LOGIC"), pair => Assert.Equal(pair.Item2, host.Sent("SetValue::" + pair.Item1).Last()));
                    // The raw 2 must never have been sent, even before being clamped.
                    Assert.DoesNotContain("2", host.Sent("SetValue::TAG_BDC2_LOGIC"));

                    // Exactly one call carries each key: TAG_ID109 gets AplicationSpecificTag and
                    // TAG_OPERATING_HOURS gets Operating_Hours.
                    Assert.Equal(new[] { "Line 9" }, host.Sent("SetValue::TAG_ID109"));
                    Assert.Equal(new[] { "4321" }, host.Sent("SetValue::TAG_OPERATING_HOURS"));
                    // The operating-hours field is a container, and Single requires exactly one
                    // TextBox inside it to show the imported value.
                    Assert.Equal("4321", host.Find<Control>("txtOperatingHoure").Controls.OfType<TextBox>().Single().Text);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        private static object[] Elements(params string[] namesAndValues)
        {
            // Consecutive strings are paired as name and value; with an odd count the last name is
            // dropped by integer division. The result is object[] so it can be passed as XElement
            // content.
            return Enumerable.Range(0, namesAndValues.Length / 2).Select(i => new XElement(namesAndValues[2 * i], namesAndValues[2 * i + 1])).ToArray<object>();
        }

        private static string ValueOf(ControlViewModel control)
        {
            var label = control as LabelControlViewModel;
            var textBox = control as TextBoxControlViewModel;
            // Label and text box view models expose their shown text directly; any other type is
            // cast to ParameterControlViewModel, so an unrelated type throws InvalidCastException.
            return label != null ? label.LabelValue : textBox != null ? textBox.TextValue : ((ParameterControlViewModel)control).ConvertValueToString();
        }
    }
}
