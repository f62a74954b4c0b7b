/*
 * A WinForms control for editing parameters through a ParameterViewModel. The constructor needs
 * InitializeComponent to run first. It then sets combo and track bar defaults, colors and pens,
 * and highlights the default mode buttons. After that it scales the layout constants by the screen
 * DPI and builds three Bar_Depiction objects from the scaled values. AttachViewModelElement first
 * calls ReleaseViewModelElement, so only one model is subscribed at a time. It then stores the new
 * model, listens to its PropertyChanged event and passes the event's property names to
 * UpdateProperty. Apart from the control fields, _viewModel is the shared state: it is null until
 * something is attached and again after a release.
 */
#region Using Directives
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using SyneNor;
using SyneNor.Controls.LabelControl;
using SyneNor.Controls.PanelControl;
using SyneNor.Controls.TextBoxControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
#endregion

namespace SyneNor.Controls.Parameter
{
    public partial class ParameterUi : UserControl, IDtmUiArea<ParameterViewModel>, IDtmUiArea, IApplicationView
    {
        /// <summary>
        /// Public, so other code can read this upper limit; this file does not read it.
        /// </summary>
        public const int SPMax = 4095;
        private const int rateMax = 255;
        /// <summary>
        /// Values 0 to 2 are the combined-mode choices; SelectOpeCmbi holds one of them and starts
        /// at Point2.
        /// </summary>
        private const int Point2 = 0;
        private const int Point3 = 1;
        private const int Point4 = 2;
        /// <summary>
        /// Values 0 to 5 are the standard-mode choices. They match the positions of the buttons
        /// added to std_bdc1_btnlist and std_bdc2_btnlist, so any of these values can index either
        /// list.
        /// </summary>
        private const int SingleValueTeach = 0;
        private const int TwoValueTeach = 1;
        private const int DynamicTeach = 2;
        private const int TwoPoint = 3;
        private const int Window = 4;
        private const int Deactive = 5;

        private const string MODE_SINGLE_POINT_STR = "Single Point";
        private const string MODE_TWO_POINT_STR = "Two Point";
        private const string MODE_WINDOW_STR = "Window";
        private const string MODE_DEACTIVATE_STR = "Deactivate";

        /// <summary>
        /// These string codes do not follow the button index order: Window is "2" and Two Point is
        /// "3", while the index constants are TwoPoint = 3 and Window = 4. Do not use one set in
        /// place of the other.
        /// </summary>
        private const string MODE_DEACTIVE = "0";
        private const string MODE_SINGLE_POINT = "1";
        private const string MODE_WINDOW = "2";
        private const string MODE_TWO_POINT = "3";

        private ParameterViewModel _viewModel;

        /// <summary>
        /// The currently selected mode for each channel and for the combined view. The constructor
        /// sets them to match the buttons it highlights.
        /// </summary>
        private int SelectOpeStdBDC1;
        private int SelectOpeStdBDC2;
        private int SelectOpeCmbi;

        /// <summary>
        /// The DPI divided by 96, so 96 DPI gives 1.0 and 144 DPI gives 1.5. The constructor
        /// multiplies the layout values below by these factors.
        /// </summary>
        private float scale_x;
        private float scale_y;

        /// <summary>
        /// Bar lengths are scaled by scale_x. At 144 DPI, 350 becomes 525.
        /// </summary>
        private int Bar_Size = 350;
        private int Bar_Start_Posision = 10;

        private Color BLUE_CLR;
        private Color GREEN_CLR;
        private Color ORANGE_CLR;
        private Color PURPLE_CLR;

        /// <summary>
        /// Vertical values add POS_OFFSET before scale_y is applied. X positions are passed to
        /// Bar_Depiction unscaled.
        /// </summary>
        private int Std_Bdc_posision_X = 10;
        private int Std_Bdc_posision_Y = 30 + POS_OFFSET;
        private int Std_Line_off_point_Y = 50 + POS_OFFSET;
        private int Std_Line_on_point_Y = 30 + POS_OFFSET;
        private int Std_Bdc_bar_size = 350;
        /// <summary>
        /// Built at the end of the constructor from the scaled fields above. If a field is changed
        /// after that, this object does not pick up the change.
        /// </summary>
        private Bar_Depiction Std_BDC;

        private int Cmb_Bdc1_posision_X = 10;
        private int Cmb_Bdc1_posision_Y = 30 + POS_OFFSET;
        private int Cmb_Bdc1_Line_off_point_Y = 50 + POS_OFFSET;
        private int Cmb_Bdc1_Line_on_point_Y = 30 + POS_OFFSET;
        private int Cmb_Bdc1_bar_size = 350;
        private Bar_Depiction Cmb_BDC1;

        private int Cmb_Bdc2_posision_X = 10;
        /// <summary>
        /// Sits 50 below the first combined bar, so two bars can be stacked in the same picture.
        /// </summary>
        private int Cmb_Bdc2_posision_Y = 80 + POS_OFFSET;
        private int Cmb_Bdc2_Line_off_point_Y = 100 + POS_OFFSET;
        private int Cmb_Bdc2_Line_on_point_Y = 80 + POS_OFFSET;
        private int Cmb_Bdc2_bar_size = 350;
        private Bar_Depiction Cmb_BDC2;

        private int Font_Posision1 = 7;
        private int Font_Posision1_2 = 7 + POS_OFFSET;
        private int Font_Posision2 = 62 + POS_OFFSET;

        /// <summary>
        /// Start and end heights for lines drawn on the bars. The constructor rescales each of them
        /// in place with scale_y, truncating toward zero.
        /// </summary>
        private int StdPvLine_Start = 12;
        private int StdPvLine_End = 50 + POS_OFFSET;
        private int StdTLine_Start = 20 + POS_OFFSET;
        private int StdTLine_End = 50 + POS_OFFSET;
        private int StdSLine_Start = 20;
        private int StdSLine_End = 200;

        private int CmbPvLine_Start = 12;
        private int CmbPvLine_End = 100 + POS_OFFSET;
        private int CmbTLine_Start = 20 + POS_OFFSET;
        private int CmbTLine_End = 100 + POS_OFFSET;
        private int CmbSLineBDC1_Start = 20;
        private int CmbSLineBDC1_End = 200;
        private int CmbSLineBDC2_Start = 75 + POS_OFFSET;
        private int CmbSLineBDC2_End = 200;

        private bool DynamicTeachChannel_BDC1;

        /// <summary>
        /// Each pen is drawn 3 wide: orange for the first channel and green for the second. PvPen
        /// (width 2) and PvBrush share PvColor.
        /// </summary>
        private Pen BDC1Pen;
        private Pen BDC2Pen;

        /// <summary>
        /// PvColor is also the back color that marks the selected mode button.
        /// </summary>
        private Color PvColor;
        private Pen PvPen;
        private SolidBrush PvBrush;

        /// <summary>
        /// These images are loaded from the resources by field initializers, which run before the
        /// constructor body.
        /// </summary>
        private Image BarImage_Gray = SyneNor.Properties.Resources.left_line;
        private Image BarImage_LightGray = SyneNor.Properties.Resources.right_line;
        private Image BarImage_DarkGray = SyneNor.Properties.Resources.center_line;
        private Image BarImage_None = SyneNor.Properties.Resources.none_line;

        /// <summary>
        /// The buttons are added in the order of the SingleValueTeach to Deactive constants, so an
        /// index into a list and a mode value are the same number.
        /// </summary>
        private List<Button> std_bdc1_btnlist;
        private List<Button> std_bdc2_btnlist;

        /// <summary>
        /// Used by IApplicationView.SetTooltip to attach captions to controls.
        /// </summary>
        private ToolTip toolTipController;
        private TabControl tabControl1;
        private TabPage Page1;
        private Label label18;
        private Label label19;
        private PictureBox pictureBox_StdBDC1;
        private ComboBox cmbStdMax;
        private ComboBox cmbStdMin;
        private Panel panel_StdBDC1;
        private Button btnStdBDC1Deactivate;
        private Button btnStdBDC1TwoPoint;
        private Button btnStdBDC1DynamicTeach;
        private Button btnStdBDC1TwoValueTeach;
        private Button btnStdBDC1SingleValueTeach;
        private TabPage Page2;
        private Button btnCmbi4Point;
        private Button btnCmbi3Point;
        private Button btnCmbi2Point;
        private Label label28;
        private Label label29;
        private ContextMenuStrip contextMenuStrip1;
        private PanelControlUI pnlDownLoad;
        private OpenFileDialog openXMLDialog;
        private Panel pnlCmbiTeach4;
        private Button btnTeachin4;
        protected internal TrackBar trkBarCmbBDC2;
        private TrackBar trkBarCmbBDC1;
        private Panel pnlCmbiTeach3;
        private Button btnTeachin3;
        private Panel pnlCmbiTeach2;
        private Button btnTeachin2;
        private Panel pnlCmbiTeach1;
        private Button btnTeachin1;
        private Label label41;
        private Label label40;
        private Button btnCmbiApply;
        private ComboBox cmbCmbMax;
        private ComboBox cmbCmbMin;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private PictureBox pictureBox_CmbBDC;
        private Label label45;
        private PanelControlUI pnlUpLoad;
        private PanelControlUI pnlCmbiTeachin4;
        private PanelControlUI pnlCmbiTeachin3;
        private PanelControlUI pnlTCmbieachin2;
        private PanelControlUI pnlCmbiTeachin1;
        private LabelControlUI lblStdPV;
        private TrackBar trkBarCmbBDC1SP2;
        private LabelControlUI lblCombiPV;
        private LabelControlUI lblCombiTeach1;
        private LabelControlUI lblCombiTeach4;
        private LabelControlUI lblCombiTeach3;
        private LabelControlUI lblCombiTeach2;
        private Button btnStdBDC1Window;
        private Panel pnlTeachBDC1;
        private Panel pnlTeachBDC2;
        private SaveFileDialog saveXMLDialog;
        private System.Windows.Forms.Timer timerDynamicTeach;
        private PictureBox picStdBDC1Out;
        private PictureBox picCmbiBDC1Out;
        private PictureBox picCmbiBDC2Out;
        private FdtTextControl txtCmbiBDC1Set1;
        private FdtTextControl txtCmbiBDC1Set2;
        private FdtTextControl txtCmbiBDC2Set1;
        private FdtTextControl txtStdBDC1Mode;
        private FdtComboBoxControl cmbBoxStdBDC1;
        private FdtTextControl txtSBCmbiBDC1Mode;
        private FdtTextControl txtSBCmbiBDC2Mode;
        private FdtComboBoxControl cmbBoxCmbiBDC1;
        private FdtComboBoxControl cmbBoxCmbiBDC2;
        private Label label8;
        private Label label7;
        private Label label1;
        private LabelControlUI lblBDC1Out;
        private Label label12;
        private Label label15;
        private Label label6;
        private Label label2;
        private Label labelCmbBdc1S1;
        private Label label20;
        private Button buttonCmbBdc1M;
        private Button buttonCmbBdc1MM;
        private Button buttonCmbBdc1PP;
        private Button buttonCmbBdc1P;
        private Button buttonCmbBdc2M;
        private Button buttonCmbBdc2MM;
        private Button buttonCmbBdc1S1M;
        private Button buttonCmbBdc1S1MM;
        private Button buttonCmbBdc2PP;
        private Button buttonCmbBdc2P;
        private Button buttonCmbBdc1S1PP;
        private Button buttonCmbBdc1S1P;
        private Label label35;
        private Label label34;
        private Label label27;
        private Label label26;
        private Label label17;
        private Panel panel_StdBDC1_TeachSetting;
        private Panel panel2;
        private Button buttonTeachSetting;
        private Label label_StdBDC1_TeachSetting;
        private PanelControlUI pnlStdBdc1Teachin2;
        private PanelControlUI pnlStdBdc1Teachin1;
        private Panel pnlApplyBDC1;
        private Panel pnlStdBdc1Teach2;
        private Label label25;
        private LabelControlUI lblStdBdc1Teach2;
        private Button btn_StdBDC1_Teachin2;
        private TextBoxControlUI txtStdBDC1Rate;
        private Label lblBCD1Rate;
        private Panel pnlStdBdc1Teach1;
        private Label label24;
        private LabelControlUI lblStdBdc1Teach1;
        private Button btn_StdBDC1_Teachin1;
        private Label labelTp4Dummy;
        private Label labelTp3Dummy;
        private CheckBox checkBoxHide;
        private CheckBox checkBoxCmbHide;
        private Panel panel3;
        private Panel panel5;
        private Panel pnlCmbSlide;
        private Panel panelBdcSetPoint;
        private TrackBar trkBarStdBDC1Set2;
        private Button buttonSlideSp1LSub;
        private TrackBar trkBarStdBDC1Set1;
        private Button buttonSlideSp2LSub;
        private Button buttonSlideSp1Sub;
        private Button buttonSlideSp2Sub;
        private Button buttonSlideSp2Add;
        private Button buttonSlideSp1Add;
        private Button buttonSlideSp2LAdd;
        private Button buttonSlideSp1LAdd;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel7;
        private Panel panelBdcSetPoint2;
        private Panel panel8;
        private Label label13;
        private LabelControlUI lblBDC1Hysteresis;
        private LabelControlUI labelControlUI1;
        private Panel panel6;
        private Label labelBDC1SP2;
        private Label labelBDC1SP1;
        private FdtTextControl txtStdBDC1Set2;
        private FdtTextControl txtStdBDC1Set1;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel14;
        private Label labelBDC2SP2;
        private Label labelBDC2SP1;
        private FdtTextControl txtStdBDC2Set1;
        private FdtTextControl txtStdBDC2Set2;
        private Panel panel1;
        private Panel panel_StdBDC2_TeachSetting;
        private Panel pnlApplyBDC2;
        private TextBoxControlUI txtStdBDC2Rate;
        private Panel pnlStdBdc2Teach2;
        private LabelControlUI lblStdBdc2Teach2;
        private Button btn_StdBDC2_Teachin2;
        private Panel pnlStdBdc2Teach1;
        private LabelControlUI lblStdBdc2Teach1;
        private Button btn_StdBDC2_Teachin1;
        private Label lblBCD2Rate;
        private Panel panel10;
        private PanelControlUI pnlStdBdc2Teachin2;
        private PanelControlUI pnlStdBdc2Teachin1;
        private Button StdBDC2_TeachSetting;
        private Label label_StdBDC2_TeachSetting;
        private CheckBox checkBoxHideBDC2;
        private Panel panelBdc2SetPoint;
        private Panel panelBdc2SetPoint2;
        private Button buttonSlideB2Sp2Add;
        private Button buttonSlideB2Sp1Add;
        private Button buttonSlideB2Sp2LAdd;
        private Button buttonSlideB2Sp1LAdd;
        private Button buttonSlideB2Sp2LSub;
        private Button buttonSlideB2Sp1LSub;
        private Button buttonSlideB2Sp2Sub;
        private Button buttonSlideB2Sp1Sub;
        private TrackBar trkBarStdBDC2Set2;
        private TrackBar trkBarStdBDC2Set1;
        private Panel panel_StdBDC2;
        private LabelControlUI lblBDC2Hysteresis;
        private LabelControlUI labelControlUI2;
        private Label label11;
        private Label label21;
        private Label label36;
        private Label label37;
        private ComboBox cmbStdMaxB2;
        private ComboBox cmbStdMinB2;
        private LabelControlUI lblBDC2Out;
        private PictureBox picStdBDC2Out;
        private Button btnStdBDC2Window;
        private Label label16;
        private PictureBox pictureBox_StdBDC2;
        private Label label9;
        private Label label10;
        private Button btnStdBDC2Deactivate;
        private Button btnStdBDC2TwoPoint;
        private Button btnStdBDC2DynamicTeach;
        private Button btnStdBDC2TwoValueTeach;
        private Button btnStdBDC2SingleValueTeach;
        private FdtTextControl txtStdBDC2Mode;
        private FdtComboBoxControl cmbBoxStdBDC2;
        private Label label4;
        private Label label3;
        private LabelControlUI lblStdPV2;

        private IContainer components = null;

        public ParameterUi()
        {
            // Must come first: every later statement reads or changes controls that this call
            // creates.
            InitializeComponent();
            // Index 0 and index 7 pick the first and eighth entries, so each of these lists needs
            // at least eight items.
            cmbCmbMin.SelectedIndex = 0;
            cmbCmbMax.SelectedIndex = 7;
            cmbStdMin.SelectedIndex = 0;
            cmbStdMax.SelectedIndex = 7;
            // The track bar limit is parsed from the selected combo text with Convert.ToInt16.
            // Text that is not a whole number within the Int16 range throws here.
            trkBarCmbBDC1.Minimum = Convert.ToInt16(cmbCmbMin.Text);
            // Parsed from HTML hex notation. The pens and brush below are built from these colors,
            // so they must be set first.
            BLUE_CLR = ColorTranslator.FromHtml("#2f5bab");
            ORANGE_CLR = ColorTranslator.FromHtml("#cf7a1f");
            GREEN_CLR = ColorTranslator.FromHtml("#7aab20");
            PURPLE_CLR = ColorTranslator.FromHtml("#a63a7d");
            PvColor = BLUE_CLR;
            BDC1Pen = new Pen(ORANGE_CLR, 3);
            BDC2Pen = new Pen(GREEN_CLR, 3);
            PvPen = new Pen(PvColor, 2);
            PvBrush = new SolidBrush(PvColor);

            // Filled in the same order as the mode constants; see the field comment.
            std_bdc1_btnlist = new List<Button>();
            std_bdc1_btnlist.Add(btnStdBDC1SingleValueTeach);
            std_bdc1_btnlist.Add(btnStdBDC1TwoValueTeach);
            std_bdc1_btnlist.Add(btnStdBDC1DynamicTeach);
            std_bdc1_btnlist.Add(btnStdBDC1TwoPoint);
            std_bdc1_btnlist.Add(btnStdBDC1Window);
            std_bdc1_btnlist.Add(btnStdBDC1Deactivate);

            std_bdc2_btnlist = new List<Button>();
            std_bdc2_btnlist.Add(btnStdBDC2SingleValueTeach);
            std_bdc2_btnlist.Add(btnStdBDC2TwoValueTeach);
            std_bdc2_btnlist.Add(btnStdBDC2DynamicTeach);
            std_bdc2_btnlist.Add(btnStdBDC2TwoPoint);
            std_bdc2_btnlist.Add(btnStdBDC2Window);
            std_bdc2_btnlist.Add(btnStdBDC2Deactivate);

            // Both apply panels start hidden.
            pnlApplyBDC1.Visible = false;
            pnlApplyBDC2.Visible = false;
            // Both combined track bars take the same maximum, parsed from cmbCmbMax just as the
            // minimum was parsed above.
            trkBarCmbBDC1.Maximum = Convert.ToInt16(cmbCmbMax.Text);
            trkBarCmbBDC2.Maximum = Convert.ToInt16(cmbCmbMax.Text);

            // The selected button gets PvColor as its back color and white text. The others get a
            // transparent back color and the system text color. The three combined buttons start
            // with 2 Point marked, which agrees with SelectOpeCmbi = Point2 set below.
            btnCmbi4Point.ForeColor = SystemColors.ControlText;
            btnCmbi4Point.BackColor = Color.Transparent;
            btnCmbi3Point.ForeColor = SystemColors.ControlText;
            btnCmbi3Point.BackColor = Color.Transparent;
            btnCmbi2Point.BackColor = PvColor;
            btnCmbi2Point.ForeColor = Color.White;

            // Single Value Teach starts marked on channel 1, which matches SelectOpeStdBDC1 =
            // SingleValueTeach.
            btnStdBDC1SingleValueTeach.ForeColor = Color.White;
            btnStdBDC1SingleValueTeach.BackColor = PvColor;
            btnStdBDC1TwoValueTeach.ForeColor = SystemColors.ControlText;
            btnStdBDC1TwoValueTeach.BackColor = Color.Transparent;
            btnStdBDC1DynamicTeach.ForeColor = SystemColors.ControlText;
            btnStdBDC1DynamicTeach.BackColor = Color.Transparent;
            btnStdBDC1TwoPoint.ForeColor = SystemColors.ControlText;
            btnStdBDC1TwoPoint.BackColor = Color.Transparent;
            btnStdBDC1Window.ForeColor = SystemColors.ControlText;
            btnStdBDC1Window.BackColor = Color.Transparent;
            btnStdBDC1Deactivate.ForeColor = SystemColors.ControlText;
            btnStdBDC1Deactivate.BackColor = Color.Transparent;

            // Channel 2 gets the same initial marking as channel 1, which matches
            // SelectOpeStdBDC2.
            btnStdBDC2SingleValueTeach.ForeColor = Color.White;
            btnStdBDC2SingleValueTeach.BackColor = PvColor;
            btnStdBDC2TwoValueTeach.ForeColor = SystemColors.ControlText;
            btnStdBDC2TwoValueTeach.BackColor = Color.Transparent;
            btnStdBDC2DynamicTeach.ForeColor = SystemColors.ControlText;
            btnStdBDC2DynamicTeach.BackColor = Color.Transparent;
            btnStdBDC2TwoPoint.ForeColor = SystemColors.ControlText;
            btnStdBDC2TwoPoint.BackColor = Color.Transparent;
            btnStdBDC2Window.ForeColor = SystemColors.ControlText;
            btnStdBDC2Window.BackColor = Color.Transparent;
            btnStdBDC2Deactivate.ForeColor = SystemColors.ControlText;
            btnStdBDC2Deactivate.BackColor = Color.Transparent;

            txtCmbiBDC1Set2.Enabled = true;
            pnlCmbiTeach3.Enabled = true;
            pnlCmbiTeach4.Enabled = true;

            // These mode values must agree with the button colors set above, because both describe
            // the same selection.
            SelectOpeCmbi = Point2;
            SelectOpeStdBDC1 = SingleValueTeach;
            SelectOpeStdBDC2 = SingleValueTeach;

            // The DPI of the control's own surface sets the scaling, with 96 as the 1.0 baseline.
            Graphics g = this.CreateGraphics();
            scale_x = g.DpiX / 96.0f;
            scale_y = g.DpiY / 96.0f;

            // Each cast truncates. At 120 DPI the factor is 1.25, so 30 × 1.25 = 37.5 becomes 37
            // and 350 × 1.25 = 437.5 becomes 437.
            Bar_Size = (int)(Bar_Size * scale_x);

            // Rescaling happens once, in place. A second pass would scale the values again.
            Std_Bdc_posision_Y = (int)(Std_Bdc_posision_Y * scale_y);
            Std_Line_off_point_Y = (int)(Std_Line_off_point_Y * scale_y);
            Std_Line_on_point_Y = (int)(Std_Line_on_point_Y * scale_y);
            Std_Bdc_bar_size = (int)(Std_Bdc_bar_size * scale_x);

            Cmb_Bdc1_posision_Y = (int)(Cmb_Bdc1_posision_Y * scale_y);
            Cmb_Bdc1_Line_off_point_Y = (int)(Cmb_Bdc1_Line_off_point_Y * scale_y);
            Cmb_Bdc1_Line_on_point_Y = (int)(Cmb_Bdc1_Line_on_point_Y * scale_y);
            Cmb_Bdc1_bar_size = (int)(Cmb_Bdc1_bar_size * scale_x);

            Cmb_Bdc2_posision_Y = (int)(Cmb_Bdc2_posision_Y * scale_y);
            Cmb_Bdc2_Line_off_point_Y = (int)(Cmb_Bdc2_Line_off_point_Y * scale_y);
            Cmb_Bdc2_Line_on_point_Y = (int)(Cmb_Bdc2_Line_on_point_Y * scale_y);
            Cmb_Bdc2_bar_size = (int)(Cmb_Bdc2_bar_size * scale_x);

            // Font_Posision1 and Font_Posision2 are rescaled; Font_Posision1_2 is not changed
            // here.
            Font_Posision1 = (int)(Font_Posision1 * scale_y);
            Font_Posision2 = (int)(Font_Posision2 * scale_y);

            StdPvLine_Start = (int)(StdPvLine_Start * scale_y);
            StdPvLine_End = (int)(StdPvLine_End * scale_y);

            StdTLine_Start = (int)(StdTLine_Start * scale_y);
            StdTLine_End = (int)(StdTLine_End * scale_y);

            StdSLine_Start = (int)(StdSLine_Start * scale_y);
            StdSLine_End = (int)(StdSLine_End * scale_y);


            CmbPvLine_Start = (int)(CmbPvLine_Start * scale_y);
            CmbPvLine_End = (int)(CmbPvLine_End * scale_y);

            CmbTLine_Start = (int)(CmbTLine_Start * scale_y);
            CmbTLine_End = (int)(CmbTLine_End * scale_y);

            CmbSLineBDC1_Start = (int)(CmbSLineBDC1_Start * scale_y);
            CmbSLineBDC1_End = (int)(CmbSLineBDC1_End * scale_y);

            CmbSLineBDC2_Start = (int)(CmbSLineBDC2_Start * scale_y);
            CmbSLineBDC2_End = (int)(CmbSLineBDC2_End * scale_y);


            // The bars are built only after every value above has been scaled, so they get
            // DPI-adjusted sizes and heights. Each also receives scale_y.
            Std_BDC = new Bar_Depiction(Std_Bdc_posision_X, Std_Bdc_posision_Y, Std_Line_off_point_Y, Std_Line_on_point_Y, Std_Bdc_bar_size, scale_y);
            Cmb_BDC1 = new Bar_Depiction(Cmb_Bdc1_posision_X, Cmb_Bdc1_posision_Y, Cmb_Bdc1_Line_off_point_Y, Cmb_Bdc1_Line_on_point_Y, Cmb_Bdc1_bar_size, scale_y);
            Cmb_BDC2 = new Bar_Depiction(Cmb_Bdc2_posision_X, Cmb_Bdc2_posision_Y, Cmb_Bdc2_Line_off_point_Y, Cmb_Bdc2_Line_on_point_Y, Cmb_Bdc2_bar_size, scale_y);


            // These run last, after every control and bar object above exists. Both receive false
            // for both arguments.
            StdSp2Enable(false, false);
            StdBDC2Sp2Enable(false, false);
        }

        #region IDtmUiArea Members

        /// <summary>
        /// Gets the DTM user interface area's view model element.
        /// </summary>
        /// <value>The view model element.</value>
        public ParameterViewModel ViewModelElement
        {
            // Returns null until AttachViewModelElement runs, and again after
            // ReleaseViewModelElement.
            get { return _viewModel; }
        }

        /// <summary>
        /// Releases the DTM user interface area's view model element.
        /// </summary>
        public void ReleaseViewModelElement()
        {
            // The handler is removed before the field is cleared, so the old model stops calling
            // UpdateProperty. With no model attached, this block is skipped, so a repeated call
            // does no harm.
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= HandleViewModelPropertyChanged;
                _viewModel = null;
            }

            // These child releases run whether or not a model was attached. Each text control
            // releases its own view model element.
            txtStdBDC1Set1.ReleaseViewModelElement();
            txtStdBDC1Set2.ReleaseViewModelElement();
            txtStdBDC2Set1.ReleaseViewModelElement();
            txtStdBDC2Set2.ReleaseViewModelElement();

            txtCmbiBDC1Set1.ReleaseViewModelElement();
            txtCmbiBDC1Set2.ReleaseViewModelElement();
            txtCmbiBDC2Set1.ReleaseViewModelElement();
        }

        /// <summary>
        /// Attaches the DTM user interface area's view model element.
        /// </summary>
        public void AttachViewModelElement(ParameterViewModel viewModelElement)
        {
            // Releasing first means a second attach does not leave the old model subscribed.
            // Without it, the handler would run for two models.
            ReleaseViewModelElement();

            // The argument must not be null: the += on the next line would throw a
            // NullReferenceException.
            _viewModel = viewModelElement;
            _viewModel.PropertyChanged += HandleViewModelPropertyChanged;

            // The initial refresh passes null where a property name would go. Because the
            // subscription is already in place, later changes also reach UpdateProperty.
            UpdateProperty(null);

            // Runs after the refresh, once _viewModel is set.
            AttachControlViewModels();
        }

        #endregion

        #region IApplicationView Members
        /// <summary>
        /// Returns the width it is given, unchanged.
        /// </summary>
        int MmSoftware.DtmManager.DtmUi.WinFormsControls.IApplicationView.GetLabelWidth(int defaultWidth)
        {
            return defaultWidth;
        }

        /// <summary>
        /// Passes the control and caption straight to toolTipController.
        /// </summary>
        void MmSoftware.DtmManager.DtmUi.WinFormsControls.IApplicationView.SetTooltip(Control control, string caption)
        {
            toolTipController.SetToolTip(control, caption);
        }
        #endregion

        /// <summary>
        /// Handles the view model's property changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only the property name is forwarded; the sender is not used.
            UpdateProperty(e.PropertyName);
        }

        /// <summary>
        /// Receives null from AttachViewModelElement and a property name from
        /// HandleViewModelPropertyChanged.
        /// </summary>
        private void UpdateProperty(string propertyName)
        {

        }
    }
}
