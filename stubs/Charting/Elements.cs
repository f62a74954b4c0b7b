// Part of the stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build is a non-working shell
// (its constructors and BeginInit throw NotImplementedException). A plain stand-in written from the callers in src/
// (the Observation screen's TrendChart), not the real library: chart areas, axes, series, points and legends, which
// only keep what is set on them. X values are plain doubles; the callers pass DateTime.ToOADate() values themselves.
using System;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public abstract class ChartNamedElement
    {
        public string Name { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        private readonly Axis _axisX = new Axis();
        private readonly Axis _axisX2 = new Axis();
        private readonly Axis _axisY = new Axis();
        private readonly Axis _axisY2 = new Axis();

        public Color BackColor { get; set; }

        public Axis AxisX { get { return _axisX; } }

        public Axis AxisX2 { get { return _axisX2; } }

        public Axis AxisY { get { return _axisY; } }

        public Axis AxisY2 { get { return _axisY2; } }
    }

    public class Axis
    {
        private readonly Grid _majorGrid = new Grid();
        private readonly TickMark _majorTickMark = new TickMark();
        private readonly LabelStyle _labelStyle = new LabelStyle();
        private readonly CustomLabelsCollection _customLabels = new CustomLabelsCollection();
        private readonly AxisScrollBar _scrollBar = new AxisScrollBar();
        private readonly AxisScaleView _scaleView;

        public Axis()
        {
            Minimum = double.NaN;
            Maximum = double.NaN;
            _scaleView = new AxisScaleView(this);
        }

        /// <summary>NaN until set, as in the real library where NaN means "automatic".</summary>
        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public double Interval { get; set; }

        public IntervalAutoMode IntervalAutoMode { get; set; }

        public AxisEnabled Enabled { get; set; }

        public Color LineColor { get; set; }

        public Color TitleForeColor { get; set; }

        public double LogarithmBase { get; set; }

        public Grid MajorGrid { get { return _majorGrid; } }

        public TickMark MajorTickMark { get { return _majorTickMark; } }

        public LabelStyle LabelStyle { get { return _labelStyle; } }

        public CustomLabelsCollection CustomLabels { get { return _customLabels; } }

        public AxisScaleView ScaleView { get { return _scaleView; } }

        public AxisScrollBar ScrollBar { get { return _scrollBar; } }
    }

    /// <summary>
    /// The visible part of an axis. Without a Size the whole axis (Minimum..Maximum) is in view. With a Size the view
    /// starts at Position (the axis minimum while no position was set) and is Size long, counted in seconds when
    /// SizeType is Seconds (X values being OLE automation dates, in days).
    /// </summary>
    public class AxisScaleView
    {
        private readonly Axis _axis;
        private double _position = double.NaN;

        internal AxisScaleView(Axis axis)
        {
            _axis = axis;
            Size = double.NaN;
            SmallScrollSize = double.NaN;
        }

        public double Position
        {
            get { return double.IsNaN(_position) ? _axis.Minimum : _position; }
            set { _position = value; }
        }

        public double Size { get; set; }

        public DateTimeIntervalType SizeType { get; set; }

        public double SmallScrollSize { get; set; }

        public double SmallScrollMinSize { get; set; }

        public double ViewMinimum
        {
            get { return double.IsNaN(Size) ? _axis.Minimum : Position; }
        }

        public double ViewMaximum
        {
            get
            {
                if (double.IsNaN(Size))
                {
                    return _axis.Maximum;
                }
                return Position + (SizeType == DateTimeIntervalType.Seconds ? Size / 86400.0 : Size);
            }
        }
    }

    public class AxisScrollBar
    {
        public AxisScrollBar()
        {
            ButtonStyle = ScrollBarButtonStyles.All;
        }

        public ScrollBarButtonStyles ButtonStyle { get; set; }
    }

    public class Grid
    {
        public Grid()
        {
            Enabled = true;
        }

        public bool Enabled { get; set; }

        public Color LineColor { get; set; }

        public ChartDashStyle LineDashStyle { get; set; }
    }

    public class TickMark
    {
        public TickMark()
        {
            Enabled = true;
        }

        public bool Enabled { get; set; }

        public double Interval { get; set; }

        public double IntervalOffset { get; set; }

        public DateTimeIntervalType IntervalOffsetType { get; set; }

        public DateTimeIntervalType IntervalType { get; set; }
    }

    public class LabelStyle
    {
        public LabelStyle()
        {
            IsEndLabelVisible = true;
        }

        public string Format { get; set; }

        public bool IsEndLabelVisible { get; set; }
    }

    public class CustomLabel
    {
        public string Text { get; set; }

        public double FromPosition { get; set; }

        public double ToPosition { get; set; }

        public Color ForeColor { get; set; }
    }

    public class CustomLabelsCollection : Collection<CustomLabel>
    {
    }

    public class Legend : ChartNamedElement
    {
        public Color BackColor { get; set; }

        public Color TitleBackColor { get; set; }
    }

    public class Series : ChartNamedElement
    {
        private readonly DataPointCollection _points = new DataPointCollection();

        public Series()
        {
            Enabled = true;
            BorderWidth = 1;
            IsVisibleInLegend = true;
        }

        public string ChartArea { get; set; }

        public string Legend { get; set; }

        public SeriesChartType ChartType { get; set; }

        public AxisType YAxisType { get; set; }

        public ChartValueType XValueType { get; set; }

        public bool Enabled { get; set; }

        public bool IsVisibleInLegend { get; set; }

        public Color Color { get; set; }

        public Color BorderColor { get; set; }

        public ChartDashStyle BorderDashStyle { get; set; }

        public int BorderWidth { get; set; }

        public int MarkerSize { get; set; }

        public DataPointCollection Points { get { return _points; } }
    }

    public class DataPoint
    {
        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; set; }

        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>Adds a point and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }
    }
}
