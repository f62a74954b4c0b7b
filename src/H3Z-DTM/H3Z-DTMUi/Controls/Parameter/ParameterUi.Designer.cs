namespace SyneNor.Controls.Parameter
{
    partial class ParameterUi
    {
        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipController = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Page1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.labelBDC2SP2 = new System.Windows.Forms.Label();
            this.labelBDC2SP1 = new System.Windows.Forms.Label();
            this.txtStdBDC2Set1 = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtStdBDC2Set2 = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_StdBDC2_TeachSetting = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.pnlStdBdc2Teachin2 = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.pnlStdBdc2Teachin1 = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.StdBDC2_TeachSetting = new System.Windows.Forms.Button();
            this.label_StdBDC2_TeachSetting = new System.Windows.Forms.Label();
            this.pnlApplyBDC2 = new System.Windows.Forms.Panel();
            this.txtStdBDC2Rate = new SyneNor.Controls.TextBoxControl.TextBoxControlUI();
            this.pnlStdBdc2Teach2 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.lblStdBdc2Teach2 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.btn_StdBDC2_Teachin2 = new System.Windows.Forms.Button();
            this.pnlStdBdc2Teach1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblStdBdc2Teach1 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.btn_StdBDC2_Teachin1 = new System.Windows.Forms.Button();
            this.lblBCD2Rate = new System.Windows.Forms.Label();
            this.checkBoxHideBDC2 = new System.Windows.Forms.CheckBox();
            this.panelBdc2SetPoint = new System.Windows.Forms.Panel();
            this.panelBdc2SetPoint2 = new System.Windows.Forms.Panel();
            this.buttonSlideB2Sp2Add = new System.Windows.Forms.Button();
            this.buttonSlideB2Sp1Add = new System.Windows.Forms.Button();
            this.buttonSlideB2Sp2LAdd = new System.Windows.Forms.Button();
            this.buttonSlideB2Sp1LAdd = new System.Windows.Forms.Button();
            this.buttonSlideB2Sp2LSub = new System.Windows.Forms.Button();
            this.buttonSlideB2Sp1LSub = new System.Windows.Forms.Button();
            this.buttonSlideB2Sp2Sub = new System.Windows.Forms.Button();
            this.buttonSlideB2Sp1Sub = new System.Windows.Forms.Button();
            this.trkBarStdBDC2Set2 = new System.Windows.Forms.TrackBar();
            this.trkBarStdBDC2Set1 = new System.Windows.Forms.TrackBar();
            this.panel_StdBDC2 = new System.Windows.Forms.Panel();
            this.lblStdPV2 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.lblBDC2Hysteresis = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.labelControlUI2 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.label11 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cmbStdMaxB2 = new System.Windows.Forms.ComboBox();
            this.cmbStdMinB2 = new System.Windows.Forms.ComboBox();
            this.lblBDC2Out = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.picStdBDC2Out = new System.Windows.Forms.PictureBox();
            this.btnStdBDC2Window = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox_StdBDC2 = new System.Windows.Forms.PictureBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.btnStdBDC2Deactivate = new System.Windows.Forms.Button();
            this.btnStdBDC2TwoPoint = new System.Windows.Forms.Button();
            this.btnStdBDC2DynamicTeach = new System.Windows.Forms.Button();
            this.btnStdBDC2TwoValueTeach = new System.Windows.Forms.Button();
            this.btnStdBDC2SingleValueTeach = new System.Windows.Forms.Button();
            this.txtStdBDC2Mode = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.cmbBoxStdBDC2 = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtComboBoxControl();
            this.pnlTeachBDC2 = new System.Windows.Forms.Panel();
            this.pnlTeachBDC1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel_StdBDC1_TeachSetting = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.buttonTeachSetting = new System.Windows.Forms.Button();
            this.label_StdBDC1_TeachSetting = new System.Windows.Forms.Label();
            this.pnlStdBdc1Teachin2 = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.pnlStdBdc1Teachin1 = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.pnlApplyBDC1 = new System.Windows.Forms.Panel();
            this.pnlStdBdc1Teach2 = new System.Windows.Forms.Panel();
            this.label25 = new System.Windows.Forms.Label();
            this.lblStdBdc1Teach2 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.btn_StdBDC1_Teachin2 = new System.Windows.Forms.Button();
            this.txtStdBDC1Rate = new SyneNor.Controls.TextBoxControl.TextBoxControlUI();
            this.lblBCD1Rate = new System.Windows.Forms.Label();
            this.pnlStdBdc1Teach1 = new System.Windows.Forms.Panel();
            this.label24 = new System.Windows.Forms.Label();
            this.lblStdBdc1Teach1 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.btn_StdBDC1_Teachin1 = new System.Windows.Forms.Button();
            this.checkBoxHide = new System.Windows.Forms.CheckBox();
            this.panelBdcSetPoint = new System.Windows.Forms.Panel();
            this.panelBdcSetPoint2 = new System.Windows.Forms.Panel();
            this.buttonSlideSp1LSub = new System.Windows.Forms.Button();
            this.buttonSlideSp2Sub = new System.Windows.Forms.Button();
            this.buttonSlideSp2Add = new System.Windows.Forms.Button();
            this.buttonSlideSp1Sub = new System.Windows.Forms.Button();
            this.buttonSlideSp2LSub = new System.Windows.Forms.Button();
            this.buttonSlideSp1Add = new System.Windows.Forms.Button();
            this.trkBarStdBDC1Set1 = new System.Windows.Forms.TrackBar();
            this.buttonSlideSp2LAdd = new System.Windows.Forms.Button();
            this.trkBarStdBDC1Set2 = new System.Windows.Forms.TrackBar();
            this.buttonSlideSp1LAdd = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.labelBDC1SP2 = new System.Windows.Forms.Label();
            this.labelBDC1SP1 = new System.Windows.Forms.Label();
            this.txtStdBDC1Set2 = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtStdBDC1Set1 = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.panel_StdBDC1 = new System.Windows.Forms.Panel();
            this.lblBDC1Hysteresis = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.labelControlUI1 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.picStdBDC1Out = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblBDC1Out = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.pictureBox_StdBDC1 = new System.Windows.Forms.PictureBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblStdPV = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.cmbStdMax = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.btnStdBDC1Window = new System.Windows.Forms.Button();
            this.cmbStdMin = new System.Windows.Forms.ComboBox();
            this.btnStdBDC1Deactivate = new System.Windows.Forms.Button();
            this.btnStdBDC1TwoPoint = new System.Windows.Forms.Button();
            this.btnStdBDC1DynamicTeach = new System.Windows.Forms.Button();
            this.btnStdBDC1TwoValueTeach = new System.Windows.Forms.Button();
            this.btnStdBDC1SingleValueTeach = new System.Windows.Forms.Button();
            this.txtStdBDC1Mode = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.cmbBoxStdBDC1 = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtComboBoxControl();
            this.Page2 = new System.Windows.Forms.TabPage();
            this.label45 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.pnlCmbiTeach1 = new System.Windows.Forms.Panel();
            this.label26 = new System.Windows.Forms.Label();
            this.lblCombiTeach1 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.btnTeachin1 = new System.Windows.Forms.Button();
            this.btnCmbiApply = new System.Windows.Forms.Button();
            this.pnlCmbiTeach4 = new System.Windows.Forms.Panel();
            this.labelTp4Dummy = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.lblCombiTeach4 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.btnTeachin4 = new System.Windows.Forms.Button();
            this.pnlCmbiTeach2 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.lblCombiTeach2 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.btnTeachin2 = new System.Windows.Forms.Button();
            this.pnlCmbiTeach3 = new System.Windows.Forms.Panel();
            this.labelTp3Dummy = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.lblCombiTeach3 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.btnTeachin3 = new System.Windows.Forms.Button();
            this.pnlCmbiTeachin4 = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.pnlCmbiTeachin3 = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.pnlCmbiTeachin1 = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.pnlTCmbieachin2 = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.checkBoxCmbHide = new System.Windows.Forms.CheckBox();
            this.pnlCmbSlide = new System.Windows.Forms.Panel();
            this.trkBarCmbBDC2 = new System.Windows.Forms.TrackBar();
            this.trkBarCmbBDC1SP2 = new System.Windows.Forms.TrackBar();
            this.trkBarCmbBDC1 = new System.Windows.Forms.TrackBar();
            this.buttonCmbBdc1P = new System.Windows.Forms.Button();
            this.buttonCmbBdc2M = new System.Windows.Forms.Button();
            this.buttonCmbBdc1PP = new System.Windows.Forms.Button();
            this.buttonCmbBdc1MM = new System.Windows.Forms.Button();
            this.buttonCmbBdc2MM = new System.Windows.Forms.Button();
            this.buttonCmbBdc1M = new System.Windows.Forms.Button();
            this.buttonCmbBdc1S1M = new System.Windows.Forms.Button();
            this.buttonCmbBdc1S1P = new System.Windows.Forms.Button();
            this.buttonCmbBdc1S1PP = new System.Windows.Forms.Button();
            this.buttonCmbBdc1S1MM = new System.Windows.Forms.Button();
            this.buttonCmbBdc2P = new System.Windows.Forms.Button();
            this.buttonCmbBdc2PP = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.labelCmbBdc1S1 = new System.Windows.Forms.Label();
            this.pictureBox_CmbBDC = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.btnCmbi4Point = new System.Windows.Forms.Button();
            this.btnCmbi3Point = new System.Windows.Forms.Button();
            this.btnCmbi2Point = new System.Windows.Forms.Button();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbCmbMin = new System.Windows.Forms.ComboBox();
            this.cmbBoxCmbiBDC2 = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtComboBoxControl();
            this.cmbBoxCmbiBDC1 = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtComboBoxControl();
            this.txtSBCmbiBDC2Mode = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtSBCmbiBDC1Mode = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtCmbiBDC2Set1 = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtCmbiBDC1Set2 = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtCmbiBDC1Set1 = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.cmbCmbMax = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.picCmbiBDC2Out = new System.Windows.Forms.PictureBox();
            this.picCmbiBDC1Out = new System.Windows.Forms.PictureBox();
            this.lblCombiPV = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openXMLDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveXMLDialog = new System.Windows.Forms.SaveFileDialog();
            this.timerDynamicTeach = new System.Windows.Forms.Timer(this.components);
            this.pnlUpLoad = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.pnlDownLoad = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.tabControl1.SuspendLayout();
            this.Page1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_StdBDC2_TeachSetting.SuspendLayout();
            this.panel10.SuspendLayout();
            this.pnlApplyBDC2.SuspendLayout();
            this.pnlStdBdc2Teach2.SuspendLayout();
            this.pnlStdBdc2Teach1.SuspendLayout();
            this.panelBdc2SetPoint.SuspendLayout();
            this.panelBdc2SetPoint2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarStdBDC2Set2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarStdBDC2Set1)).BeginInit();
            this.panel_StdBDC2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStdBDC2Out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_StdBDC2)).BeginInit();
            this.pnlTeachBDC1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel_StdBDC1_TeachSetting.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlApplyBDC1.SuspendLayout();
            this.pnlStdBdc1Teach2.SuspendLayout();
            this.pnlStdBdc1Teach1.SuspendLayout();
            this.panelBdcSetPoint.SuspendLayout();
            this.panelBdcSetPoint2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarStdBDC1Set1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarStdBDC1Set2)).BeginInit();
            this.panel6.SuspendLayout();
            this.panel_StdBDC1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStdBDC1Out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_StdBDC1)).BeginInit();
            this.Page2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.pnlCmbiTeach1.SuspendLayout();
            this.pnlCmbiTeach4.SuspendLayout();
            this.pnlCmbiTeach2.SuspendLayout();
            this.pnlCmbiTeach3.SuspendLayout();
            this.pnlCmbSlide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarCmbBDC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarCmbBDC1SP2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarCmbBDC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CmbBDC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCmbiBDC2Out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCmbiBDC1Out)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Page1);
            this.tabControl1.Controls.Add(this.Page2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(837, 798);
            this.tabControl1.TabIndex = 36;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tab1_select);
            // 
            // Page1
            // 
            this.Page1.AutoScroll = true;
            this.Page1.BackColor = System.Drawing.Color.Transparent;
            this.Page1.Controls.Add(this.tableLayoutPanel2);
            this.Page1.Controls.Add(this.panel_StdBDC2);
            this.Page1.Controls.Add(this.pnlTeachBDC2);
            this.Page1.Controls.Add(this.pnlTeachBDC1);
            this.Page1.Controls.Add(this.panel_StdBDC1);
            this.Page1.Location = new System.Drawing.Point(4, 22);
            this.Page1.Name = "Page1";
            this.Page1.Padding = new System.Windows.Forms.Padding(3);
            this.Page1.Size = new System.Drawing.Size(829, 772);
            this.Page1.TabIndex = 1;
            this.Page1.Text = "Standard Mode";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 560F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.panel14, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 535);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(823, 229);
            this.tableLayoutPanel2.TabIndex = 93;
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.labelBDC2SP2);
            this.panel14.Controls.Add(this.labelBDC2SP1);
            this.panel14.Controls.Add(this.txtStdBDC2Set1);
            this.panel14.Controls.Add(this.txtStdBDC2Set2);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel14.Location = new System.Drawing.Point(563, 3);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(1269, 106);
            this.panel14.TabIndex = 91;
            // 
            // labelBDC2SP2
            // 
            this.labelBDC2SP2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBDC2SP2.Location = new System.Drawing.Point(25, 54);
            this.labelBDC2SP2.Name = "labelBDC2SP2";
            this.labelBDC2SP2.Size = new System.Drawing.Size(34, 28);
            this.labelBDC2SP2.TabIndex = 29;
            this.labelBDC2SP2.Text = "S2";
            this.labelBDC2SP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBDC2SP1
            // 
            this.labelBDC2SP1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBDC2SP1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelBDC2SP1.Location = new System.Drawing.Point(2, 9);
            this.labelBDC2SP1.Name = "labelBDC2SP1";
            this.labelBDC2SP1.Size = new System.Drawing.Size(54, 33);
            this.labelBDC2SP1.TabIndex = 28;
            this.labelBDC2SP1.Text = "SetP.S1";
            this.labelBDC2SP1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStdBDC2Set1
            // 
            this.txtStdBDC2Set1.ControlHeight = 0;
            this.txtStdBDC2Set1.ControlWidth = 0;
            this.txtStdBDC2Set1.LabelLines = 1;
            this.txtStdBDC2Set1.Location = new System.Drawing.Point(-104, 16);
            this.txtStdBDC2Set1.MaxLength = 0;
            this.txtStdBDC2Set1.Name = "txtStdBDC2Set1";
            this.txtStdBDC2Set1.Size = new System.Drawing.Size(331, 15);
            this.txtStdBDC2Set1.TabIndex = 89;
            this.txtStdBDC2Set1.TextBoxAutoSize = false;
            this.txtStdBDC2Set1.Tooltip = null;
            this.txtStdBDC2Set1.Leave += new System.EventHandler(this.txtStdBDC2Set1_Leave);
            // 
            // txtStdBDC2Set2
            // 
            this.txtStdBDC2Set2.ControlHeight = 0;
            this.txtStdBDC2Set2.ControlWidth = 0;
            this.txtStdBDC2Set2.LabelLines = 1;
            this.txtStdBDC2Set2.Location = new System.Drawing.Point(-103, 58);
            this.txtStdBDC2Set2.MaxLength = 0;
            this.txtStdBDC2Set2.Name = "txtStdBDC2Set2";
            this.txtStdBDC2Set2.Size = new System.Drawing.Size(331, 15);
            this.txtStdBDC2Set2.TabIndex = 90;
            this.txtStdBDC2Set2.TextBoxAutoSize = false;
            this.txtStdBDC2Set2.Tooltip = null;
            this.txtStdBDC2Set2.Visible = false;
            this.txtStdBDC2Set2.Leave += new System.EventHandler(this.txtStdBDC2Set2_Leave);
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.panel_StdBDC2_TeachSetting);
            this.panel1.Controls.Add(this.panelBdc2SetPoint);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(554, 223);
            this.panel1.TabIndex = 1;
            // 
            // panel_StdBDC2_TeachSetting
            // 
            this.panel_StdBDC2_TeachSetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_StdBDC2_TeachSetting.BackColor = System.Drawing.Color.Transparent;
            this.panel_StdBDC2_TeachSetting.Controls.Add(this.panel10);
            this.panel_StdBDC2_TeachSetting.Controls.Add(this.pnlApplyBDC2);
            this.panel_StdBDC2_TeachSetting.Controls.Add(this.checkBoxHideBDC2);
            this.panel_StdBDC2_TeachSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_StdBDC2_TeachSetting.Location = new System.Drawing.Point(0, 98);
            this.panel_StdBDC2_TeachSetting.Name = "panel_StdBDC2_TeachSetting";
            this.panel_StdBDC2_TeachSetting.Size = new System.Drawing.Size(554, 125);
            this.panel_StdBDC2_TeachSetting.TabIndex = 38;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.LightGray;
            this.panel10.Controls.Add(this.pnlStdBdc2Teachin2);
            this.panel10.Controls.Add(this.pnlStdBdc2Teachin1);
            this.panel10.Controls.Add(this.StdBDC2_TeachSetting);
            this.panel10.Controls.Add(this.label_StdBDC2_TeachSetting);
            this.panel10.Location = new System.Drawing.Point(16, 23);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(523, 36);
            this.panel10.TabIndex = 108;
            // 
            // pnlStdBdc2Teachin2
            // 
            this.pnlStdBdc2Teachin2.Location = new System.Drawing.Point(293, 7);
            this.pnlStdBdc2Teachin2.Name = "pnlStdBdc2Teachin2";
            this.pnlStdBdc2Teachin2.Size = new System.Drawing.Size(82, 18);
            this.pnlStdBdc2Teachin2.TabIndex = 82;
            // 
            // pnlStdBdc2Teachin1
            // 
            this.pnlStdBdc2Teachin1.Location = new System.Drawing.Point(205, 7);
            this.pnlStdBdc2Teachin1.Name = "pnlStdBdc2Teachin1";
            this.pnlStdBdc2Teachin1.Size = new System.Drawing.Size(82, 18);
            this.pnlStdBdc2Teachin1.TabIndex = 106;
            // 
            // StdBDC2_TeachSetting
            // 
            this.StdBDC2_TeachSetting.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.StdBDC2_TeachSetting.Location = new System.Drawing.Point(5, 4);
            this.StdBDC2_TeachSetting.Name = "StdBDC2_TeachSetting";
            this.StdBDC2_TeachSetting.Size = new System.Drawing.Size(23, 23);
            this.StdBDC2_TeachSetting.TabIndex = 105;
            this.StdBDC2_TeachSetting.Text = "à";
            this.StdBDC2_TeachSetting.UseVisualStyleBackColor = true;
            this.StdBDC2_TeachSetting.Click += new System.EventHandler(this.StdBDC2_TeachSetting_Click);
            // 
            // label_StdBDC2_TeachSetting
            // 
            this.label_StdBDC2_TeachSetting.AutoSize = true;
            this.label_StdBDC2_TeachSetting.Location = new System.Drawing.Point(30, 9);
            this.label_StdBDC2_TeachSetting.Name = "label_StdBDC2_TeachSetting";
            this.label_StdBDC2_TeachSetting.Size = new System.Drawing.Size(51, 12);
            this.label_StdBDC2_TeachSetting.TabIndex = 40;
            this.label_StdBDC2_TeachSetting.Text = "Teaching";
            // 
            // pnlApplyBDC2
            // 
            this.pnlApplyBDC2.BackColor = System.Drawing.Color.LightGray;
            this.pnlApplyBDC2.Controls.Add(this.txtStdBDC2Rate);
            this.pnlApplyBDC2.Controls.Add(this.pnlStdBdc2Teach2);
            this.pnlApplyBDC2.Controls.Add(this.pnlStdBdc2Teach1);
            this.pnlApplyBDC2.Controls.Add(this.lblBCD2Rate);
            this.pnlApplyBDC2.Location = new System.Drawing.Point(16, 50);
            this.pnlApplyBDC2.Name = "pnlApplyBDC2";
            this.pnlApplyBDC2.Size = new System.Drawing.Size(523, 71);
            this.pnlApplyBDC2.TabIndex = 107;
            // 
            // txtStdBDC2Rate
            // 
            this.txtStdBDC2Rate.Location = new System.Drawing.Point(73, 37);
            this.txtStdBDC2Rate.Name = "txtStdBDC2Rate";
            this.txtStdBDC2Rate.Size = new System.Drawing.Size(46, 19);
            this.txtStdBDC2Rate.TabIndex = 87;
            this.txtStdBDC2Rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericData_KeyPress);
            this.txtStdBDC2Rate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyUp);
            this.txtStdBDC2Rate.Leave += new System.EventHandler(this.txtStdBDC2Rate_Leave);
            this.txtStdBDC2Rate.Validating += new System.ComponentModel.CancelEventHandler(this.Rate_Validating);
            // 
            // pnlStdBdc2Teach2
            // 
            this.pnlStdBdc2Teach2.BackColor = System.Drawing.Color.White;
            this.pnlStdBdc2Teach2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStdBdc2Teach2.Controls.Add(this.label4);
            this.pnlStdBdc2Teach2.Controls.Add(this.lblStdBdc2Teach2);
            this.pnlStdBdc2Teach2.Controls.Add(this.btn_StdBDC2_Teachin2);
            this.pnlStdBdc2Teach2.Location = new System.Drawing.Point(254, 14);
            this.pnlStdBdc2Teach2.Name = "pnlStdBdc2Teach2";
            this.pnlStdBdc2Teach2.Size = new System.Drawing.Size(105, 50);
            this.pnlStdBdc2Teach2.TabIndex = 66;
            this.pnlStdBdc2Teach2.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(9, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 12);
            this.label4.TabIndex = 102;
            this.label4.Text = "T2";
            // 
            // lblStdBdc2Teach2
            // 
            this.lblStdBdc2Teach2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblStdBdc2Teach2.Location = new System.Drawing.Point(43, 5);
            this.lblStdBdc2Teach2.Name = "lblStdBdc2Teach2";
            this.lblStdBdc2Teach2.Size = new System.Drawing.Size(31, 13);
            this.lblStdBdc2Teach2.TabIndex = 56;
            this.lblStdBdc2Teach2.Text = "0";
            this.lblStdBdc2Teach2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_StdBDC2_Teachin2
            // 
            this.btn_StdBDC2_Teachin2.Location = new System.Drawing.Point(9, 22);
            this.btn_StdBDC2_Teachin2.Name = "btn_StdBDC2_Teachin2";
            this.btn_StdBDC2_Teachin2.Size = new System.Drawing.Size(85, 23);
            this.btn_StdBDC2_Teachin2.TabIndex = 27;
            this.btn_StdBDC2_Teachin2.Text = "Teach in-2";
            this.btn_StdBDC2_Teachin2.UseVisualStyleBackColor = true;
            this.btn_StdBDC2_Teachin2.Click += new System.EventHandler(this.btn_StdBDC2_Teachin2_Click);
            // 
            // pnlStdBdc2Teach1
            // 
            this.pnlStdBdc2Teach1.BackColor = System.Drawing.Color.White;
            this.pnlStdBdc2Teach1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStdBdc2Teach1.Controls.Add(this.label3);
            this.pnlStdBdc2Teach1.Controls.Add(this.lblStdBdc2Teach1);
            this.pnlStdBdc2Teach1.Controls.Add(this.btn_StdBDC2_Teachin1);
            this.pnlStdBdc2Teach1.Location = new System.Drawing.Point(133, 14);
            this.pnlStdBdc2Teach1.Name = "pnlStdBdc2Teach1";
            this.pnlStdBdc2Teach1.Size = new System.Drawing.Size(105, 50);
            this.pnlStdBdc2Teach1.TabIndex = 65;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(9, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 12);
            this.label3.TabIndex = 101;
            this.label3.Text = "T1";
            // 
            // lblStdBdc2Teach1
            // 
            this.lblStdBdc2Teach1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblStdBdc2Teach1.Location = new System.Drawing.Point(43, 5);
            this.lblStdBdc2Teach1.Name = "lblStdBdc2Teach1";
            this.lblStdBdc2Teach1.Size = new System.Drawing.Size(31, 13);
            this.lblStdBdc2Teach1.TabIndex = 55;
            this.lblStdBdc2Teach1.Text = "0";
            this.lblStdBdc2Teach1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_StdBDC2_Teachin1
            // 
            this.btn_StdBDC2_Teachin1.Location = new System.Drawing.Point(9, 22);
            this.btn_StdBDC2_Teachin1.Name = "btn_StdBDC2_Teachin1";
            this.btn_StdBDC2_Teachin1.Size = new System.Drawing.Size(85, 23);
            this.btn_StdBDC2_Teachin1.TabIndex = 27;
            this.btn_StdBDC2_Teachin1.Text = "Teach in-1";
            this.btn_StdBDC2_Teachin1.UseVisualStyleBackColor = true;
            this.btn_StdBDC2_Teachin1.Click += new System.EventHandler(this.btn_StdBDC2_Teachin1_Click);
            // 
            // lblBCD2Rate
            // 
            this.lblBCD2Rate.AutoSize = true;
            this.lblBCD2Rate.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBCD2Rate.Location = new System.Drawing.Point(73, 22);
            this.lblBCD2Rate.Name = "lblBCD2Rate";
            this.lblBCD2Rate.Size = new System.Drawing.Size(29, 12);
            this.lblBCD2Rate.TabIndex = 68;
            this.lblBCD2Rate.Text = "Rate";
            // 
            // checkBoxHideBDC2
            // 
            this.checkBoxHideBDC2.AutoSize = true;
            this.checkBoxHideBDC2.Location = new System.Drawing.Point(456, 6);
            this.checkBoxHideBDC2.Name = "checkBoxHideBDC2";
            this.checkBoxHideBDC2.Size = new System.Drawing.Size(92, 16);
            this.checkBoxHideBDC2.TabIndex = 106;
            this.checkBoxHideBDC2.Text = "Hide Slidebar";
            this.checkBoxHideBDC2.UseVisualStyleBackColor = true;
            this.checkBoxHideBDC2.CheckedChanged += new System.EventHandler(this.checkBoxHideBDC2_CheckedChanged);
            // 
            // panelBdc2SetPoint
            // 
            this.panelBdc2SetPoint.AutoSize = true;
            this.panelBdc2SetPoint.Controls.Add(this.panelBdc2SetPoint2);
            this.panelBdc2SetPoint.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBdc2SetPoint.Location = new System.Drawing.Point(0, 0);
            this.panelBdc2SetPoint.Name = "panelBdc2SetPoint";
            this.panelBdc2SetPoint.Size = new System.Drawing.Size(554, 98);
            this.panelBdc2SetPoint.TabIndex = 88;
            // 
            // panelBdc2SetPoint2
            // 
            this.panelBdc2SetPoint2.BackColor = System.Drawing.Color.Transparent;
            this.panelBdc2SetPoint2.Controls.Add(this.buttonSlideB2Sp2Add);
            this.panelBdc2SetPoint2.Controls.Add(this.buttonSlideB2Sp1Add);
            this.panelBdc2SetPoint2.Controls.Add(this.buttonSlideB2Sp2LAdd);
            this.panelBdc2SetPoint2.Controls.Add(this.buttonSlideB2Sp1LAdd);
            this.panelBdc2SetPoint2.Controls.Add(this.buttonSlideB2Sp2LSub);
            this.panelBdc2SetPoint2.Controls.Add(this.buttonSlideB2Sp1LSub);
            this.panelBdc2SetPoint2.Controls.Add(this.buttonSlideB2Sp2Sub);
            this.panelBdc2SetPoint2.Controls.Add(this.buttonSlideB2Sp1Sub);
            this.panelBdc2SetPoint2.Controls.Add(this.trkBarStdBDC2Set2);
            this.panelBdc2SetPoint2.Controls.Add(this.trkBarStdBDC2Set1);
            this.panelBdc2SetPoint2.Location = new System.Drawing.Point(16, 3);
            this.panelBdc2SetPoint2.Name = "panelBdc2SetPoint2";
            this.panelBdc2SetPoint2.Size = new System.Drawing.Size(523, 92);
            this.panelBdc2SetPoint2.TabIndex = 118;
            // 
            // buttonSlideB2Sp2Add
            // 
            this.buttonSlideB2Sp2Add.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideB2Sp2Add.Location = new System.Drawing.Point(451, 53);
            this.buttonSlideB2Sp2Add.Name = "buttonSlideB2Sp2Add";
            this.buttonSlideB2Sp2Add.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideB2Sp2Add.TabIndex = 122;
            this.buttonSlideB2Sp2Add.Text = ">";
            this.buttonSlideB2Sp2Add.UseVisualStyleBackColor = true;
            this.buttonSlideB2Sp2Add.Click += new System.EventHandler(this.buttonSlideB2Sp2Add_Click);
            // 
            // buttonSlideB2Sp1Add
            // 
            this.buttonSlideB2Sp1Add.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideB2Sp1Add.Location = new System.Drawing.Point(451, 7);
            this.buttonSlideB2Sp1Add.Name = "buttonSlideB2Sp1Add";
            this.buttonSlideB2Sp1Add.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideB2Sp1Add.TabIndex = 121;
            this.buttonSlideB2Sp1Add.Text = ">";
            this.buttonSlideB2Sp1Add.UseVisualStyleBackColor = true;
            this.buttonSlideB2Sp1Add.Click += new System.EventHandler(this.buttonSlideB2Sp1Add_Click);
            // 
            // buttonSlideB2Sp2LAdd
            // 
            this.buttonSlideB2Sp2LAdd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideB2Sp2LAdd.Location = new System.Drawing.Point(485, 53);
            this.buttonSlideB2Sp2LAdd.Name = "buttonSlideB2Sp2LAdd";
            this.buttonSlideB2Sp2LAdd.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideB2Sp2LAdd.TabIndex = 120;
            this.buttonSlideB2Sp2LAdd.Text = "≫";
            this.buttonSlideB2Sp2LAdd.UseVisualStyleBackColor = true;
            this.buttonSlideB2Sp2LAdd.Click += new System.EventHandler(this.buttonSlideB2Sp2LAdd_Click);
            // 
            // buttonSlideB2Sp1LAdd
            // 
            this.buttonSlideB2Sp1LAdd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideB2Sp1LAdd.Location = new System.Drawing.Point(485, 7);
            this.buttonSlideB2Sp1LAdd.Name = "buttonSlideB2Sp1LAdd";
            this.buttonSlideB2Sp1LAdd.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideB2Sp1LAdd.TabIndex = 119;
            this.buttonSlideB2Sp1LAdd.Text = "≫";
            this.buttonSlideB2Sp1LAdd.UseVisualStyleBackColor = true;
            this.buttonSlideB2Sp1LAdd.Click += new System.EventHandler(this.buttonSlideB2Sp1LAdd_Click);
            // 
            // buttonSlideB2Sp2LSub
            // 
            this.buttonSlideB2Sp2LSub.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideB2Sp2LSub.Location = new System.Drawing.Point(10, 53);
            this.buttonSlideB2Sp2LSub.Name = "buttonSlideB2Sp2LSub";
            this.buttonSlideB2Sp2LSub.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideB2Sp2LSub.TabIndex = 118;
            this.buttonSlideB2Sp2LSub.Text = "≪";
            this.buttonSlideB2Sp2LSub.UseVisualStyleBackColor = true;
            this.buttonSlideB2Sp2LSub.Click += new System.EventHandler(this.buttonSlideB2Sp2LSub_Click);
            // 
            // buttonSlideB2Sp1LSub
            // 
            this.buttonSlideB2Sp1LSub.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideB2Sp1LSub.Location = new System.Drawing.Point(10, 7);
            this.buttonSlideB2Sp1LSub.Name = "buttonSlideB2Sp1LSub";
            this.buttonSlideB2Sp1LSub.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideB2Sp1LSub.TabIndex = 117;
            this.buttonSlideB2Sp1LSub.Text = "≪";
            this.buttonSlideB2Sp1LSub.UseVisualStyleBackColor = true;
            this.buttonSlideB2Sp1LSub.Click += new System.EventHandler(this.buttonSlideB2Sp1LSub_Click);
            // 
            // buttonSlideB2Sp2Sub
            // 
            this.buttonSlideB2Sp2Sub.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideB2Sp2Sub.Location = new System.Drawing.Point(44, 53);
            this.buttonSlideB2Sp2Sub.Name = "buttonSlideB2Sp2Sub";
            this.buttonSlideB2Sp2Sub.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideB2Sp2Sub.TabIndex = 116;
            this.buttonSlideB2Sp2Sub.Text = "<";
            this.buttonSlideB2Sp2Sub.UseVisualStyleBackColor = true;
            this.buttonSlideB2Sp2Sub.Click += new System.EventHandler(this.buttonSlideB2Sp2_Click);
            // 
            // buttonSlideB2Sp1Sub
            // 
            this.buttonSlideB2Sp1Sub.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideB2Sp1Sub.Location = new System.Drawing.Point(44, 7);
            this.buttonSlideB2Sp1Sub.Name = "buttonSlideB2Sp1Sub";
            this.buttonSlideB2Sp1Sub.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideB2Sp1Sub.TabIndex = 115;
            this.buttonSlideB2Sp1Sub.Text = "<";
            this.buttonSlideB2Sp1Sub.UseVisualStyleBackColor = true;
            this.buttonSlideB2Sp1Sub.Click += new System.EventHandler(this.buttonSlideB2Sp1_Click);
            // 
            // trkBarStdBDC2Set2
            // 
            this.trkBarStdBDC2Set2.Location = new System.Drawing.Point(72, 46);
            this.trkBarStdBDC2Set2.Maximum = 100;
            this.trkBarStdBDC2Set2.Name = "trkBarStdBDC2Set2";
            this.trkBarStdBDC2Set2.Size = new System.Drawing.Size(376, 45);
            this.trkBarStdBDC2Set2.TabIndex = 114;
            this.trkBarStdBDC2Set2.TickFrequency = 0;
            this.trkBarStdBDC2Set2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trkBarStdBDC2Set2.Value = 100;
            this.trkBarStdBDC2Set2.Scroll += new System.EventHandler(this.trkBarStdBDC2Set2_Scroll);
            this.trkBarStdBDC2Set2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trkBarStdBDC2Set2_MouseDown);
            // 
            // trkBarStdBDC2Set1
            // 
            this.trkBarStdBDC2Set1.Location = new System.Drawing.Point(72, 2);
            this.trkBarStdBDC2Set1.Maximum = 100;
            this.trkBarStdBDC2Set1.Name = "trkBarStdBDC2Set1";
            this.trkBarStdBDC2Set1.Size = new System.Drawing.Size(376, 45);
            this.trkBarStdBDC2Set1.TabIndex = 113;
            this.trkBarStdBDC2Set1.TickFrequency = 0;
            this.trkBarStdBDC2Set1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trkBarStdBDC2Set1.Value = 100;
            this.trkBarStdBDC2Set1.Scroll += new System.EventHandler(this.trkBarStdBDC2Set1_Scroll);
            this.trkBarStdBDC2Set1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trkBarStdBDC2Set1_MouseDown);
            // 
            // panel_StdBDC2
            // 
            this.panel_StdBDC2.Controls.Add(this.lblStdPV2);
            this.panel_StdBDC2.Controls.Add(this.lblBDC2Hysteresis);
            this.panel_StdBDC2.Controls.Add(this.labelControlUI2);
            this.panel_StdBDC2.Controls.Add(this.label11);
            this.panel_StdBDC2.Controls.Add(this.label21);
            this.panel_StdBDC2.Controls.Add(this.label36);
            this.panel_StdBDC2.Controls.Add(this.label37);
            this.panel_StdBDC2.Controls.Add(this.cmbStdMaxB2);
            this.panel_StdBDC2.Controls.Add(this.cmbStdMinB2);
            this.panel_StdBDC2.Controls.Add(this.lblBDC2Out);
            this.panel_StdBDC2.Controls.Add(this.picStdBDC2Out);
            this.panel_StdBDC2.Controls.Add(this.btnStdBDC2Window);
            this.panel_StdBDC2.Controls.Add(this.label16);
            this.panel_StdBDC2.Controls.Add(this.pictureBox_StdBDC2);
            this.panel_StdBDC2.Controls.Add(this.label9);
            this.panel_StdBDC2.Controls.Add(this.label10);
            this.panel_StdBDC2.Controls.Add(this.btnStdBDC2Deactivate);
            this.panel_StdBDC2.Controls.Add(this.btnStdBDC2TwoPoint);
            this.panel_StdBDC2.Controls.Add(this.btnStdBDC2DynamicTeach);
            this.panel_StdBDC2.Controls.Add(this.btnStdBDC2TwoValueTeach);
            this.panel_StdBDC2.Controls.Add(this.btnStdBDC2SingleValueTeach);
            this.panel_StdBDC2.Controls.Add(this.txtStdBDC2Mode);
            this.panel_StdBDC2.Controls.Add(this.cmbBoxStdBDC2);
            this.panel_StdBDC2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_StdBDC2.Location = new System.Drawing.Point(3, 378);
            this.panel_StdBDC2.Name = "panel_StdBDC2";
            this.panel_StdBDC2.Size = new System.Drawing.Size(823, 157);
            this.panel_StdBDC2.TabIndex = 92;
            // 
            // lblStdPV2
            // 
            this.lblStdPV2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.lblStdPV2.Location = new System.Drawing.Point(178, 10);
            this.lblStdPV2.Name = "lblStdPV2";
            this.lblStdPV2.Size = new System.Drawing.Size(31, 13);
            this.lblStdPV2.TabIndex = 118;
            this.lblStdPV2.Text = "9999";
            // 
            // lblBDC2Hysteresis
            // 
            this.lblBDC2Hysteresis.AutoSize = true;
            this.lblBDC2Hysteresis.Location = new System.Drawing.Point(16, 93);
            this.lblBDC2Hysteresis.Name = "lblBDC2Hysteresis";
            this.lblBDC2Hysteresis.Size = new System.Drawing.Size(59, 12);
            this.lblBDC2Hysteresis.TabIndex = 117;
            this.lblBDC2Hysteresis.Text = "BDC2 Hys";
            this.lblBDC2Hysteresis.Visible = false;
            // 
            // labelControlUI2
            // 
            this.labelControlUI2.AutoSize = true;
            this.labelControlUI2.Location = new System.Drawing.Point(16, 81);
            this.labelControlUI2.Name = "labelControlUI2";
            this.labelControlUI2.Size = new System.Drawing.Size(57, 12);
            this.labelControlUI2.TabIndex = 116;
            this.labelControlUI2.Text = "BDC2 Out";
            this.labelControlUI2.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.label11.Location = new System.Drawing.Point(59, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 12);
            this.label11.TabIndex = 115;
            this.label11.Text = "▼ Detection Level";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.label21.Location = new System.Drawing.Point(165, 10);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(8, 12);
            this.label21.TabIndex = 113;
            this.label21.Text = "|";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(459, 59);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(60, 12);
            this.label36.TabIndex = 95;
            this.label36.Text = "max. range";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(171, 59);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(57, 12);
            this.label37.TabIndex = 94;
            this.label37.Text = "min. range";
            // 
            // cmbStdMaxB2
            // 
            this.cmbStdMaxB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStdMaxB2.FormattingEnabled = true;
            this.cmbStdMaxB2.Items.AddRange(new object[] {
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500",
            "4095"});
            this.cmbStdMaxB2.Location = new System.Drawing.Point(395, 56);
            this.cmbStdMaxB2.Name = "cmbStdMaxB2";
            this.cmbStdMaxB2.Size = new System.Drawing.Size(62, 20);
            this.cmbStdMaxB2.TabIndex = 93;
            this.cmbStdMaxB2.SelectedIndexChanged += new System.EventHandler(this.cmbStdMaxB2_TextChanged);
            // 
            // cmbStdMinB2
            // 
            this.cmbStdMinB2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStdMinB2.FormattingEnabled = true;
            this.cmbStdMinB2.Items.AddRange(new object[] {
            "0",
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500"});
            this.cmbStdMinB2.Location = new System.Drawing.Point(103, 56);
            this.cmbStdMinB2.Name = "cmbStdMinB2";
            this.cmbStdMinB2.Size = new System.Drawing.Size(62, 20);
            this.cmbStdMinB2.TabIndex = 92;
            this.cmbStdMinB2.SelectedIndexChanged += new System.EventHandler(this.cmbStdMinB2_TextChanged);
            // 
            // lblBDC2Out
            // 
            this.lblBDC2Out.AutoSize = true;
            this.lblBDC2Out.Location = new System.Drawing.Point(752, 38);
            this.lblBDC2Out.Name = "lblBDC2Out";
            this.lblBDC2Out.Size = new System.Drawing.Size(57, 12);
            this.lblBDC2Out.TabIndex = 88;
            this.lblBDC2Out.Text = "BDC2 Out";
            this.lblBDC2Out.Visible = false;
            this.lblBDC2Out.TextChanged += new System.EventHandler(this.lblBDC2Out_TextChanged);
            // 
            // picStdBDC2Out
            // 
            this.picStdBDC2Out.Image = global::SyneNor.Properties.Resources.BDC_none;
            this.picStdBDC2Out.Location = new System.Drawing.Point(18, 115);
            this.picStdBDC2Out.Name = "picStdBDC2Out";
            this.picStdBDC2Out.Size = new System.Drawing.Size(36, 36);
            this.picStdBDC2Out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStdBDC2Out.TabIndex = 86;
            this.picStdBDC2Out.TabStop = false;
            // 
            // btnStdBDC2Window
            // 
            this.btnStdBDC2Window.Location = new System.Drawing.Point(443, 27);
            this.btnStdBDC2Window.Name = "btnStdBDC2Window";
            this.btnStdBDC2Window.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC2Window.TabIndex = 70;
            this.btnStdBDC2Window.Text = MODE_WINDOW_STR;
            this.btnStdBDC2Window.UseVisualStyleBackColor = true;
            this.btnStdBDC2Window.Click += new System.EventHandler(this.btnStdBDC2Window_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(7, 11);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 12);
            this.label16.TabIndex = 34;
            this.label16.Text = "BDC2";
            // 
            // pictureBox_StdBDC2
            // 
            this.pictureBox_StdBDC2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_StdBDC2.Location = new System.Drawing.Point(93, 81);
            this.pictureBox_StdBDC2.Name = "pictureBox_StdBDC2";
            this.pictureBox_StdBDC2.Size = new System.Drawing.Size(370, 75);
            this.pictureBox_StdBDC2.TabIndex = 30;
            this.pictureBox_StdBDC2.TabStop = false;
            this.pictureBox_StdBDC2.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_StdBDC2_Paint);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label9.Location = new System.Drawing.Point(62, 143);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(25, 11);
            this.label9.TabIndex = 32;
            this.label9.Text = "OFF";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label10.Location = new System.Drawing.Point(62, 119);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(20, 11);
            this.label10.TabIndex = 31;
            this.label10.Text = "ON";
            // 
            // btnStdBDC2Deactivate
            // 
            this.btnStdBDC2Deactivate.Location = new System.Drawing.Point(553, 27);
            this.btnStdBDC2Deactivate.Name = "btnStdBDC2Deactivate";
            this.btnStdBDC2Deactivate.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC2Deactivate.TabIndex = 50;
            this.btnStdBDC2Deactivate.Text = MODE_DEACTIVATE_STR;
            this.btnStdBDC2Deactivate.UseVisualStyleBackColor = true;
            this.btnStdBDC2Deactivate.Click += new System.EventHandler(this.btnStdBDC2Deactivate_Click);
            // 
            // btnStdBDC2TwoPoint
            // 
            this.btnStdBDC2TwoPoint.Location = new System.Drawing.Point(333, 27);
            this.btnStdBDC2TwoPoint.Name = "btnStdBDC2TwoPoint";
            this.btnStdBDC2TwoPoint.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC2TwoPoint.TabIndex = 49;
            this.btnStdBDC2TwoPoint.Text = MODE_TWO_POINT_STR;
            this.btnStdBDC2TwoPoint.UseVisualStyleBackColor = true;
            this.btnStdBDC2TwoPoint.Click += new System.EventHandler(this.btnStdBDC2TwoPoint_Click);
            // 
            // btnStdBDC2DynamicTeach
            // 
            this.btnStdBDC2DynamicTeach.Location = new System.Drawing.Point(223, 27);
            this.btnStdBDC2DynamicTeach.Name = "btnStdBDC2DynamicTeach";
            this.btnStdBDC2DynamicTeach.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC2DynamicTeach.TabIndex = 48;
            this.btnStdBDC2DynamicTeach.Text = "Dynamic Teach";
            this.btnStdBDC2DynamicTeach.UseVisualStyleBackColor = true;
            this.btnStdBDC2DynamicTeach.Click += new System.EventHandler(this.btnStdBDC2DynamicTeach_Click);
            // 
            // btnStdBDC2TwoValueTeach
            // 
            this.btnStdBDC2TwoValueTeach.Location = new System.Drawing.Point(113, 27);
            this.btnStdBDC2TwoValueTeach.Name = "btnStdBDC2TwoValueTeach";
            this.btnStdBDC2TwoValueTeach.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC2TwoValueTeach.TabIndex = 47;
            this.btnStdBDC2TwoValueTeach.Text = "Two Value Teach";
            this.btnStdBDC2TwoValueTeach.UseVisualStyleBackColor = true;
            this.btnStdBDC2TwoValueTeach.Click += new System.EventHandler(this.btnStdBDC2TwoValueTeach_Click);
            // 
            // btnStdBDC2SingleValueTeach
            // 
            this.btnStdBDC2SingleValueTeach.Location = new System.Drawing.Point(3, 27);
            this.btnStdBDC2SingleValueTeach.Name = "btnStdBDC2SingleValueTeach";
            this.btnStdBDC2SingleValueTeach.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC2SingleValueTeach.TabIndex = 46;
            this.btnStdBDC2SingleValueTeach.Text = "Single Value Teach";
            this.btnStdBDC2SingleValueTeach.UseVisualStyleBackColor = true;
            this.btnStdBDC2SingleValueTeach.Click += new System.EventHandler(this.btnStdBDC2SingleValueTeach_Click);
            // 
            // txtStdBDC2Mode
            // 
            this.txtStdBDC2Mode.ControlHeight = 0;
            this.txtStdBDC2Mode.ControlWidth = 0;
            this.txtStdBDC2Mode.LabelLines = 1;
            this.txtStdBDC2Mode.Location = new System.Drawing.Point(372, 86);
            this.txtStdBDC2Mode.MaxLength = 0;
            this.txtStdBDC2Mode.Name = "txtStdBDC2Mode";
            this.txtStdBDC2Mode.Size = new System.Drawing.Size(331, 15);
            this.txtStdBDC2Mode.TabIndex = 90;
            this.txtStdBDC2Mode.TextBoxAutoSize = false;
            this.txtStdBDC2Mode.Tooltip = null;
            // 
            // cmbBoxStdBDC2
            // 
            this.cmbBoxStdBDC2.LabelLines = 1;
            this.cmbBoxStdBDC2.Location = new System.Drawing.Point(372, 115);
            this.cmbBoxStdBDC2.Name = "cmbBoxStdBDC2";
            this.cmbBoxStdBDC2.Size = new System.Drawing.Size(340, 27);
            this.cmbBoxStdBDC2.TabIndex = 91;
            this.cmbBoxStdBDC2.Tooltip = null;
            // 
            // pnlTeachBDC2
            // 
            this.pnlTeachBDC2.AutoSize = true;
            this.pnlTeachBDC2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTeachBDC2.Location = new System.Drawing.Point(3, 378);
            this.pnlTeachBDC2.Name = "pnlTeachBDC2";
            this.pnlTeachBDC2.Size = new System.Drawing.Size(823, 0);
            this.pnlTeachBDC2.TabIndex = 41;
            // 
            // pnlTeachBDC1
            // 
            this.pnlTeachBDC1.AutoSize = true;
            this.pnlTeachBDC1.Controls.Add(this.tableLayoutPanel1);
            this.pnlTeachBDC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTeachBDC1.Location = new System.Drawing.Point(3, 160);
            this.pnlTeachBDC1.Name = "pnlTeachBDC1";
            this.pnlTeachBDC1.Size = new System.Drawing.Size(823, 218);
            this.pnlTeachBDC1.TabIndex = 42;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 560F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.panel7, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel6, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(823, 218);
            this.tableLayoutPanel1.TabIndex = 90;
            // 
            // panel7
            // 
            this.panel7.AutoSize = true;
            this.panel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel7.Controls.Add(this.panel_StdBDC1_TeachSetting);
            this.panel7.Controls.Add(this.panelBdcSetPoint);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 3);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(554, 212);
            this.panel7.TabIndex = 1;
            // 
            // panel_StdBDC1_TeachSetting
            // 
            this.panel_StdBDC1_TeachSetting.AutoSize = true;
            this.panel_StdBDC1_TeachSetting.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_StdBDC1_TeachSetting.BackColor = System.Drawing.Color.Transparent;
            this.panel_StdBDC1_TeachSetting.Controls.Add(this.panel2);
            this.panel_StdBDC1_TeachSetting.Controls.Add(this.pnlApplyBDC1);
            this.panel_StdBDC1_TeachSetting.Controls.Add(this.checkBoxHide);
            this.panel_StdBDC1_TeachSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_StdBDC1_TeachSetting.Location = new System.Drawing.Point(0, 98);
            this.panel_StdBDC1_TeachSetting.Name = "panel_StdBDC1_TeachSetting";
            this.panel_StdBDC1_TeachSetting.Size = new System.Drawing.Size(554, 114);
            this.panel_StdBDC1_TeachSetting.TabIndex = 38;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Controls.Add(this.buttonTeachSetting);
            this.panel2.Controls.Add(this.label_StdBDC1_TeachSetting);
            this.panel2.Controls.Add(this.pnlStdBdc1Teachin2);
            this.panel2.Controls.Add(this.pnlStdBdc1Teachin1);
            this.panel2.Location = new System.Drawing.Point(15, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(523, 31);
            this.panel2.TabIndex = 88;
            // 
            // buttonTeachSetting
            // 
            this.buttonTeachSetting.Font = new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.buttonTeachSetting.Location = new System.Drawing.Point(5, 4);
            this.buttonTeachSetting.Name = "buttonTeachSetting";
            this.buttonTeachSetting.Size = new System.Drawing.Size(23, 23);
            this.buttonTeachSetting.TabIndex = 104;
            this.buttonTeachSetting.Text = "à";
            this.buttonTeachSetting.UseVisualStyleBackColor = true;
            this.buttonTeachSetting.Click += new System.EventHandler(this.StdBDC1_TeachSetting_Click);
            // 
            // label_StdBDC1_TeachSetting
            // 
            this.label_StdBDC1_TeachSetting.AutoSize = true;
            this.label_StdBDC1_TeachSetting.Location = new System.Drawing.Point(30, 9);
            this.label_StdBDC1_TeachSetting.Name = "label_StdBDC1_TeachSetting";
            this.label_StdBDC1_TeachSetting.Size = new System.Drawing.Size(51, 12);
            this.label_StdBDC1_TeachSetting.TabIndex = 39;
            this.label_StdBDC1_TeachSetting.Text = "Teaching";
            this.label_StdBDC1_TeachSetting.Click += new System.EventHandler(this.StdBDC1_TeachSetting_Click);
            // 
            // pnlStdBdc1Teachin2
            // 
            this.pnlStdBdc1Teachin2.Location = new System.Drawing.Point(294, 6);
            this.pnlStdBdc1Teachin2.Name = "pnlStdBdc1Teachin2";
            this.pnlStdBdc1Teachin2.Size = new System.Drawing.Size(82, 18);
            this.pnlStdBdc1Teachin2.TabIndex = 79;
            // 
            // pnlStdBdc1Teachin1
            // 
            this.pnlStdBdc1Teachin1.Location = new System.Drawing.Point(206, 6);
            this.pnlStdBdc1Teachin1.Name = "pnlStdBdc1Teachin1";
            this.pnlStdBdc1Teachin1.Size = new System.Drawing.Size(82, 18);
            this.pnlStdBdc1Teachin1.TabIndex = 78;
            // 
            // pnlApplyBDC1
            // 
            this.pnlApplyBDC1.BackColor = System.Drawing.Color.LightGray;
            this.pnlApplyBDC1.Controls.Add(this.pnlStdBdc1Teach2);
            this.pnlApplyBDC1.Controls.Add(this.txtStdBDC1Rate);
            this.pnlApplyBDC1.Controls.Add(this.lblBCD1Rate);
            this.pnlApplyBDC1.Controls.Add(this.pnlStdBdc1Teach1);
            this.pnlApplyBDC1.Location = new System.Drawing.Point(15, 40);
            this.pnlApplyBDC1.Name = "pnlApplyBDC1";
            this.pnlApplyBDC1.Size = new System.Drawing.Size(523, 71);
            this.pnlApplyBDC1.TabIndex = 87;
            // 
            // pnlStdBdc1Teach2
            // 
            this.pnlStdBdc1Teach2.BackColor = System.Drawing.Color.White;
            this.pnlStdBdc1Teach2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStdBdc1Teach2.Controls.Add(this.label25);
            this.pnlStdBdc1Teach2.Controls.Add(this.lblStdBdc1Teach2);
            this.pnlStdBdc1Teach2.Controls.Add(this.btn_StdBDC1_Teachin2);
            this.pnlStdBdc1Teach2.Location = new System.Drawing.Point(254, 14);
            this.pnlStdBdc1Teach2.Name = "pnlStdBdc1Teach2";
            this.pnlStdBdc1Teach2.Size = new System.Drawing.Size(105, 50);
            this.pnlStdBdc1Teach2.TabIndex = 62;
            this.pnlStdBdc1Teach2.Visible = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label25.Location = new System.Drawing.Point(9, 5);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 12);
            this.label25.TabIndex = 101;
            this.label25.Text = "T2";
            // 
            // lblStdBdc1Teach2
            // 
            this.lblStdBdc1Teach2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblStdBdc1Teach2.Location = new System.Drawing.Point(43, 5);
            this.lblStdBdc1Teach2.Name = "lblStdBdc1Teach2";
            this.lblStdBdc1Teach2.Size = new System.Drawing.Size(31, 13);
            this.lblStdBdc1Teach2.TabIndex = 56;
            this.lblStdBdc1Teach2.Text = "0";
            this.lblStdBdc1Teach2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_StdBDC1_Teachin2
            // 
            this.btn_StdBDC1_Teachin2.Location = new System.Drawing.Point(9, 22);
            this.btn_StdBDC1_Teachin2.Name = "btn_StdBDC1_Teachin2";
            this.btn_StdBDC1_Teachin2.Size = new System.Drawing.Size(85, 23);
            this.btn_StdBDC1_Teachin2.TabIndex = 27;
            this.btn_StdBDC1_Teachin2.Text = "Teach in-2";
            this.btn_StdBDC1_Teachin2.UseVisualStyleBackColor = true;
            this.btn_StdBDC1_Teachin2.Click += new System.EventHandler(this.btn_StdBDC1_Teachin2_Click);
            // 
            // txtStdBDC1Rate
            // 
            this.txtStdBDC1Rate.Location = new System.Drawing.Point(73, 37);
            this.txtStdBDC1Rate.Name = "txtStdBDC1Rate";
            this.txtStdBDC1Rate.Size = new System.Drawing.Size(46, 19);
            this.txtStdBDC1Rate.TabIndex = 86;
            this.txtStdBDC1Rate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumericData_KeyPress);
            this.txtStdBDC1Rate.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Enter_KeyUp);
            this.txtStdBDC1Rate.Leave += new System.EventHandler(this.txtStdBDC1Rate_Leave);
            this.txtStdBDC1Rate.Validating += new System.ComponentModel.CancelEventHandler(this.Rate_Validating);
            // 
            // lblBCD1Rate
            // 
            this.lblBCD1Rate.AutoSize = true;
            this.lblBCD1Rate.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBCD1Rate.Location = new System.Drawing.Point(73, 22);
            this.lblBCD1Rate.Name = "lblBCD1Rate";
            this.lblBCD1Rate.Size = new System.Drawing.Size(29, 12);
            this.lblBCD1Rate.TabIndex = 64;
            this.lblBCD1Rate.Text = "Rate";
            // 
            // pnlStdBdc1Teach1
            // 
            this.pnlStdBdc1Teach1.BackColor = System.Drawing.Color.White;
            this.pnlStdBdc1Teach1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlStdBdc1Teach1.Controls.Add(this.label24);
            this.pnlStdBdc1Teach1.Controls.Add(this.lblStdBdc1Teach1);
            this.pnlStdBdc1Teach1.Controls.Add(this.btn_StdBDC1_Teachin1);
            this.pnlStdBdc1Teach1.Location = new System.Drawing.Point(133, 14);
            this.pnlStdBdc1Teach1.Name = "pnlStdBdc1Teach1";
            this.pnlStdBdc1Teach1.Size = new System.Drawing.Size(105, 50);
            this.pnlStdBdc1Teach1.TabIndex = 61;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.Location = new System.Drawing.Point(9, 5);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(20, 12);
            this.label24.TabIndex = 100;
            this.label24.Text = "T1";
            // 
            // lblStdBdc1Teach1
            // 
            this.lblStdBdc1Teach1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblStdBdc1Teach1.Location = new System.Drawing.Point(43, 5);
            this.lblStdBdc1Teach1.Name = "lblStdBdc1Teach1";
            this.lblStdBdc1Teach1.Size = new System.Drawing.Size(31, 13);
            this.lblStdBdc1Teach1.TabIndex = 55;
            this.lblStdBdc1Teach1.Text = "0";
            this.lblStdBdc1Teach1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btn_StdBDC1_Teachin1
            // 
            this.btn_StdBDC1_Teachin1.Location = new System.Drawing.Point(9, 22);
            this.btn_StdBDC1_Teachin1.Name = "btn_StdBDC1_Teachin1";
            this.btn_StdBDC1_Teachin1.Size = new System.Drawing.Size(85, 23);
            this.btn_StdBDC1_Teachin1.TabIndex = 27;
            this.btn_StdBDC1_Teachin1.Text = "Teach in-1";
            this.btn_StdBDC1_Teachin1.UseVisualStyleBackColor = true;
            this.btn_StdBDC1_Teachin1.Click += new System.EventHandler(this.btn_StdBDC1_Teachin1_Click);
            // 
            // checkBoxHide
            // 
            this.checkBoxHide.AutoSize = true;
            this.checkBoxHide.Location = new System.Drawing.Point(446, 4);
            this.checkBoxHide.Name = "checkBoxHide";
            this.checkBoxHide.Size = new System.Drawing.Size(92, 16);
            this.checkBoxHide.TabIndex = 104;
            this.checkBoxHide.Text = "Hide Slidebar";
            this.checkBoxHide.UseVisualStyleBackColor = true;
            this.checkBoxHide.CheckedChanged += new System.EventHandler(this.checkBoxHide_CheckedChanged);
            // 
            // panelBdcSetPoint
            // 
            this.panelBdcSetPoint.AutoSize = true;
            this.panelBdcSetPoint.Controls.Add(this.panelBdcSetPoint2);
            this.panelBdcSetPoint.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBdcSetPoint.Location = new System.Drawing.Point(0, 0);
            this.panelBdcSetPoint.Name = "panelBdcSetPoint";
            this.panelBdcSetPoint.Size = new System.Drawing.Size(554, 98);
            this.panelBdcSetPoint.TabIndex = 88;
            // 
            // panelBdcSetPoint2
            // 
            this.panelBdcSetPoint2.BackColor = System.Drawing.Color.Transparent;
            this.panelBdcSetPoint2.Controls.Add(this.buttonSlideSp1LSub);
            this.panelBdcSetPoint2.Controls.Add(this.buttonSlideSp2Sub);
            this.panelBdcSetPoint2.Controls.Add(this.buttonSlideSp2Add);
            this.panelBdcSetPoint2.Controls.Add(this.buttonSlideSp1Sub);
            this.panelBdcSetPoint2.Controls.Add(this.buttonSlideSp2LSub);
            this.panelBdcSetPoint2.Controls.Add(this.buttonSlideSp1Add);
            this.panelBdcSetPoint2.Controls.Add(this.trkBarStdBDC1Set1);
            this.panelBdcSetPoint2.Controls.Add(this.buttonSlideSp2LAdd);
            this.panelBdcSetPoint2.Controls.Add(this.trkBarStdBDC1Set2);
            this.panelBdcSetPoint2.Controls.Add(this.buttonSlideSp1LAdd);
            this.panelBdcSetPoint2.Location = new System.Drawing.Point(15, 3);
            this.panelBdcSetPoint2.Name = "panelBdcSetPoint2";
            this.panelBdcSetPoint2.Size = new System.Drawing.Size(523, 92);
            this.panelBdcSetPoint2.TabIndex = 117;
            // 
            // buttonSlideSp1LSub
            // 
            this.buttonSlideSp1LSub.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideSp1LSub.Location = new System.Drawing.Point(9, 10);
            this.buttonSlideSp1LSub.Name = "buttonSlideSp1LSub";
            this.buttonSlideSp1LSub.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideSp1LSub.TabIndex = 97;
            this.buttonSlideSp1LSub.Text = "≪";
            this.buttonSlideSp1LSub.UseVisualStyleBackColor = true;
            this.buttonSlideSp1LSub.Click += new System.EventHandler(this.buttonSlideSp1LSub_Click);
            // 
            // buttonSlideSp2Sub
            // 
            this.buttonSlideSp2Sub.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideSp2Sub.Location = new System.Drawing.Point(43, 56);
            this.buttonSlideSp2Sub.Name = "buttonSlideSp2Sub";
            this.buttonSlideSp2Sub.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideSp2Sub.TabIndex = 94;
            this.buttonSlideSp2Sub.Text = "<";
            this.buttonSlideSp2Sub.UseVisualStyleBackColor = true;
            this.buttonSlideSp2Sub.Click += new System.EventHandler(this.buttonSlideSp2Sub_Click);
            // 
            // buttonSlideSp2Add
            // 
            this.buttonSlideSp2Add.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideSp2Add.Location = new System.Drawing.Point(453, 56);
            this.buttonSlideSp2Add.Name = "buttonSlideSp2Add";
            this.buttonSlideSp2Add.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideSp2Add.TabIndex = 116;
            this.buttonSlideSp2Add.Text = ">";
            this.buttonSlideSp2Add.UseVisualStyleBackColor = true;
            this.buttonSlideSp2Add.Click += new System.EventHandler(this.buttonSlideSp2Add_Click);
            // 
            // buttonSlideSp1Sub
            // 
            this.buttonSlideSp1Sub.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideSp1Sub.Location = new System.Drawing.Point(43, 10);
            this.buttonSlideSp1Sub.Name = "buttonSlideSp1Sub";
            this.buttonSlideSp1Sub.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideSp1Sub.TabIndex = 93;
            this.buttonSlideSp1Sub.Text = "<";
            this.buttonSlideSp1Sub.UseVisualStyleBackColor = true;
            this.buttonSlideSp1Sub.Click += new System.EventHandler(this.buttonSlideSp1Sub_Click);
            // 
            // buttonSlideSp2LSub
            // 
            this.buttonSlideSp2LSub.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideSp2LSub.Location = new System.Drawing.Point(9, 56);
            this.buttonSlideSp2LSub.Name = "buttonSlideSp2LSub";
            this.buttonSlideSp2LSub.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideSp2LSub.TabIndex = 98;
            this.buttonSlideSp2LSub.Text = "≪";
            this.buttonSlideSp2LSub.UseVisualStyleBackColor = true;
            this.buttonSlideSp2LSub.Click += new System.EventHandler(this.buttonSlideSp2LSub_Click);
            // 
            // buttonSlideSp1Add
            // 
            this.buttonSlideSp1Add.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideSp1Add.Location = new System.Drawing.Point(453, 10);
            this.buttonSlideSp1Add.Name = "buttonSlideSp1Add";
            this.buttonSlideSp1Add.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideSp1Add.TabIndex = 115;
            this.buttonSlideSp1Add.Text = ">";
            this.buttonSlideSp1Add.UseVisualStyleBackColor = true;
            this.buttonSlideSp1Add.Click += new System.EventHandler(this.buttonSlideSp1Add_Click);
            // 
            // trkBarStdBDC1Set1
            // 
            this.trkBarStdBDC1Set1.LargeChange = 0;
            this.trkBarStdBDC1Set1.Location = new System.Drawing.Point(71, 1);
            this.trkBarStdBDC1Set1.Maximum = 100;
            this.trkBarStdBDC1Set1.Name = "trkBarStdBDC1Set1";
            this.trkBarStdBDC1Set1.Size = new System.Drawing.Size(376, 45);
            this.trkBarStdBDC1Set1.SmallChange = 0;
            this.trkBarStdBDC1Set1.TabIndex = 24;
            this.trkBarStdBDC1Set1.TickFrequency = 0;
            this.trkBarStdBDC1Set1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trkBarStdBDC1Set1.Scroll += new System.EventHandler(this.trkBarStdBDC1Set1_Scroll);
            this.trkBarStdBDC1Set1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trkBarStdBDC1Set1_MouseDown);
            // 
            // buttonSlideSp2LAdd
            // 
            this.buttonSlideSp2LAdd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideSp2LAdd.Location = new System.Drawing.Point(487, 56);
            this.buttonSlideSp2LAdd.Name = "buttonSlideSp2LAdd";
            this.buttonSlideSp2LAdd.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideSp2LAdd.TabIndex = 114;
            this.buttonSlideSp2LAdd.Text = "≫";
            this.buttonSlideSp2LAdd.UseVisualStyleBackColor = true;
            this.buttonSlideSp2LAdd.Click += new System.EventHandler(this.buttonSlideSp2LAdd_Click);
            // 
            // trkBarStdBDC1Set2
            // 
            this.trkBarStdBDC1Set2.Location = new System.Drawing.Point(71, 49);
            this.trkBarStdBDC1Set2.Maximum = 100;
            this.trkBarStdBDC1Set2.Name = "trkBarStdBDC1Set2";
            this.trkBarStdBDC1Set2.Size = new System.Drawing.Size(376, 45);
            this.trkBarStdBDC1Set2.TabIndex = 34;
            this.trkBarStdBDC1Set2.TickFrequency = 0;
            this.trkBarStdBDC1Set2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trkBarStdBDC1Set2.Scroll += new System.EventHandler(this.trkBarStdBDC1Set2_Scroll);
            this.trkBarStdBDC1Set2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trkBarStdBDC1Set2_MouseDown);
            // 
            // buttonSlideSp1LAdd
            // 
            this.buttonSlideSp1LAdd.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSlideSp1LAdd.Location = new System.Drawing.Point(487, 10);
            this.buttonSlideSp1LAdd.Name = "buttonSlideSp1LAdd";
            this.buttonSlideSp1LAdd.Size = new System.Drawing.Size(28, 28);
            this.buttonSlideSp1LAdd.TabIndex = 113;
            this.buttonSlideSp1LAdd.Text = "≫";
            this.buttonSlideSp1LAdd.UseVisualStyleBackColor = true;
            this.buttonSlideSp1LAdd.Click += new System.EventHandler(this.buttonSlideSp1LAdd_Click);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.labelBDC1SP2);
            this.panel6.Controls.Add(this.labelBDC1SP1);
            this.panel6.Controls.Add(this.txtStdBDC1Set2);
            this.panel6.Controls.Add(this.txtStdBDC1Set1);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(563, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1276, 106);
            this.panel6.TabIndex = 0;
            // 
            // labelBDC1SP2
            // 
            this.labelBDC1SP2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBDC1SP2.Location = new System.Drawing.Point(25, 54);
            this.labelBDC1SP2.Name = "labelBDC1SP2";
            this.labelBDC1SP2.Size = new System.Drawing.Size(34, 28);
            this.labelBDC1SP2.TabIndex = 29;
            this.labelBDC1SP2.Text = "S2";
            this.labelBDC1SP2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelBDC1SP1
            // 
            this.labelBDC1SP1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelBDC1SP1.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelBDC1SP1.Location = new System.Drawing.Point(2, 9);
            this.labelBDC1SP1.Name = "labelBDC1SP1";
            this.labelBDC1SP1.Size = new System.Drawing.Size(54, 33);
            this.labelBDC1SP1.TabIndex = 28;
            this.labelBDC1SP1.Text = "SetP.S1";
            this.labelBDC1SP1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtStdBDC1Set2
            // 
            this.txtStdBDC1Set2.ControlHeight = 0;
            this.txtStdBDC1Set2.ControlWidth = 0;
            this.txtStdBDC1Set2.LabelLines = 1;
            this.txtStdBDC1Set2.Location = new System.Drawing.Point(-103, 58);
            this.txtStdBDC1Set2.MaxLength = 0;
            this.txtStdBDC1Set2.Name = "txtStdBDC1Set2";
            this.txtStdBDC1Set2.Size = new System.Drawing.Size(331, 15);
            this.txtStdBDC1Set2.TabIndex = 87;
            this.txtStdBDC1Set2.TextBoxAutoSize = false;
            this.txtStdBDC1Set2.Tooltip = null;
            this.txtStdBDC1Set2.Visible = false;
            this.txtStdBDC1Set2.Leave += new System.EventHandler(this.txtStdBDC1Set2_Leave);
            // 
            // txtStdBDC1Set1
            // 
            this.txtStdBDC1Set1.ControlHeight = 0;
            this.txtStdBDC1Set1.ControlWidth = 0;
            this.txtStdBDC1Set1.LabelLines = 1;
            this.txtStdBDC1Set1.Location = new System.Drawing.Point(-104, 16);
            this.txtStdBDC1Set1.MaxLength = 0;
            this.txtStdBDC1Set1.Name = "txtStdBDC1Set1";
            this.txtStdBDC1Set1.Size = new System.Drawing.Size(331, 15);
            this.txtStdBDC1Set1.TabIndex = 86;
            this.txtStdBDC1Set1.TextBoxAutoSize = false;
            this.txtStdBDC1Set1.Tooltip = null;
            this.txtStdBDC1Set1.Leave += new System.EventHandler(this.txtStdBDC1Set1_Leave);
            // 
            // panel_StdBDC1
            // 
            this.panel_StdBDC1.Controls.Add(this.lblBDC1Hysteresis);
            this.panel_StdBDC1.Controls.Add(this.labelControlUI1);
            this.panel_StdBDC1.Controls.Add(this.picStdBDC1Out);
            this.panel_StdBDC1.Controls.Add(this.label12);
            this.panel_StdBDC1.Controls.Add(this.lblBDC1Out);
            this.panel_StdBDC1.Controls.Add(this.pictureBox_StdBDC1);
            this.panel_StdBDC1.Controls.Add(this.label8);
            this.panel_StdBDC1.Controls.Add(this.label7);
            this.panel_StdBDC1.Controls.Add(this.label1);
            this.panel_StdBDC1.Controls.Add(this.label18);
            this.panel_StdBDC1.Controls.Add(this.label19);
            this.panel_StdBDC1.Controls.Add(this.lblStdPV);
            this.panel_StdBDC1.Controls.Add(this.cmbStdMax);
            this.panel_StdBDC1.Controls.Add(this.label17);
            this.panel_StdBDC1.Controls.Add(this.btnStdBDC1Window);
            this.panel_StdBDC1.Controls.Add(this.cmbStdMin);
            this.panel_StdBDC1.Controls.Add(this.btnStdBDC1Deactivate);
            this.panel_StdBDC1.Controls.Add(this.btnStdBDC1TwoPoint);
            this.panel_StdBDC1.Controls.Add(this.btnStdBDC1DynamicTeach);
            this.panel_StdBDC1.Controls.Add(this.btnStdBDC1TwoValueTeach);
            this.panel_StdBDC1.Controls.Add(this.btnStdBDC1SingleValueTeach);
            this.panel_StdBDC1.Controls.Add(this.txtStdBDC1Mode);
            this.panel_StdBDC1.Controls.Add(this.cmbBoxStdBDC1);
            this.panel_StdBDC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_StdBDC1.Location = new System.Drawing.Point(3, 3);
            this.panel_StdBDC1.Name = "panel_StdBDC1";
            this.panel_StdBDC1.Size = new System.Drawing.Size(823, 157);
            this.panel_StdBDC1.TabIndex = 38;
            // 
            // lblBDC1Hysteresis
            // 
            this.lblBDC1Hysteresis.AutoSize = true;
            this.lblBDC1Hysteresis.Location = new System.Drawing.Point(16, 93);
            this.lblBDC1Hysteresis.Name = "lblBDC1Hysteresis";
            this.lblBDC1Hysteresis.Size = new System.Drawing.Size(59, 12);
            this.lblBDC1Hysteresis.TabIndex = 105;
            this.lblBDC1Hysteresis.Text = "BDC1 Hys";
            this.lblBDC1Hysteresis.Visible = false;
            // 
            // labelControlUI1
            // 
            this.labelControlUI1.AutoSize = true;
            this.labelControlUI1.Location = new System.Drawing.Point(16, 81);
            this.labelControlUI1.Name = "labelControlUI1";
            this.labelControlUI1.Size = new System.Drawing.Size(57, 12);
            this.labelControlUI1.TabIndex = 104;
            this.labelControlUI1.Text = "BDC1 Out";
            this.labelControlUI1.Visible = false;
            // 
            // picStdBDC1Out
            // 
            this.picStdBDC1Out.Image = global::SyneNor.Properties.Resources.BDC_none;
            this.picStdBDC1Out.Location = new System.Drawing.Point(18, 115);
            this.picStdBDC1Out.Name = "picStdBDC1Out";
            this.picStdBDC1Out.Size = new System.Drawing.Size(36, 36);
            this.picStdBDC1Out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picStdBDC1Out.TabIndex = 85;
            this.picStdBDC1Out.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(7, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 12);
            this.label12.TabIndex = 103;
            this.label12.Text = "BDC1";
            // 
            // lblBDC1Out
            // 
            this.lblBDC1Out.AutoSize = true;
            this.lblBDC1Out.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBDC1Out.Location = new System.Drawing.Point(752, 16);
            this.lblBDC1Out.Name = "lblBDC1Out";
            this.lblBDC1Out.Size = new System.Drawing.Size(57, 12);
            this.lblBDC1Out.TabIndex = 92;
            this.lblBDC1Out.Text = "BDC1 Out";
            this.lblBDC1Out.Visible = false;
            this.lblBDC1Out.TextChanged += new System.EventHandler(this.lblBDC1Out_TextChanged);
            // 
            // pictureBox_StdBDC1
            // 
            this.pictureBox_StdBDC1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox_StdBDC1.Location = new System.Drawing.Point(93, 81);
            this.pictureBox_StdBDC1.Name = "pictureBox_StdBDC1";
            this.pictureBox_StdBDC1.Size = new System.Drawing.Size(370, 75);
            this.pictureBox_StdBDC1.TabIndex = 30;
            this.pictureBox_StdBDC1.TabStop = false;
            this.pictureBox_StdBDC1.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_StdBDC1_Paint);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(459, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 12);
            this.label8.TabIndex = 91;
            this.label8.Text = "max. range";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(171, 59);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 12);
            this.label7.TabIndex = 90;
            this.label7.Text = "min. range";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.label1.Location = new System.Drawing.Point(59, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 89;
            this.label1.Text = "▼ Detection Level";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label18.Location = new System.Drawing.Point(62, 143);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(25, 11);
            this.label18.TabIndex = 32;
            this.label18.Text = "OFF";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label19.Location = new System.Drawing.Point(62, 119);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(20, 11);
            this.label19.TabIndex = 31;
            this.label19.Text = "ON";
            // 
            // lblStdPV
            // 
            this.lblStdPV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.lblStdPV.Location = new System.Drawing.Point(178, 10);
            this.lblStdPV.Name = "lblStdPV";
            this.lblStdPV.Size = new System.Drawing.Size(31, 13);
            this.lblStdPV.TabIndex = 44;
            this.lblStdPV.Text = "9999";
            this.lblStdPV.TextChanged += new System.EventHandler(this.lblStdPV_TextChanged);
            // 
            // cmbStdMax
            // 
            this.cmbStdMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStdMax.FormattingEnabled = true;
            this.cmbStdMax.Items.AddRange(new object[] {
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500",
            "4095"});
            this.cmbStdMax.Location = new System.Drawing.Point(395, 56);
            this.cmbStdMax.Name = "cmbStdMax";
            this.cmbStdMax.Size = new System.Drawing.Size(62, 20);
            this.cmbStdMax.TabIndex = 42;
            this.cmbStdMax.SelectedIndexChanged += new System.EventHandler(this.cmbStdMax_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.label17.Location = new System.Drawing.Point(165, 10);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(8, 12);
            this.label17.TabIndex = 43;
            this.label17.Text = "|";
            // 
            // btnStdBDC1Window
            // 
            this.btnStdBDC1Window.Location = new System.Drawing.Point(442, 27);
            this.btnStdBDC1Window.Name = "btnStdBDC1Window";
            this.btnStdBDC1Window.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC1Window.TabIndex = 69;
            this.btnStdBDC1Window.Text = MODE_WINDOW_STR;
            this.btnStdBDC1Window.UseVisualStyleBackColor = true;
            this.btnStdBDC1Window.Click += new System.EventHandler(this.btnStdBDC1Window_Click);
            // 
            // cmbStdMin
            // 
            this.cmbStdMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStdMin.FormattingEnabled = true;
            this.cmbStdMin.Items.AddRange(new object[] {
            "0",
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500"});
            this.cmbStdMin.Location = new System.Drawing.Point(103, 56);
            this.cmbStdMin.Name = "cmbStdMin";
            this.cmbStdMin.Size = new System.Drawing.Size(62, 20);
            this.cmbStdMin.TabIndex = 41;
            this.cmbStdMin.SelectedIndexChanged += new System.EventHandler(this.cmbStdMin_TextChanged);
            // 
            // btnStdBDC1Deactivate
            // 
            this.btnStdBDC1Deactivate.Location = new System.Drawing.Point(552, 27);
            this.btnStdBDC1Deactivate.Name = "btnStdBDC1Deactivate";
            this.btnStdBDC1Deactivate.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC1Deactivate.TabIndex = 45;
            this.btnStdBDC1Deactivate.Text = MODE_DEACTIVATE_STR;
            this.btnStdBDC1Deactivate.UseVisualStyleBackColor = true;
            this.btnStdBDC1Deactivate.Click += new System.EventHandler(this.btnStdBDC1Deactivate_Click);
            // 
            // btnStdBDC1TwoPoint
            // 
            this.btnStdBDC1TwoPoint.Location = new System.Drawing.Point(333, 27);
            this.btnStdBDC1TwoPoint.Name = "btnStdBDC1TwoPoint";
            this.btnStdBDC1TwoPoint.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC1TwoPoint.TabIndex = 44;
            this.btnStdBDC1TwoPoint.Text = MODE_TWO_POINT_STR;
            this.btnStdBDC1TwoPoint.UseVisualStyleBackColor = true;
            this.btnStdBDC1TwoPoint.Click += new System.EventHandler(this.btnStdBDC1TwoPoint_Click);
            // 
            // btnStdBDC1DynamicTeach
            // 
            this.btnStdBDC1DynamicTeach.Location = new System.Drawing.Point(223, 27);
            this.btnStdBDC1DynamicTeach.Name = "btnStdBDC1DynamicTeach";
            this.btnStdBDC1DynamicTeach.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC1DynamicTeach.TabIndex = 43;
            this.btnStdBDC1DynamicTeach.Text = "Dynamic Teach";
            this.btnStdBDC1DynamicTeach.UseVisualStyleBackColor = true;
            this.btnStdBDC1DynamicTeach.Click += new System.EventHandler(this.btnStdBDC1DynamicTeach_Click);
            // 
            // btnStdBDC1TwoValueTeach
            // 
            this.btnStdBDC1TwoValueTeach.Location = new System.Drawing.Point(113, 27);
            this.btnStdBDC1TwoValueTeach.Name = "btnStdBDC1TwoValueTeach";
            this.btnStdBDC1TwoValueTeach.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC1TwoValueTeach.TabIndex = 42;
            this.btnStdBDC1TwoValueTeach.Text = "Two Value Teach";
            this.btnStdBDC1TwoValueTeach.UseVisualStyleBackColor = true;
            this.btnStdBDC1TwoValueTeach.Click += new System.EventHandler(this.btnStdBDC1TwoValueTeach_Click);
            // 
            // btnStdBDC1SingleValueTeach
            // 
            this.btnStdBDC1SingleValueTeach.Location = new System.Drawing.Point(3, 27);
            this.btnStdBDC1SingleValueTeach.Name = "btnStdBDC1SingleValueTeach";
            this.btnStdBDC1SingleValueTeach.Size = new System.Drawing.Size(112, 23);
            this.btnStdBDC1SingleValueTeach.TabIndex = 41;
            this.btnStdBDC1SingleValueTeach.Text = "Single Value Teach";
            this.btnStdBDC1SingleValueTeach.UseVisualStyleBackColor = true;
            this.btnStdBDC1SingleValueTeach.Click += new System.EventHandler(this.btnStdBDC1SingleValueTeach_Click);
            // 
            // txtStdBDC1Mode
            // 
            this.txtStdBDC1Mode.ControlHeight = 0;
            this.txtStdBDC1Mode.ControlWidth = 0;
            this.txtStdBDC1Mode.LabelLines = 1;
            this.txtStdBDC1Mode.Location = new System.Drawing.Point(372, 86);
            this.txtStdBDC1Mode.MaxLength = 0;
            this.txtStdBDC1Mode.Name = "txtStdBDC1Mode";
            this.txtStdBDC1Mode.Size = new System.Drawing.Size(331, 15);
            this.txtStdBDC1Mode.TabIndex = 88;
            this.txtStdBDC1Mode.TextBoxAutoSize = false;
            this.txtStdBDC1Mode.Tooltip = null;
            // 
            // cmbBoxStdBDC1
            // 
            this.cmbBoxStdBDC1.LabelLines = 1;
            this.cmbBoxStdBDC1.Location = new System.Drawing.Point(372, 115);
            this.cmbBoxStdBDC1.Name = "cmbBoxStdBDC1";
            this.cmbBoxStdBDC1.Size = new System.Drawing.Size(340, 27);
            this.cmbBoxStdBDC1.TabIndex = 0;
            this.cmbBoxStdBDC1.Tooltip = null;
            // 
            // Page2
            // 
            this.Page2.AutoScroll = true;
            this.Page2.BackColor = System.Drawing.Color.Transparent;
            this.Page2.Controls.Add(this.label45);
            this.Page2.Controls.Add(this.panel5);
            this.Page2.Controls.Add(this.label20);
            this.Page2.Controls.Add(this.labelCmbBdc1S1);
            this.Page2.Controls.Add(this.pictureBox_CmbBDC);
            this.Page2.Controls.Add(this.label15);
            this.Page2.Controls.Add(this.label29);
            this.Page2.Controls.Add(this.btnCmbi4Point);
            this.Page2.Controls.Add(this.btnCmbi3Point);
            this.Page2.Controls.Add(this.btnCmbi2Point);
            this.Page2.Controls.Add(this.label28);
            this.Page2.Controls.Add(this.cmbCmbMin);
            this.Page2.Controls.Add(this.cmbBoxCmbiBDC2);
            this.Page2.Controls.Add(this.cmbBoxCmbiBDC1);
            this.Page2.Controls.Add(this.txtSBCmbiBDC2Mode);
            this.Page2.Controls.Add(this.txtSBCmbiBDC1Mode);
            this.Page2.Controls.Add(this.label6);
            this.Page2.Controls.Add(this.label2);
            this.Page2.Controls.Add(this.label33);
            this.Page2.Controls.Add(this.label32);
            this.Page2.Controls.Add(this.txtCmbiBDC2Set1);
            this.Page2.Controls.Add(this.txtCmbiBDC1Set2);
            this.Page2.Controls.Add(this.txtCmbiBDC1Set1);
            this.Page2.Controls.Add(this.label31);
            this.Page2.Controls.Add(this.label30);
            this.Page2.Controls.Add(this.label40);
            this.Page2.Controls.Add(this.cmbCmbMax);
            this.Page2.Controls.Add(this.label41);
            this.Page2.Controls.Add(this.picCmbiBDC2Out);
            this.Page2.Controls.Add(this.picCmbiBDC1Out);
            this.Page2.Controls.Add(this.lblCombiPV);
            this.Page2.Location = new System.Drawing.Point(4, 22);
            this.Page2.Name = "Page2";
            this.Page2.Padding = new System.Windows.Forms.Padding(3);
            this.Page2.Size = new System.Drawing.Size(829, 772);
            this.Page2.TabIndex = 0;
            this.Page2.Text = "Combination Mode";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label45.Location = new System.Drawing.Point(549, 235);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 12);
            this.label45.TabIndex = 57;
            this.label45.Text = "BDC1 SetP.S1";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel3);
            this.panel5.Controls.Add(this.pnlCmbSlide);
            this.panel5.Location = new System.Drawing.Point(4, 214);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(539, 289);
            this.panel5.TabIndex = 115;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.checkBoxCmbHide);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 138);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(539, 148);
            this.panel3.TabIndex = 113;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.LightGray;
            this.panel8.Controls.Add(this.label13);
            this.panel8.Controls.Add(this.pnlCmbiTeach1);
            this.panel8.Controls.Add(this.btnCmbiApply);
            this.panel8.Controls.Add(this.pnlCmbiTeach4);
            this.panel8.Controls.Add(this.pnlCmbiTeach2);
            this.panel8.Controls.Add(this.pnlCmbiTeach3);
            this.panel8.Controls.Add(this.pnlCmbiTeachin4);
            this.panel8.Controls.Add(this.pnlCmbiTeachin3);
            this.panel8.Controls.Add(this.pnlCmbiTeachin1);
            this.panel8.Controls.Add(this.pnlTCmbieachin2);
            this.panel8.Location = new System.Drawing.Point(30, 22);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(498, 119);
            this.panel8.TabIndex = 0;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 7);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 12);
            this.label13.TabIndex = 116;
            this.label13.Text = "Teaching";
            // 
            // pnlCmbiTeach1
            // 
            this.pnlCmbiTeach1.BackColor = System.Drawing.Color.White;
            this.pnlCmbiTeach1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCmbiTeach1.Controls.Add(this.label26);
            this.pnlCmbiTeach1.Controls.Add(this.lblCombiTeach1);
            this.pnlCmbiTeach1.Controls.Add(this.btnTeachin1);
            this.pnlCmbiTeach1.Location = new System.Drawing.Point(45, 26);
            this.pnlCmbiTeach1.Name = "pnlCmbiTeach1";
            this.pnlCmbiTeach1.Size = new System.Drawing.Size(105, 50);
            this.pnlCmbiTeach1.TabIndex = 59;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label26.Location = new System.Drawing.Point(7, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(20, 12);
            this.label26.TabIndex = 112;
            this.label26.Text = "T1";
            // 
            // lblCombiTeach1
            // 
            this.lblCombiTeach1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCombiTeach1.Location = new System.Drawing.Point(36, 6);
            this.lblCombiTeach1.Name = "lblCombiTeach1";
            this.lblCombiTeach1.Size = new System.Drawing.Size(31, 13);
            this.lblCombiTeach1.TabIndex = 55;
            this.lblCombiTeach1.Text = "0";
            this.lblCombiTeach1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTeachin1
            // 
            this.btnTeachin1.Location = new System.Drawing.Point(9, 22);
            this.btnTeachin1.Name = "btnTeachin1";
            this.btnTeachin1.Size = new System.Drawing.Size(85, 23);
            this.btnTeachin1.TabIndex = 27;
            this.btnTeachin1.Text = "Teach in-1";
            this.btnTeachin1.UseVisualStyleBackColor = true;
            this.btnTeachin1.Click += new System.EventHandler(this.btnTeachin1_Click);
            // 
            // btnCmbiApply
            // 
            this.btnCmbiApply.BackColor = System.Drawing.Color.White;
            this.btnCmbiApply.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCmbiApply.Location = new System.Drawing.Point(198, 82);
            this.btnCmbiApply.Name = "btnCmbiApply";
            this.btnCmbiApply.Size = new System.Drawing.Size(113, 25);
            this.btnCmbiApply.TabIndex = 38;
            this.btnCmbiApply.Text = "Apply";
            this.btnCmbiApply.UseVisualStyleBackColor = true;
            this.btnCmbiApply.Click += new System.EventHandler(this.btnCombiApply_Click);
            // 
            // pnlCmbiTeach4
            // 
            this.pnlCmbiTeach4.BackColor = System.Drawing.Color.White;
            this.pnlCmbiTeach4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCmbiTeach4.Controls.Add(this.labelTp4Dummy);
            this.pnlCmbiTeach4.Controls.Add(this.label35);
            this.pnlCmbiTeach4.Controls.Add(this.lblCombiTeach4);
            this.pnlCmbiTeach4.Controls.Add(this.btnTeachin4);
            this.pnlCmbiTeach4.Location = new System.Drawing.Point(356, 26);
            this.pnlCmbiTeach4.Name = "pnlCmbiTeach4";
            this.pnlCmbiTeach4.Size = new System.Drawing.Size(105, 50);
            this.pnlCmbiTeach4.TabIndex = 62;
            // 
            // labelTp4Dummy
            // 
            this.labelTp4Dummy.Location = new System.Drawing.Point(36, 6);
            this.labelTp4Dummy.Name = "labelTp4Dummy";
            this.labelTp4Dummy.Size = new System.Drawing.Size(31, 13);
            this.labelTp4Dummy.TabIndex = 115;
            this.labelTp4Dummy.Text = "-";
            this.labelTp4Dummy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label35.Location = new System.Drawing.Point(4, 3);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(20, 12);
            this.label35.TabIndex = 115;
            this.label35.Text = "T4";
            // 
            // lblCombiTeach4
            // 
            this.lblCombiTeach4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCombiTeach4.Location = new System.Drawing.Point(36, 6);
            this.lblCombiTeach4.Name = "lblCombiTeach4";
            this.lblCombiTeach4.Size = new System.Drawing.Size(31, 13);
            this.lblCombiTeach4.TabIndex = 58;
            this.lblCombiTeach4.Text = "0";
            this.lblCombiTeach4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTeachin4
            // 
            this.btnTeachin4.Location = new System.Drawing.Point(9, 22);
            this.btnTeachin4.Name = "btnTeachin4";
            this.btnTeachin4.Size = new System.Drawing.Size(85, 23);
            this.btnTeachin4.TabIndex = 27;
            this.btnTeachin4.Text = "Teach in-4";
            this.btnTeachin4.UseVisualStyleBackColor = true;
            this.btnTeachin4.Click += new System.EventHandler(this.btnTeachin4_Click);
            // 
            // pnlCmbiTeach2
            // 
            this.pnlCmbiTeach2.BackColor = System.Drawing.Color.White;
            this.pnlCmbiTeach2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCmbiTeach2.Controls.Add(this.label27);
            this.pnlCmbiTeach2.Controls.Add(this.lblCombiTeach2);
            this.pnlCmbiTeach2.Controls.Add(this.btnTeachin2);
            this.pnlCmbiTeach2.Location = new System.Drawing.Point(149, 26);
            this.pnlCmbiTeach2.Name = "pnlCmbiTeach2";
            this.pnlCmbiTeach2.Size = new System.Drawing.Size(105, 50);
            this.pnlCmbiTeach2.TabIndex = 60;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label27.Location = new System.Drawing.Point(10, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 12);
            this.label27.TabIndex = 113;
            this.label27.Text = "T2";
            // 
            // lblCombiTeach2
            // 
            this.lblCombiTeach2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCombiTeach2.Location = new System.Drawing.Point(36, 6);
            this.lblCombiTeach2.Name = "lblCombiTeach2";
            this.lblCombiTeach2.Size = new System.Drawing.Size(31, 13);
            this.lblCombiTeach2.TabIndex = 56;
            this.lblCombiTeach2.Text = "0";
            this.lblCombiTeach2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTeachin2
            // 
            this.btnTeachin2.Location = new System.Drawing.Point(9, 22);
            this.btnTeachin2.Name = "btnTeachin2";
            this.btnTeachin2.Size = new System.Drawing.Size(85, 23);
            this.btnTeachin2.TabIndex = 27;
            this.btnTeachin2.Text = "Teach in-2";
            this.btnTeachin2.UseVisualStyleBackColor = true;
            this.btnTeachin2.Click += new System.EventHandler(this.btnTeachin2_Click);
            // 
            // pnlCmbiTeach3
            // 
            this.pnlCmbiTeach3.BackColor = System.Drawing.Color.White;
            this.pnlCmbiTeach3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCmbiTeach3.Controls.Add(this.labelTp3Dummy);
            this.pnlCmbiTeach3.Controls.Add(this.label34);
            this.pnlCmbiTeach3.Controls.Add(this.lblCombiTeach3);
            this.pnlCmbiTeach3.Controls.Add(this.btnTeachin3);
            this.pnlCmbiTeach3.Location = new System.Drawing.Point(253, 26);
            this.pnlCmbiTeach3.Name = "pnlCmbiTeach3";
            this.pnlCmbiTeach3.Size = new System.Drawing.Size(105, 50);
            this.pnlCmbiTeach3.TabIndex = 61;
            // 
            // labelTp3Dummy
            // 
            this.labelTp3Dummy.Location = new System.Drawing.Point(36, 6);
            this.labelTp3Dummy.Name = "labelTp3Dummy";
            this.labelTp3Dummy.Size = new System.Drawing.Size(31, 13);
            this.labelTp3Dummy.TabIndex = 116;
            this.labelTp3Dummy.Text = "-";
            this.labelTp3Dummy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label34.Location = new System.Drawing.Point(10, 3);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(20, 12);
            this.label34.TabIndex = 114;
            this.label34.Text = "T3";
            // 
            // lblCombiTeach3
            // 
            this.lblCombiTeach3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblCombiTeach3.Location = new System.Drawing.Point(36, 6);
            this.lblCombiTeach3.Name = "lblCombiTeach3";
            this.lblCombiTeach3.Size = new System.Drawing.Size(31, 13);
            this.lblCombiTeach3.TabIndex = 57;
            this.lblCombiTeach3.Text = "0";
            this.lblCombiTeach3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTeachin3
            // 
            this.btnTeachin3.Location = new System.Drawing.Point(9, 22);
            this.btnTeachin3.Name = "btnTeachin3";
            this.btnTeachin3.Size = new System.Drawing.Size(85, 23);
            this.btnTeachin3.TabIndex = 27;
            this.btnTeachin3.Text = "Teach in-3";
            this.btnTeachin3.UseVisualStyleBackColor = true;
            this.btnTeachin3.Click += new System.EventHandler(this.btnTeachin3_Click);
            // 
            // pnlCmbiTeachin4
            // 
            this.pnlCmbiTeachin4.Location = new System.Drawing.Point(369, 78);
            this.pnlCmbiTeachin4.Name = "pnlCmbiTeachin4";
            this.pnlCmbiTeachin4.Size = new System.Drawing.Size(82, 18);
            this.pnlCmbiTeachin4.TabIndex = 80;
            // 
            // pnlCmbiTeachin3
            // 
            this.pnlCmbiTeachin3.Location = new System.Drawing.Point(263, 78);
            this.pnlCmbiTeachin3.Name = "pnlCmbiTeachin3";
            this.pnlCmbiTeachin3.Size = new System.Drawing.Size(82, 18);
            this.pnlCmbiTeachin3.TabIndex = 79;
            // 
            // pnlCmbiTeachin1
            // 
            this.pnlCmbiTeachin1.Location = new System.Drawing.Point(57, 80);
            this.pnlCmbiTeachin1.Name = "pnlCmbiTeachin1";
            this.pnlCmbiTeachin1.Size = new System.Drawing.Size(82, 18);
            this.pnlCmbiTeachin1.TabIndex = 77;
            // 
            // pnlTCmbieachin2
            // 
            this.pnlTCmbieachin2.Location = new System.Drawing.Point(159, 78);
            this.pnlTCmbieachin2.Name = "pnlTCmbieachin2";
            this.pnlTCmbieachin2.Size = new System.Drawing.Size(82, 18);
            this.pnlTCmbieachin2.TabIndex = 78;
            // 
            // checkBoxCmbHide
            // 
            this.checkBoxCmbHide.AutoSize = true;
            this.checkBoxCmbHide.Location = new System.Drawing.Point(431, 3);
            this.checkBoxCmbHide.Name = "checkBoxCmbHide";
            this.checkBoxCmbHide.Size = new System.Drawing.Size(94, 16);
            this.checkBoxCmbHide.TabIndex = 112;
            this.checkBoxCmbHide.Text = "Hide SlideBar";
            this.checkBoxCmbHide.UseVisualStyleBackColor = true;
            this.checkBoxCmbHide.CheckedChanged += new System.EventHandler(this.checkBoxCmbHide_CheckedChanged);
            // 
            // pnlCmbSlide
            // 
            this.pnlCmbSlide.Controls.Add(this.trkBarCmbBDC2);
            this.pnlCmbSlide.Controls.Add(this.trkBarCmbBDC1SP2);
            this.pnlCmbSlide.Controls.Add(this.trkBarCmbBDC1);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc1P);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc2M);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc1PP);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc1MM);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc2MM);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc1M);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc1S1M);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc1S1P);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc1S1PP);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc1S1MM);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc2P);
            this.pnlCmbSlide.Controls.Add(this.buttonCmbBdc2PP);
            this.pnlCmbSlide.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCmbSlide.Location = new System.Drawing.Point(0, 0);
            this.pnlCmbSlide.Name = "pnlCmbSlide";
            this.pnlCmbSlide.Size = new System.Drawing.Size(539, 138);
            this.pnlCmbSlide.TabIndex = 114;
            // 
            // trkBarCmbBDC2
            // 
            this.trkBarCmbBDC2.Location = new System.Drawing.Point(85, 91);
            this.trkBarCmbBDC2.Maximum = 100;
            this.trkBarCmbBDC2.Name = "trkBarCmbBDC2";
            this.trkBarCmbBDC2.Size = new System.Drawing.Size(376, 45);
            this.trkBarCmbBDC2.TabIndex = 56;
            this.trkBarCmbBDC2.TickFrequency = 0;
            this.trkBarCmbBDC2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trkBarCmbBDC2.Value = 20;
            this.trkBarCmbBDC2.Scroll += new System.EventHandler(this.trkBarCmbBDC2_Scroll);
            this.trkBarCmbBDC2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trkBarCmbBDC2_MouseDown);
            // 
            // trkBarCmbBDC1SP2
            // 
            this.trkBarCmbBDC1SP2.Location = new System.Drawing.Point(85, 48);
            this.trkBarCmbBDC1SP2.Maximum = 100;
            this.trkBarCmbBDC1SP2.Name = "trkBarCmbBDC1SP2";
            this.trkBarCmbBDC1SP2.Size = new System.Drawing.Size(376, 45);
            this.trkBarCmbBDC1SP2.TabIndex = 81;
            this.trkBarCmbBDC1SP2.TickFrequency = 0;
            this.trkBarCmbBDC1SP2.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trkBarCmbBDC1SP2.Value = 10;
            this.trkBarCmbBDC1SP2.Scroll += new System.EventHandler(this.trkBarCmbBDC1SP2_Scroll);
            this.trkBarCmbBDC1SP2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trkBarCmbBDC1SP2_MouseDown);
            // 
            // trkBarCmbBDC1
            // 
            this.trkBarCmbBDC1.LargeChange = 0;
            this.trkBarCmbBDC1.Location = new System.Drawing.Point(85, 1);
            this.trkBarCmbBDC1.Maximum = 100;
            this.trkBarCmbBDC1.Name = "trkBarCmbBDC1";
            this.trkBarCmbBDC1.Size = new System.Drawing.Size(376, 45);
            this.trkBarCmbBDC1.SmallChange = 0;
            this.trkBarCmbBDC1.TabIndex = 30;
            this.trkBarCmbBDC1.TickFrequency = 0;
            this.trkBarCmbBDC1.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trkBarCmbBDC1.Value = 10;
            this.trkBarCmbBDC1.Scroll += new System.EventHandler(this.trkBarCmbBDC1_Scroll);
            this.trkBarCmbBDC1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trkBarCmbBDC1_MouseDown);
            // 
            // buttonCmbBdc1P
            // 
            this.buttonCmbBdc1P.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc1P.Location = new System.Drawing.Point(57, 12);
            this.buttonCmbBdc1P.Name = "buttonCmbBdc1P";
            this.buttonCmbBdc1P.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc1P.TabIndex = 100;
            this.buttonCmbBdc1P.Text = "<";
            this.buttonCmbBdc1P.UseVisualStyleBackColor = true;
            this.buttonCmbBdc1P.Click += new System.EventHandler(this.buttonCmbBdc1P_Click);
            // 
            // buttonCmbBdc2M
            // 
            this.buttonCmbBdc2M.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc2M.Location = new System.Drawing.Point(462, 98);
            this.buttonCmbBdc2M.Name = "buttonCmbBdc2M";
            this.buttonCmbBdc2M.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc2M.TabIndex = 111;
            this.buttonCmbBdc2M.Text = ">";
            this.buttonCmbBdc2M.UseVisualStyleBackColor = true;
            this.buttonCmbBdc2M.Click += new System.EventHandler(this.buttonCmbBdc2M_Click);
            // 
            // buttonCmbBdc1PP
            // 
            this.buttonCmbBdc1PP.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc1PP.Location = new System.Drawing.Point(26, 12);
            this.buttonCmbBdc1PP.Name = "buttonCmbBdc1PP";
            this.buttonCmbBdc1PP.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc1PP.TabIndex = 101;
            this.buttonCmbBdc1PP.Text = "≪";
            this.buttonCmbBdc1PP.UseVisualStyleBackColor = true;
            this.buttonCmbBdc1PP.Click += new System.EventHandler(this.buttonCmbBdc1PP_Click);
            // 
            // buttonCmbBdc1MM
            // 
            this.buttonCmbBdc1MM.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc1MM.Location = new System.Drawing.Point(492, 12);
            this.buttonCmbBdc1MM.Name = "buttonCmbBdc1MM";
            this.buttonCmbBdc1MM.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc1MM.TabIndex = 102;
            this.buttonCmbBdc1MM.Text = "≫";
            this.buttonCmbBdc1MM.UseVisualStyleBackColor = true;
            this.buttonCmbBdc1MM.Click += new System.EventHandler(this.buttonCmbBdc1MM_Click);
            // 
            // buttonCmbBdc2MM
            // 
            this.buttonCmbBdc2MM.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc2MM.Location = new System.Drawing.Point(492, 99);
            this.buttonCmbBdc2MM.Name = "buttonCmbBdc2MM";
            this.buttonCmbBdc2MM.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc2MM.TabIndex = 110;
            this.buttonCmbBdc2MM.Text = "≫";
            this.buttonCmbBdc2MM.UseVisualStyleBackColor = true;
            this.buttonCmbBdc2MM.Click += new System.EventHandler(this.buttonCmbBdc2MM_Click);
            // 
            // buttonCmbBdc1M
            // 
            this.buttonCmbBdc1M.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc1M.Location = new System.Drawing.Point(462, 12);
            this.buttonCmbBdc1M.Name = "buttonCmbBdc1M";
            this.buttonCmbBdc1M.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc1M.TabIndex = 103;
            this.buttonCmbBdc1M.Text = ">";
            this.buttonCmbBdc1M.UseVisualStyleBackColor = true;
            this.buttonCmbBdc1M.Click += new System.EventHandler(this.buttonCmbBdc1M_Click);
            // 
            // buttonCmbBdc1S1M
            // 
            this.buttonCmbBdc1S1M.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc1S1M.Location = new System.Drawing.Point(462, 53);
            this.buttonCmbBdc1S1M.Name = "buttonCmbBdc1S1M";
            this.buttonCmbBdc1S1M.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc1S1M.TabIndex = 109;
            this.buttonCmbBdc1S1M.Text = ">";
            this.buttonCmbBdc1S1M.UseVisualStyleBackColor = true;
            this.buttonCmbBdc1S1M.Click += new System.EventHandler(this.buttonCmbBdc1S1M_Click);
            // 
            // buttonCmbBdc1S1P
            // 
            this.buttonCmbBdc1S1P.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc1S1P.Location = new System.Drawing.Point(57, 53);
            this.buttonCmbBdc1S1P.Name = "buttonCmbBdc1S1P";
            this.buttonCmbBdc1S1P.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc1S1P.TabIndex = 104;
            this.buttonCmbBdc1S1P.Text = "<";
            this.buttonCmbBdc1S1P.UseVisualStyleBackColor = true;
            this.buttonCmbBdc1S1P.Click += new System.EventHandler(this.buttonCmbBdc1S1P_Click);
            // 
            // buttonCmbBdc1S1PP
            // 
            this.buttonCmbBdc1S1PP.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc1S1PP.Location = new System.Drawing.Point(26, 53);
            this.buttonCmbBdc1S1PP.Name = "buttonCmbBdc1S1PP";
            this.buttonCmbBdc1S1PP.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc1S1PP.TabIndex = 105;
            this.buttonCmbBdc1S1PP.Text = "≪";
            this.buttonCmbBdc1S1PP.UseVisualStyleBackColor = true;
            this.buttonCmbBdc1S1PP.Click += new System.EventHandler(this.buttonCmbBdc1S1PP_Click);
            // 
            // buttonCmbBdc1S1MM
            // 
            this.buttonCmbBdc1S1MM.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc1S1MM.Location = new System.Drawing.Point(492, 53);
            this.buttonCmbBdc1S1MM.Name = "buttonCmbBdc1S1MM";
            this.buttonCmbBdc1S1MM.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc1S1MM.TabIndex = 108;
            this.buttonCmbBdc1S1MM.Text = "≫";
            this.buttonCmbBdc1S1MM.UseVisualStyleBackColor = true;
            this.buttonCmbBdc1S1MM.Click += new System.EventHandler(this.buttonCmbBdc1S1MM_Click);
            // 
            // buttonCmbBdc2P
            // 
            this.buttonCmbBdc2P.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc2P.Location = new System.Drawing.Point(57, 99);
            this.buttonCmbBdc2P.Name = "buttonCmbBdc2P";
            this.buttonCmbBdc2P.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc2P.TabIndex = 106;
            this.buttonCmbBdc2P.Text = "<";
            this.buttonCmbBdc2P.UseVisualStyleBackColor = true;
            this.buttonCmbBdc2P.Click += new System.EventHandler(this.buttonCmbBdc2P_Click);
            // 
            // buttonCmbBdc2PP
            // 
            this.buttonCmbBdc2PP.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonCmbBdc2PP.Location = new System.Drawing.Point(26, 99);
            this.buttonCmbBdc2PP.Name = "buttonCmbBdc2PP";
            this.buttonCmbBdc2PP.Size = new System.Drawing.Size(28, 28);
            this.buttonCmbBdc2PP.TabIndex = 107;
            this.buttonCmbBdc2PP.Text = "≪";
            this.buttonCmbBdc2PP.UseVisualStyleBackColor = true;
            this.buttonCmbBdc2PP.Click += new System.EventHandler(this.buttonCmbBdc2PP_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label20.Location = new System.Drawing.Point(549, 322);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 12);
            this.label20.TabIndex = 98;
            this.label20.Text = "BDC2 SetP.S1";
            // 
            // labelCmbBdc1S1
            // 
            this.labelCmbBdc1S1.AutoSize = true;
            this.labelCmbBdc1S1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCmbBdc1S1.Location = new System.Drawing.Point(618, 276);
            this.labelCmbBdc1S1.Name = "labelCmbBdc1S1";
            this.labelCmbBdc1S1.Size = new System.Drawing.Size(20, 12);
            this.labelCmbBdc1S1.TabIndex = 99;
            this.labelCmbBdc1S1.Text = "S2";
            // 
            // pictureBox_CmbBDC
            // 
            this.pictureBox_CmbBDC.Location = new System.Drawing.Point(92, 83);
            this.pictureBox_CmbBDC.Name = "pictureBox_CmbBDC";
            this.pictureBox_CmbBDC.Size = new System.Drawing.Size(370, 124);
            this.pictureBox_CmbBDC.TabIndex = 0;
            this.pictureBox_CmbBDC.TabStop = false;
            this.pictureBox_CmbBDC.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_CmbBDC_Paint);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.label15.Location = new System.Drawing.Point(9, 40);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(101, 12);
            this.label15.TabIndex = 55;
            this.label15.Text = "▼ Detection Level";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.label29.Location = new System.Drawing.Point(115, 40);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(8, 12);
            this.label29.TabIndex = 52;
            this.label29.Text = "|";
            // 
            // btnCmbi4Point
            // 
            this.btnCmbi4Point.Location = new System.Drawing.Point(240, 6);
            this.btnCmbi4Point.Name = "btnCmbi4Point";
            this.btnCmbi4Point.Size = new System.Drawing.Size(120, 23);
            this.btnCmbi4Point.TabIndex = 48;
            this.btnCmbi4Point.Text = "4-Point Operate";
            this.btnCmbi4Point.UseVisualStyleBackColor = true;
            this.btnCmbi4Point.Click += new System.EventHandler(this.btnCmb4Point_Click);
            // 
            // btnCmbi3Point
            // 
            this.btnCmbi3Point.Location = new System.Drawing.Point(122, 6);
            this.btnCmbi3Point.Name = "btnCmbi3Point";
            this.btnCmbi3Point.Size = new System.Drawing.Size(120, 23);
            this.btnCmbi3Point.TabIndex = 47;
            this.btnCmbi3Point.Text = "3-Point Operate";
            this.btnCmbi3Point.UseVisualStyleBackColor = true;
            this.btnCmbi3Point.Click += new System.EventHandler(this.btnCmb3Point_Click);
            // 
            // btnCmbi2Point
            // 
            this.btnCmbi2Point.Location = new System.Drawing.Point(6, 6);
            this.btnCmbi2Point.Name = "btnCmbi2Point";
            this.btnCmbi2Point.Size = new System.Drawing.Size(120, 23);
            this.btnCmbi2Point.TabIndex = 46;
            this.btnCmbi2Point.Text = "2-Point Operate";
            this.btnCmbi2Point.UseVisualStyleBackColor = true;
            this.btnCmbi2Point.Click += new System.EventHandler(this.btnCmb2Point_Click);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 22);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(683, 18);
            this.label28.TabIndex = 49;
            this.label28.Text = "____________________________________________________________________________________________________________________________________________________________________";
            // 
            // cmbCmbMin
            // 
            this.cmbCmbMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCmbMin.FormattingEnabled = true;
            this.cmbCmbMin.Items.AddRange(new object[] {
            "0",
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500"});
            this.cmbCmbMin.Location = new System.Drawing.Point(99, 60);
            this.cmbCmbMin.Name = "cmbCmbMin";
            this.cmbCmbMin.Size = new System.Drawing.Size(74, 20);
            this.cmbCmbMin.TabIndex = 33;
            this.cmbCmbMin.SelectedIndexChanged += new System.EventHandler(this.cmbCmbMin_TextChanged);
            // 
            // cmbBoxCmbiBDC2
            // 
            this.cmbBoxCmbiBDC2.LabelLines = 1;
            this.cmbBoxCmbiBDC2.Location = new System.Drawing.Point(344, 171);
            this.cmbBoxCmbiBDC2.Name = "cmbBoxCmbiBDC2";
            this.cmbBoxCmbiBDC2.Size = new System.Drawing.Size(340, 27);
            this.cmbBoxCmbiBDC2.TabIndex = 97;
            this.cmbBoxCmbiBDC2.Tooltip = null;
            // 
            // cmbBoxCmbiBDC1
            // 
            this.cmbBoxCmbiBDC1.LabelLines = 1;
            this.cmbBoxCmbiBDC1.Location = new System.Drawing.Point(344, 119);
            this.cmbBoxCmbiBDC1.Name = "cmbBoxCmbiBDC1";
            this.cmbBoxCmbiBDC1.Size = new System.Drawing.Size(340, 27);
            this.cmbBoxCmbiBDC1.TabIndex = 96;
            this.cmbBoxCmbiBDC1.Tooltip = null;
            // 
            // txtSBCmbiBDC2Mode
            // 
            this.txtSBCmbiBDC2Mode.ControlHeight = 0;
            this.txtSBCmbiBDC2Mode.ControlWidth = 0;
            this.txtSBCmbiBDC2Mode.LabelLines = 1;
            this.txtSBCmbiBDC2Mode.Location = new System.Drawing.Point(121, 118);
            this.txtSBCmbiBDC2Mode.MaxLength = 0;
            this.txtSBCmbiBDC2Mode.Name = "txtSBCmbiBDC2Mode";
            this.txtSBCmbiBDC2Mode.Size = new System.Drawing.Size(331, 15);
            this.txtSBCmbiBDC2Mode.TabIndex = 95;
            this.txtSBCmbiBDC2Mode.TextBoxAutoSize = false;
            this.txtSBCmbiBDC2Mode.Tooltip = null;
            this.txtSBCmbiBDC2Mode.Visible = false;
            // 
            // txtSBCmbiBDC1Mode
            // 
            this.txtSBCmbiBDC1Mode.ControlHeight = 0;
            this.txtSBCmbiBDC1Mode.ControlWidth = 0;
            this.txtSBCmbiBDC1Mode.LabelLines = 1;
            this.txtSBCmbiBDC1Mode.Location = new System.Drawing.Point(116, 97);
            this.txtSBCmbiBDC1Mode.MaxLength = 0;
            this.txtSBCmbiBDC1Mode.Name = "txtSBCmbiBDC1Mode";
            this.txtSBCmbiBDC1Mode.Size = new System.Drawing.Size(331, 15);
            this.txtSBCmbiBDC1Mode.TabIndex = 94;
            this.txtSBCmbiBDC1Mode.TextBoxAutoSize = false;
            this.txtSBCmbiBDC1Mode.Tooltip = null;
            this.txtSBCmbiBDC1Mode.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(453, 63);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 12);
            this.label6.TabIndex = 91;
            this.label6.Text = "max. range";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(179, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 91;
            this.label2.Text = "min. range";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label33.Location = new System.Drawing.Point(64, 121);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(20, 11);
            this.label33.TabIndex = 28;
            this.label33.Text = "ON";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.Location = new System.Drawing.Point(64, 141);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(25, 11);
            this.label32.TabIndex = 29;
            this.label32.Text = "OFF";
            // 
            // txtCmbiBDC2Set1
            // 
            this.txtCmbiBDC2Set1.ControlHeight = 0;
            this.txtCmbiBDC2Set1.ControlWidth = 0;
            this.txtCmbiBDC2Set1.LabelLines = 1;
            this.txtCmbiBDC2Set1.Location = new System.Drawing.Point(485, 314);
            this.txtCmbiBDC2Set1.MaxLength = 0;
            this.txtCmbiBDC2Set1.Name = "txtCmbiBDC2Set1";
            this.txtCmbiBDC2Set1.Size = new System.Drawing.Size(331, 15);
            this.txtCmbiBDC2Set1.TabIndex = 93;
            this.txtCmbiBDC2Set1.TextBoxAutoSize = false;
            this.txtCmbiBDC2Set1.Tooltip = null;
            this.txtCmbiBDC2Set1.Leave += new System.EventHandler(this.txtCmbiBDC2Set1_Leave);
            // 
            // txtCmbiBDC1Set2
            // 
            this.txtCmbiBDC1Set2.ControlHeight = 0;
            this.txtCmbiBDC1Set2.ControlWidth = 0;
            this.txtCmbiBDC1Set2.LabelLines = 1;
            this.txtCmbiBDC1Set2.Location = new System.Drawing.Point(485, 270);
            this.txtCmbiBDC1Set2.MaxLength = 0;
            this.txtCmbiBDC1Set2.Name = "txtCmbiBDC1Set2";
            this.txtCmbiBDC1Set2.Size = new System.Drawing.Size(331, 15);
            this.txtCmbiBDC1Set2.TabIndex = 92;
            this.txtCmbiBDC1Set2.TextBoxAutoSize = false;
            this.txtCmbiBDC1Set2.Tooltip = null;
            this.txtCmbiBDC1Set2.Leave += new System.EventHandler(this.txtCmbiBDC1Set2_Leave);
            // 
            // txtCmbiBDC1Set1
            // 
            this.txtCmbiBDC1Set1.ControlHeight = 0;
            this.txtCmbiBDC1Set1.ControlWidth = 0;
            this.txtCmbiBDC1Set1.LabelLines = 1;
            this.txtCmbiBDC1Set1.Location = new System.Drawing.Point(485, 232);
            this.txtCmbiBDC1Set1.MaxLength = 0;
            this.txtCmbiBDC1Set1.Name = "txtCmbiBDC1Set1";
            this.txtCmbiBDC1Set1.Size = new System.Drawing.Size(331, 15);
            this.txtCmbiBDC1Set1.TabIndex = 91;
            this.txtCmbiBDC1Set1.TextBoxAutoSize = false;
            this.txtCmbiBDC1Set1.Tooltip = null;
            this.txtCmbiBDC1Set1.Leave += new System.EventHandler(this.txtCmbiBDC1Set1_Leave);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label31.Location = new System.Drawing.Point(64, 172);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(20, 11);
            this.label31.TabIndex = 31;
            this.label31.Text = "ON";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label30.Location = new System.Drawing.Point(64, 192);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(25, 11);
            this.label30.TabIndex = 32;
            this.label30.Text = "OFF";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label40.Location = new System.Drawing.Point(11, 99);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(36, 11);
            this.label40.TabIndex = 48;
            this.label40.Text = "BDC1";
            // 
            // cmbCmbMax
            // 
            this.cmbCmbMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCmbMax.FormattingEnabled = true;
            this.cmbCmbMax.Items.AddRange(new object[] {
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500",
            "4095"});
            this.cmbCmbMax.Location = new System.Drawing.Point(374, 59);
            this.cmbCmbMax.Name = "cmbCmbMax";
            this.cmbCmbMax.Size = new System.Drawing.Size(74, 20);
            this.cmbCmbMax.TabIndex = 34;
            this.cmbCmbMax.SelectedIndexChanged += new System.EventHandler(this.cmbCmbMax_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label41.Location = new System.Drawing.Point(10, 158);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(36, 11);
            this.label41.TabIndex = 49;
            this.label41.Text = "BDC2";
            // 
            // picCmbiBDC2Out
            // 
            this.picCmbiBDC2Out.Image = global::SyneNor.Properties.Resources.BDC_none;
            this.picCmbiBDC2Out.Location = new System.Drawing.Point(10, 173);
            this.picCmbiBDC2Out.Name = "picCmbiBDC2Out";
            this.picCmbiBDC2Out.Size = new System.Drawing.Size(36, 36);
            this.picCmbiBDC2Out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCmbiBDC2Out.TabIndex = 90;
            this.picCmbiBDC2Out.TabStop = false;
            // 
            // picCmbiBDC1Out
            // 
            this.picCmbiBDC1Out.Image = global::SyneNor.Properties.Resources.BDC_none;
            this.picCmbiBDC1Out.Location = new System.Drawing.Point(10, 114);
            this.picCmbiBDC1Out.Name = "picCmbiBDC1Out";
            this.picCmbiBDC1Out.Size = new System.Drawing.Size(36, 36);
            this.picCmbiBDC1Out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCmbiBDC1Out.TabIndex = 89;
            this.picCmbiBDC1Out.TabStop = false;
            // 
            // lblCombiPV
            // 
            this.lblCombiPV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.lblCombiPV.Location = new System.Drawing.Point(126, 40);
            this.lblCombiPV.Name = "lblCombiPV";
            this.lblCombiPV.Size = new System.Drawing.Size(31, 13);
            this.lblCombiPV.TabIndex = 54;
            this.lblCombiPV.Text = "99999";
            this.lblCombiPV.TextChanged += new System.EventHandler(this.lblCombiPV_TextChanged);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // openXMLDialog
            // 
            this.openXMLDialog.Filter = "xmlfile|*.XML";
            // 
            // saveXMLDialog
            // 
            this.saveXMLDialog.FileName = "talviza-H3C.xml";
            this.saveXMLDialog.Filter = "xmlfile|*.XML";
            // 
            // timerDynamicTeach
            // 
            this.timerDynamicTeach.Interval = 300;
            this.timerDynamicTeach.Tick += new System.EventHandler(this.timerDynamicTeach_Tick);
            // 
            // pnlUpLoad
            // 
            this.pnlUpLoad.Location = new System.Drawing.Point(733, 68);
            this.pnlUpLoad.Name = "pnlUpLoad";
            this.pnlUpLoad.Size = new System.Drawing.Size(94, 19);
            this.pnlUpLoad.TabIndex = 78;
            // 
            // pnlDownLoad
            // 
            this.pnlDownLoad.Location = new System.Drawing.Point(733, 43);
            this.pnlDownLoad.Name = "pnlDownLoad";
            this.pnlDownLoad.Size = new System.Drawing.Size(94, 19);
            this.pnlDownLoad.TabIndex = 47;
            // 
            // ParameterUi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pnlUpLoad);
            this.Controls.Add(this.pnlDownLoad);
            this.Name = "ParameterUi";
            this.Size = new System.Drawing.Size(837, 808);
            this.VisibleChanged += new System.EventHandler(this.ParameterUi_VisibleChanged);
            this.tabControl1.ResumeLayout(false);
            this.Page1.ResumeLayout(false);
            this.Page1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_StdBDC2_TeachSetting.ResumeLayout(false);
            this.panel_StdBDC2_TeachSetting.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.pnlApplyBDC2.ResumeLayout(false);
            this.pnlApplyBDC2.PerformLayout();
            this.pnlStdBdc2Teach2.ResumeLayout(false);
            this.pnlStdBdc2Teach2.PerformLayout();
            this.pnlStdBdc2Teach1.ResumeLayout(false);
            this.pnlStdBdc2Teach1.PerformLayout();
            this.panelBdc2SetPoint.ResumeLayout(false);
            this.panelBdc2SetPoint2.ResumeLayout(false);
            this.panelBdc2SetPoint2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarStdBDC2Set2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarStdBDC2Set1)).EndInit();
            this.panel_StdBDC2.ResumeLayout(false);
            this.panel_StdBDC2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStdBDC2Out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_StdBDC2)).EndInit();
            this.pnlTeachBDC1.ResumeLayout(false);
            this.pnlTeachBDC1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel_StdBDC1_TeachSetting.ResumeLayout(false);
            this.panel_StdBDC1_TeachSetting.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlApplyBDC1.ResumeLayout(false);
            this.pnlApplyBDC1.PerformLayout();
            this.pnlStdBdc1Teach2.ResumeLayout(false);
            this.pnlStdBdc1Teach2.PerformLayout();
            this.pnlStdBdc1Teach1.ResumeLayout(false);
            this.pnlStdBdc1Teach1.PerformLayout();
            this.panelBdcSetPoint.ResumeLayout(false);
            this.panelBdcSetPoint2.ResumeLayout(false);
            this.panelBdcSetPoint2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarStdBDC1Set1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarStdBDC1Set2)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel_StdBDC1.ResumeLayout(false);
            this.panel_StdBDC1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStdBDC1Out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_StdBDC1)).EndInit();
            this.Page2.ResumeLayout(false);
            this.Page2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnlCmbiTeach1.ResumeLayout(false);
            this.pnlCmbiTeach1.PerformLayout();
            this.pnlCmbiTeach4.ResumeLayout(false);
            this.pnlCmbiTeach4.PerformLayout();
            this.pnlCmbiTeach2.ResumeLayout(false);
            this.pnlCmbiTeach2.PerformLayout();
            this.pnlCmbiTeach3.ResumeLayout(false);
            this.pnlCmbiTeach3.PerformLayout();
            this.pnlCmbSlide.ResumeLayout(false);
            this.pnlCmbSlide.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarCmbBDC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarCmbBDC1SP2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkBarCmbBDC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_CmbBDC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCmbiBDC2Out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCmbiBDC1Out)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
