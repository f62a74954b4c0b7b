namespace SyneNor.Controls.Service
{
    partial class ServiceUI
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
            this.toolTipController = new System.Windows.Forms.ToolTip(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.pnlRestore = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.btnRestore = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtMaxInternalTempSingle = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtInternalTemp = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtMaxInternalTempAll = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtMinInternalTempSingle = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtOperatingHoure = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtCloseAlarmEnable = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtCloseAlarmThreshold = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtMinInternalTempAll = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtColiOscillationfrequency = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtInitialRate = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtInitialLevel = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.label7 = new System.Windows.Forms.Label();
            this.pnlSetInitialLevel = new SyneNor.Controls.PanelControl.PanelControlUI();
            this.btnSetInitialLevel = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.picConnectionInfo = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.timerServie = new System.Windows.Forms.Timer(this.components);
            this.lblPnlSzDumy = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.pnlRestore.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnlSetInitialLevel.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConnectionInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.btnImport);
            this.panel1.Controls.Add(this.btnExport);
            this.panel1.Controls.Add(this.pnlRestore);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(582, 153);
            this.panel1.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "Parameter File";
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(170, 95);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(112, 25);
            this.btnImport.TabIndex = 7;
            this.btnImport.Text = "Import from File";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(30, 95);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(112, 25);
            this.btnExport.TabIndex = 6;
            this.btnExport.Text = "Export to File";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // pnlRestore
            // 
            this.pnlRestore.Controls.Add(this.btnRestore);
            this.pnlRestore.Location = new System.Drawing.Point(25, 25);
            this.pnlRestore.Name = "pnlRestore";
            this.pnlRestore.Size = new System.Drawing.Size(124, 32);
            this.pnlRestore.TabIndex = 2;
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(5, 4);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(112, 25);
            this.btnRestore.TabIndex = 0;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Factory Setting";
            // 
            // txtMaxInternalTempSingle
            // 
            this.txtMaxInternalTempSingle.AutoSize = true;
            this.txtMaxInternalTempSingle.ControlHeight = 0;
            this.txtMaxInternalTempSingle.ControlWidth = 0;
            this.txtMaxInternalTempSingle.LabelLines = 1;
            this.txtMaxInternalTempSingle.Location = new System.Drawing.Point(25, 105);
            this.txtMaxInternalTempSingle.MaxLength = 0;
            this.txtMaxInternalTempSingle.Name = "txtMaxInternalTempSingle";
            this.txtMaxInternalTempSingle.Size = new System.Drawing.Size(399, 23);
            this.txtMaxInternalTempSingle.TabIndex = 21;
            this.txtMaxInternalTempSingle.TextBoxAutoSize = false;
            this.txtMaxInternalTempSingle.Tooltip = null;
            // 
            // txtInternalTemp
            // 
            this.txtInternalTemp.AutoSize = true;
            this.txtInternalTemp.ControlHeight = 0;
            this.txtInternalTemp.ControlWidth = 0;
            this.txtInternalTemp.LabelLines = 1;
            this.txtInternalTemp.Location = new System.Drawing.Point(25, 18);
            this.txtInternalTemp.MaxLength = 0;
            this.txtInternalTemp.Name = "txtInternalTemp";
            this.txtInternalTemp.Size = new System.Drawing.Size(399, 23);
            this.txtInternalTemp.TabIndex = 23;
            this.txtInternalTemp.TextBoxAutoSize = false;
            this.txtInternalTemp.Tooltip = null;
            // 
            // txtMaxInternalTempAll
            // 
            this.txtMaxInternalTempAll.AutoSize = true;
            this.txtMaxInternalTempAll.ControlHeight = 0;
            this.txtMaxInternalTempAll.ControlWidth = 0;
            this.txtMaxInternalTempAll.LabelLines = 1;
            this.txtMaxInternalTempAll.Location = new System.Drawing.Point(25, 47);
            this.txtMaxInternalTempAll.MaxLength = 0;
            this.txtMaxInternalTempAll.Name = "txtMaxInternalTempAll";
            this.txtMaxInternalTempAll.Size = new System.Drawing.Size(399, 23);
            this.txtMaxInternalTempAll.TabIndex = 19;
            this.txtMaxInternalTempAll.TextBoxAutoSize = false;
            this.txtMaxInternalTempAll.Tooltip = null;
            // 
            // txtMinInternalTempSingle
            // 
            this.txtMinInternalTempSingle.AutoSize = true;
            this.txtMinInternalTempSingle.ControlHeight = 0;
            this.txtMinInternalTempSingle.ControlWidth = 0;
            this.txtMinInternalTempSingle.LabelLines = 1;
            this.txtMinInternalTempSingle.Location = new System.Drawing.Point(25, 134);
            this.txtMinInternalTempSingle.MaxLength = 0;
            this.txtMinInternalTempSingle.Name = "txtMinInternalTempSingle";
            this.txtMinInternalTempSingle.Size = new System.Drawing.Size(399, 23);
            this.txtMinInternalTempSingle.TabIndex = 22;
            this.txtMinInternalTempSingle.TextBoxAutoSize = false;
            this.txtMinInternalTempSingle.Tooltip = null;
            // 
            // txtOperatingHoure
            // 
            this.txtOperatingHoure.AutoSize = true;
            this.txtOperatingHoure.ControlHeight = 0;
            this.txtOperatingHoure.ControlWidth = 0;
            this.txtOperatingHoure.LabelLines = 1;
            this.txtOperatingHoure.Location = new System.Drawing.Point(25, 416);
            this.txtOperatingHoure.MaxLength = 0;
            this.txtOperatingHoure.Name = "txtOperatingHoure";
            this.txtOperatingHoure.Size = new System.Drawing.Size(399, 23);
            this.txtOperatingHoure.TabIndex = 1;
            this.txtOperatingHoure.TextBoxAutoSize = false;
            this.txtOperatingHoure.Tooltip = null;
            // 
            // txtCloseAlarmEnable
            // 
            this.txtCloseAlarmEnable.AutoSize = true;
            this.txtCloseAlarmEnable.ControlHeight = 0;
            this.txtCloseAlarmEnable.ControlWidth = 0;
            this.txtCloseAlarmEnable.LabelLines = 1;
            this.txtCloseAlarmEnable.Location = new System.Drawing.Point(25, 185);
            this.txtCloseAlarmEnable.MaxLength = 0;
            this.txtCloseAlarmEnable.Name = "txtCloseAlarmEnable";
            this.txtCloseAlarmEnable.Size = new System.Drawing.Size(399, 23);
            this.txtCloseAlarmEnable.TabIndex = 24;
            this.txtCloseAlarmEnable.TextBoxAutoSize = false;
            this.txtCloseAlarmEnable.Tooltip = null;
            // 
            // txtCloseAlarmThreshold
            // 
            this.txtCloseAlarmThreshold.AutoSize = true;
            this.txtCloseAlarmThreshold.ControlHeight = 0;
            this.txtCloseAlarmThreshold.ControlWidth = 0;
            this.txtCloseAlarmThreshold.LabelLines = 1;
            this.txtCloseAlarmThreshold.Location = new System.Drawing.Point(25, 214);
            this.txtCloseAlarmThreshold.MaxLength = 0;
            this.txtCloseAlarmThreshold.Name = "txtCloseAlarmThreshold";
            this.txtCloseAlarmThreshold.Size = new System.Drawing.Size(399, 23);
            this.txtCloseAlarmThreshold.TabIndex = 25;
            this.txtCloseAlarmThreshold.TextBoxAutoSize = false;
            this.txtCloseAlarmThreshold.Tooltip = null;
            // 
            // txtMinInternalTempAll
            // 
            this.txtMinInternalTempAll.AutoSize = true;
            this.txtMinInternalTempAll.ControlHeight = 0;
            this.txtMinInternalTempAll.ControlWidth = 0;
            this.txtMinInternalTempAll.LabelLines = 1;
            this.txtMinInternalTempAll.Location = new System.Drawing.Point(25, 76);
            this.txtMinInternalTempAll.MaxLength = 0;
            this.txtMinInternalTempAll.Name = "txtMinInternalTempAll";
            this.txtMinInternalTempAll.Size = new System.Drawing.Size(399, 23);
            this.txtMinInternalTempAll.TabIndex = 20;
            this.txtMinInternalTempAll.TextBoxAutoSize = false;
            this.txtMinInternalTempAll.Tooltip = null;
            // 
            // txtColiOscillationfrequency
            // 
            this.txtColiOscillationfrequency.AutoSize = true;
            this.txtColiOscillationfrequency.ControlHeight = 0;
            this.txtColiOscillationfrequency.ControlWidth = 0;
            this.txtColiOscillationfrequency.LabelLines = 1;
            this.txtColiOscillationfrequency.Location = new System.Drawing.Point(25, 384);
            this.txtColiOscillationfrequency.MaxLength = 0;
            this.txtColiOscillationfrequency.Name = "txtColiOscillationfrequency";
            this.txtColiOscillationfrequency.Size = new System.Drawing.Size(399, 23);
            this.txtColiOscillationfrequency.TabIndex = 26;
            this.txtColiOscillationfrequency.TextBoxAutoSize = false;
            this.txtColiOscillationfrequency.Tooltip = null;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtInitialRate);
            this.panel2.Controls.Add(this.txtInitialLevel);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.pnlSetInitialLevel);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.txtColiOscillationfrequency);
            this.panel2.Controls.Add(this.txtMinInternalTempAll);
            this.panel2.Controls.Add(this.txtCloseAlarmThreshold);
            this.panel2.Controls.Add(this.txtCloseAlarmEnable);
            this.panel2.Controls.Add(this.txtOperatingHoure);
            this.panel2.Controls.Add(this.txtMinInternalTempSingle);
            this.panel2.Controls.Add(this.txtMaxInternalTempAll);
            this.panel2.Controls.Add(this.txtInternalTemp);
            this.panel2.Controls.Add(this.txtMaxInternalTempSingle);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 153);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(582, 457);
            this.panel2.TabIndex = 29;
            // 
            // txtInitialRate
            // 
            this.txtInitialRate.AutoSize = true;
            this.txtInitialRate.ControlHeight = 0;
            this.txtInitialRate.ControlWidth = 0;
            this.txtInitialRate.LabelLines = 1;
            this.txtInitialRate.Location = new System.Drawing.Point(25, 333);
            this.txtInitialRate.MaxLength = 0;
            this.txtInitialRate.Name = "txtInitialRate";
            this.txtInitialRate.Size = new System.Drawing.Size(399, 23);
            this.txtInitialRate.TabIndex = 34;
            this.txtInitialRate.TextBoxAutoSize = false;
            this.txtInitialRate.Tooltip = null;
            // 
            // txtInitialLevel
            // 
            this.txtInitialLevel.AutoSize = true;
            this.txtInitialLevel.ControlHeight = 0;
            this.txtInitialLevel.ControlWidth = 0;
            this.txtInitialLevel.LabelLines = 1;
            this.txtInitialLevel.Location = new System.Drawing.Point(25, 304);
            this.txtInitialLevel.MaxLength = 0;
            this.txtInitialLevel.Name = "txtInitialLevel";
            this.txtInitialLevel.Size = new System.Drawing.Size(399, 23);
            this.txtInitialLevel.TabIndex = 33;
            this.txtInitialLevel.TextBoxAutoSize = false;
            this.txtInitialLevel.Tooltip = null;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 369);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(94, 12);
            this.label7.TabIndex = 32;
            this.label7.Text = "Other Information";
            // 
            // pnlSetInitialLevel
            // 
            this.pnlSetInitialLevel.Controls.Add(this.btnSetInitialLevel);
            this.pnlSetInitialLevel.Location = new System.Drawing.Point(25, 266);
            this.pnlSetInitialLevel.Name = "pnlSetInitialLevel";
            this.pnlSetInitialLevel.Size = new System.Drawing.Size(124, 32);
            this.pnlSetInitialLevel.TabIndex = 31;
            // 
            // btnSetInitialLevel
            // 
            this.btnSetInitialLevel.Location = new System.Drawing.Point(5, 4);
            this.btnSetInitialLevel.Name = "btnSetInitialLevel";
            this.btnSetInitialLevel.Size = new System.Drawing.Size(112, 25);
            this.btnSetInitialLevel.TabIndex = 0;
            this.btnSetInitialLevel.Text = "Set Initial Level";
            this.btnSetInitialLevel.UseVisualStyleBackColor = true;
            this.btnSetInitialLevel.Click += new System.EventHandler(this.btnSetInitialLevel_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 250);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "Initial Level";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 12);
            this.label5.TabIndex = 29;
            this.label5.Text = "Close Alarm";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 12);
            this.label3.TabIndex = 28;
            this.label3.Text = "Internal Temperature";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.picConnectionInfo);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 610);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(582, 155);
            this.panel3.TabIndex = 30;
            // 
            // picConnectionInfo
            // 
            this.picConnectionInfo.Image = SyneNor.Properties.Resources.Connection_Info;
            this.picConnectionInfo.Location = new System.Drawing.Point(16, 23);
            this.picConnectionInfo.Name = "picConnectionInfo";
            this.picConnectionInfo.Size = new System.Drawing.Size(333, 121);
            this.picConnectionInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picConnectionInfo.TabIndex = 1;
            this.picConnectionInfo.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "Connection Info";
            // 
            // timerServie
            // 
            this.timerServie.Interval = 1000;
            this.timerServie.Tick += new System.EventHandler(this.timerServie_Tick);
            // 
            // lblPnlSzDumy
            // 
            this.lblPnlSzDumy.AutoSize = true;
            this.lblPnlSzDumy.Enabled = false;
            this.lblPnlSzDumy.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPnlSzDumy.ForeColor = System.Drawing.SystemColors.Control;
            this.lblPnlSzDumy.Location = new System.Drawing.Point(373, 768);
            this.lblPnlSzDumy.Name = "lblPnlSzDumy";
            this.lblPnlSzDumy.Size = new System.Drawing.Size(14, 11);
            this.lblPnlSzDumy.TabIndex = 58;
            this.lblPnlSzDumy.Text = "   ";
            // 
            // ServiceUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblPnlSzDumy);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "ServiceUI";
            this.Size = new System.Drawing.Size(582, 784);
            this.VisibleChanged += new System.EventHandler(this.ServiceUI_VisibleChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlRestore.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.pnlSetInitialLevel.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConnectionInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTipController;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnRestore;
        private MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl txtMaxInternalTempSingle;
        private MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl txtInternalTemp;
        private MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl txtMaxInternalTempAll;
        private MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl txtMinInternalTempSingle;
        private MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl txtOperatingHoure;
        private MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl txtCloseAlarmEnable;
        private MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl txtCloseAlarmThreshold;
        private MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl txtMinInternalTempAll;
        private MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl txtColiOscillationfrequency;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox picConnectionInfo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private SyneNor.Controls.PanelControl.PanelControlUI pnlRestore;
        private System.Windows.Forms.Timer timerServie;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private SyneNor.Controls.PanelControl.PanelControlUI pnlSetInitialLevel;
        private System.Windows.Forms.Button btnSetInitialLevel;
        private MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl txtInitialRate;
        private MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl txtInitialLevel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblPnlSzDumy;
        private ServiceViewModel _viewModel;
    }
}
