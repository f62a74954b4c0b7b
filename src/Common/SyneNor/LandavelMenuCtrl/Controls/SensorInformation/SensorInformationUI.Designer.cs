using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using SyneNor.Controls.LabelControl;

namespace SyneNor.Controls.SensorInformation
{
    partial class SensorInformationUI : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private SensorInformationViewModel _viewModel;
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナー生成のコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipController = new System.Windows.Forms.ToolTip(this.components);
            this.txtVendorName = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtProductName = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtProductID = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtProductText = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtSerialNumber = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtVendorText = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtHardwareRevision = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtFirmwareRevision = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.txtApplicationSpecificTag = new MmSoftware.DtmManager.DtmUi.WinFormsControls.FdtTextControl();
            this.lblProductID = new LabelControlUI();
            this.SuspendLayout();
            // 
            // txtVendorName
            // 
            this.txtVendorName.AutoSize = true;
            this.txtVendorName.ControlHeight = 0;
            this.txtVendorName.ControlWidth = 0;
            this.txtVendorName.LabelLines = 1;
            this.txtVendorName.Location = new System.Drawing.Point(19, 20);
            this.txtVendorName.MaxLength = 0;
            this.txtVendorName.Name = "txtVendorName";
            this.txtVendorName.Size = new System.Drawing.Size(399, 23);
            this.txtVendorName.TabIndex = 1;
            this.txtVendorName.TextBoxAutoSize = false;
            this.txtVendorName.Tooltip = null;
            // 
            // txtProductName
            // 
            this.txtProductName.AutoSize = true;
            this.txtProductName.ControlHeight = 0;
            this.txtProductName.ControlWidth = 0;
            this.txtProductName.LabelLines = 1;
            this.txtProductName.Location = new System.Drawing.Point(19, 80);
            this.txtProductName.MaxLength = 0;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(399, 23);
            this.txtProductName.TabIndex = 19;
            this.txtProductName.TextBoxAutoSize = false;
            this.txtProductName.Tooltip = null;
            // 
            // txtProductID
            // 
            this.txtProductID.AutoSize = true;
            this.txtProductID.ControlHeight = 0;
            this.txtProductID.ControlWidth = 0;
            this.txtProductID.LabelLines = 1;
            this.txtProductID.Location = new System.Drawing.Point(19, 110);
            this.txtProductID.MaxLength = 0;
            this.txtProductID.Name = "txtProductID";
            this.txtProductID.Size = new System.Drawing.Size(399, 23);
            this.txtProductID.TabIndex = 20;
            this.txtProductID.TextBoxAutoSize = false;
            this.txtProductID.Tooltip = null;
            // 
            // txtProductText
            // 
            this.txtProductText.AutoSize = true;
            this.txtProductText.ControlHeight = 0;
            this.txtProductText.ControlWidth = 0;
            this.txtProductText.LabelLines = 1;
            this.txtProductText.Location = new System.Drawing.Point(19, 140);
            this.txtProductText.MaxLength = 0;
            this.txtProductText.Name = "txtProductText";
            this.txtProductText.Size = new System.Drawing.Size(399, 23);
            this.txtProductText.TabIndex = 21;
            this.txtProductText.TextBoxAutoSize = false;
            this.txtProductText.Tooltip = null;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.AutoSize = true;
            this.txtSerialNumber.ControlHeight = 0;
            this.txtSerialNumber.ControlWidth = 0;
            this.txtSerialNumber.LabelLines = 1;
            this.txtSerialNumber.Location = new System.Drawing.Point(19, 170);
            this.txtSerialNumber.MaxLength = 0;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(399, 23);
            this.txtSerialNumber.TabIndex = 22;
            this.txtSerialNumber.TextBoxAutoSize = false;
            this.txtSerialNumber.Tooltip = null;
            // 
            // txtVendorText
            // 
            this.txtVendorText.AutoSize = true;
            this.txtVendorText.ControlHeight = 0;
            this.txtVendorText.ControlWidth = 0;
            this.txtVendorText.LabelLines = 1;
            this.txtVendorText.Location = new System.Drawing.Point(19, 50);
            this.txtVendorText.MaxLength = 0;
            this.txtVendorText.Name = "txtVendorText";
            this.txtVendorText.Size = new System.Drawing.Size(399, 23);
            this.txtVendorText.TabIndex = 23;
            this.txtVendorText.TextBoxAutoSize = false;
            this.txtVendorText.Tooltip = null;
            // 
            // txtHardwareRevision
            // 
            this.txtHardwareRevision.AutoSize = true;
            this.txtHardwareRevision.ControlHeight = 0;
            this.txtHardwareRevision.ControlWidth = 0;
            this.txtHardwareRevision.LabelLines = 1;
            this.txtHardwareRevision.Location = new System.Drawing.Point(19, 200);
            this.txtHardwareRevision.MaxLength = 0;
            this.txtHardwareRevision.Name = "txtHardwareRevision";
            this.txtHardwareRevision.Size = new System.Drawing.Size(399, 23);
            this.txtHardwareRevision.TabIndex = 24;
            this.txtHardwareRevision.TextBoxAutoSize = false;
            this.txtHardwareRevision.Tooltip = null;
            // 
            // txtFirmwareRevision
            // 
            this.txtFirmwareRevision.AutoSize = true;
            this.txtFirmwareRevision.ControlHeight = 0;
            this.txtFirmwareRevision.ControlWidth = 0;
            this.txtFirmwareRevision.LabelLines = 1;
            this.txtFirmwareRevision.Location = new System.Drawing.Point(19, 230);
            this.txtFirmwareRevision.MaxLength = 0;
            this.txtFirmwareRevision.Name = "txtFirmwareRevision";
            this.txtFirmwareRevision.Size = new System.Drawing.Size(399, 23);
            this.txtFirmwareRevision.TabIndex = 25;
            this.txtFirmwareRevision.TextBoxAutoSize = false;
            this.txtFirmwareRevision.Tooltip = null;
            // 
            // txtApplicationSpecificTag
            // 
            this.txtApplicationSpecificTag.AutoSize = true;
            this.txtApplicationSpecificTag.ControlHeight = 0;
            this.txtApplicationSpecificTag.ControlWidth = 0;
            this.txtApplicationSpecificTag.LabelLines = 1;
            this.txtApplicationSpecificTag.Location = new System.Drawing.Point(19, 260);
            this.txtApplicationSpecificTag.MaxLength = 0;
            this.txtApplicationSpecificTag.Name = "txtApplicationSpecificTag";
            this.txtApplicationSpecificTag.Size = new System.Drawing.Size(399, 23);
            this.txtApplicationSpecificTag.TabIndex = 26;
            this.txtApplicationSpecificTag.TextBoxAutoSize = false;
            this.txtApplicationSpecificTag.Tooltip = null;
            // 
            // lblProductID
            // 
            this.lblProductID.AutoSize = true;
            this.lblProductID.Location = new System.Drawing.Point(17, 305);
            this.lblProductID.Name = "lblProductID";
            this.lblProductID.Size = new System.Drawing.Size(23, 12);
            this.lblProductID.TabIndex = 27;
            this.lblProductID.Text = "---";
            this.lblProductID.Visible = false;
            this.lblProductID.TextChanged += new System.EventHandler(this.lblProductID_TextChanged);
            // 
            // SensorInformationUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.lblProductID);
            this.Controls.Add(this.txtApplicationSpecificTag);
            this.Controls.Add(this.txtFirmwareRevision);
            this.Controls.Add(this.txtHardwareRevision);
            this.Controls.Add(this.txtVendorText);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.txtProductText);
            this.Controls.Add(this.txtProductID);
            this.Controls.Add(this.txtProductName);
            this.Controls.Add(this.txtVendorName);
            this.Name = "SensorInformationUI";
            this.Size = new System.Drawing.Size(832, 538);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion


        private System.Windows.Forms.ToolTip toolTipController;
        private FdtTextControl txtVendorName;
        private FdtTextControl txtProductName;
        private FdtTextControl txtProductID;
        private FdtTextControl txtProductText;
        private FdtTextControl txtSerialNumber;
        private FdtTextControl txtVendorText;
        private FdtTextControl txtHardwareRevision;
        private FdtTextControl txtFirmwareRevision;
        private FdtTextControl txtApplicationSpecificTag;
        private LabelControlUI lblProductID;
    }
}
