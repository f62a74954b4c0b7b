// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.WinFormsControls), written from
// its callers in src/: the action, status and identification areas.
using System.Drawing;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace MmSoftware.DtmManager.DtmUi.WinFormsControls
{
    /// <summary>
    /// A button per standard button of the view model, and Help; a click activates the button on the view model,
    /// Help asks the UI manager's help provider for help.
    /// </summary>
    public class ActionArea : BoundControl<ActionAreaViewModel>, IUiManagerClient
    {
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.RightToLeft };
        private UiManager _uiManager;

        public ActionArea()
        {
            Controls.Add(_buttons);
        }

        UiManager IUiManagerClient.UiManager { set { _uiManager = value; } }

        public override void ReleaseViewModelElement()
        {
            base.ReleaseViewModelElement();
            while (_buttons.Controls.Count > 0)
            {
                _buttons.Controls[0].Dispose();
            }
        }

        protected override void UpdateProperty(string propertyName)
        {
            if (propertyName != null)
            {
                return;
            }

            if (ViewModelElement.ShowHelpButton)
            {
                var help = new Button { Name = "Help", Text = "Help" };
                help.Click += (sender, e) => _uiManager?.HelpProvider.RequestHelp();
                _buttons.Controls.Add(help);
            }

            for (int i = ViewModelElement.StandardButtons.Count - 1; i >= 0; i--)
            {
                var id = ViewModelElement.StandardButtons[i].ButtonId;
                var button = new Button { Name = id.ToString(), Text = ViewModelElement.StandardButtons[i].Text };
                button.Click += (sender, e) => ViewModelElement?.ActivateStandardButton(id);
                _buttons.Controls.Add(button);
            }
        }
    }

    /// <summary>The status texts of the view model, kept current.</summary>
    public class StatusArea : BoundControl<StatusAreaViewModel>
    {
        private readonly FlowLayoutPanel _fields = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };

        public StatusArea()
        {
            Controls.Add(_fields);
            foreach (var field in new[] { "ConnectionStateText", "DataSourceText", "ParameterStateText", "UserInfo", "CommunicationInProgressText", "InstanceDataSetStateText" })
            {
                _fields.Controls.Add(new Label { Name = field, AutoSize = true, BorderStyle = BorderStyle.Fixed3D });
            }
        }

        protected override void UpdateProperty(string propertyName)
        {
            var viewModel = ViewModelElement;
            _fields.Controls["ConnectionStateText"].Text = viewModel.ConnectionStateText;
            _fields.Controls["DataSourceText"].Text = viewModel.DataSourceText;
            _fields.Controls["ParameterStateText"].Text = viewModel.ParameterStateText;
            _fields.Controls["UserInfo"].Text = viewModel.UserInfo;
            _fields.Controls["UserInfo"].Visible = viewModel.UserInfoVisible;
            _fields.Controls["CommunicationInProgressText"].Text = viewModel.CommunicationInProgressText;
            _fields.Controls["InstanceDataSetStateText"].Text = viewModel.InstanceDataSetStateText;
        }
    }

    /// <summary>The company logo, the device name and type, and the device picture.</summary>
    public class IdentificationArea : BoundControl<IdentificationAreaViewModel>
    {
        private readonly PictureBox _companyLogo = new PictureBox { Dock = DockStyle.Left, Width = 120 };
        private readonly PictureBox _devicePicture = new PictureBox { Dock = DockStyle.Right, Width = 120 };
        private readonly Label _deviceName = new Label { Name = "DeviceName", Dock = DockStyle.Top, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label _deviceType = new Label { Name = "DeviceType", Dock = DockStyle.Top };

        public IdentificationArea()
        {
            Controls.Add(_deviceType);
            Controls.Add(_deviceName);
            Controls.Add(_companyLogo);
            Controls.Add(_devicePicture);
        }

        public Image CompanyLogo { get { return _companyLogo.Image; } set { _companyLogo.Image = value; } }

        public PictureBoxSizeMode CompanyLogoSizeMode { get { return _companyLogo.SizeMode; } set { _companyLogo.SizeMode = value; } }

        public Image DevicePicture { get { return _devicePicture.Image; } set { _devicePicture.Image = value; } }

        public PictureBoxSizeMode DevicePictureSizeMode { get { return _devicePicture.SizeMode; } set { _devicePicture.SizeMode = value; } }

        /// <summary>A control of the DTM's own for the area; not shown by this stand-in.</summary>
        public Control DtmSpecificArea { get; set; }

        public Color TextColor
        {
            get { return _deviceName.ForeColor; }
            set { _deviceName.ForeColor = _deviceType.ForeColor = value; }
        }

        protected override void UpdateProperty(string propertyName)
        {
            _deviceName.Text = ViewModelElement.DeviceName;
            _deviceType.Text = ViewModelElement.DeviceType;
        }
    }
}
