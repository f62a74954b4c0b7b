// Part of the stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono build is a non-working shell
// (its constructors and BeginInit throw NotImplementedException). A plain stand-in written from the callers in src/
// (the Observation screen's TrendChart), not the real library: the enumerations and the values they use.
using System;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum AxisEnabled
    {
        Auto,
        True,
        False
    }

    public enum AxisType
    {
        Primary,
        Secondary
    }

    public enum ChartDashStyle
    {
        NotSet,
        Dash
    }

    public enum ChartValueType
    {
        Auto,
        Time
    }

    public enum DateTimeIntervalType
    {
        Auto,
        Seconds
    }

    public enum IntervalAutoMode
    {
        FixedCount,
        VariableCount
    }

    [Flags]
    public enum ScrollBarButtonStyles
    {
        SmallScroll = 2,
        All = 3
    }

    public enum SeriesChartType
    {
        Point,
        Line,
        StepLine,
        FastLine
    }
}
