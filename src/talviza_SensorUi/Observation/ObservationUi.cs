/*
 * Shows a device's measured value (PV) and its two switching outputs, BDC1 and BDC2, in a Windows
 * Forms control with a measurement tab and a trend tab. AttachViewModelElement binds child view
 * models to labels by tag, and both tabs then read those label texts. The measurement painter
 * turns PV, set points and hysteresis into pixel offsets for two Bar_Depiction gauges.
 * timerDataUpdate samples the same labels into chart series and the trend array counted by
 * TrendDataCnt, which CSV export writes and CSV import refills.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using System.Windows.Forms.DataVisualization.Charting;
using System.Globalization;
using System.IO;
using SyneNor.Common;

namespace SyneNor.Controls.Observation
{
    public partial class ObservationUi : System.Windows.Forms.UserControl, IDtmUiArea<ObservationViewModel>, IApplicationView
    {
        /// <summary>
        /// Pixel offset added to every vertical measurement position below, so the gauges sit lower
        /// than the PV marker drawn at y 0; it is added before the constructor multiplies the
        /// values for DPI.
        /// </summary>
        static int BAR_OFFSET = 20;

        private const int Point2 = 0;
        private const int Point3 = 1;
        private const int Point4 = 2;

        private const int SingleValueTeach = 0;
        private const int TwoValueTeach = 1;
        private const int DynamicTeach = 2;
        private const int TwoPoint = 3;
        private const int Window = 4;
        private const int Deactive = 5;

        /// <summary>
        /// These values are compared with the integer in lblBDC1Swpoint and lblBDC2Swpoint to
        /// choose a gauge pattern; any value other than 1, 2 or 3 is drawn as deactive, not only 0.
        /// </summary>
        private const int MODE_DEACTIVE = 0;    // Deactive mode
        private const int MODE_SINGLE_POINT = 1;    // Single point mode
        private const int MODE_WINDOW = 2;        // Window mode
        private const int MODE_TWO_POINT = 3;    // Two point mode

        /// <summary>
        /// Follow tolerance as a multiple of the time window: with a 20 s window the view keeps
        /// following new samples while its left edge lies less than 22 s behind the previous newest
        /// sample.
        /// </summary>
        private const double THRESHOLD_FOLLOW = 1.1;     // Threshold for Follow button on TrendChart
        private const int SCALE_Y_MAX = 4095;     // Maximum value of the Y axis on TrendChart

        /// <summary>
        /// Also the length of the trend array; the timer stops recording when TrendDataCnt reaches
        /// this count.
        /// </summary>
        private const int TrendDataMax = 10000;    // Maximum data length of saved trend data

        // Graph threshold
        private const double BDC1OutON = 0.8;
        /// <summary>
        /// Out1 is plotted at 0.8 when on and -0.7 when off, and Out2 at 0.7 and -0.8, so the two
        /// digital traces never lie exactly on top of each other; the OutDummy placeholder trace
        /// reuses the Out1 off level.
        /// </summary>
        private const double BDC1OutOFF = -0.7;
        private const double BDC2OutON = 0.7;
        private const double BDC2OutOFF = -0.8;

        // OLE automation time calculation
        private const double OLE_AUTOMATION_DAY = 1.0;
        /// <summary>
        /// Chart X values are OLE Automation dates counted in days, so these constants are 1/24,
        /// 1/1440, 1/86400 and 1/86,400,000 of a day; multiplying OLE_AUTOMATION_SECOND by a number
        /// of seconds gives a distance on the X axis.
        /// </summary>
        private const double OLE_AUTOMATION_HOUR = 0.041666666666666664;
        private const double OLE_AUTOMATION_MINUTE = 0.0006944444444444444;
        private const double OLE_AUTOMATION_SECOND = 1.1574074074074073e-05;
        private const double OLE_AUTOMATION_MILISECOND = 1.1574074074074074e-08;
        private readonly System.Drawing.Image BarImage_Gray = Properties.Resources.left_line;
        private readonly System.Drawing.Image BarImage_LightGray = Properties.Resources.right_line;
        private readonly System.Drawing.Image BarImage_DarkGray = Properties.Resources.center_line;
        private readonly System.Drawing.Image BarImage_None = Properties.Resources.none_line;

        #region private fields

        /// <summary>
        /// Attached view model; null until AttachViewModelElement runs and again after
        /// ReleaseViewModelElement, and the tab and visibility handlers write through
        /// ViewModelElement without a null check.
        /// </summary>
        ObservationViewModel _viewModel;
        int SelectOpeCmbi;  
        // Scaling factor
        float scale_x;
        /// <summary>
        /// DPI ratios against 96 DPI, computed once in the constructor; at 144 DPI both are 1.5, at
        /// 96 DPI both are 1.
        /// </summary>
        float scale_y;
        // Measurement drawing parameters
        int Bar_Size = 400;
        /// <summary>
        /// X origin added to the PV and set point pixel offsets; like the _posision_X fields below
        /// it is not multiplied by scale_x, while the bar widths and all Y values are.
        /// </summary>
        int Bar_Start_Posision = 10;
        int Measurement_Bdc1_posision_X = 10;
        /// <summary>
        /// Each Y value already includes BAR_OFFSET, e.g. 30 + 20 = 50 before scaling; for each row
        /// the on level equals the bar's top edge and the off level lies 20 pixels lower.
        /// </summary>
        int Measurement_Bdc1_posision_Y = 30 + BAR_OFFSET;
        int Measurement_Bdc1_Line_off_point_Y = 50 + BAR_OFFSET;
        int Measurement_Bdc1_Line_on_point_Y = 30 + BAR_OFFSET;
        /// <summary>
        /// After scaling this equals Bar_Size, since both start at 400 and use the same scale_x, so
        /// the gauge width matches the scale used for PV and set point offsets.
        /// </summary>
        int Measurement_Bdc1_bar_size = 400;
        int Measurement_Bdc2_posision_X = 10;
        int Measurement_Bdc2_posision_Y = 80 + BAR_OFFSET;
        int Measurement_Bdc2_Line_off_point_Y = 100 + BAR_OFFSET;
        int Measurement_Bdc2_Line_on_point_Y = 80 + BAR_OFFSET;
        int Measurement_Bdc2_bar_size = 400;
        /// <summary>
        /// Caption heights: the first is used for the S1/S2 text of the BDC1 row, the second for
        /// the BDC2 row.
        /// </summary>
        int Font_Posision1 = 2 + BAR_OFFSET;
        int Font_Posision2 = 57 + BAR_OFFSET;
        /// <summary>
        /// The PV line starts near the top marker and ends at the bottom of the BDC2 row, so it
        /// crosses both gauges.
        /// </summary>
        int MeasurementPvLine_Start = 12;
        int MeasurementPvLine_End = 100 + BAR_OFFSET;
        int MeasurementSLineBDC1_Start = 20 + BAR_OFFSET;
        int MeasurementSLineBDC1_End = 50 + BAR_OFFSET;
        int MeasurementSLineBDC2_Start = 75 + BAR_OFFSET;
        int MeasurementSLineBDC2_End = 100 + BAR_OFFSET;
        // Measurement drawing function interface
        Bar_Depiction Measurement_BDC1;
        /// <summary>
        /// The two gauges differ only in their Y row; each instance keeps its own copy of the
        /// geometry handed to its constructor.
        /// </summary>
        Bar_Depiction Measurement_BDC2;

        /// <summary>
        /// Index into PVWindow; the last index (4095 counts) means the whole Y range with no scroll
        /// window.
        /// </summary>
        int CurrentPVIndex;    //Currently selected observation value display window
        /// <summary>
        /// Index into TimeWindow and into scale_x_table and scale_x_fix_table, which run parallel
        /// to it with eleven entries each.
        /// </summary>
        int CurrentTimeIndex;  //Currently selected time display window

        /// <summary>
        /// Online state seen on the last check, so timerOnlStsChk acts only when the shared state
        /// changes.
        /// </summary>
        bool OnlineStsPre = false;

        System.Drawing.Color BLUE_CLR;
        System.Drawing.Color GREEN_CLR;
        System.Drawing.Color ORANGE_CLR;
        System.Drawing.Color PURPLE_CLR;

        /// <summary>
        /// Brush for the PV marker glyph, built from BLUE_CLR in the constructor.
        /// </summary>
        System.Drawing.Brush BLUE_BRS;

        // Previous X position for Follow processing
        double oa_previous = 0;

        // Observation value display windows
        int[] PVWindow = new int[] { 100, 500, 1000, 2000, 3000, 4095 };
        /// <summary>
        /// Highest Y view position for each PVWindow entry, used to cap upward scrolling; for the
        /// first five entries it is 4095 minus the window, e.g. 4095 - 500 = 3595.
        /// </summary>
        int[] PV_ViewMax = new int[] { 3995, 3595, 3095, 2095, 1095, 95 };

        // Time display windows (seconds)
        int[] TimeWindow = new int[] { 5, 10, 20, 60, 120, 240, 600, 3600, 7200, 14400, 86400 };
        /// <summary>
        /// Used only when a live trend is reset: the initial X range reaches back five times this
        /// entry, so index 2 (the 20 s window) starts 25 s back, and the dummy trace steps a
        /// quarter of it.
        /// </summary>
        int[] scale_x_table = new int[] { 1, 2, 5, 20, 30, 120, 300, 600, 1800, 3600, 21600 };
        /// <summary>
        /// Half of each TimeWindow entry, with 5 s rounded up to 3; the zoom buttons subtract it
        /// from the old view center so the new window is centered on it.
        /// </summary>
        int[] scale_x_fix_table = new int[] { 3, 5, 10, 30, 60, 120, 300, 1800, 3600, 7200, 43200 };

        // Saved trend data
        TrendData[] trend = new TrendData[10000];
        /// <summary>
        /// Number of filled trend entries and also the index where the next sample is written; both
        /// initializers set it back to 0.
        /// </summary>
        int TrendDataCnt = 0;

        /// <summary>
        /// Counts VisibleChanged events; every second one flips DispChnFlg, which switches
        /// timerOnlStsChk.
        /// </summary>
        int DispChnCnt = 0;
        bool DispChnFlg = false;
        /// <summary>
        /// True once the current trend has been exported or imported; while it is false, starting a
        /// new trend first asks whether to save.
        /// </summary>
        bool SaveExecFlg = false;

        #endregion

        /// <summary>
        /// Order matters here: DPI scaling must finish before the Bar_Depiction instances copy the
        /// positions, and CurrentPVIndex and CurrentTimeIndex must be set before SetScaleAxis and
        /// InitializeTrendData read them.
        /// </summary>
        public ObservationUi()
        {
            InitializeComponent();

            // Default setting of Measurement tab
            cmbMeasurementMin.SelectedIndex = 0;
            // Default measurement range is item 0 of the min list and item 7 of the max list; the
            // paint handler reads both combo texts as numbers.
            cmbMeasurementMax.SelectedIndex = 7;
            SelectOpeCmbi = 0;
            tabObservation.SelectedIndex = 0;

            // DPI is read from a Graphics created for this control; 96 DPI counts as scale 1.
            System.Drawing.Graphics graphics = CreateGraphics();
            scale_x = graphics.DpiX / 96.0F;
            scale_y = graphics.DpiY / 96.0F;

            BLUE_CLR = ColorTranslator.FromHtml("#2f5bab");
            ORANGE_CLR = ColorTranslator.FromHtml("#cf7a1f");
            GREEN_CLR = ColorTranslator.FromHtml("#7aab20");
            PURPLE_CLR = ColorTranslator.FromHtml("#a63a7d");

            BLUE_BRS = new SolidBrush(BLUE_CLR);

            // ハイDPI対応
            Bar_Size = (int)(Bar_Size * scale_x);
            // Each value is multiplied and truncated to int: at scale 1.5 the bar top 50 becomes
            // 75 and the off level 70 becomes 105, so lines and bar images stay aligned.
            Measurement_Bdc1_posision_Y = (int)(Measurement_Bdc1_posision_Y * scale_y);
            Measurement_Bdc1_Line_off_point_Y = (int)(Measurement_Bdc1_Line_off_point_Y * scale_y);
            Measurement_Bdc1_Line_on_point_Y = (int)(Measurement_Bdc1_Line_on_point_Y * scale_y);
            Measurement_Bdc1_bar_size = (int)(Measurement_Bdc1_bar_size * scale_x);
            Measurement_Bdc2_posision_Y = (int)(Measurement_Bdc2_posision_Y * scale_y);
            Measurement_Bdc2_Line_off_point_Y = (int)(Measurement_Bdc2_Line_off_point_Y * scale_y);
            Measurement_Bdc2_Line_on_point_Y = (int)(Measurement_Bdc2_Line_on_point_Y * scale_y);
            Measurement_Bdc2_bar_size = (int)(Measurement_Bdc2_bar_size * scale_x);
            Font_Posision1 = (int)(Font_Posision1 * scale_y);
            Font_Posision2 = (int)(Font_Posision2 * scale_y);
            MeasurementPvLine_Start = (int)(MeasurementPvLine_Start * scale_y);
            MeasurementPvLine_End = (int)(MeasurementPvLine_End * scale_y);
            MeasurementSLineBDC1_Start = (int)(MeasurementSLineBDC1_Start * scale_y);
            MeasurementSLineBDC1_End = (int)(MeasurementSLineBDC1_End * scale_y);
            MeasurementSLineBDC2_Start = (int)(MeasurementSLineBDC2_Start * scale_y);
            MeasurementSLineBDC2_End = (int)(MeasurementSLineBDC2_End * scale_y);

            // MeasurementBDC
            Measurement_BDC1 = new Bar_Depiction(this.Measurement_Bdc1_posision_X,
                                                    this.Measurement_Bdc1_posision_Y,
                                                    this.Measurement_Bdc1_Line_off_point_Y,
                                                    this.Measurement_Bdc1_Line_on_point_Y,
                                                    this.Measurement_Bdc1_bar_size, this.scale_y);
            // Both gauges receive the scaled positions plus scale_y, which they use to stretch the
            // height of the bar images.
            Measurement_BDC2 = new Bar_Depiction(this.Measurement_Bdc2_posision_X,
                                                    this.Measurement_Bdc2_posision_Y,
                                                    this.Measurement_Bdc2_Line_off_point_Y,
                                                    this.Measurement_Bdc2_Line_on_point_Y,
                                                    this.Measurement_Bdc2_bar_size, this.scale_y);

            // Trend tab preparation for default display
            cmbUpdateCycle.SelectedIndex = 0; //Update cycle 100ms

            CurrentPVIndex = PVWindow.Length - 1;    //Since the data has been initialized as a PV window of 4095, it does not operate.
            CurrentTimeIndex = 2;                    //For a time display window of 20 seconds, it does not operate since the data has been initialized.

            //Setting XValueType, xAxis display format and threshold value
            TrendChart.Series["Out1"].XValueType = ChartValueType.Time;
            // All nine series take time X values, so the OADate numbers added later are labeled as
            // clock times.
            TrendChart.Series["Out2"].XValueType = ChartValueType.Time;
            TrendChart.Series["DetectionLevel"].XValueType = ChartValueType.Time;
            TrendChart.Series["BDC1SP1"].XValueType = ChartValueType.Time;
            TrendChart.Series["BDC1SP2"].XValueType = ChartValueType.Time;
            TrendChart.Series["BDC2SP1"].XValueType = ChartValueType.Time;
            TrendChart.Series["BDC2SP2"].XValueType = ChartValueType.Time;
            TrendChart.Series["DetectionDummy"].XValueType = ChartValueType.Time;
            TrendChart.Series["OutDummy"].XValueType = ChartValueType.Time;

            //TimeScale switching process
            SetScaleAxis(TimeWindow[this.CurrentTimeIndex]);

            //Initialization of trend data
            InitializeTrendData();

            // Initial online state; if offline now, Start stays disabled until timerOnlStsChk sees
            // the state change.
            OnlineStsPre = SyneNor.Common.CommonInformation.OnlineState;
            if (OnlineStsPre == false)
            {
                btnTrendStart.Enabled = false;
            }
        }

        // Trend drawing function
        private void InitializeTrendData()
        {
            // Clear trend data
            TrendChart.Series["Out1"].Points.Clear();
            // Together these clears empty all nine series; the method then rebuilds the X range
            // around the current time, plots a placeholder trace, applies the Y window, and resets
            // the follow position and the sample count.
            TrendChart.Series["Out2"].Points.Clear();
            TrendChart.Series["DetectionLevel"].Points.Clear();
            TrendChart.Series["BDC1SP1"].Points.Clear();
            TrendChart.Series["BDC1SP2"].Points.Clear();
            TrendChart.Series["BDC2SP1"].Points.Clear();
            TrendChart.Series["BDC2SP2"].Points.Clear();
            TrendChart.Series["DetectionDummy"].Points.Clear();
            TrendChart.Series["OutDummy"].Points.Clear();

            //AxisXScale initialization
            TrendChart.ChartAreas["ChartArea1"].AxisX.Interval = 0;
            // Interval 0 leaves label spacing automatic, and FixedCount keeps the number of X
            // intervals constant while the view zooms.
            TrendChart.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.FixedCount;

            //Initialization of AxisX display range of trend graph
            DateTime DateTime_OA_previous1 = DateTime.Now;
            // The initial X range ends now and starts scale_x_table * 5 seconds earlier; with the
            // default index 2 that is 5 * 5 = 25 seconds.
            DateTime DateTime_OA_previous2 = DateTime_OA_previous1.AddSeconds(-1 * (scale_x_table[this.CurrentTimeIndex] * 5));
            double d_DateTime_OA_previous1 = DateTime_OA_previous1.ToOADate();
            double d_DateTime_OA_previous2 = DateTime_OA_previous2.ToOADate();
            TrendChart.ChartAreas["ChartArea1"].AxisX.Maximum = d_DateTime_OA_previous1;
            TrendChart.ChartAreas["ChartArea1"].AxisX.Minimum = d_DateTime_OA_previous2;

            // Dummy trace drawing in advance of 5 seconds
            double xValua = OLE_AUTOMATION_SECOND * scale_x_table[this.CurrentTimeIndex] / 4.0;
            // Dummy points step by a quarter of the scale_x_table entry starting one step after
            // the minimum: for index 2 a step is 1.25 s and the 18 points run from +1.25 s to
            // +22.5 s, drawing a flat PV trace at 0 and Out1's off level in the empty chart.
            d_DateTime_OA_previous2 += xValua;
            for (int i = 0; i < 18; i++)
            {
                TrendChart.Series["DetectionDummy"].Points.AddXY(d_DateTime_OA_previous2, 0);
                TrendChart.Series["OutDummy"].Points.AddXY(d_DateTime_OA_previous2, BDC1OutOFF);
                d_DateTime_OA_previous2 += xValua;
            }

            //Scroll bar display setting in case of window display
            if (CurrentPVIndex != PVWindow.Length - 1)
            {
                // A partial window sets the Y view size to the PVWindow entry with one-count
                // scroll steps; a 500 window shows 500 of the 0 to 4095 counts at a time.
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = PVWindow[this.CurrentPVIndex];
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollMinSize = 1;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollSize = 1;
            }
            else
            {
                // At full scale the view size is NaN, which shows the whole Y axis with no
                // scrolling window.
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = double.NaN;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollMinSize = 1;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollSize = double.NaN;
            }

            //Clear to move the position value for Follow processing
            oa_previous = d_DateTime_OA_previous1;

            //Initialization of trend data sequence number
            TrendDataCnt = 0;
        }

        /// <summary>
        /// Same clearing and Y window setup as InitializeTrendData, but it leaves the X range to
        /// btnCSVImport_Click, adds no dummy trace and sets oa_previous to 0 instead of the current
        /// time.
        /// </summary>
        private void InitializeTrendDataImport()
        {
            // Clear trend data
            TrendChart.Series["Out1"].Points.Clear();
            TrendChart.Series["Out2"].Points.Clear();
            TrendChart.Series["DetectionLevel"].Points.Clear();
            TrendChart.Series["BDC1SP1"].Points.Clear();
            TrendChart.Series["BDC1SP2"].Points.Clear();
            TrendChart.Series["BDC2SP1"].Points.Clear();
            TrendChart.Series["BDC2SP2"].Points.Clear();
            TrendChart.Series["DetectionDummy"].Points.Clear();
            TrendChart.Series["OutDummy"].Points.Clear();

            //AxisXScale initialization
            TrendChart.ChartAreas["ChartArea1"].AxisX.Interval = 0;
            TrendChart.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.FixedCount;

            //Scroll bar display setting in case of window display
            if (CurrentPVIndex != PVWindow.Length - 1)
            {
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = PVWindow[this.CurrentPVIndex];
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollMinSize = 1;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollSize = 1;
            }
            else
            {
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = double.NaN;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollMinSize = 1;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollSize = double.NaN;
            }

            //Clear to move the position value for Follow processing
            oa_previous = 0;

            //Initialization of trend data sequence number
            TrendDataCnt = 0;
        }

        /// <summary>
        /// Chooses the X label format from the window length in seconds and sets the X view to that
        /// many seconds; a value outside the listed cases keeps the previous format.
        /// </summary>
        private void SetScaleAxis(int XInterval)
        {
            //AxisXdisplay format switching
            switch (XInterval)
            {
                case 5:
                case 10:
                case 20:
                case 60:
                case 120:
                    TrendChart.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "HH:mm:ss";//Hour minute second
                    break;
                case 240:
                case 600:
                case 3600:
                case 7200:
                    TrendChart.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "HH:mm";//hour and minute
                    break;
                case 14400:
                case 86400:
                    TrendChart.ChartAreas["ChartArea1"].AxisX.LabelStyle.Format = "dd/HH";//date and time
                    break;
            }

            // SizeType Seconds makes ScaleView.Size a count of seconds, while positions and scroll
            // sizes stay in OADate days.
            TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.SizeType = DateTimeIntervalType.Seconds;
            TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Size = XInterval;
            // Scroll steps of one second, expressed in days through OLE_AUTOMATION_SECOND.
            TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.SmallScrollMinSize = OLE_AUTOMATION_SECOND;
            TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.SmallScrollSize = OLE_AUTOMATION_SECOND;
            TrendChart.ChartAreas["ChartArea1"].AxisX.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;

            //When set to False, the value of x when y axis crossing overlaps the y axis body
            TrendChart.ChartAreas["ChartArea1"].AxisX.LabelStyle.IsEndLabelVisible = false;
        }

        /// <summary>
        /// Returns the attached view model, or null when none is attached.
        /// </summary>
        public ObservationViewModel ViewModelElement
        {
            get
            {
                return _viewModel;
            }
        }

        /// <summary>
        ///  Release view model control from attached ConfigViewModel
        /// </summary>
        public void ReleaseViewModelElement()
        {
            // Unsubscribing before dropping the reference stops a released model from still
            // calling back into this control.
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= HandleViewModelPropertyChanged;
                _viewModel = null;
            }
        }

        /// <summary>
        /// Start control of assignment are being Assigned view model.
        /// </summary>
        public void AttachViewModelElement(ObservationViewModel viewModelElement)
        {
            // Releasing first means re-attaching leaves exactly one subscription; the initial
            // refresh and the child label binding then run against the new model.
            ReleaseViewModelElement();
            _viewModel = viewModelElement;
            _viewModel.PropertyChanged += HandleViewModelPropertyChanged;
            UpdateProperty(null);
            AttachControlViewModels();
        }

        #region ApplicationView implementation

        /// <summary>
        /// Retreives the width of an application's standard-width label control.
        /// </summary>
        /// <param name="defaultWidth">A default width which is determined by the calling control.</param>
        /// <returns>An integer value representing the actual desired standard width or (if not available) the default width.</returns>
        int IApplicationView.GetLabelWidth(int defaultWidth)
        {
            // Provides no width of its own, so the caller's default is used.
            return defaultWidth;
        }

        /// <summary>
        /// Assigns textual help to a control.
        /// </summary>
        /// <param name="control">The control to be assigned textual help.</param>
        /// <param name="caption">The textual help for this control.</param>
        void IApplicationView.SetTooltip(Control control, string caption)
        {
            toolTipController.SetToolTip(control, caption);
        }

        #endregion

        #region private functions

        /// <summary>
        /// Processes the last change of the attached view model ConfigViewModel.
        /// </summary>
        /// <param name="sender">The ModelViewElement implementation posting this change.</param>
        /// <param name="e">The according arguments.</param>
        private void HandleViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Passes the changed property name on to UpdateProperty.
            UpdateProperty(e.PropertyName);
        }

        private void UpdateProperty(string propertyName)
        {
        }


        /// <summary>
        /// Binds each child view model to the label whose tag it carries; unlisted tags are
        /// ignored, and a child of a different type reaches AttachViewModelElement as null through
        /// the as cast.
        /// </summary>
        private void AttachControlViewModels()
        {
            // Update control
            foreach (var childViewModel in _viewModel.Controls)
            {
                switch (childViewModel.Tag)
                {
                    case "TAG_BDC1_SP1":
                        lblBDC1SP1.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC1_SP2":
                        lblBDC1SP2.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC2_SP1":
                        lblBDC2SP1.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC2_SP2":
                        lblBDC2SP2.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_PV":
                        lblPV.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC1_OUT":
                        lblBDC1Out.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC2_OUT":
                        lblBDC2Out.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC1_LOGIC_MEASURE":
                        labelBDC1Logic.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC2_LOGIC_MEASURE":
                        labelBDC2Logic.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC1_SWPOINT":
                        lblBDC1Swpoint.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC2_SWPOINT":
                        lblBDC2Swpoint.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC1_HYSTERESIS":
                        lblBDC1Hysteresis.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    case "TAG_BDC2_HYSTERESIS":
                        lblBDC2Hysteresis.AttachViewModelElement(childViewModel as SyneNor.Controls.LabelControl.LabelControlViewModel);
                        break;
                    default:
                        break;
                }
            }
        }

        //Drawing event for measured value display
        private void pictureBox_MeasurementBDC_Paint(object sender, PaintEventArgs e)
        {
            // Any exception while parsing or drawing ends this paint without a message, so
            // non-numeric text in a label or combo leaves the gauges undrawn until a later repaint
            // with valid values.
            try
            {
                // The range bounds are the combo texts and must parse as 16-bit integers.
                int cmbCmbMaxNum = System.Convert.ToInt16(this.cmbMeasurementMax.Text);
                int cmbCmbMinNum = System.Convert.ToInt16(this.cmbMeasurementMin.Text);

                double Bdc1_set1_diff, Bdc2_set1_diff;

                double tmpBdc1Hysteresis = System.Convert.ToInt16(this.lblBDC1Hysteresis.Text);
                double tmpBdc2Hysteresis = System.Convert.ToInt16(this.lblBDC2Hysteresis.Text);

                // Hysteresis width in pixels is hysteresis / (max - min) * Bar_Size rounded up,
                // with no min offset: min 0, max 2000, hysteresis 50 and Bar_Size 400 give 10
                // pixels.
                int iBDC1_Hys_Posision = (int)Math.Ceiling(tmpBdc1Hysteresis / (cmbCmbMaxNum - System.Convert.ToInt16(this.cmbMeasurementMin.Text)) * Bar_Size);
                int iBDC2_Hys_Posision = (int)Math.Ceiling(tmpBdc2Hysteresis / (cmbCmbMaxNum - System.Convert.ToInt16(this.cmbMeasurementMin.Text)) * Bar_Size);

                int iBDC1_Set1_Posision;
                // A set point shown as --- has no value; -1 puts it left of the bar, which hides
                // its S line and makes the gauge patterns treat it as below the range.
                if (this.lblBDC1SP1.ViewModelElement.LabelValue.Equals("---"))
                {
                    iBDC1_Set1_Posision = -1;
                }
                else
                {
                    // Set point pixel = ceil((SP - min) / (max - min) * Bar_Size): min 0, max
                    // 2000, SP 500 and Bar_Size 400 give 100.
                    Bdc1_set1_diff = System.Convert.ToInt16(this.lblBDC1SP1.ViewModelElement.LabelValue) - System.Convert.ToInt16(this.cmbMeasurementMin.Text);
                    iBDC1_Set1_Posision = (int)Math.Ceiling(Bdc1_set1_diff / (cmbCmbMaxNum - System.Convert.ToInt16(this.cmbMeasurementMin.Text)) * Bar_Size);
                }
                int iBDC1_Set2_Posision;
                if (this.lblBDC1SP2.ViewModelElement.LabelValue.Equals("---"))
                {
                    iBDC1_Set2_Posision = -1;
                }
                else
                {
                    Bdc1_set1_diff = System.Convert.ToInt16(this.lblBDC1SP2.ViewModelElement.LabelValue) - System.Convert.ToInt16(this.cmbMeasurementMin.Text);
                    iBDC1_Set2_Posision = (int)Math.Ceiling(Bdc1_set1_diff / (cmbCmbMaxNum - System.Convert.ToInt16(this.cmbMeasurementMin.Text)) * Bar_Size);
                }
                int iBDC2_Set1_Posision;
                if (this.lblBDC2SP1.ViewModelElement.LabelValue.Equals("---"))
                {
                    iBDC2_Set1_Posision = -1;
                }
                else
                {
                    Bdc2_set1_diff = System.Convert.ToInt16(this.lblBDC2SP1.ViewModelElement.LabelValue) - System.Convert.ToInt16(this.cmbMeasurementMin.Text);
                    iBDC2_Set1_Posision = (int)Math.Ceiling(Bdc2_set1_diff / (cmbCmbMaxNum - System.Convert.ToInt16(this.cmbMeasurementMin.Text)) * Bar_Size);
                }
                int iBDC2_Set2_Posision;
                if (this.lblBDC2SP2.ViewModelElement.LabelValue.Equals("---"))
                {
                    iBDC2_Set2_Posision = -1;
                }
                else
                {
                    Bdc2_set1_diff = System.Convert.ToInt16(this.lblBDC2SP2.ViewModelElement.LabelValue) - System.Convert.ToInt16(this.cmbMeasurementMin.Text);
                    iBDC2_Set2_Posision = (int)Math.Ceiling(Bdc2_set1_diff / (cmbCmbMaxNum - System.Convert.ToInt16(this.cmbMeasurementMin.Text)) * Bar_Size);
                }

                // Bars are drawn first and the PV and set point lines after, so the lines appear
                // on top of the bar images.
                Measurement_Bar_Depiction(e, iBDC1_Set1_Posision, iBDC2_Set1_Posision, iBDC1_Hys_Posision, iBDC2_Hys_Posision, iBDC1_Set2_Posision, iBDC2_Set2_Posision);
                Measurement_PV_line_Depiction(e, cmbCmbMinNum, cmbCmbMaxNum);
                Measurement_S_line_Depiction(e, iBDC1_Set1_Posision, iBDC2_Set1_Posision, iBDC1_Set2_Posision, iBDC2_Set2_Posision);
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Chooses a Bar_Depiction pattern for each gauge from its swpoint label and passes the
        /// logic label's integer, where 0 selects the NormalyOpen layout and any other value the
        /// inverted one.
        /// </summary>
        private void Measurement_Bar_Depiction(System.Windows.Forms.PaintEventArgs e,
                                                int iBDC1_Set1_Posision, int iBDC2_Set1_Posision,
                                                int iBDC1_Hys_Posision, int iBDC2_Hys_Posision,
                                                int iBDC1_Set2_Posision, int iBDC2_Set2_Posision)
        {
            System.Drawing.Pen BDC1Pen = new System.Drawing.Pen(ORANGE_CLR, 3);
            System.Drawing.Pen BDC2Pen = new System.Drawing.Pen(GREEN_CLR, 3);

            int Bdc1_swpoint = System.Convert.ToInt16(lblBDC1Swpoint.Text);
            int Bdc2_swpoint = System.Convert.ToInt16(lblBDC2Swpoint.Text);

            int Cmb_Measure_Upper = System.Convert.ToInt16(this.cmbMeasurementMax.Text);

            if (Bdc1_swpoint == MODE_SINGLE_POINT)//1point type
            {
                Measurement_BDC1.bar_Depiction_pattern1(e, iBDC1_Set1_Posision, iBDC1_Hys_Posision, BDC1Pen, System.Convert.ToInt16(this.labelBDC1Logic.Text));
            }
            else if (Bdc1_swpoint == MODE_TWO_POINT)//TwoPoint type
            {
                Measurement_BDC1.bar_Depiction_pattern3(e, iBDC1_Set1_Posision, iBDC1_Set2_Posision, iBDC1_Hys_Posision, BDC1Pen, System.Convert.ToInt16(this.labelBDC1Logic.Text));
            }
            else if (Bdc1_swpoint == MODE_WINDOW)//window type
            {
                Measurement_BDC1.bar_Depiction_pattern2(e, iBDC1_Set1_Posision, iBDC1_Set2_Posision, iBDC1_Hys_Posision, BDC1Pen, System.Convert.ToInt16(this.labelBDC1Logic.Text));
            }
            else//Deactive type
            {
                // Every swpoint value other than 1, 2 or 3 reaches this branch and draws a flat
                // bar.
                Measurement_BDC1.bar_Depiction_pattern4(e, BDC1Pen, System.Convert.ToInt16(this.labelBDC1Logic.Text));
            }

            if (Bdc2_swpoint == MODE_SINGLE_POINT)//1point type
            {
                Measurement_BDC2.bar_Depiction_pattern1(e, iBDC2_Set1_Posision, iBDC2_Hys_Posision, BDC2Pen, System.Convert.ToInt16(this.labelBDC2Logic.Text));
            }
            else if (Bdc2_swpoint == MODE_TWO_POINT)//TwoPoint type
            {
                Measurement_BDC2.bar_Depiction_pattern3(e, iBDC2_Set1_Posision, iBDC2_Set2_Posision, iBDC2_Hys_Posision, BDC2Pen, System.Convert.ToInt16(this.labelBDC2Logic.Text));
            }
            else if (Bdc2_swpoint == MODE_WINDOW)//window type
            {
                Measurement_BDC2.bar_Depiction_pattern2(e, iBDC2_Set1_Posision, iBDC2_Set2_Posision, iBDC2_Hys_Posision, BDC2Pen, System.Convert.ToInt16(this.labelBDC2Logic.Text));
            }
            else//Deactive type
            {
                Measurement_BDC2.bar_Depiction_pattern4(e, BDC2Pen, System.Convert.ToInt16(this.labelBDC2Logic.Text));
            }
        }

        private void Measurement_PV_line_Depiction(System.Windows.Forms.PaintEventArgs e,
                                                    int cmbCmbMinNum, int cmbCmbMaxNum)
        {
            // PV is clamped into the min to max range first, so its line stays on the bar even
            // when the reading lies outside the chosen range.
            short RDPV = System.Convert.ToInt16(this.lblPV.Text);        //PV acquisition

            if (RDPV < cmbCmbMinNum) { RDPV = (short)cmbCmbMinNum; }
            if (RDPV > cmbCmbMaxNum) { RDPV = (short)cmbCmbMaxNum; }

            double PV_diff = RDPV - System.Convert.ToInt16(this.cmbMeasurementMin.Text);
            // Same mapping as for the set points: PV 1000 in a 0 to 2000 range with Bar_Size 400
            // gives 200.
            int iPv_Posision = (int)Math.Ceiling(PV_diff / (cmbCmbMaxNum - System.Convert.ToInt16(this.cmbMeasurementMin.Text)) * Bar_Size);

            //Measurement Lineappears only when it is within the range of 0 to Bar_Size
            if ((iPv_Posision >= 0) && (iPv_Posision <= Bar_Size))
            {
                // The line's X adds Bar_Start_Posision to the offset, while the marker glyph is
                // drawn at offset + 3 on the top edge.
                System.Drawing.Pen PVPen = new System.Drawing.Pen(BLUE_CLR, 2);
                System.Drawing.Point[] point_PV = {new Point(iPv_Posision + Bar_Start_Posision, MeasurementPvLine_Start), new Point(iPv_Posision + Bar_Start_Posision, MeasurementPvLine_End)};
                e.Graphics.DrawLines(PVPen, point_PV);

                System.Drawing.Font fontPV = new System.Drawing.Font("@ＭＳＰ ゴシック", 7, FontStyle.Bold);
                e.Graphics.DrawString("▼", fontPV, BLUE_BRS, iPv_Posision + 3, 0);
            }
        }

        /// <summary>
        /// Draws a vertical line and an S1 or S2 caption for each set point whose pixel offset lies
        /// within 0 to Bar_Size; -1 from a --- value and values outside the range draw nothing.
        /// </summary>
        private void Measurement_S_line_Depiction(System.Windows.Forms.PaintEventArgs e,
                                                    int iBDC1_Set1_Posision, int iBDC2_Set1_Posision,
                                                    int iBDC1_Set2_Posision, int iBDC2_Set2_Posision)
        {
            //Measurement L indicating the setting valueAppears only when it is within the range of 0 to Bar_Size
            if ((iBDC1_Set1_Posision >= 0) && (iBDC1_Set1_Posision <= Bar_Size))
            {
                // BDC1 set point lines are solid and span the upper row; the BDC2 lines further
                // down are dashed and span the lower row.
                System.Drawing.Pen S1Pen = new System.Drawing.Pen(PURPLE_CLR, 2);
                System.Drawing.Point[] point1 = { new Point(iBDC1_Set1_Posision + Bar_Start_Posision, MeasurementSLineBDC1_Start),
                                                  new Point(iBDC1_Set1_Posision + Bar_Start_Posision, MeasurementSLineBDC1_End) };
                e.Graphics.DrawLines(S1Pen, point1);

                Font drawFont2 = new Font("@ＭＳＰ ゴシック", 7, FontStyle.Bold);
                // The caption's X is the raw offset without Bar_Start_Posision, so the text starts
                // to the left of its line.
                e.Graphics.DrawString("S1", drawFont2, System.Drawing.Brushes.Black, iBDC1_Set1_Posision, Font_Posision1);
            }
            if ((iBDC1_Set2_Posision >= 0) && (iBDC1_Set2_Posision <= Bar_Size))
            {
                System.Drawing.Pen S1Pen = new System.Drawing.Pen(PURPLE_CLR, 2);
                System.Drawing.Point[] point2 = { new Point(iBDC1_Set2_Posision + Bar_Start_Posision, MeasurementSLineBDC1_Start),
                                                  new Point(iBDC1_Set2_Posision + Bar_Start_Posision, MeasurementSLineBDC1_End) };
                e.Graphics.DrawLines(S1Pen, point2);

                Font drawFont2 = new Font("@ＭＳＰ ゴシック", 7, FontStyle.Bold);
                e.Graphics.DrawString("S2", drawFont2, System.Drawing.Brushes.Black, iBDC1_Set2_Posision, Font_Posision1);
            }

            //Measurement L indicating the setting valueAppears only when it is within the range of 0 to Bar_Size
            if ((iBDC2_Set1_Posision >= 0) && (iBDC2_Set1_Posision <= Bar_Size))
            {
                System.Drawing.Pen S1Pen = new System.Drawing.Pen(PURPLE_CLR, 2);
                S1Pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                System.Drawing.Point[] point3 = {new Point(iBDC2_Set1_Posision + Bar_Start_Posision, MeasurementSLineBDC2_Start), 
                                                 new Point(iBDC2_Set1_Posision + Bar_Start_Posision, MeasurementSLineBDC2_End)};
                e.Graphics.DrawLines(S1Pen, point3);

                Font drawFont2 = new Font("@ＭＳＰ ゴシック", 7, FontStyle.Bold);
                e.Graphics.DrawString("S1", drawFont2, System.Drawing.Brushes.Black, iBDC2_Set1_Posision, Font_Posision2);
            }
            if ((iBDC2_Set2_Posision >= 0) && (iBDC2_Set2_Posision <= Bar_Size))
            {
                System.Drawing.Pen S1Pen = new System.Drawing.Pen(PURPLE_CLR, 2);
                S1Pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                System.Drawing.Point[] point4 = {new Point(iBDC2_Set2_Posision + Bar_Start_Posision, MeasurementSLineBDC2_Start), 
                                                 new Point(iBDC2_Set2_Posision + Bar_Start_Posision, MeasurementSLineBDC2_End)};
                e.Graphics.DrawLines(S1Pen, point4);

                Font drawFont2 = new Font("@ＭＳＰ ゴシック", 7, FontStyle.Bold);
                e.Graphics.DrawString("S2", drawFont2, System.Drawing.Brushes.Black, iBDC2_Set2_Posision, Font_Posision2);
            }

        }

        /// <summary>
        /// Tells the view model which tab is active; switching to the measurement tab also stops
        /// trend recording and resets the Start button image to the stopped state.
        /// </summary>
        private void tab1_select(object sender, EventArgs e)
        {
            int SelectTabIndex = this.tabObservation.SelectedIndex;

            if (SelectTabIndex == 0)
            {
                ViewModelElement.ActiveTab = "TAG_TAB_MEASUREMENT";
                this.timerDataUpdate.Enabled = false;
                btnTrendStart.ImageIndex = 0;
            }
            else
            {
                ViewModelElement.ActiveTab = "TAG_TAB_TREND";
            }
        }

        /// <summary>
        /// When both combos have a selection and max minus min is zero or less, max is moved to
        /// min's index; the repaint also runs only inside this check.
        /// </summary>
        private void cmbCmbMin_TextChanged(object sender, EventArgs e)
        {
            if (cmbMeasurementMin.SelectedIndex >= 0 && cmbMeasurementMax.SelectedIndex >= 0)
            {
                int tmpCmb2;
                int tmpCmb1 = System.Convert.ToInt16(this.cmbMeasurementMax.Text);
                tmpCmb2 = System.Convert.ToInt16(this.cmbMeasurementMin.Text);
                if (0x00 >= tmpCmb1 - tmpCmb2)
                {
                    cmbMeasurementMax.SelectedIndex = cmbMeasurementMin.SelectedIndex;
                }
                pictureBox_MeasurementBDC.Invalidate();
            }
        }

        /// <summary>
        /// Mirror of the min handler: a max at or below min pulls min to max's index, and here the
        /// repaint runs even without a selection.
        /// </summary>
        private void cmbCmbMax_TextChanged(object sender, EventArgs e)
        {
            if (cmbMeasurementMin.SelectedIndex >= 0 && cmbMeasurementMax.SelectedIndex >= 0)
            {
                int tmpCmb2;
                int tmpCmb1 = System.Convert.ToInt16(this.cmbMeasurementMax.Text);
                tmpCmb2 = System.Convert.ToInt16(this.cmbMeasurementMin.Text);
                if (0x00 >= tmpCmb1 - tmpCmb2)
                {
                    cmbMeasurementMin.SelectedIndex = cmbMeasurementMax.SelectedIndex;
                }
            }
            pictureBox_MeasurementBDC.Invalidate();
        }

        /// <summary>
        /// Showing the control marks the measurement as the active control in the view model;
        /// hiding it stops a running trend and resets the Start button.
        /// </summary>
        private void ObservationUi_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                ViewModelElement.ActiveControlTag = "TAG_MEASUREMENT";
            }
            else
            {
                if (timerDataUpdate.Enabled == true)
                {
                    timerDataUpdate.Enabled = false;
                    btnTrendStart.ImageIndex = 0;
                }
            }

            // The counter flips DispChnFlg on every second event, starting from false: events 2,
            // 6, 10 turn timerOnlStsChk on and events 4, 8 turn it off.
            DispChnCnt++;
            if (DispChnCnt % 2 == 0)
            {
                DispChnFlg = !DispChnFlg;
                DispChnCnt = 0;
                timerOnlStsChk.Enabled = DispChnFlg;
            }

        }

        // Changing the color of the BDC Lamp
        private void lblBDC1Out_TextChanged(object sender, EventArgs e)
        {
            // The lamp image changes only while the measurement tab is selected; a change made
            // while the trend tab is shown leaves the old image until the text changes again.
            if (tabObservation.SelectedIndex == 0)//Measurement tab Only when selected
            {
                if (lblBDC1Out.Text == "1")
                {
                    picBDC1Out.Image = Properties.Resources.BDC_Orange;
                }
                else
                {
                    picBDC1Out.Image = Properties.Resources.BDC_none;
                }
            }
        }

        // Changing the color of the BDC Lamp
        private void lblBDC2Out_TextChanged(object sender, EventArgs e)
        {
            if (tabObservation.SelectedIndex == 0)//Measurement tab Only when selected
            {
                if (lblBDC2Out.Text == "1")
                {
                    picBDC2Out.Image = Properties.Resources.BDC_Blue;
                }
                else
                {
                    picBDC2Out.Image = Properties.Resources.BDC_none;
                }
            }
        }

        /// <summary>
        /// Each new PV text repaints the gauges so the PV line moves.
        /// </summary>
        private void lblPV_TextChanged(object sender, EventArgs e)
        {
            pictureBox_MeasurementBDC.Invalidate();
        }

        /// <summary>
        /// Unchecking hides the series by making it transparent; its points are still added and
        /// still exported.
        /// </summary>
        private void chkOut1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOut1.Checked)
            {
                TrendChart.Series["Out1"].Color = ORANGE_CLR;
            }
            else
            {
                TrendChart.Series["Out1"].Color = System.Drawing.Color.Transparent;
            }
        }

        private void chkOut2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkOut2.Checked)
            {
                TrendChart.Series["Out2"].Color = GREEN_CLR;
            }
            else
            {
                TrendChart.Series["Out2"].Color = System.Drawing.Color.Transparent;
            }
        }

        private void chkDetectionLevel_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDetectionLevel.Checked)
            {
                TrendChart.Series["DetectionLevel"].Color = BLUE_CLR;
            }
            else
            {
                TrendChart.Series["DetectionLevel"].Color = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// One checkbox shows or hides both BDC1 set point series together.
        /// </summary>
        private void chkBDC1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBDC1.Checked)
            {
                TrendChart.Series["BDC1SP1"].Color = PURPLE_CLR;
                TrendChart.Series["BDC1SP2"].Color = PURPLE_CLR;
            }
            else
            {
                TrendChart.Series["BDC1SP1"].Color = System.Drawing.Color.Transparent;
                TrendChart.Series["BDC1SP2"].Color = System.Drawing.Color.Transparent;
            }
        }

        private void chkBDC2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBDC2.Checked)
            {
                TrendChart.Series["BDC2SP1"].Color = PURPLE_CLR;
                TrendChart.Series["BDC2SP2"].Color = PURPLE_CLR;
            }
            else
            {
                TrendChart.Series["BDC2SP1"].Color = System.Drawing.Color.Transparent;
                TrendChart.Series["BDC2SP2"].Color = System.Drawing.Color.Transparent;
            }
        }

        /// <summary>
        /// Image index 0 is the stopped state and 1 the running state, so this one button both
        /// starts and stops recording.
        /// </summary>
        private void btnTrendStart_Click(object sender, EventArgs e)
        {
            if (btnTrendStart.ImageIndex == 0)
            {
                // Starting requires the shared online state; when offline the click does nothing.
                if (SyneNor.Common.CommonInformation.OnlineState == false)
                {
                    return;
                }

                // Discarding of the previous trend data (save confirmation by message)
                if (TrendChart.Series["DetectionLevel"].Points.Count > 0 && TrendChart.Series["OutDummy"].Points.Count > 0)
                {
                    // The save prompt appears only for an unsaved live trend: OutDummy points come
                    // only from InitializeTrendData, so an imported trend, whose import cleared
                    // them, is not offered for saving here.
                    if (SaveExecFlg == false)
                    {
                        // Yes saves and then starts a new trend, No discards and starts, Cancel
                        // returns and keeps the current trend.
                        System.Windows.Forms.DialogResult resultDataSave = MessageBox.Show("Do you want to save the trend data?" + Environment.NewLine + "Your trend data will be discarded unless you save it", "Information", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (resultDataSave == System.Windows.Forms.DialogResult.Yes)
                        {
                            btnCSVExport.Enabled = false;

                            DialogResult result = saveCSVDialog.ShowDialog();
                            if (result == System.Windows.Forms.DialogResult.OK)
                            {
                                string strFilePath = saveCSVDialog.FileName;

                                // The file is overwritten (append false); the four set point
                                // columns repeat the labels' current text on every row rather than
                                // values stored per sample.
                                using (StreamWriter swResult = new System.IO.StreamWriter(strFilePath, false))
                                {
                                    swResult.WriteLine("Time, PV, BDC1 DO, BDC2 DO, BDC1 SP1, BDC1 SP2, BDC2 SP1, BDC2 SP2");

                                    // One row per recorded sample; the time uses an invariant
                                    // culture format with milliseconds.
                                    int dataCnt = TrendDataCnt;
                                    for (int i = 0; i < dataCnt; i++)
                                    {
                                        string strTime = trend[i].Time.ToString("yyyy/MM/dd HH:mm:ss.fff", DateTimeFormatInfo.InvariantInfo);

                                        // Output result to file
                                        swResult.WriteLine("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", strTime, trend[i].PV, trend[i].BDC1Do, trend[i].BDC2Do,
                                                                                                         lblBDC1SP1.Text, lblBDC1SP2.Text, lblBDC2SP1.Text, lblBDC2SP2.Text);
                                    }
                                }

                                MessageBox.Show("File export is completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                SaveExecFlg = true;
                            }

                            // Export is re-enabled whether the dialog was confirmed or cancelled.
                            btnCSVExport.Enabled = true;
                        }
                        else if (resultDataSave == System.Windows.Forms.DialogResult.Cancel)
                        {
                            return;
                        }
                    }
                }

                //Trend data drawing initialization process
                InitializeTrendData();

                //Reflect update cycle setting
                UpdateCycleSetting();

                //TimeScale switching process
                SetScaleAxis(this.TimeWindow[CurrentTimeIndex]);

                //Check BDC set point sleep status
                BDCSPEnabledCheck(lblBDC1SP1.Text, lblBDC1SP2.Text, lblBDC2SP1.Text, lblBDC2SP2.Text);

                //AxisXScale adjustment
                TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = DateTime.Now.ToOADate() - (OLE_AUTOMATION_SECOND * TimeWindow[CurrentTimeIndex]);

                //Trend drawing one point part add
                TrendChartDataAdd();

                //When storing up to 10,000 trend data, Trend display Start/Restrict restart startup
                if (TrendDataCnt < TrendDataMax)
                {
                    // With the count just reset to 0 and at most one sample added, this check
                    // holds, so the timer starts and the new trend counts as unsaved.
                    btnTrendStart.ImageIndex = 1;
                    timerDataUpdate.Enabled = true;
                    SaveExecFlg = false;
                }
            }
            else
            {
                // Stopping keeps all recorded data; only the timer and the button state change.
                btnTrendStart.ImageIndex = 0;
                timerDataUpdate.Enabled = false;
            }
        }

        /// <summary>
        /// Enables a set point series only when its text parses as an integer, so --- disables it
        /// and no line is drawn; int.TryParse accepts leading and trailing spaces, so untrimmed CSV
        /// fields still pass.
        /// </summary>
        private void BDCSPEnabledCheck(string BDC1SP1, string BDC1SP2, string BDC2SP1, string BDC2SP2)
        {
            int val;
            //BDC1SP1
            if (int.TryParse(BDC1SP1, out val))
            {
                TrendChart.Series["BDC1SP1"].Enabled = true;
            }
            else
            {
                TrendChart.Series["BDC1SP1"].Enabled = false;
            }
            //BDC1SP2
            if (int.TryParse(BDC1SP2, out val))
            {
                TrendChart.Series["BDC1SP2"].Enabled = true;
            }
            else
            {
                TrendChart.Series["BDC1SP2"].Enabled = false;
            }
            //BDC2SP1
            if (int.TryParse(BDC2SP1, out val))
            {
                TrendChart.Series["BDC2SP1"].Enabled = true;
            }
            else
            {
                TrendChart.Series["BDC2SP1"].Enabled = false;
            }
            //BDC2SP2
            if (int.TryParse(BDC2SP2, out val))
            {
                TrendChart.Series["BDC2SP2"].Enabled = true;
            }
            else
            {
                TrendChart.Series["BDC2SP2"].Enabled = false;
            }
        }

        // Drawing of trend value
        private void TrendChartDataAdd()
        {
            // Samples the labels once at the current time, appends a point to each enabled series
            // and one entry to trend; the callers keep TrendDataCnt below TrendDataMax, which is
            // the array length.
            try
            {
                //Axisx display repositioning process
                DateTime Time = DateTime.Now;
                double OA_Time = Time.ToOADate();

                // PV text must convert to a 16-bit integer; a failure here jumps to the catch
                // before anything else is added.
                TrendChart.Series["DetectionLevel"].Points.AddXY(OA_Time, System.Convert.ToInt16(lblPV.Text));

                //BDC Output Processing
                if (lblBDC1Out.Text == "1")
                {
                    TrendChart.Series["Out1"].Points.AddXY(OA_Time, BDC1OutON);
                }
                else
                {
                    TrendChart.Series["Out1"].Points.AddXY(OA_Time, BDC1OutOFF);
                }
                if (lblBDC2Out.Text == "1")
                {
                    TrendChart.Series["Out2"].Points.AddXY(OA_Time, BDC2OutON);
                }
                else
                {
                    TrendChart.Series["Out2"].Points.AddXY(OA_Time, BDC2OutOFF);
                }

                //BDC1 SET1/2point Drawing Processing
                if (TrendChart.Series["BDC1SP1"].Enabled)
                {
                    // Set point series keep at most two points, the first and the newest: removing
                    // index 1 before each add draws one straight line from the first sample time
                    // to now at the newest value.
                    if (TrendChart.Series["BDC1SP1"].Points.Count > 1)
                    {
                        TrendChart.Series["BDC1SP1"].Points.RemoveAt(1);
                    }
                    TrendChart.Series["BDC1SP1"].Points.AddXY(OA_Time, System.Convert.ToInt16(lblBDC1SP1.Text));
                }

                if (TrendChart.Series["BDC1SP2"].Enabled)
                {
                    if (TrendChart.Series["BDC1SP2"].Points.Count > 1)
                    {
                        TrendChart.Series["BDC1SP2"].Points.RemoveAt(1);
                    }
                    TrendChart.Series["BDC1SP2"].Points.AddXY(OA_Time, System.Convert.ToInt16(lblBDC1SP2.Text));
                }

                //BDC2 SET1/2point Drawing Processing
                if (TrendChart.Series["BDC2SP1"].Enabled)
                {
                    if (TrendChart.Series["BDC2SP1"].Points.Count > 1)
                    {
                        TrendChart.Series["BDC2SP1"].Points.RemoveAt(1);
                    }
                    TrendChart.Series["BDC2SP1"].Points.AddXY(OA_Time, System.Convert.ToInt16(lblBDC2SP1.Text));
                }

                if (TrendChart.Series["BDC2SP2"].Enabled)
                {
                    if (TrendChart.Series["BDC2SP2"].Points.Count > 1)
                    {
                        TrendChart.Series["BDC2SP2"].Points.RemoveAt(1);
                    }
                    TrendChart.Series["BDC2SP2"].Points.AddXY(OA_Time, System.Convert.ToInt16(lblBDC2SP2.Text));
                }

                //Storage processing of Follow method data for position correction
                trend[TrendDataCnt].Time = Time;
                trend[TrendDataCnt].PV = lblPV.Text;
                trend[TrendDataCnt].BDC1Do = lblBDC1Out.Text;
                trend[TrendDataCnt].BDC2Do = lblBDC2Out.Text;
                // The new entry is counted once all points for it have been added.
                TrendDataCnt++;

                //AxisX Position correction for trend data drawing
                TrendChart.ChartAreas["ChartArea1"].AxisX.Maximum = Time.ToOADate();
                // Follow logic: tmpXweight is how far the view's left edge lies behind the
                // previous newest sample.
                double Pre_Position = TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position;
                double tmpXweight = oa_previous - Pre_Position;
                double Threshold_Position = OLE_AUTOMATION_SECOND * TimeWindow[CurrentTimeIndex] * THRESHOLD_FOLLOW;

                // Under 1.1 windows (22 s for a 20 s window) the view jumps so its right edge is
                // the new sample; a user who scrolled further back keeps the view where it is.
                if (tmpXweight < Threshold_Position)
                {
                    TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = OA_Time - (OLE_AUTOMATION_SECOND * TimeWindow[CurrentTimeIndex]);
                }

                //Storing previous data for position correction
                oa_previous = OA_Time;
            }
            catch (System.Exception)
            {
                // Any failure empties the chart's series collection and sets the sample count to
                // 0.
                this.TrendChart.Series.Clear();
                this.TrendDataCnt = 0;
            }
        }

        // Drawing of trend data uploaded from file
        private void TrendChartDataAdd(DateTime Time, string PV, string BDC1DO, string BDC2DO, 
                                            string BDC1SP1, string BDC1SP2, string BDC2SP1, string BDC2SP2)
        {
            // File version of TrendChartDataAdd: time and values come from one CSV row, there is
            // no follow repositioning, and the X range is left to the import handler.
            try
            {
                //Axisx display repositioning process
                double OA_Time = Time.ToOADate();

                TrendChart.Series["DetectionLevel"].Points.AddXY(OA_Time, System.Convert.ToInt16(PV));

                //BDC Output Processing
                if (BDC1DO == "1")
                {
                    TrendChart.Series["Out1"].Points.AddXY(OA_Time, BDC1OutON);
                }
                else
                {
                    TrendChart.Series["Out1"].Points.AddXY(OA_Time, BDC1OutOFF);
                }
                if (BDC2DO == "1")
                {
                    TrendChart.Series["Out2"].Points.AddXY(OA_Time, BDC2OutON);
                }
                else
                {
                    TrendChart.Series["Out2"].Points.AddXY(OA_Time, BDC2OutOFF);
                }

                //BDC1 SET1/2point Drawing Processing
                if (TrendChart.Series["BDC1SP1"].Enabled)
                {
                    if (TrendChart.Series["BDC1SP1"].Points.Count > 1)
                    {
                        TrendChart.Series["BDC1SP1"].Points.RemoveAt(1);
                    }
                    TrendChart.Series["BDC1SP1"].Points.AddXY(OA_Time, System.Convert.ToInt16(BDC1SP1));
                }

                if (TrendChart.Series["BDC1SP2"].Enabled)
                {
                    if (TrendChart.Series["BDC1SP2"].Points.Count > 1)
                    {
                        TrendChart.Series["BDC1SP2"].Points.RemoveAt(1);
                    }
                    TrendChart.Series["BDC1SP2"].Points.AddXY(OA_Time, System.Convert.ToInt16(BDC1SP2));
                }

                //BDC2 SET1/2point Drawing Processing
                if (TrendChart.Series["BDC2SP1"].Enabled)
                {
                    if (TrendChart.Series["BDC2SP1"].Points.Count > 1)
                    {
                        TrendChart.Series["BDC2SP1"].Points.RemoveAt(1);
                    }
                    TrendChart.Series["BDC2SP1"].Points.AddXY(OA_Time, System.Convert.ToInt16(BDC2SP1));
                }

                if (TrendChart.Series["BDC2SP2"].Enabled)
                {
                    if (TrendChart.Series["BDC2SP2"].Points.Count > 1)
                    {
                        TrendChart.Series["BDC2SP2"].Points.RemoveAt(1);
                    }
                    TrendChart.Series["BDC2SP2"].Points.AddXY(OA_Time, System.Convert.ToInt16(BDC2SP2));
                }

                //Storage processing of Follow method data for position correction
                trend[TrendDataCnt].Time = Time;
                trend[TrendDataCnt].PV = PV;
                trend[TrendDataCnt].BDC1Do = BDC1DO;
                trend[TrendDataCnt].BDC2Do = BDC2DO;
                TrendDataCnt++;
            }
            catch (System.Exception)
            {
                this.TrendChart.Series.Clear();
                this.TrendDataCnt = 0;
            }
        }

        // Trend drawing timer
        private void timerDataUpdate_Tick(object sender, EventArgs e)
        {
            // Ticks once the limit is reached add nothing.
            if (TrendDataCnt < TrendDataMax)
            {
                //Trend drawing addition
                TrendChartDataAdd();

                // The sample that brings the count to 10000 stops the timer, resets the button and
                // informs the user.
                if (TrendDataCnt >= TrendDataMax)
                {
                    btnTrendStart.ImageIndex = 0;
                    timerDataUpdate.Enabled = false;
                    MessageBox.Show("Trend data acquisition has stopped because the amount of trend data has reached 10000", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Zooming in moves to the next smaller PVWindow; at index 0 (100 counts) it stays.
        /// </summary>
        private void btnPVScaleUp_Click(object sender, EventArgs e)//Enlarge the observation value display scale
        {
            if (CurrentPVIndex > 0)
            {
                CurrentPVIndex--;
            }

            //Scroll bar display setting in case of window display
            if (CurrentPVIndex != PVWindow.Length - 1)
            {
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = PVWindow[this.CurrentPVIndex];
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollMinSize = 1;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollSize = 1;
            }
            else
            {
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = double.NaN;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollMinSize = 1;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollSize = double.NaN;
            }
        }

        /// <summary>
        /// Zooming out moves to the next larger window; at the last index the axis switches to
        /// full-scale view.
        /// </summary>
        private void btnPVScaleDown_Click(object sender, EventArgs e)//Reduce the observation value display scale
        {
            if (CurrentPVIndex < (PVWindow.Length - 1))
            {
                CurrentPVIndex++;
            }

            //Scroll bar display setting in case of window display
            if (CurrentPVIndex != PVWindow.Length - 1)
            {
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = PVWindow[this.CurrentPVIndex];
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.SmallScroll;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollMinSize = 1;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollSize = 1;

                //When it exceeds 4095, the window setting is moved to the lower limit
                if ((TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position + PVWindow[this.CurrentPVIndex]) > 4095)
                {
                    // Keeps the window inside the top of the range: at position 3800 with a 500
                    // window the position becomes 4095 - 500 = 3595.
                    TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position = (SCALE_Y_MAX - PVWindow[this.CurrentPVIndex]);
                }
            }
            else
            {
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Size = double.NaN;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScrollBar.ButtonStyle = ScrollBarButtonStyles.All;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollMinSize = 1;
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollSize = double.NaN;
            }
        }

        /// <summary>
        /// Scrolls the Y window up by a tenth of its size, capped at PV_ViewMax; integer division
        /// gives a step of 50 for a 500 window, so position 1000 becomes 1050.
        /// </summary>
        private void btnPVPositive_Click(object sender, EventArgs e)
        {
            if (CurrentPVIndex == PVWindow.Length - 1)//When it is not used at observation value display All Scale, move it up 10% in the display area
            {
                return;
            }

            double NowPosition = TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position;
            double panelsizeAuto = NowPosition + PVWindow[CurrentPVIndex] / 10;
            if (PV_ViewMax[CurrentPVIndex] > panelsizeAuto)
            {
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position = panelsizeAuto;
            }
            else
            {
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position = PV_ViewMax[CurrentPVIndex];
            }
        }

        /// <summary>
        /// Scrolls the Y window down by a tenth of its size, stopping at 0: position 30 with a 500
        /// window gives -20, so 0 is used.
        /// </summary>
        private void btnPVNegative_Click(object sender, EventArgs e)
        {
            if (CurrentPVIndex == PVWindow.Length - 1)//When it is not used at observation value display All Scale, move it down 10% in the display area
            {
                return;
            }

            double NowPosition = TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position;
            double panelsizeAuto = NowPosition - PVWindow[CurrentPVIndex] / 10;
            if (0 < panelsizeAuto)
            {
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position = panelsizeAuto;
            }
            else
            {
                TrendChart.ChartAreas["ChartArea1"].AxisY.ScaleView.Position = 0;
            }
        }

        /// <summary>
        /// Maps the selected cycle text to the timer interval in milliseconds; text not listed
        /// leaves the interval unchanged.
        /// </summary>
        private void UpdateCycleSetting()
        {
            switch (cmbUpdateCycle.SelectedItem.ToString())
            {
                case "100ms":
                    timerDataUpdate.Interval = 100;
                    break;

                case "250ms":
                    timerDataUpdate.Interval = 250;
                    break;

                case "500ms":
                    timerDataUpdate.Interval = 500;
                    break;

                case "1s":
                    timerDataUpdate.Interval = 1000;
                    break;

                case "2s":
                    timerDataUpdate.Interval = 2000;
                    break;

                case "5s":
                    timerDataUpdate.Interval = 5000;
                    break;

                case "10s":
                    // TrendDataMax is 10000, the same number as 10 s in milliseconds.
                    timerDataUpdate.Interval = TrendDataMax;
                    break;

                case "1min":
                    timerDataUpdate.Interval = 60000;
                    break;
            }
        }

        /// <summary>
        /// Applies the new cycle at once, also while recording.
        /// </summary>
        private void cmbUpdateCycle_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateCycleSetting();
        }

        /// <summary>
        /// Zoom out: remembers the view center, moves to the next longer window, then places the
        /// new left edge half a window before that center and clamps it between AxisX.Minimum and
        /// the latest full window.
        /// </summary>
        private void btnTimeScaleDown_Click(object sender, EventArgs e)
        {
            //Whether it is 24 hours
            if (CurrentTimeIndex < TimeWindow.Length - 1)
            {
                // Center of the current view, in days.
                double xLength = (TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.ViewMaximum + TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.ViewMinimum) / 2;

                CurrentTimeIndex++;

                //TimeScale switching process
                SetScaleAxis(this.TimeWindow[CurrentTimeIndex]);

                //AxisXScale adjustment
                double TrendPosition = xLength - OLE_AUTOMATION_SECOND * scale_x_fix_table[CurrentTimeIndex];
                // This local TrendDataMax hides the constant and holds the axis maximum minus one
                // new window.
                double TrendDataMax = TrendChart.ChartAreas["ChartArea1"].AxisX.Maximum;
                TrendDataMax -= OLE_AUTOMATION_SECOND * TimeWindow[this.CurrentTimeIndex];
                double TrendDataMin = TrendChart.ChartAreas["ChartArea1"].AxisX.Minimum;

                // Example: a 20 s view centered at T switched to 60 s gets its left edge at T - 30
                // s, unless that lies past the latest full window or before the axis minimum.
                if (TrendDataMax < TrendPosition)
                {
                    TrendPosition = TrendDataMax;
                }
                else if (TrendDataMin > TrendPosition)
                {
                    TrendPosition = TrendDataMin;
                }

                TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = TrendPosition;
            }
        }

        /// <summary>
        /// Zoom in: same centering with the shorter window; after clamping to the latest window, a
        /// position before the first recorded PV point moves the view to the newest window.
        /// </summary>
        private void btnTimeScaleUp_Click(object sender, EventArgs e)
        {
            if (CurrentTimeIndex > 0)
            {
                double xLength = (TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.ViewMaximum + TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.ViewMinimum) / 2;

                CurrentTimeIndex--;

                //TimeScale switching process
                SetScaleAxis(this.TimeWindow[CurrentTimeIndex]);

                //AxisXScale adjustment
                double TrendPosition = xLength - OLE_AUTOMATION_SECOND * scale_x_fix_table[CurrentTimeIndex];
                double TrendDataMax = TrendChart.ChartAreas["ChartArea1"].AxisX.Maximum;
                TrendDataMax -= OLE_AUTOMATION_SECOND * TimeWindow[this.CurrentTimeIndex];
               
                if (TrendDataMax < TrendPosition)
                {
                    TrendPosition = TrendDataMax;
                }

                if ( TrendChart.Series["DetectionLevel"].Points.Count > 0 )
                {
                    double minTerm = TrendChart.Series["DetectionLevel"].Points[0].XValue;
                    if (minTerm > TrendPosition)
                    {
                        double MaximumPos = TrendChart.ChartAreas["ChartArea1"].AxisX.Maximum;
                        TrendPosition = MaximumPos - OLE_AUTOMATION_SECOND * TimeWindow[CurrentTimeIndex];
                    }
                }

                TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = TrendPosition;
            }
        }

        /// <summary>
        /// Shows the newest full window ending at AxisX.Maximum, which the live sampler sets to
        /// each sample time and the import sets to the last row's time.
        /// </summary>
        private void btnTimeLatest_Click(object sender, EventArgs e)
        {
            //Move to the latest position
            double MaximumPos = TrendChart.ChartAreas["ChartArea1"].AxisX.Maximum;
            TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = MaximumPos - OLE_AUTOMATION_SECOND * TimeWindow[CurrentTimeIndex];
        }

        /// <summary>
        /// Steps right by a tenth of the window, 2 s for a 20 s window, but not past the latest
        /// full window.
        /// </summary>
        private void btnTimePositive_Click(object sender, EventArgs e)
        {
            DateTime Trend_Position = DateTime.FromOADate(TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position);
            DateTime Trend_Position_Add = Trend_Position.AddSeconds(TimeWindow[CurrentTimeIndex] / 10.0);
            double Trend_Position_Add_OA = Trend_Position_Add.ToOADate();

            double Trend_Range_Max = TrendChart.ChartAreas["ChartArea1"].AxisX.Maximum;
            Trend_Range_Max -= OLE_AUTOMATION_SECOND * TimeWindow[CurrentTimeIndex];

            if (Trend_Range_Max > Trend_Position_Add_OA)
            {
                TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = Trend_Position_Add_OA;
            }
            else
            {
                TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = Trend_Range_Max;
            }
        }

        /// <summary>
        /// Steps left by a tenth of the window, but not before AxisX.Minimum.
        /// </summary>
        private void btnTimeNegative_Click(object sender, EventArgs e)
        {
            DateTime Trend_Position = DateTime.FromOADate(TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position);
            DateTime Trend_Position_Add = Trend_Position.AddSeconds(-1.0 * (TimeWindow[CurrentTimeIndex] / 10.0));
            double Trend_Position_Add_OA = Trend_Position_Add.ToOADate();

            double Trend_Range_Min = TrendChart.ChartAreas["ChartArea1"].AxisX.Minimum;

            if (Trend_Range_Min < Trend_Position_Add_OA)
            {
                TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = Trend_Position_Add_OA;
            }
            else
            {
                TrendChart.ChartAreas["ChartArea1"].AxisX.ScaleView.Position = Trend_Range_Min;
            }
        }

        /// <summary>
        /// Writes the recorded rows to a chosen CSV file; a SystemException such as an IO failure
        /// is shown in a message box, and the button is re-enabled in finally.
        /// </summary>
        private void btnCSVExport_Click(object sender, EventArgs e)
        {
            try
            {
                // Disabled while the dialog and write run, so a second export cannot start
                // meanwhile.
                btnCSVExport.Enabled = false;

                DialogResult result = saveCSVDialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    string strFilePath = saveCSVDialog.FileName;

                    using (StreamWriter swResult = new System.IO.StreamWriter(strFilePath, false))
                    {
                        // The import skips the header line and reads columns by position, so the
                        // header wording does not affect loading.
                        swResult.WriteLine("Time, Detection Level, BDC1 DO, BDC2 DO, BDC1 SP1, BDC1 SP2, BDC2 SP1, BDC2 SP2");

                        int dataCnt = TrendDataCnt;
                        for (int i = 0; i < dataCnt; i++)
                        {
                            string strTime = trend[i].Time.ToString("yyyy/MM/dd HH:mm:ss.fff", DateTimeFormatInfo.InvariantInfo);

                            // Output result to file
                            swResult.WriteLine("{0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}", strTime, trend[i].PV, trend[i].BDC1Do, trend[i].BDC2Do,
                                                                                             lblBDC1SP1.Text, lblBDC1SP2.Text, lblBDC2SP1.Text, lblBDC2SP2.Text);
                        }
                    }

                    MessageBox.Show("File export is completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Marks the trend as saved so the next Start does not prompt.
                    SaveExecFlg = true;
                }
            }
            catch(System.SystemException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btnCSVExport.Enabled = true;
            }
        }

        /// <summary>
        /// Stops live recording, then rebuilds the chart and trend array from a CSV file in the
        /// export layout: a header line, then time, PV, two output flags and four set points per
        /// row.
        /// </summary>
        private void btnCSVImport_Click(object sender, EventArgs e)
        {
            int tmpCounter = 0;
            // Start of the X range; keeps the current time when no data row is read.
            double Trend_Time_Min = DateTime.Now.ToOADate();
            String Last_DateTime = "";

            try
            {
                btnCSVImport.Enabled = false;

                btnTrendStart.ImageIndex = 0;
                timerDataUpdate.Enabled = false;

                // Select trend data load file
                DialogResult result = openCSVDialog.ShowDialog();

                if (result == DialogResult.OK)
                {
                    //Trend data drawing initialization process
                    InitializeTrendDataImport();

                    // The dialog's file is read in full before the X range is set.
                    string strFilePath = openCSVDialog.FileName;

                    using (StreamReader csvFile = new StreamReader(strFilePath, false))
                    {
                        // The first line is read and dropped as the header.
                        string Trend_Save_Data = csvFile.ReadLine();        //  Read header
                        bool BDCSPEnabled = false;
                        while (!csvFile.EndOfStream)
                        {
                            Trend_Save_Data = csvFile.ReadLine();           // Read one line
                            // Fields are split on commas with no quote handling; a row with fewer
                            // than eight fields makes the indexing throw, which ends the import
                            // with an error message.
                            string[] Trend_Save_Data_Param = Trend_Save_Data.Split(',');        //Read data

                            //BDC1SP1 disable confirmation
                            if (!BDCSPEnabled)
                            {
                                // Enables or disables each set point series from this row's
                                // columns 4 to 7 before the row's points are added.
                                BDCSPEnabledCheck(Trend_Save_Data_Param[4], Trend_Save_Data_Param[5], Trend_Save_Data_Param[6], Trend_Save_Data_Param[7]);
                            }

                            //Trend data drawing addition
                            TrendChartDataAdd(DateTime.Parse(Trend_Save_Data_Param[0].Trim()), Trend_Save_Data_Param[1].Trim(), Trend_Save_Data_Param[2].Trim(),
                                                Trend_Save_Data_Param[3].Trim(), Trend_Save_Data_Param[4].Trim(), Trend_Save_Data_Param[5].Trim(),
                                                Trend_Save_Data_Param[6].Trim(), Trend_Save_Data_Param[7].Trim());

                            //Processing start time saving
                            if (tmpCounter == 0)
                            {
                                // The X range starts at the first data row's time.
                                Trend_Time_Min = DateTime.Parse(Trend_Save_Data_Param[0]).ToOADate();
                            }

                            Last_DateTime = Trend_Save_Data_Param[0];

                            tmpCounter++;
                        }
                    }

                    //Trend data display range specification
                    TrendChart.ChartAreas["ChartArea1"].AxisX.Minimum = Trend_Time_Min;
                    // With no data rows Last_DateTime stays empty, DateTime.Parse throws a
                    // FormatException and the error message is shown instead of the completion
                    // message.
                    TrendChart.ChartAreas["ChartArea1"].AxisX.Maximum = DateTime.Parse(Last_DateTime).ToOADate();

                    // Loaded data counts as saved
                    SaveExecFlg = true;

                    // Moves the view to the newest window of the imported data.
                    this.btnTimeLatest.PerformClick();

                    MessageBox.Show("File import is completed", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (System.SystemException ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                btnCSVImport.Enabled = true;
            }

        }

        /// <summary>
        /// Acts only on a change of the shared online state: going online enables Start, going
        /// offline stops recording and disables Start.
        /// </summary>
        private void timerOnlStsChk_Tick(object sender, EventArgs e)
        {
            if (this.OnlineStsPre != SyneNor.Common.CommonInformation.OnlineState)
            {
                if (this.OnlineStsPre == false)
                {
                    btnTrendStart.Enabled = true;
                    this.OnlineStsPre = true;
                }
                else
                {
                    btnTrendStart.ImageIndex = 0;
                    timerDataUpdate.Enabled = false;
                    btnTrendStart.Enabled = false;
                    this.OnlineStsPre = false;
                }
            }
        }

        #endregion

        #region Class Bar_Depiction

        //One gauge drawing class
        private class Bar_Depiction
        {
            /// <summary>
            /// Draws one gauge row: each pattern splits the bar into OFF, ON and hysteresis
            /// segments by pixel offsets from 0 to bdc_bar_size, each segment being a bar image
            /// plus a line at line_on_point_Y or line_off_point_Y, so the row reads as a step chart
            /// of the output against the measured value.
            /// </summary>
            private const int Setpoint_Min = 0;

            /// <summary>
            /// The logic value passed in as SelectTabIndex is compared only with NormalyOpen; every
            /// other value takes the inverted layout.
            /// </summary>
            private const int NormalyOpen = 0;
            private const int NormaryClose = 1;

            /// <summary>
            /// Right end of the bar in pixels, the X origin plus the width, e.g. 10 + 400 = 410.
            /// </summary>
            int bar_drow_end_posision;
            private int _bdc_posision_X;

            public int bdc_posision_X
            {
                get { return _bdc_posision_X; }
                set { _bdc_posision_X = value; }
            }
            private int _bdc_posision_Y;

            public int bdc_posision_Y
            {
                get { return _bdc_posision_Y; }
                set { _bdc_posision_Y = value; }
            }
            private int _line_off_point_Y;

            public int line_off_point_Y
            {
                get { return _line_off_point_Y; }
                set { _line_off_point_Y = value; }
            }
            private int _line_on_point_Y;

            public int line_on_point_Y
            {
                get { return _line_on_point_Y; }
                set { _line_on_point_Y = value; }
            }
            private int _bdc_bar_size;

            public int bdc_bar_size
            {
                get { return _bdc_bar_size; }
                set { _bdc_bar_size = value; }
            }
            private float _scale_y;

            public float scale_y
            {
                get { return _scale_y; }
                set { _scale_y = value; }
            }


            /// <summary>
            /// Image per segment kind: LightGray for OFF, Gray for ON, DarkGray for hysteresis
            /// bands.
            /// </summary>
            private readonly System.Drawing.Image BarImage_Gray = Properties.Resources.left_line;
            private readonly System.Drawing.Image BarImage_LightGray = Properties.Resources.right_line;
            private readonly System.Drawing.Image BarImage_DarkGray = Properties.Resources.center_line;
            private readonly System.Drawing.Image BarImage_None = Properties.Resources.none_line;

            public Bar_Depiction(int Bdc_posision_X, int Bdc_posision_Y, int Line_off_point_Y, int Line_on_point_Y, int Bdc_bar_size, float Scale_y)
            {
                this.bdc_posision_X = Bdc_posision_X;
                this.bdc_posision_Y = Bdc_posision_Y;
                this.line_off_point_Y = Line_off_point_Y;
                this.line_on_point_Y = Line_on_point_Y;
                this.bdc_bar_size = Bdc_bar_size;
                this.scale_y = Scale_y;

                // Computed once here; the property setters do not update it.
                bar_drow_end_posision = bdc_bar_size + bdc_posision_X;
            }

            /// <summary>
            /// Single point: with NormalyOpen the bar is ON from 0 to the set point, a band runs
            /// from the set point to set point + hysteresis, then OFF to the end. With X 10, width
            /// 400, set 100 and hysteresis 20: ON 10 to 110, band 110 to 130 with the line stepping
            /// from the on level to the off level at 130, OFF 130 to 410.
            /// </summary>
            public void bar_Depiction_pattern1(System.Windows.Forms.PaintEventArgs e, int iBDC_Set_Posision, int iHysteresis_Posision, System.Drawing.Pen BDCPen, int SelectTabIndex)
            {
                if (SelectTabIndex == NormalyOpen)
                {
                    // Set point left of the bar but band reaching into it: the whole bar is drawn
                    // OFF first, then the band image over its left part up to set point +
                    // hysteresis.
                    if (iBDC_Set_Posision < Setpoint_Min && (iBDC_Set_Posision + iHysteresis_Posision) > Setpoint_Min)
                    {
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, (iBDC_Set_Posision + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_Draw(e, bdc_posision_X, iHysteresis_Posision + iBDC_Set_Posision, bdc_posision_X, line_on_point_Y, (iBDC_Set_Posision + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, (iBDC_Set_Posision + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set_Posision < Setpoint_Min)
                    {
                        // The whole band lies left of the bar, so the whole bar is OFF.
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set_Posision > bdc_bar_size)
                    {
                        // Set point past the right end, so the whole bar is ON.
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else
                    {
                        Bar_ON_Draw(e, bdc_posision_X, iBDC_Set_Posision, bdc_posision_X, line_on_point_Y, iBDC_Set_Posision + bdc_posision_X, line_on_point_Y, BDCPen);
                        // The band ends inside the bar, so OFF follows after it, and the band's
                        // polyline steps down at its end.
                        if ((iBDC_Set_Posision + iHysteresis_Posision) <= bdc_bar_size)
                        {
                            Bar_OFF_Draw(e, iBDC_Set_Posision + iHysteresis_Posision + bdc_posision_X, bdc_bar_size - (iBDC_Set_Posision + iHysteresis_Posision), iBDC_Set_Posision + iHysteresis_Posision + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, iBDC_Set_Posision + bdc_posision_X, iHysteresis_Posision, iBDC_Set_Posision + bdc_posision_X, line_on_point_Y, iBDC_Set_Posision + iHysteresis_Posision + bdc_posision_X, line_on_point_Y, iBDC_Set_Posision + iHysteresis_Posision + bdc_posision_X, line_off_point_Y, BDCPen);
                        }
                        else
                        {
                            // The band runs past the end and is clipped there; the last two
                            // polyline points coincide, so the line stays at the on level.
                            Bar_Hysteresis_Draw(e, iBDC_Set_Posision + bdc_posision_X, (bdc_bar_size - iBDC_Set_Posision), iBDC_Set_Posision + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        }

                    }

                }
                else
                {
                    // Inverted logic: the same layout with ON and OFF swapped, and the band line
                    // starts at the off level and rises to the on level.
                    if (iBDC_Set_Posision < Setpoint_Min && (iBDC_Set_Posision + iHysteresis_Posision) > Setpoint_Min)
                    {
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, (iBDC_Set_Posision + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_Draw(e, bdc_posision_X, iHysteresis_Posision + iBDC_Set_Posision, bdc_posision_X, line_off_point_Y, (iBDC_Set_Posision + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, (iBDC_Set_Posision + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, BDCPen);
                    }
                    else if ((iBDC_Set_Posision + iHysteresis_Posision) < Setpoint_Min)
                    {
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else if (iBDC_Set_Posision > bdc_bar_size)
                    {
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else
                    {
                        Bar_OFF_Draw(e, bdc_posision_X, iBDC_Set_Posision, bdc_posision_X, line_off_point_Y, iBDC_Set_Posision + bdc_posision_X, line_off_point_Y, BDCPen);
                        if ((iBDC_Set_Posision + iHysteresis_Posision) <= bdc_bar_size)
                        {
                            Bar_ON_Draw(e, (iBDC_Set_Posision + iHysteresis_Posision) + bdc_posision_X, bdc_bar_size - (iBDC_Set_Posision + iHysteresis_Posision), (iBDC_Set_Posision + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, iBDC_Set_Posision + bdc_posision_X, iHysteresis_Posision, iBDC_Set_Posision + bdc_posision_X, line_off_point_Y, iBDC_Set_Posision + iHysteresis_Posision + bdc_posision_X, line_off_point_Y, iBDC_Set_Posision + iHysteresis_Posision + bdc_posision_X, line_on_point_Y, BDCPen);

                        }
                        else
                        {
                            Bar_Hysteresis_Draw(e, iBDC_Set_Posision + bdc_posision_X, bdc_bar_size - iBDC_Set_Posision, iBDC_Set_Posision + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        }
                    }
                }
            }

            /// <summary>
            /// Window mode: the set points are sorted so tmpPosision1 is the lower. NormalyOpen:
            /// OFF below tmpPosision1 - hysteresis, a rising band, ON between the set points, then
            /// a falling band to tmpPosision2 + hysteresis and OFF. Set points 300 and 100,
            /// hysteresis 20, X 10: OFF 10 to 90, band 90 to 110, ON 110 to 310, band 310 to 330,
            /// OFF 330 to 410.
            /// </summary>
            public void bar_Depiction_pattern2(System.Windows.Forms.PaintEventArgs e, int iBDC_Set1_Posision, int iBDC_Set2_Posision, int iHysteresis_Posision, System.Drawing.Pen BDCPen, int SelectTabIndex)
            {
                int tmpPosision1, tmpPosision2;

                if (iBDC_Set1_Posision < iBDC_Set2_Posision)
                {
                    tmpPosision1 = iBDC_Set1_Posision;
                    tmpPosision2 = iBDC_Set2_Posision;
                }
                else
                {
                    tmpPosision1 = iBDC_Set2_Posision;
                    tmpPosision2 = iBDC_Set1_Posision;
                }
                //**************************************
                // NormalyOpen
                //**************************************
                if (SelectTabIndex == NormalyOpen)
                {

                    // The window including both bands covers the whole bar, so everything is ON.
                    if ((tmpPosision1 + iHysteresis_Posision) < Setpoint_Min && (tmpPosision2 - iHysteresis_Posision) >= bdc_bar_size)
                    {
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else if ((tmpPosision2 + iHysteresis_Posision) < Setpoint_Min)
                    {
                        // The window including its upper band lies entirely left of the bar: all
                        // OFF.
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if ((tmpPosision1 - iHysteresis_Posision) >= bdc_bar_size)
                    {
                        // The window including its lower band lies entirely right of the bar: all
                        // OFF.
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (tmpPosision2 < Setpoint_Min && (tmpPosision2 + iHysteresis_Posision) > Setpoint_Min)
                    {
                        // Only the upper band reaches into the bar from the left: OFF everywhere,
                        // with the band drawn from 0.
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_Draw(e, bdc_posision_X, iHysteresis_Posision + tmpPosision2, bdc_posision_X, line_on_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, BDCPen);
                    }
                    else if (tmpPosision1 > bdc_bar_size && (tmpPosision1 - iHysteresis_Posision) < bdc_bar_size)
                    {
                        // Only the lower band reaches into the bar from the right: OFF up to the
                        // band, then the band to the end.
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_off_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_Draw(e, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, bdc_bar_size - (tmpPosision1 - iHysteresis_Posision), (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else if (tmpPosision1 < Setpoint_Min)
                    {
                        // Lower set point left of the bar: ON from 0 to tmpPosision2, then the
                        // upper band, clipped at the end if it runs past it.
                        Bar_ON_Draw(e, bdc_posision_X, tmpPosision2, bdc_posision_X, line_on_point_Y, tmpPosision2 + bdc_posision_X, line_on_point_Y, BDCPen);
                        if ((tmpPosision2 + iHysteresis_Posision) > bdc_bar_size)
                        {
                            Bar_Hysteresis_Draw(e, tmpPosision2 + bdc_posision_X, bdc_bar_size - tmpPosision2, tmpPosision2 + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        }
                        else
                        {
                            Bar_OFF_Draw(e, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, bdc_bar_size - (tmpPosision2 + iHysteresis_Posision), (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, tmpPosision2 + bdc_posision_X, iHysteresis_Posision, tmpPosision2 + bdc_posision_X, line_on_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, BDCPen);
                        }
                    }
                    else if (tmpPosision2 > bdc_bar_size)
                    {
                        // Upper set point right of the bar: ON from tmpPosision1 to the end,
                        // preceded by the lower band, and by an OFF segment when that band starts
                        // inside the bar.
                        if ((tmpPosision1 - iHysteresis_Posision) < Setpoint_Min)
                        {
                            Bar_ON_Draw(e, tmpPosision1 + bdc_posision_X, bdc_bar_size - tmpPosision1, tmpPosision1 + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, bdc_posision_X, tmpPosision1, bdc_posision_X, line_on_point_Y, tmpPosision1 + bdc_posision_X, line_on_point_Y, bdc_posision_X, line_on_point_Y, BDCPen);
                        }
                        else
                        {
                            Bar_OFF_Draw(e, bdc_posision_X, tmpPosision1 - iHysteresis_Posision, bdc_posision_X, line_off_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, BDCPen);
                            Bar_ON_Draw(e, tmpPosision1 + bdc_posision_X, bdc_bar_size - tmpPosision1, tmpPosision1 + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, iHysteresis_Posision, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, tmpPosision1 + bdc_posision_X, line_on_point_Y, BDCPen);
                        }
                    }
                    else
                    {
                        // Both set points inside the bar: lower band (clipped at 0 when needed),
                        // ON between the set points, then the upper band (clipped at the end when
                        // needed).
                        if ((tmpPosision1 - iHysteresis_Posision) < Setpoint_Min)
                        {
                            Bar_Hysteresis_Draw(e, bdc_posision_X, iHysteresis_Posision, bdc_posision_X, line_on_point_Y, tmpPosision1 + bdc_posision_X, line_on_point_Y, tmpPosision1 + bdc_posision_X, line_on_point_Y, BDCPen);
                        }
                        else
                        {
                            Bar_OFF_Draw(e, bdc_posision_X, tmpPosision1 - iHysteresis_Posision, bdc_posision_X, line_off_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, iHysteresis_Posision, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, tmpPosision1 + bdc_posision_X, line_on_point_Y, BDCPen);

                        }
                        Bar_ON_Draw(e, tmpPosision1 + bdc_posision_X, tmpPosision2 - tmpPosision1, tmpPosision1 + bdc_posision_X, line_on_point_Y, tmpPosision2 + bdc_posision_X, line_on_point_Y, BDCPen);
                        if ((tmpPosision2 + iHysteresis_Posision) > bdc_bar_size)
                        {
                            Bar_Hysteresis_Draw(e, tmpPosision2 + bdc_posision_X, bdc_bar_size - tmpPosision2, tmpPosision2 + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        }
                        else
                        {
                            Bar_OFF_Draw(e, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, bdc_bar_size - (tmpPosision2 + iHysteresis_Posision), (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, tmpPosision2 + bdc_posision_X, iHysteresis_Posision, tmpPosision2 + bdc_posision_X, line_on_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, BDCPen);

                        }
                    }
                }
                //**************************************
                // NormaryClose
                //**************************************
                else
                {
                    // Inverted logic: the same case order with ON and OFF swapped in every branch.
                    if ((tmpPosision1 + iHysteresis_Posision) < Setpoint_Min && (tmpPosision2 - iHysteresis_Posision) >= bdc_bar_size)
                    {
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if ((tmpPosision2 + iHysteresis_Posision) < Setpoint_Min)
                    {
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else if ((tmpPosision1 - iHysteresis_Posision) >= bdc_bar_size)
                    {
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else if (tmpPosision2 < Setpoint_Min && (tmpPosision2 + iHysteresis_Posision) > Setpoint_Min)
                    {
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_Draw(e, bdc_posision_X, iHysteresis_Posision + tmpPosision2, bdc_posision_X, line_off_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, BDCPen);
                    }
                    else if (tmpPosision1 > bdc_bar_size && (tmpPosision1 - iHysteresis_Posision) <= bdc_bar_size)
                    {
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_Draw(e, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, bdc_bar_size - (tmpPosision1 - iHysteresis_Posision), (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (tmpPosision1 < Setpoint_Min)
                    {
                        Bar_OFF_Draw(e, bdc_posision_X, tmpPosision2, bdc_posision_X, line_off_point_Y, tmpPosision2 + bdc_posision_X, line_off_point_Y, BDCPen);
                        if ((tmpPosision2 + iHysteresis_Posision) > bdc_bar_size)
                        {
                            Bar_Hysteresis_Draw(e, tmpPosision2 + bdc_posision_X, bdc_bar_size - tmpPosision2, tmpPosision2 + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        }
                        else
                        {
                            Bar_ON_Draw(e, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, bdc_bar_size - (tmpPosision2 + iHysteresis_Posision), (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, tmpPosision2 + bdc_posision_X, iHysteresis_Posision, tmpPosision2 + bdc_posision_X, line_off_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, BDCPen);
                        }
                    }
                    else if (tmpPosision2 > bdc_bar_size)
                    {
                        if ((tmpPosision1 - iHysteresis_Posision) < Setpoint_Min)
                        {
                            Bar_OFF_Draw(e, bdc_posision_X + tmpPosision1, bdc_bar_size - tmpPosision1, tmpPosision1 + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, bdc_posision_X, tmpPosision1, bdc_posision_X, line_off_point_Y, tmpPosision1 + bdc_posision_X, line_off_point_Y, bdc_posision_X, line_off_point_Y, BDCPen);
                        }
                        else
                        {
                            Bar_ON_Draw(e, bdc_posision_X, tmpPosision1 - iHysteresis_Posision, bdc_posision_X, line_on_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, BDCPen);
                            Bar_OFF_Draw(e, tmpPosision1 + bdc_posision_X, bdc_bar_size - tmpPosision1, tmpPosision1 + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, iHysteresis_Posision, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, tmpPosision1 + bdc_posision_X, line_off_point_Y, BDCPen);
                        }
                    }
                    else
                    {
                        if ((tmpPosision1 - iHysteresis_Posision) < Setpoint_Min)
                        {
                            Bar_Hysteresis_Draw(e, bdc_posision_X, iHysteresis_Posision, bdc_posision_X, line_off_point_Y, tmpPosision1 + bdc_posision_X, line_off_point_Y, tmpPosision1 + bdc_posision_X, line_off_point_Y, BDCPen);
                        }
                        else
                        {
                            Bar_ON_Draw(e, bdc_posision_X, tmpPosision1 - iHysteresis_Posision, bdc_posision_X, line_on_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, iHysteresis_Posision, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, (tmpPosision1 - iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, tmpPosision1 + bdc_posision_X, line_off_point_Y, BDCPen);
                        }
                        Bar_OFF_Draw(e, tmpPosision1 + bdc_posision_X, tmpPosision2 - tmpPosision1, tmpPosision1 + bdc_posision_X, line_off_point_Y, tmpPosision2 + bdc_posision_X, line_off_point_Y, BDCPen);
                        if ((tmpPosision2 + iHysteresis_Posision) > bdc_bar_size)
                        {
                            Bar_Hysteresis_Draw(e, tmpPosision2 + bdc_posision_X, bdc_bar_size - tmpPosision2, tmpPosision2 + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        }
                        else
                        {
                            Bar_ON_Draw(e, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, bdc_bar_size - (tmpPosision2 + iHysteresis_Posision), (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                            Bar_Hysteresis_Draw(e, tmpPosision2 + bdc_posision_X, iHysteresis_Posision, tmpPosision2 + bdc_posision_X, line_off_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_off_point_Y, (tmpPosision2 + iHysteresis_Posision) + bdc_posision_X, line_on_point_Y, BDCPen);
                        }
                    }
                }
            }
            /// <summary>
            /// Two point mode: set points are used in the given order, not sorted. With NormalyOpen
            /// the bar is ON from 0 to set point 1, OFF from set point 2 to the end, and the
            /// stretch between is a band drawn with lines at both levels. With X 10, set points 100
            /// and 300: ON 10 to 110, band 110 to 310, OFF 310 to 410.
            /// </summary>
            public void bar_Depiction_pattern3(System.Windows.Forms.PaintEventArgs e, int iBDC_Set1_Posision, int iBDC_Set2_Posision, int iHysteresis_Posision, System.Drawing.Pen BDCPen, int SelectTabIndex)
            {
                if (SelectTabIndex == NormalyOpen)
                {
                    // Set points on opposite sides outside the bar: the whole bar is band.
                    if ((iBDC_Set1_Posision < Setpoint_Min && iBDC_Set2_Posision > bdc_bar_size) ||
                        (iBDC_Set1_Posision > bdc_bar_size && iBDC_Set2_Posision < Setpoint_Min))//Low ON High ON
                    {
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision < Setpoint_Min && iBDC_Set2_Posision < Setpoint_Min)//Low OFF High OFF
                    {
                        // Both set points left of the bar: all OFF; the next case, both right of
                        // it, is all ON.
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision > bdc_bar_size && iBDC_Set2_Posision > bdc_bar_size)//Low ON High OFF
                    {
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision < Setpoint_Min)
                    {
                        // Set point 1 left of the bar: band from 0 to set point 2, then the OFF
                        // image after it, with the off-level line drawn across the whole row.
                        Bar_OFF_Draw(e, iBDC_Set2_Posision + bdc_posision_X, bdc_bar_size - iBDC_Set2_Posision, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, iBDC_Set2_Posision, bdc_posision_X, line_on_point_Y, iBDC_Set2_Posision + bdc_posision_X, line_on_point_Y, bdc_posision_X, line_off_point_Y, iBDC_Set2_Posision + bdc_posision_X, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision > bdc_bar_size)
                    {
                        // Set point 1 right of the bar: ON over the whole row, with the band from
                        // set point 2 to the end drawn over it.
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, iBDC_Set2_Posision + bdc_posision_X, bdc_bar_size - iBDC_Set2_Posision, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, iBDC_Set2_Posision + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set2_Posision < Setpoint_Min)
                    {
                        Bar_OFF_Draw(e, iBDC_Set1_Posision + bdc_posision_X, bdc_bar_size - iBDC_Set1_Posision, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, iBDC_Set1_Posision, bdc_posision_X, line_on_point_Y, iBDC_Set1_Posision + bdc_posision_X, line_on_point_Y, bdc_posision_X, line_off_point_Y, iBDC_Set1_Posision + bdc_posision_X, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set2_Posision > bdc_bar_size)
                    {
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, iBDC_Set1_Posision + bdc_posision_X, bdc_bar_size - iBDC_Set1_Posision, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, iBDC_Set1_Posision + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else
                    {
                        // Both inside: ON up to set point 1, OFF from set point 2, and the
                        // two-level band between them.
                        Bar_ON_Draw(e, bdc_posision_X, iBDC_Set1_Posision, bdc_posision_X, line_on_point_Y, iBDC_Set1_Posision + bdc_posision_X, line_on_point_Y, BDCPen);
                        Bar_OFF_Draw(e, iBDC_Set2_Posision + bdc_posision_X, bdc_bar_size - iBDC_Set2_Posision, iBDC_Set2_Posision + bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, iBDC_Set1_Posision + bdc_posision_X, iBDC_Set2_Posision - iBDC_Set1_Posision, iBDC_Set1_Posision + bdc_posision_X, line_on_point_Y, iBDC_Set2_Posision + bdc_posision_X, line_on_point_Y, iBDC_Set1_Posision + bdc_posision_X, line_off_point_Y, iBDC_Set2_Posision + bdc_posision_X, line_off_point_Y, BDCPen);
                    }
                }
                else
                {
                    // Inverted logic: ON and OFF roles swapped in each case.
                    if ((iBDC_Set1_Posision < Setpoint_Min && iBDC_Set2_Posision > bdc_bar_size) ||
                        (iBDC_Set1_Posision > bdc_bar_size && iBDC_Set2_Posision < Setpoint_Min))//Low ON High ON
                    {
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision < Setpoint_Min && iBDC_Set2_Posision < Setpoint_Min)//Low OFF High OFF
                    {
                        Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision > bdc_bar_size && iBDC_Set2_Posision > bdc_bar_size)//Low ON High OFF
                    {
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision < Setpoint_Min)
                    {
                        Bar_ON_Draw(e, iBDC_Set2_Posision + bdc_posision_X, bdc_bar_size - iBDC_Set2_Posision, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, iBDC_Set2_Posision, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, bdc_posision_X, line_off_point_Y, iBDC_Set2_Posision + bdc_posision_X, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set1_Posision > bdc_bar_size)
                    {
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, iBDC_Set2_Posision + bdc_posision_X, bdc_bar_size - iBDC_Set2_Posision, iBDC_Set2_Posision + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                    }
                    else if (iBDC_Set2_Posision < Setpoint_Min)
                    {
                        Bar_ON_Draw(e, iBDC_Set1_Posision + bdc_posision_X, bdc_bar_size - iBDC_Set1_Posision, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, bdc_posision_X, iBDC_Set1_Posision, bdc_posision_X, line_off_point_Y, iBDC_Set1_Posision + bdc_posision_X, line_off_point_Y, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else if (iBDC_Set2_Posision > bdc_bar_size)
                    {
                        Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, iBDC_Set1_Posision + bdc_posision_X, bdc_bar_size - iBDC_Set1_Posision, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, iBDC_Set1_Posision + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                    }
                    else
                    {
                        Bar_OFF_Draw(e, bdc_posision_X, iBDC_Set1_Posision, bdc_posision_X, line_off_point_Y, iBDC_Set1_Posision + bdc_posision_X, line_off_point_Y, BDCPen);
                        Bar_ON_Draw(e, iBDC_Set2_Posision + bdc_posision_X, bdc_bar_size - iBDC_Set2_Posision, iBDC_Set2_Posision + bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                        Bar_Hysteresis_TwoPoint_Draw(e, iBDC_Set1_Posision + bdc_posision_X, iBDC_Set2_Posision - iBDC_Set1_Posision, iBDC_Set1_Posision + bdc_posision_X, line_off_point_Y, iBDC_Set2_Posision + bdc_posision_X, line_off_point_Y, iBDC_Set1_Posision + bdc_posision_X, line_on_point_Y, iBDC_Set2_Posision + bdc_posision_X, line_on_point_Y, BDCPen);
                    }
                }

            }

            /// <summary>
            /// Deactive: one flat segment over the whole bar, OFF for NormalyOpen and ON for any
            /// other logic value.
            /// </summary>
            public void bar_Depiction_pattern4(System.Windows.Forms.PaintEventArgs e, System.Drawing.Pen BDCPen, int SelectTabIndex)
            {
                if (SelectTabIndex == NormalyOpen)
                {
                    Bar_OFF_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_off_point_Y, bar_drow_end_posision, line_off_point_Y, BDCPen);
                }
                else
                {
                    Bar_ON_Draw(e, bdc_posision_X, bdc_bar_size, bdc_posision_X, line_on_point_Y, bar_drow_end_posision, line_on_point_Y, BDCPen);
                }
            }

            /// <summary>
            /// Draws the OFF image at x position1, the row's top and width Barsize, with the image
            /// height times scale_y, then a straight line between the two given points.
            /// </summary>
            private void Bar_OFF_Draw(System.Windows.Forms.PaintEventArgs e, int position1, int Barsize, int DrowParam1, int DrowParam2, int DrowParam3, int DrowParam4, System.Drawing.Pen PenConfig)
            {
                e.Graphics.DrawImage(BarImage_LightGray, position1, bdc_posision_Y, Barsize, BarImage_LightGray.Height * scale_y);
                Point[] point = { new Point(DrowParam1, DrowParam2), new Point(DrowParam3, DrowParam4) };
                e.Graphics.DrawLines(PenConfig, point);
            }
            /// <summary>
            /// Same as Bar_OFF_Draw but with the ON image.
            /// </summary>
            private void Bar_ON_Draw(System.Windows.Forms.PaintEventArgs e, int position1, int Barsize, int DrowParam1, int DrowParam2, int DrowParam3, int DrowParam4, System.Drawing.Pen PenConfig)
            {
                e.Graphics.DrawImage(BarImage_Gray, position1, bdc_posision_Y, Barsize, BarImage_Gray.Height * scale_y);
                Point[] point = { new Point(DrowParam1, DrowParam2), new Point(DrowParam3, DrowParam4) };
                e.Graphics.DrawLines(PenConfig, point);
            }
            /// <summary>
            /// Band image plus a three-point polyline, which draws the vertical step between the on
            /// and off levels.
            /// </summary>
            private void Bar_Hysteresis_Draw(System.Windows.Forms.PaintEventArgs e, int position1, int Barsize, int DrowParam1, int DrowParam2, int DrowParam3, int DrowParam4, int DrowParam5, int DrowParam6, System.Drawing.Pen PenConfig)
            {
                e.Graphics.DrawImage(BarImage_DarkGray, position1, bdc_posision_Y, Barsize, BarImage_DarkGray.Height * scale_y);
                Point[] point = { new Point(DrowParam1, DrowParam2), new Point(DrowParam3, DrowParam4), new Point(DrowParam5, DrowParam6) };
                e.Graphics.DrawLines(PenConfig, point);
            }

            /// <summary>
            /// Band image with two separate straight lines, one per level, and no vertical link
            /// between them.
            /// </summary>
            private void Bar_Hysteresis_TwoPoint_Draw(System.Windows.Forms.PaintEventArgs e, int position1, int Barsize, int DrowParam1, int DrowParam2, int DrowParam3, int DrowParam4, int DrowParam5, int DrowParam6, int DrowParam7, int DrowParam8, System.Drawing.Pen PenConfig)
            {
                e.Graphics.DrawImage(BarImage_DarkGray, position1, bdc_posision_Y, Barsize, BarImage_DarkGray.Height * scale_y);
                Point[] point1 = { new Point(DrowParam1, DrowParam2), new Point(DrowParam3, DrowParam4) };
                e.Graphics.DrawLines(PenConfig, point1);
                Point[] point2 = { new Point(DrowParam5, DrowParam6), new Point(DrowParam7, DrowParam8) };
                e.Graphics.DrawLines(PenConfig, point2);
            }
        }
        #endregion

    }
}
