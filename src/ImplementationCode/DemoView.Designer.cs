using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyneNor.Properties;

namespace SyneNor
{
	public partial class DemoView
	{
		private IContainer _components = null;

		private MmSoftware.DtmManager.DtmUi.WinFormsControls.IdentificationArea _identificationArea;
		private ToolStrip _toolStrip;
		private MmSoftware.DtmManager.DtmUi.WinFormsControls.StatusArea _statusArea;
		private MmSoftware.DtmManager.DtmUi.WinFormsControls.ActionArea _actionArea;
		private MmSoftware.DtmManager.DtmUi.WinFormsControls.AdvancedApplicationArea _advancedApplicationArea;
		private ToolStripButton _cmdEnableDisableNavigation;
		private ToolStripButton _cmdEnableDisableIdentification;
		private ToolStripButton toolStripLoad;
		private ToolStripButton toolStripStore;
		private ToolStripSeparator toolStripSeparator1;

		/// <summary>
		/// Creates and lays out the child controls.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(DemoView));
			_toolStrip = new ToolStrip();
			_cmdEnableDisableIdentification = new ToolStripButton();
			_cmdEnableDisableNavigation = new ToolStripButton();
			toolStripSeparator1 = new ToolStripSeparator();
			toolStripLoad = new ToolStripButton();
			toolStripStore = new ToolStripButton();
			_advancedApplicationArea = new MmSoftware.DtmManager.DtmUi.WinFormsControls.AdvancedApplicationArea();
			_actionArea = new MmSoftware.DtmManager.DtmUi.WinFormsControls.ActionArea();
			_statusArea = new MmSoftware.DtmManager.DtmUi.WinFormsControls.StatusArea();
			_identificationArea = new MmSoftware.DtmManager.DtmUi.WinFormsControls.IdentificationArea();
			_toolStrip.SuspendLayout();
			SuspendLayout();
			// 
			// _toolStrip
			// 
			_toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			_toolStrip.ImageScalingSize = new Size(24, 24);
			_toolStrip.Items.AddRange(new ToolStripItem[] {
				_cmdEnableDisableIdentification,
				_cmdEnableDisableNavigation,
				toolStripSeparator1,
				toolStripLoad,
				toolStripStore});
			_toolStrip.Location = new Point(0, 77);
			_toolStrip.Name = "_toolStrip";
			_toolStrip.Padding = new Padding(0);
			_toolStrip.Size = new Size(755, 31);
			_toolStrip.TabIndex = 1;
			// 
			// _cmdEnableDisableIdentification
			// 
			_cmdEnableDisableIdentification.Checked = true;
			_cmdEnableDisableIdentification.CheckOnClick = true;
			_cmdEnableDisableIdentification.CheckState = CheckState.Checked;
			_cmdEnableDisableIdentification.DisplayStyle = ToolStripItemDisplayStyle.Image;
			_cmdEnableDisableIdentification.Image = ToolbarResources.IdentificationArea;
			_cmdEnableDisableIdentification.ImageTransparentColor = Color.Magenta;
			_cmdEnableDisableIdentification.Name = "_cmdEnableDisableIdentification";
			_cmdEnableDisableIdentification.Size = new Size(28, 28);
			_cmdEnableDisableIdentification.Text = "Enable/Disable Identification area";
			_cmdEnableDisableIdentification.ToolTipText = "Enable/Disable Identification area";
			_cmdEnableDisableIdentification.Click += _cmdEnableDisableIdentification_Click;
			// 
			// _cmdEnableDisableNavigation
			// 
			_cmdEnableDisableNavigation.Checked = true;
			_cmdEnableDisableNavigation.CheckOnClick = true;
			_cmdEnableDisableNavigation.CheckState = CheckState.Checked;
			_cmdEnableDisableNavigation.DisplayStyle = ToolStripItemDisplayStyle.Image;
			_cmdEnableDisableNavigation.Image = ToolbarResources.NavigationArea;
			_cmdEnableDisableNavigation.ImageTransparentColor = Color.Magenta;
			_cmdEnableDisableNavigation.Name = "_cmdEnableDisableNavigation";
			_cmdEnableDisableNavigation.Size = new Size(28, 28);
			_cmdEnableDisableNavigation.Text = "Enable/Disable Navigation area";
			_cmdEnableDisableNavigation.ToolTipText = "Enable/Disable Navigation area";
			_cmdEnableDisableNavigation.Click += _cmdEnableDisableNavigation_Click;
			// 
			// toolStripSeparator1
			// 
			toolStripSeparator1.Name = "toolStripSeparator1";
			toolStripSeparator1.Size = new Size(6, 31);
			// 
			// toolStripLoad
			// 
			toolStripLoad.Checked = true;
			toolStripLoad.CheckState = CheckState.Checked;
			toolStripLoad.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripLoad.Image = (Image)resources.GetObject("toolStripLoad.Image");
			toolStripLoad.ImageTransparentColor = Color.Magenta;
			toolStripLoad.Name = "toolStripLoad";
			toolStripLoad.Size = new Size(28, 28);
			toolStripLoad.Text = "toolStripButton1";
			toolStripLoad.ToolTipText = "Load from Device";
			toolStripLoad.Click += toolStripLoad_Click;
			// 
			// toolStripStore
			// 
			toolStripStore.Checked = true;
			toolStripStore.CheckState = CheckState.Checked;
			toolStripStore.DisplayStyle = ToolStripItemDisplayStyle.Image;
			toolStripStore.Image = (Image)resources.GetObject("toolStripStore.Image");
			toolStripStore.ImageTransparentColor = Color.Magenta;
			toolStripStore.Name = "toolStripStore";
			toolStripStore.Size = new Size(28, 28);
			toolStripStore.Text = "toolStripButton2";
			toolStripStore.ToolTipText = "Store to Device";
			toolStripStore.Click += toolStripStore_Click;
			// 
			// _advancedApplicationArea
			// 
			_advancedApplicationArea.Dock = DockStyle.Fill;
			_advancedApplicationArea.Location = new Point(0, 108);
			_advancedApplicationArea.Name = "_advancedApplicationArea";
			_advancedApplicationArea.NavigationAreaVisible = true;
			_advancedApplicationArea.Size = new Size(755, 163);
			_advancedApplicationArea.TabIndex = 2;
			// 
			// _actionArea
			// 
			_actionArea.Dock = DockStyle.Bottom;
			_actionArea.Location = new Point(0, 271);
			_actionArea.Name = "_actionArea";
			_actionArea.Size = new Size(755, 44);
			_actionArea.TabIndex = 3;
			_actionArea.Visible = false;
			// 
			// _statusArea
			// 
			_statusArea.Dock = DockStyle.Bottom;
			_statusArea.Location = new Point(0, 315);
			_statusArea.Name = "_statusArea";
			_statusArea.Size = new Size(755, 23);
			_statusArea.TabIndex = 4;
			_statusArea.TabStop = false;
			// 
			// _identificationArea
			// 
			_identificationArea.BackColor = SystemColors.Window;
			_identificationArea.CompanyLogo = (Image)resources.GetObject("_identificationArea.CompanyLogo");
			_identificationArea.CompanyLogoSizeMode = PictureBoxSizeMode.Normal;
			_identificationArea.DevicePicture = Resources.h3c_picture;
			_identificationArea.DevicePictureSizeMode = PictureBoxSizeMode.Normal;
			_identificationArea.Dock = DockStyle.Top;
			_identificationArea.DtmSpecificArea = null;
			_identificationArea.Location = new Point(0, 0);
			_identificationArea.Name = "_identificationArea";
			_identificationArea.Size = new Size(755, 77);
			_identificationArea.TabIndex = 0;
			_identificationArea.TabStop = false;
			_identificationArea.TextColor = SystemColors.ControlText;
			// 
			// DemoView
			// 
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.Control;
			Controls.Add(_advancedApplicationArea);
			Controls.Add(_actionArea);
			Controls.Add(_statusArea);
			Controls.Add(_toolStrip);
			Controls.Add(_identificationArea);
			Name = "DemoView";
			Size = new Size(755, 338);
			_toolStrip.ResumeLayout(false);
			_toolStrip.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
