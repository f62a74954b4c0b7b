namespace SyneNor.Controls.Observation
{
    partial class ObservationUi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObservationUi));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel1 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.CustomLabel customLabel2 = new System.Windows.Forms.DataVisualization.Charting.CustomLabel();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint1 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(200.5D, -0.8D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint2 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(205.5D, -0.8D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint3 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(210.5D, -0.8D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint4 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(218D, 0.8D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint5 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(220.5D, 0.8D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint6 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(225.5D, 0.8D);
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint7 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(200.05D, -0.7D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint8 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(205.05D, -0.7D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint9 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(210.5D, -0.7D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint10 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(215.5D, -0.7D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint11 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(220.5D, -0.7D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint12 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(225.5D, -0.7D);
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint13 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(200.5D, 1220D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint14 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(205.5D, 1240D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint15 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(210.5D, 1400D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint16 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(215.5D, 1600D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint17 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(220.5D, 1600D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint18 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(225.5D, 1600D);
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint19 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(200.5D, 1260D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint20 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(205.5D, 1260D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint21 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(210.5D, 1260D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint22 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(215.5D, 1260D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint23 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(220D, 1260D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint24 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(225.5D, 1260D);
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint25 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(200.5D, 1500D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint26 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(205.5D, 1500D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint27 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(210.5D, 1500D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint28 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(215.5D, 1500D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint29 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(220.5D, 1500D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint30 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(225.5D, 1500D);
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint31 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(200D, 1800D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint32 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(205D, 1800D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint33 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(210D, 1800D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint34 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(215D, 1800D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint35 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(220D, 1800D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint36 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(225.5D, 1800D);
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint37 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(200D, 2000D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint38 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(205D, 2000D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint39 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(210D, 2000D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint40 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(215D, 2000D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint41 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(220D, 2000D);
            System.Windows.Forms.DataVisualization.Charting.DataPoint dataPoint42 = new System.Windows.Forms.DataVisualization.Charting.DataPoint(225.5D, 2000D);
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.toolTipController = new System.Windows.Forms.ToolTip(this.components);
            this.btnCSVExport = new System.Windows.Forms.Button();
            this.btnCSVImport = new System.Windows.Forms.Button();
            this.btnTrendStart = new System.Windows.Forms.Button();
            this.imageListPlay = new System.Windows.Forms.ImageList(this.components);
            this.tabObservation = new System.Windows.Forms.TabControl();
            this.Measurement = new System.Windows.Forms.TabPage();
            this.panel_Cmb = new System.Windows.Forms.Panel();
            this.labelBDC2Logic = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.labelBDC1Logic = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.lblBDC2Hysteresis = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.lblBDC1Hysteresis = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.picIllustration = new System.Windows.Forms.PictureBox();
            this.lblBDC2Swpoint = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.lblBDC1Swpoint = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.lblBDC2Out = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.lblBDC1Out = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.picBDC2Out = new System.Windows.Forms.PictureBox();
            this.picBDC1Out = new System.Windows.Forms.PictureBox();
            this.pictureBox_MeasurementBDC = new System.Windows.Forms.PictureBox();
            this.cmbMeasurementMin = new System.Windows.Forms.ComboBox();
            this.cmbMeasurementMax = new System.Windows.Forms.ComboBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblBDC2SP2 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.label24 = new System.Windows.Forms.Label();
            this.lblBDC2SP1 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.label46 = new System.Windows.Forms.Label();
            this.lblBDC1SP2 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.label45 = new System.Windows.Forms.Label();
            this.lblBDC1SP1 = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.label1 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblPV = new SyneNor.Controls.LabelControl.LabelControlUI();
            this.Trend = new System.Windows.Forms.TabPage();
            this.panel_StdBDC2 = new System.Windows.Forms.Panel();
            this.btnTimePositive = new System.Windows.Forms.Button();
            this.btnTimeScaleUp = new System.Windows.Forms.Button();
            this.btnTimeScaleDown = new System.Windows.Forms.Button();
            this.btnPVScaleDown = new System.Windows.Forms.Button();
            this.btnTimeLatest = new System.Windows.Forms.Button();
            this.btnTimeNegative = new System.Windows.Forms.Button();
            this.btnPVNegative = new System.Windows.Forms.Button();
            this.btnPVPositive = new System.Windows.Forms.Button();
            this.TrendChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.btnPVScaleUp = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.chkBDC2 = new System.Windows.Forms.CheckBox();
            this.chkBDC1 = new System.Windows.Forms.CheckBox();
            this.chkDetectionLevel = new System.Windows.Forms.CheckBox();
            this.chkOut2 = new System.Windows.Forms.CheckBox();
            this.chkOut1 = new System.Windows.Forms.CheckBox();
            this.cmbUpdateCycle = new System.Windows.Forms.ComboBox();
            this.pnlTeachBDC2 = new System.Windows.Forms.Panel();
            this.pnlTeachBDC1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openCSVDialog = new System.Windows.Forms.OpenFileDialog();
            this.timerDataUpdate = new System.Windows.Forms.Timer(this.components);
            this.saveCSVDialog = new System.Windows.Forms.SaveFileDialog();
            this.timerOnlStsChk = new System.Windows.Forms.Timer(this.components);
            this.lblPnlSzDumy = new System.Windows.Forms.Label();
            this.tabObservation.SuspendLayout();
            this.Measurement.SuspendLayout();
            this.panel_Cmb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIllustration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBDC2Out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBDC1Out)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MeasurementBDC)).BeginInit();
            this.panel1.SuspendLayout();
            this.Trend.SuspendLayout();
            this.panel_StdBDC2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrendChart)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlTeachBDC1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCSVExport
            // 
            this.btnCSVExport.Image = global::SyneNor.Properties.Resources.saveHS;
            this.btnCSVExport.Location = new System.Drawing.Point(594, 43);
            this.btnCSVExport.Name = "btnCSVExport";
            this.btnCSVExport.Size = new System.Drawing.Size(107, 23);
            this.btnCSVExport.TabIndex = 43;
            this.toolTipController.SetToolTip(this.btnCSVExport, "Save trenddata");
            this.btnCSVExport.UseVisualStyleBackColor = true;
            this.btnCSVExport.Click += new System.EventHandler(this.btnCSVExport_Click);
            // 
            // btnCSVImport
            // 
            this.btnCSVImport.Image = global::SyneNor.Properties.Resources.openHS;
            this.btnCSVImport.Location = new System.Drawing.Point(487, 43);
            this.btnCSVImport.Name = "btnCSVImport";
            this.btnCSVImport.Size = new System.Drawing.Size(107, 23);
            this.btnCSVImport.TabIndex = 42;
            this.toolTipController.SetToolTip(this.btnCSVImport, "Load trenddata");
            this.btnCSVImport.UseVisualStyleBackColor = true;
            this.btnCSVImport.Click += new System.EventHandler(this.btnCSVImport_Click);
            // 
            // btnTrendStart
            // 
            this.btnTrendStart.ImageIndex = 0;
            this.btnTrendStart.ImageList = this.imageListPlay;
            this.btnTrendStart.Location = new System.Drawing.Point(380, 43);
            this.btnTrendStart.Name = "btnTrendStart";
            this.btnTrendStart.Size = new System.Drawing.Size(107, 23);
            this.btnTrendStart.TabIndex = 0;
            this.btnTrendStart.Tag = "0";
            this.toolTipController.SetToolTip(this.btnTrendStart, "Start/Stop trend");
            this.btnTrendStart.UseVisualStyleBackColor = true;
            this.btnTrendStart.Click += new System.EventHandler(this.btnTrendStart_Click);
            // 
            // imageListPlay
            // 
            this.imageListPlay.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPlay.ImageStream")));
            this.imageListPlay.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPlay.Images.SetKeyName(0, "line_right.png");
            this.imageListPlay.Images.SetKeyName(1, "stop.png");
            // 
            // tabObservation
            // 
            this.tabObservation.Controls.Add(this.Measurement);
            this.tabObservation.Controls.Add(this.Trend);
            this.tabObservation.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabObservation.Location = new System.Drawing.Point(0, 0);
            this.tabObservation.Name = "tabObservation";
            this.tabObservation.SelectedIndex = 0;
            this.tabObservation.Size = new System.Drawing.Size(811, 398);
            this.tabObservation.TabIndex = 36;
            this.tabObservation.SelectedIndexChanged += new System.EventHandler(this.tab1_select);
            // 
            // Measurement
            // 
            this.Measurement.BackColor = System.Drawing.Color.Transparent;
            this.Measurement.Controls.Add(this.panel_Cmb);
            this.Measurement.Controls.Add(this.panel1);
            this.Measurement.Location = new System.Drawing.Point(4, 22);
            this.Measurement.Name = "Measurement";
            this.Measurement.Padding = new System.Windows.Forms.Padding(3);
            this.Measurement.Size = new System.Drawing.Size(803, 372);
            this.Measurement.TabIndex = 0;
            this.Measurement.Text = "Measurement";
            // 
            // panel_Cmb
            // 
            this.panel_Cmb.Controls.Add(this.labelBDC2Logic);
            this.panel_Cmb.Controls.Add(this.labelBDC1Logic);
            this.panel_Cmb.Controls.Add(this.lblBDC2Hysteresis);
            this.panel_Cmb.Controls.Add(this.lblBDC1Hysteresis);
            this.panel_Cmb.Controls.Add(this.label4);
            this.panel_Cmb.Controls.Add(this.label7);
            this.panel_Cmb.Controls.Add(this.picIllustration);
            this.panel_Cmb.Controls.Add(this.lblBDC2Swpoint);
            this.panel_Cmb.Controls.Add(this.lblBDC1Swpoint);
            this.panel_Cmb.Controls.Add(this.lblBDC2Out);
            this.panel_Cmb.Controls.Add(this.lblBDC1Out);
            this.panel_Cmb.Controls.Add(this.picBDC2Out);
            this.panel_Cmb.Controls.Add(this.picBDC1Out);
            this.panel_Cmb.Controls.Add(this.pictureBox_MeasurementBDC);
            this.panel_Cmb.Controls.Add(this.cmbMeasurementMin);
            this.panel_Cmb.Controls.Add(this.cmbMeasurementMax);
            this.panel_Cmb.Controls.Add(this.label41);
            this.panel_Cmb.Controls.Add(this.label40);
            this.panel_Cmb.Controls.Add(this.label30);
            this.panel_Cmb.Controls.Add(this.label31);
            this.panel_Cmb.Controls.Add(this.label32);
            this.panel_Cmb.Controls.Add(this.label33);
            this.panel_Cmb.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Cmb.Location = new System.Drawing.Point(3, 101);
            this.panel_Cmb.Name = "panel_Cmb";
            this.panel_Cmb.Size = new System.Drawing.Size(797, 207);
            this.panel_Cmb.TabIndex = 53;
            // 
            // labelBDC2Logic
            // 
            this.labelBDC2Logic.AutoSize = true;
            this.labelBDC2Logic.Location = new System.Drawing.Point(708, 61);
            this.labelBDC2Logic.Name = "labelBDC2Logic";
            this.labelBDC2Logic.Size = new System.Drawing.Size(62, 12);
            this.labelBDC2Logic.TabIndex = 100;
            this.labelBDC2Logic.Text = "BDC2Logic";
            this.labelBDC2Logic.Visible = false;
            // 
            // labelBDC1Logic
            // 
            this.labelBDC1Logic.AutoSize = true;
            this.labelBDC1Logic.Location = new System.Drawing.Point(708, 49);
            this.labelBDC1Logic.Name = "labelBDC1Logic";
            this.labelBDC1Logic.Size = new System.Drawing.Size(62, 12);
            this.labelBDC1Logic.TabIndex = 99;
            this.labelBDC1Logic.Text = "BDC1Logic";
            this.labelBDC1Logic.Visible = false;
            // 
            // lblBDC2Hysteresis
            // 
            this.lblBDC2Hysteresis.AutoSize = true;
            this.lblBDC2Hysteresis.Location = new System.Drawing.Point(708, 25);
            this.lblBDC2Hysteresis.Name = "lblBDC2Hysteresis";
            this.lblBDC2Hysteresis.Size = new System.Drawing.Size(59, 12);
            this.lblBDC2Hysteresis.TabIndex = 98;
            this.lblBDC2Hysteresis.Text = "BDC1 Hys";
            this.lblBDC2Hysteresis.Visible = false;
            // 
            // lblBDC1Hysteresis
            // 
            this.lblBDC1Hysteresis.AutoSize = true;
            this.lblBDC1Hysteresis.Location = new System.Drawing.Point(708, 12);
            this.lblBDC1Hysteresis.Name = "lblBDC1Hysteresis";
            this.lblBDC1Hysteresis.Size = new System.Drawing.Size(59, 12);
            this.lblBDC1Hysteresis.TabIndex = 97;
            this.lblBDC1Hysteresis.Text = "BDC1 Hys";
            this.lblBDC1Hysteresis.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(580, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 12);
            this.label4.TabIndex = 96;
            this.label4.Text = "max. range";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(258, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 12);
            this.label7.TabIndex = 95;
            this.label7.Text = "min. range";
            // 
            // picIllustration
            // 
            this.picIllustration.Image = global::SyneNor.Properties.Resources.h3c_illust;
            this.picIllustration.InitialImage = global::SyneNor.Properties.Resources.h3c_illust;
            this.picIllustration.Location = new System.Drawing.Point(3, 25);
            this.picIllustration.Name = "picIllustration";
            this.picIllustration.Size = new System.Drawing.Size(161, 65);
            this.picIllustration.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picIllustration.TabIndex = 94;
            this.picIllustration.TabStop = false;
            // 
            // lblBDC2Swpoint
            // 
            this.lblBDC2Swpoint.AutoSize = true;
            this.lblBDC2Swpoint.Location = new System.Drawing.Point(708, 166);
            this.lblBDC2Swpoint.Name = "lblBDC2Swpoint";
            this.lblBDC2Swpoint.Size = new System.Drawing.Size(66, 12);
            this.lblBDC2Swpoint.TabIndex = 89;
            this.lblBDC2Swpoint.Text = "BDC2 Mode";
            this.lblBDC2Swpoint.Visible = false;
            // 
            // lblBDC1Swpoint
            // 
            this.lblBDC1Swpoint.AutoSize = true;
            this.lblBDC1Swpoint.Location = new System.Drawing.Point(708, 154);
            this.lblBDC1Swpoint.Name = "lblBDC1Swpoint";
            this.lblBDC1Swpoint.Size = new System.Drawing.Size(66, 12);
            this.lblBDC1Swpoint.TabIndex = 88;
            this.lblBDC1Swpoint.Text = "BDC1 Mode";
            this.lblBDC1Swpoint.Visible = false;
            // 
            // lblBDC2Out
            // 
            this.lblBDC2Out.AutoSize = true;
            this.lblBDC2Out.Location = new System.Drawing.Point(708, 127);
            this.lblBDC2Out.Name = "lblBDC2Out";
            this.lblBDC2Out.Size = new System.Drawing.Size(57, 12);
            this.lblBDC2Out.TabIndex = 87;
            this.lblBDC2Out.Text = "BDC2 Out";
            this.lblBDC2Out.Visible = false;
            this.lblBDC2Out.TextChanged += new System.EventHandler(this.lblBDC2Out_TextChanged);
            // 
            // lblBDC1Out
            // 
            this.lblBDC1Out.AutoSize = true;
            this.lblBDC1Out.Location = new System.Drawing.Point(708, 111);
            this.lblBDC1Out.Name = "lblBDC1Out";
            this.lblBDC1Out.Size = new System.Drawing.Size(57, 12);
            this.lblBDC1Out.TabIndex = 86;
            this.lblBDC1Out.Text = "BDC1 Out";
            this.lblBDC1Out.Visible = false;
            this.lblBDC1Out.TextChanged += new System.EventHandler(this.lblBDC1Out_TextChanged);
            // 
            // picBDC2Out
            // 
            this.picBDC2Out.Image = global::SyneNor.Properties.Resources.BDC_none;
            this.picBDC2Out.Location = new System.Drawing.Point(91, 147);
            this.picBDC2Out.Name = "picBDC2Out";
            this.picBDC2Out.Size = new System.Drawing.Size(36, 36);
            this.picBDC2Out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBDC2Out.TabIndex = 85;
            this.picBDC2Out.TabStop = false;
            // 
            // picBDC1Out
            // 
            this.picBDC1Out.Image = global::SyneNor.Properties.Resources.BDC_none;
            this.picBDC1Out.Location = new System.Drawing.Point(91, 96);
            this.picBDC1Out.Name = "picBDC1Out";
            this.picBDC1Out.Size = new System.Drawing.Size(36, 36);
            this.picBDC1Out.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picBDC1Out.TabIndex = 84;
            this.picBDC1Out.TabStop = false;
            // 
            // pictureBox_MeasurementBDC
            // 
            this.pictureBox_MeasurementBDC.Location = new System.Drawing.Point(164, 49);
            this.pictureBox_MeasurementBDC.Name = "pictureBox_MeasurementBDC";
            this.pictureBox_MeasurementBDC.Size = new System.Drawing.Size(420, 134);
            this.pictureBox_MeasurementBDC.TabIndex = 0;
            this.pictureBox_MeasurementBDC.TabStop = false;
            this.pictureBox_MeasurementBDC.Paint += new System.Windows.Forms.PaintEventHandler(this.pictureBox_MeasurementBDC_Paint);
            // 
            // cmbMeasurementMin
            // 
            this.cmbMeasurementMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeasurementMin.FormattingEnabled = true;
            this.cmbMeasurementMin.Items.AddRange(new object[] {
            "0",
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500"});
            this.cmbMeasurementMin.Location = new System.Drawing.Point(178, 4);
            this.cmbMeasurementMin.Name = "cmbMeasurementMin";
            this.cmbMeasurementMin.Size = new System.Drawing.Size(74, 20);
            this.cmbMeasurementMin.TabIndex = 33;
            this.cmbMeasurementMin.SelectedIndexChanged += new System.EventHandler(this.cmbCmbMin_TextChanged);
            // 
            // cmbMeasurementMax
            // 
            this.cmbMeasurementMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMeasurementMax.FormattingEnabled = true;
            this.cmbMeasurementMax.Items.AddRange(new object[] {
            "500",
            "1000",
            "1500",
            "2000",
            "2500",
            "3000",
            "3500",
            "4095"});
            this.cmbMeasurementMax.Location = new System.Drawing.Point(500, 4);
            this.cmbMeasurementMax.Name = "cmbMeasurementMax";
            this.cmbMeasurementMax.Size = new System.Drawing.Size(74, 20);
            this.cmbMeasurementMax.TabIndex = 34;
            this.cmbMeasurementMax.SelectedIndexChanged += new System.EventHandler(this.cmbCmbMax_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label41.Location = new System.Drawing.Point(45, 163);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(36, 11);
            this.label41.TabIndex = 49;
            this.label41.Text = "BDC2";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label40.Location = new System.Drawing.Point(45, 110);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(36, 11);
            this.label40.TabIndex = 48;
            this.label40.Text = "BDC1";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label30.Location = new System.Drawing.Point(133, 172);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(25, 11);
            this.label30.TabIndex = 32;
            this.label30.Text = "OFF";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label31.Location = new System.Drawing.Point(133, 151);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(20, 11);
            this.label31.TabIndex = 31;
            this.label31.Text = "ON";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label32.Location = new System.Drawing.Point(133, 121);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(25, 11);
            this.label32.TabIndex = 29;
            this.label32.Text = "OFF";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("MS UI Gothic", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label33.Location = new System.Drawing.Point(133, 100);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(20, 11);
            this.label33.TabIndex = 28;
            this.label33.Text = "ON";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lblBDC2SP2);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.lblBDC2SP1);
            this.panel1.Controls.Add(this.label46);
            this.panel1.Controls.Add(this.lblBDC1SP2);
            this.panel1.Controls.Add(this.label45);
            this.panel1.Controls.Add(this.lblBDC1SP1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblPV);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(797, 98);
            this.panel1.TabIndex = 74;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.label5.Location = new System.Drawing.Point(5, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 90;
            this.label5.Text = "▼ Detection Level";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(183, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 12);
            this.label3.TabIndex = 69;
            this.label3.Text = "SetP.S2";
            // 
            // lblBDC2SP2
            // 
            this.lblBDC2SP2.AutoSize = true;
            this.lblBDC2SP2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBDC2SP2.Location = new System.Drawing.Point(240, 71);
            this.lblBDC2SP2.Name = "lblBDC2SP2";
            this.lblBDC2SP2.Size = new System.Drawing.Size(33, 12);
            this.lblBDC2SP2.TabIndex = 73;
            this.lblBDC2SP2.Text = "9999";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label24.Location = new System.Drawing.Point(73, 37);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(51, 12);
            this.label24.TabIndex = 65;
            this.label24.Text = "SetP.S1";
            // 
            // lblBDC2SP1
            // 
            this.lblBDC2SP1.AutoSize = true;
            this.lblBDC2SP1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBDC2SP1.Location = new System.Drawing.Point(131, 71);
            this.lblBDC2SP1.Name = "lblBDC2SP1";
            this.lblBDC2SP1.Size = new System.Drawing.Size(33, 12);
            this.lblBDC2SP1.TabIndex = 72;
            this.lblBDC2SP1.Text = "9999";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label46.Location = new System.Drawing.Point(13, 71);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(39, 12);
            this.label46.TabIndex = 58;
            this.label46.Text = "BDC2";
            // 
            // lblBDC1SP2
            // 
            this.lblBDC1SP2.AutoSize = true;
            this.lblBDC1SP2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBDC1SP2.Location = new System.Drawing.Point(240, 37);
            this.lblBDC1SP2.Name = "lblBDC1SP2";
            this.lblBDC1SP2.Size = new System.Drawing.Size(33, 12);
            this.lblBDC1SP2.TabIndex = 71;
            this.lblBDC1SP2.Text = "9999";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label45.Location = new System.Drawing.Point(13, 37);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(39, 12);
            this.label45.TabIndex = 57;
            this.label45.Text = "BDC1";
            // 
            // lblBDC1SP1
            // 
            this.lblBDC1SP1.AutoSize = true;
            this.lblBDC1SP1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblBDC1SP1.Location = new System.Drawing.Point(131, 37);
            this.lblBDC1SP1.Name = "lblBDC1SP1";
            this.lblBDC1SP1.Size = new System.Drawing.Size(33, 12);
            this.lblBDC1SP1.TabIndex = 70;
            this.lblBDC1SP1.Text = "9999";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(183, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 12);
            this.label1.TabIndex = 68;
            this.label1.Text = "SetP.S2";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.label29.Location = new System.Drawing.Point(111, 9);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(8, 12);
            this.label29.TabIndex = 52;
            this.label29.Text = "|";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(73, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 12);
            this.label2.TabIndex = 67;
            this.label2.Text = "SetP.S1";
            // 
            // lblPV
            // 
            this.lblPV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(95)))), ((int)(((byte)(171)))));
            this.lblPV.Location = new System.Drawing.Point(124, 9);
            this.lblPV.Name = "lblPV";
            this.lblPV.Size = new System.Drawing.Size(31, 13);
            this.lblPV.TabIndex = 54;
            this.lblPV.Text = "99999";
            this.lblPV.TextChanged += new System.EventHandler(this.lblPV_TextChanged);
            // 
            // Trend
            // 
            this.Trend.BackColor = System.Drawing.Color.Transparent;
            this.Trend.Controls.Add(this.panel_StdBDC2);
            this.Trend.Controls.Add(this.panel3);
            this.Trend.Controls.Add(this.pnlTeachBDC2);
            this.Trend.Controls.Add(this.pnlTeachBDC1);
            this.Trend.Location = new System.Drawing.Point(4, 22);
            this.Trend.Name = "Trend";
            this.Trend.Padding = new System.Windows.Forms.Padding(3);
            this.Trend.Size = new System.Drawing.Size(803, 372);
            this.Trend.TabIndex = 1;
            this.Trend.Text = "Trend";
            // 
            // panel_StdBDC2
            // 
            this.panel_StdBDC2.Controls.Add(this.btnTimePositive);
            this.panel_StdBDC2.Controls.Add(this.btnTimeScaleUp);
            this.panel_StdBDC2.Controls.Add(this.btnTimeScaleDown);
            this.panel_StdBDC2.Controls.Add(this.btnPVScaleDown);
            this.panel_StdBDC2.Controls.Add(this.btnTimeLatest);
            this.panel_StdBDC2.Controls.Add(this.btnTimeNegative);
            this.panel_StdBDC2.Controls.Add(this.btnPVNegative);
            this.panel_StdBDC2.Controls.Add(this.btnPVPositive);
            this.panel_StdBDC2.Controls.Add(this.TrendChart);
            this.panel_StdBDC2.Controls.Add(this.btnPVScaleUp);
            this.panel_StdBDC2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_StdBDC2.Location = new System.Drawing.Point(3, 78);
            this.panel_StdBDC2.Name = "panel_StdBDC2";
            this.panel_StdBDC2.Size = new System.Drawing.Size(797, 290);
            this.panel_StdBDC2.TabIndex = 39;
            // 
            // btnTimePositive
            // 
            this.btnTimePositive.Image = ((System.Drawing.Image)(resources.GetObject("btnTimePositive.Image")));
            this.btnTimePositive.Location = new System.Drawing.Point(501, 263);
            this.btnTimePositive.Name = "btnTimePositive";
            this.btnTimePositive.Size = new System.Drawing.Size(24, 24);
            this.btnTimePositive.TabIndex = 9;
            this.btnTimePositive.UseVisualStyleBackColor = true;
            this.btnTimePositive.Click += new System.EventHandler(this.btnTimePositive_Click);
            // 
            // btnTimeScaleUp
            // 
            this.btnTimeScaleUp.Image = global::SyneNor.Properties.Resources.zoom_in;
            this.btnTimeScaleUp.Location = new System.Drawing.Point(326, 263);
            this.btnTimeScaleUp.Name = "btnTimeScaleUp";
            this.btnTimeScaleUp.Size = new System.Drawing.Size(24, 24);
            this.btnTimeScaleUp.TabIndex = 8;
            this.btnTimeScaleUp.UseVisualStyleBackColor = true;
            this.btnTimeScaleUp.Click += new System.EventHandler(this.btnTimeScaleUp_Click);
            // 
            // btnTimeScaleDown
            // 
            this.btnTimeScaleDown.Image = global::SyneNor.Properties.Resources.zoom_out;
            this.btnTimeScaleDown.Location = new System.Drawing.Point(296, 263);
            this.btnTimeScaleDown.Name = "btnTimeScaleDown";
            this.btnTimeScaleDown.Size = new System.Drawing.Size(24, 24);
            this.btnTimeScaleDown.TabIndex = 7;
            this.btnTimeScaleDown.UseVisualStyleBackColor = true;
            this.btnTimeScaleDown.Click += new System.EventHandler(this.btnTimeScaleDown_Click);
            // 
            // btnPVScaleDown
            // 
            this.btnPVScaleDown.Image = global::SyneNor.Properties.Resources.zoom_out;
            this.btnPVScaleDown.Location = new System.Drawing.Point(6, 136);
            this.btnPVScaleDown.Name = "btnPVScaleDown";
            this.btnPVScaleDown.Size = new System.Drawing.Size(24, 24);
            this.btnPVScaleDown.TabIndex = 6;
            this.btnPVScaleDown.UseVisualStyleBackColor = true;
            this.btnPVScaleDown.Click += new System.EventHandler(this.btnPVScaleDown_Click);
            // 
            // btnTimeLatest
            // 
            this.btnTimeLatest.Image = global::SyneNor.Properties.Resources.play;
            this.btnTimeLatest.Location = new System.Drawing.Point(531, 263);
            this.btnTimeLatest.Name = "btnTimeLatest";
            this.btnTimeLatest.Size = new System.Drawing.Size(24, 24);
            this.btnTimeLatest.TabIndex = 4;
            this.btnTimeLatest.UseVisualStyleBackColor = true;
            this.btnTimeLatest.Click += new System.EventHandler(this.btnTimeLatest_Click);
            // 
            // btnTimeNegative
            // 
            this.btnTimeNegative.Image = ((System.Drawing.Image)(resources.GetObject("btnTimeNegative.Image")));
            this.btnTimeNegative.Location = new System.Drawing.Point(104, 263);
            this.btnTimeNegative.Name = "btnTimeNegative";
            this.btnTimeNegative.Size = new System.Drawing.Size(24, 24);
            this.btnTimeNegative.TabIndex = 3;
            this.btnTimeNegative.UseVisualStyleBackColor = true;
            this.btnTimeNegative.Click += new System.EventHandler(this.btnTimeNegative_Click);
            // 
            // btnPVNegative
            // 
            this.btnPVNegative.Image = ((System.Drawing.Image)(resources.GetObject("btnPVNegative.Image")));
            this.btnPVNegative.Location = new System.Drawing.Point(6, 210);
            this.btnPVNegative.Name = "btnPVNegative";
            this.btnPVNegative.Size = new System.Drawing.Size(24, 24);
            this.btnPVNegative.TabIndex = 2;
            this.btnPVNegative.UseVisualStyleBackColor = true;
            this.btnPVNegative.Click += new System.EventHandler(this.btnPVNegative_Click);
            // 
            // btnPVPositive
            // 
            this.btnPVPositive.Image = ((System.Drawing.Image)(resources.GetObject("btnPVPositive.Image")));
            this.btnPVPositive.Location = new System.Drawing.Point(6, 15);
            this.btnPVPositive.Name = "btnPVPositive";
            this.btnPVPositive.Size = new System.Drawing.Size(24, 24);
            this.btnPVPositive.TabIndex = 1;
            this.btnPVPositive.UseVisualStyleBackColor = true;
            this.btnPVPositive.Click += new System.EventHandler(this.btnPVPositive_Click);
            // 
            // TrendChart
            // 
            chartArea1.AxisX.Interval = 5D;
            chartArea1.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisX.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.MajorTickMark.Enabled = false;
            chartArea1.AxisX.Maximum = 225.5D;
            chartArea1.AxisX.Minimum = 200.5D;
            chartArea1.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisX2.MajorGrid.Enabled = false;
            chartArea1.AxisX2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisX2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX2.MajorTickMark.Enabled = false;
            chartArea1.AxisX2.TitleForeColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY.Maximum = 4095D;
            chartArea1.AxisY.Minimum = 0D;
            customLabel1.ForeColor = System.Drawing.Color.Black;
            customLabel1.FromPosition = 0.8D;
            customLabel1.Text = "ON";
            customLabel1.ToPosition = 1.1D;
            customLabel2.ForeColor = System.Drawing.Color.Black;
            customLabel2.FromPosition = -2D;
            customLabel2.Text = "OFF";
            customLabel2.ToPosition = 0.1D;
            chartArea1.AxisY2.CustomLabels.Add(customLabel1);
            chartArea1.AxisY2.CustomLabels.Add(customLabel2);
            chartArea1.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
            chartArea1.AxisY2.Interval = 2D;
            chartArea1.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chartArea1.AxisY2.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY2.LogarithmBase = 2D;
            chartArea1.AxisY2.MajorGrid.Enabled = false;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.LightGray;
            chartArea1.AxisY2.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisY2.MajorTickMark.Enabled = false;
            chartArea1.AxisY2.MajorTickMark.Interval = 0D;
            chartArea1.AxisY2.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisY2.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
            chartArea1.AxisY2.Maximum = 1D;
            chartArea1.AxisY2.Minimum = -1D;
            chartArea1.AxisY2.TitleForeColor = System.Drawing.Color.Silver;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.Name = "ChartArea1";
            this.TrendChart.ChartAreas.Add(chartArea1);
            legend1.BackColor = System.Drawing.Color.White;
            legend1.Name = "Legend1";
            legend1.TitleBackColor = System.Drawing.SystemColors.Control;
            this.TrendChart.Legends.Add(legend1);
            this.TrendChart.Location = new System.Drawing.Point(38, 6);
            this.TrendChart.Name = "TrendChart";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(122)))), ((int)(((byte)(31)))));
            series1.Legend = "Legend1";
            series1.MarkerSize = 10;
            series1.Name = "Out1";
            series1.Points.Add(dataPoint1);
            series1.Points.Add(dataPoint2);
            series1.Points.Add(dataPoint3);
            series1.Points.Add(dataPoint4);
            series1.Points.Add(dataPoint5);
            series1.Points.Add(dataPoint6);
            series1.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.StepLine;
            series2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(171)))), ((int)(((byte)(32)))));
            series2.Legend = "Legend1";
            series2.Name = "Out2";
            series2.Points.Add(dataPoint7);
            series2.Points.Add(dataPoint8);
            series2.Points.Add(dataPoint9);
            series2.Points.Add(dataPoint10);
            series2.Points.Add(dataPoint11);
            series2.Points.Add(dataPoint12);
            series2.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series3.BorderWidth = 3;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(47)))), ((int)(((byte)(91)))), ((int)(((byte)(171)))));
            series3.Legend = "Legend1";
            series3.Name = "DetectionLevel";
            series3.Points.Add(dataPoint13);
            series3.Points.Add(dataPoint14);
            series3.Points.Add(dataPoint15);
            series3.Points.Add(dataPoint16);
            series3.Points.Add(dataPoint17);
            series3.Points.Add(dataPoint18);
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(58)))), ((int)(((byte)(125)))));
            series4.Legend = "Legend1";
            series4.Name = "BDC1SP1";
            series4.Points.Add(dataPoint19);
            series4.Points.Add(dataPoint20);
            series4.Points.Add(dataPoint21);
            series4.Points.Add(dataPoint22);
            series4.Points.Add(dataPoint23);
            series4.Points.Add(dataPoint24);
            series5.BorderWidth = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(58)))), ((int)(((byte)(125)))));
            series5.Legend = "Legend1";
            series5.Name = "BDC1SP2";
            series5.Points.Add(dataPoint25);
            series5.Points.Add(dataPoint26);
            series5.Points.Add(dataPoint27);
            series5.Points.Add(dataPoint28);
            series5.Points.Add(dataPoint29);
            series5.Points.Add(dataPoint30);
            series6.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series6.BorderWidth = 2;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(58)))), ((int)(((byte)(125)))));
            series6.Legend = "Legend1";
            series6.Name = "BDC2SP1";
            series6.Points.Add(dataPoint31);
            series6.Points.Add(dataPoint32);
            series6.Points.Add(dataPoint33);
            series6.Points.Add(dataPoint34);
            series6.Points.Add(dataPoint35);
            series6.Points.Add(dataPoint36);
            series7.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            series7.BorderWidth = 2;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(58)))), ((int)(((byte)(125)))));
            series7.Legend = "Legend1";
            series7.Name = "BDC2SP2";
            series7.Points.Add(dataPoint37);
            series7.Points.Add(dataPoint38);
            series7.Points.Add(dataPoint39);
            series7.Points.Add(dataPoint40);
            series7.Points.Add(dataPoint41);
            series7.Points.Add(dataPoint42);
            series8.BorderColor = System.Drawing.Color.Transparent;
            series8.BorderDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series8.Color = System.Drawing.Color.Transparent;
            series8.IsVisibleInLegend = false;
            series8.Legend = "Legend1";
            series8.Name = "OutDummy";
            series8.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series9.BorderColor = System.Drawing.Color.Transparent;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series9.Color = System.Drawing.Color.Transparent;
            series9.IsVisibleInLegend = false;
            series9.Legend = "Legend1";
            series9.Name = "DetectionDummy";
            this.TrendChart.Series.Add(series1);
            this.TrendChart.Series.Add(series2);
            this.TrendChart.Series.Add(series3);
            this.TrendChart.Series.Add(series4);
            this.TrendChart.Series.Add(series5);
            this.TrendChart.Series.Add(series6);
            this.TrendChart.Series.Add(series7);
            this.TrendChart.Series.Add(series8);
            this.TrendChart.Series.Add(series9);
            this.TrendChart.Size = new System.Drawing.Size(708, 251);
            this.TrendChart.TabIndex = 0;
            this.TrendChart.Text = "Trend";
            // 
            // btnPVScaleUp
            // 
            this.btnPVScaleUp.Image = global::SyneNor.Properties.Resources.zoom_in;
            this.btnPVScaleUp.Location = new System.Drawing.Point(6, 106);
            this.btnPVScaleUp.Name = "btnPVScaleUp";
            this.btnPVScaleUp.Size = new System.Drawing.Size(24, 24);
            this.btnPVScaleUp.TabIndex = 5;
            this.btnPVScaleUp.UseVisualStyleBackColor = true;
            this.btnPVScaleUp.Click += new System.EventHandler(this.btnPVScaleUp_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCSVExport);
            this.panel3.Controls.Add(this.btnCSVImport);
            this.panel3.Controls.Add(this.chkBDC2);
            this.panel3.Controls.Add(this.chkBDC1);
            this.panel3.Controls.Add(this.chkDetectionLevel);
            this.panel3.Controls.Add(this.chkOut2);
            this.panel3.Controls.Add(this.chkOut1);
            this.panel3.Controls.Add(this.cmbUpdateCycle);
            this.panel3.Controls.Add(this.btnTrendStart);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(797, 75);
            this.panel3.TabIndex = 42;
            // 
            // chkBDC2
            // 
            this.chkBDC2.AutoSize = true;
            this.chkBDC2.Checked = true;
            this.chkBDC2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBDC2.Location = new System.Drawing.Point(142, 50);
            this.chkBDC2.Name = "chkBDC2";
            this.chkBDC2.Size = new System.Drawing.Size(82, 16);
            this.chkBDC2.TabIndex = 41;
            this.chkBDC2.Text = "BDC2 SetP";
            this.chkBDC2.UseVisualStyleBackColor = true;
            this.chkBDC2.CheckedChanged += new System.EventHandler(this.chkBDC2_CheckedChanged);
            // 
            // chkBDC1
            // 
            this.chkBDC1.AutoSize = true;
            this.chkBDC1.Checked = true;
            this.chkBDC1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBDC1.Location = new System.Drawing.Point(142, 28);
            this.chkBDC1.Name = "chkBDC1";
            this.chkBDC1.Size = new System.Drawing.Size(82, 16);
            this.chkBDC1.TabIndex = 40;
            this.chkBDC1.Text = "BDC1 SetP";
            this.chkBDC1.UseVisualStyleBackColor = true;
            this.chkBDC1.CheckedChanged += new System.EventHandler(this.chkBDC1_CheckedChanged);
            // 
            // chkDetectionLevel
            // 
            this.chkDetectionLevel.AutoSize = true;
            this.chkDetectionLevel.Checked = true;
            this.chkDetectionLevel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDetectionLevel.Location = new System.Drawing.Point(17, 6);
            this.chkDetectionLevel.Name = "chkDetectionLevel";
            this.chkDetectionLevel.Size = new System.Drawing.Size(104, 16);
            this.chkDetectionLevel.TabIndex = 39;
            this.chkDetectionLevel.Text = "Detection Level";
            this.chkDetectionLevel.UseVisualStyleBackColor = true;
            this.chkDetectionLevel.CheckedChanged += new System.EventHandler(this.chkDetectionLevel_CheckedChanged);
            // 
            // chkOut2
            // 
            this.chkOut2.AutoSize = true;
            this.chkOut2.Checked = true;
            this.chkOut2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOut2.Location = new System.Drawing.Point(17, 50);
            this.chkOut2.Name = "chkOut2";
            this.chkOut2.Size = new System.Drawing.Size(76, 16);
            this.chkOut2.TabIndex = 38;
            this.chkOut2.Text = "BDC2 Out";
            this.chkOut2.UseVisualStyleBackColor = true;
            this.chkOut2.CheckedChanged += new System.EventHandler(this.chkOut2_CheckedChanged);
            // 
            // chkOut1
            // 
            this.chkOut1.AutoSize = true;
            this.chkOut1.Checked = true;
            this.chkOut1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOut1.Location = new System.Drawing.Point(17, 28);
            this.chkOut1.Name = "chkOut1";
            this.chkOut1.Size = new System.Drawing.Size(76, 16);
            this.chkOut1.TabIndex = 37;
            this.chkOut1.Text = "BDC1 Out";
            this.chkOut1.UseVisualStyleBackColor = true;
            this.chkOut1.CheckedChanged += new System.EventHandler(this.chkOut1_CheckedChanged);
            // 
            // cmbUpdateCycle
            // 
            this.cmbUpdateCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUpdateCycle.Items.AddRange(new object[] {
            "100ms",
            "250ms",
            "500ms",
            "1s",
            "2s",
            "5s",
            "10s",
            "1min"});
            this.cmbUpdateCycle.Location = new System.Drawing.Point(296, 43);
            this.cmbUpdateCycle.Name = "cmbUpdateCycle";
            this.cmbUpdateCycle.Size = new System.Drawing.Size(78, 20);
            this.cmbUpdateCycle.TabIndex = 34;
            this.cmbUpdateCycle.SelectedIndexChanged += new System.EventHandler(this.cmbUpdateCycle_SelectedIndexChanged);
            // 
            // pnlTeachBDC2
            // 
            this.pnlTeachBDC2.AutoSize = true;
            this.pnlTeachBDC2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTeachBDC2.Location = new System.Drawing.Point(3, 3);
            this.pnlTeachBDC2.Name = "pnlTeachBDC2";
            this.pnlTeachBDC2.Size = new System.Drawing.Size(797, 0);
            this.pnlTeachBDC2.TabIndex = 41;
            // 
            // pnlTeachBDC1
            // 
            this.pnlTeachBDC1.AutoSize = true;
            this.pnlTeachBDC1.Controls.Add(this.tableLayoutPanel1);
            this.pnlTeachBDC1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTeachBDC1.Location = new System.Drawing.Point(3, 3);
            this.pnlTeachBDC1.Name = "pnlTeachBDC1";
            this.pnlTeachBDC1.Size = new System.Drawing.Size(797, 0);
            this.pnlTeachBDC1.TabIndex = 40;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 81.76382F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.23617F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(797, 0);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            // 
            // openCSVDialog
            // 
            this.openCSVDialog.Filter = "csvfile|*.csv";
            // 
            // timerDataUpdate
            // 
            this.timerDataUpdate.Interval = 10000;
            this.timerDataUpdate.Tick += new System.EventHandler(this.timerDataUpdate_Tick);
            // 
            // saveCSVDialog
            // 
            this.saveCSVDialog.FileName = "default.csv";
            this.saveCSVDialog.Filter = "csvfile|*.csv";
            // 
            // timerOnlStsChk
            // 
            this.timerOnlStsChk.Interval = 300;
            this.timerOnlStsChk.Tick += new System.EventHandler(this.timerOnlStsChk_Tick);
            // 
            // lblPnlSzDumy
            // 
            this.lblPnlSzDumy.AutoSize = true;
            this.lblPnlSzDumy.Enabled = false;
            this.lblPnlSzDumy.ForeColor = System.Drawing.SystemColors.Control;
            this.lblPnlSzDumy.Location = new System.Drawing.Point(760, 396);
            this.lblPnlSzDumy.Name = "lblPnlSzDumy";
            this.lblPnlSzDumy.Size = new System.Drawing.Size(17, 12);
            this.lblPnlSzDumy.TabIndex = 72;
            this.lblPnlSzDumy.Text = "   ";
            // 
            // ObservationUi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblPnlSzDumy);
            this.Controls.Add(this.tabObservation);
            this.Name = "ObservationUi";
            this.Size = new System.Drawing.Size(811, 410);
            this.VisibleChanged += new System.EventHandler(this.ObservationUi_VisibleChanged);
            this.tabObservation.ResumeLayout(false);
            this.Measurement.ResumeLayout(false);
            this.panel_Cmb.ResumeLayout(false);
            this.panel_Cmb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picIllustration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBDC2Out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBDC1Out)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_MeasurementBDC)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.Trend.ResumeLayout(false);
            this.Trend.PerformLayout();
            this.panel_StdBDC2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TrendChart)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlTeachBDC1.ResumeLayout(false);
            this.pnlTeachBDC1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTipController;
        private System.Windows.Forms.TabControl tabObservation;
        private System.Windows.Forms.TabPage Trend;
        private System.Windows.Forms.Panel panel_StdBDC2;
        private System.Windows.Forms.TabPage Measurement;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.OpenFileDialog openCSVDialog;
        private System.Windows.Forms.Panel panel_Cmb;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.ComboBox cmbMeasurementMax;
        private System.Windows.Forms.ComboBox cmbMeasurementMin;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pictureBox_MeasurementBDC;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private SyneNor.Controls.LabelControl.LabelControlUI lblPV;
        private System.Windows.Forms.Panel pnlTeachBDC1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel pnlTeachBDC2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private SyneNor.Controls.LabelControl.LabelControlUI lblBDC2SP2;
        private SyneNor.Controls.LabelControl.LabelControlUI lblBDC2SP1;
        private SyneNor.Controls.LabelControl.LabelControlUI lblBDC1SP2;
        private SyneNor.Controls.LabelControl.LabelControlUI lblBDC1SP1;
        private System.Windows.Forms.PictureBox picBDC2Out;
        private System.Windows.Forms.PictureBox picBDC1Out;
        private SyneNor.Controls.LabelControl.LabelControlUI lblBDC2Out;
        private SyneNor.Controls.LabelControl.LabelControlUI lblBDC1Out;
        private SyneNor.Controls.LabelControl.LabelControlUI lblBDC2Swpoint;
        private SyneNor.Controls.LabelControl.LabelControlUI lblBDC1Swpoint;
        private System.Windows.Forms.DataVisualization.Charting.Chart TrendChart;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cmbUpdateCycle;
        private System.Windows.Forms.Button btnTrendStart;
        private System.Windows.Forms.CheckBox chkOut2;
        private System.Windows.Forms.CheckBox chkOut1;
        private System.Windows.Forms.CheckBox chkBDC2;
        private System.Windows.Forms.CheckBox chkBDC1;
        private System.Windows.Forms.CheckBox chkDetectionLevel;
        private System.Windows.Forms.Button btnCSVExport;
        private System.Windows.Forms.Button btnCSVImport;
        private System.Windows.Forms.Button btnTimeLatest;
        private System.Windows.Forms.Button btnTimeNegative;
        private System.Windows.Forms.Button btnPVNegative;
        private System.Windows.Forms.Button btnPVPositive;
        private System.Windows.Forms.ImageList imageListPlay;
        private System.Windows.Forms.Button btnTimeScaleUp;
        private System.Windows.Forms.Button btnTimeScaleDown;
        private System.Windows.Forms.Button btnPVScaleDown;
        private System.Windows.Forms.Button btnPVScaleUp;
        private System.Windows.Forms.Button btnTimePositive;
        private System.Windows.Forms.Timer timerDataUpdate;
        private System.Windows.Forms.SaveFileDialog saveCSVDialog;
        private System.Windows.Forms.Timer timerOnlStsChk;
        private System.Windows.Forms.PictureBox picIllustration;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private SyneNor.Controls.LabelControl.LabelControlUI lblBDC1Hysteresis;
        private SyneNor.Controls.LabelControl.LabelControlUI labelBDC2Logic;
        private SyneNor.Controls.LabelControl.LabelControlUI labelBDC1Logic;
        private SyneNor.Controls.LabelControl.LabelControlUI lblBDC2Hysteresis;
        private System.Windows.Forms.Label lblPnlSzDumy;
        private System.Windows.Forms.Label label5;
    }
}
