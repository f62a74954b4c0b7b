// Part of the stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build is a non-working shell
// (its constructors and BeginInit throw NotImplementedException). A plain stand-in written from the callers in src/
// (the Observation screen's TrendChart), not the real library: the Chart control and its named collections. It draws
// each enabled series of the first chart area as a plain polyline over the axes' view; it has no labels or legend.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        private readonly ChartAreaCollection _chartAreas = new ChartAreaCollection();
        private readonly SeriesCollection _series = new SeriesCollection();
        private readonly LegendCollection _legends = new LegendCollection();
        // The elements do not report their changes, so a shown chart redraws itself a few times a second.
        private readonly Timer _redrawTimer = new Timer { Interval = 250 };

        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            _redrawTimer.Tick += delegate { if (Visible) { Invalidate(); } };
            _redrawTimer.Start();
        }

        public ChartAreaCollection ChartAreas { get { return _chartAreas; } }

        public SeriesCollection Series { get { return _series; } }

        public LegendCollection Legends { get { return _legends; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_chartAreas.Count == 0)
            {
                return;
            }
            ChartArea area = _chartAreas[0];
            Rectangle box = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.Clear(area.BackColor.IsEmpty ? Color.White : area.BackColor);
            e.Graphics.DrawRectangle(Pens.LightGray, box);
            double x0 = area.AxisX.ScaleView.ViewMinimum, x1 = area.AxisX.ScaleView.ViewMaximum;
            foreach (Series series in _series)
            {
                Axis axisY = series.YAxisType == AxisType.Secondary ? area.AxisY2 : area.AxisY;
                double y0 = axisY.ScaleView.ViewMinimum, y1 = axisY.ScaleView.ViewMaximum;
                if (!series.Enabled || series.Color.A == 0 || !(x1 > x0) || !(y1 > y0)
                    || (series.ChartArea != null && series.ChartArea != area.Name))
                {
                    continue;
                }
                var line = new List<PointF>();
                foreach (DataPoint point in series.Points)
                {
                    double x = (point.XValue - x0) / (x1 - x0) * box.Width;
                    double y = box.Height - (point.YValues[0] - y0) / (y1 - y0) * box.Height;
                    if (double.IsNaN(x) || double.IsNaN(y))
                    {
                        continue;
                    }
                    line.Add(new PointF((float)Math.Max(-1e4, Math.Min(1e4, x)), (float)Math.Max(-1e4, Math.Min(1e4, y))));
                }
                if (line.Count < 2)
                {
                    continue;
                }
                using (var pen = new Pen(series.Color, Math.Max(1, series.BorderWidth)))
                {
                    e.Graphics.DrawLines(pen, line.ToArray());
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _redrawTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>Chart elements found by their name.</summary>
    public class ChartNamedElementCollection<T> : Collection<T>
        where T : ChartNamedElement
    {
        public T this[string name]
        {
            get
            {
                foreach (T element in this)
                {
                    if (element.Name == name)
                    {
                        return element;
                    }
                }
                throw new ArgumentException("No element named '" + name + "'.", "name");
            }
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
    }

    public class LegendCollection : ChartNamedElementCollection<Legend>
    {
    }
}
