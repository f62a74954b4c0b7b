/*
 * Binds a WinForms service page to a ServiceViewModel and drives it by setting its
 * ActiveControlTag. AttachViewModelElement first releases any earlier view model, subscribes to
 * PropertyChanged, then gives each text field this page as its IApplicationView and hands it the
 * child view model whose Tag matches. Button clicks, the visibility handler and a timer then write
 * tag strings into ActiveControlTag. While the timer runs and the device is online, each tick
 * requests TAG_SENSOR_DETAILS again. Every event handler reads ViewModelElement, so
 * AttachViewModelElement must run before the page is shown or clicked.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;

using SyneNor.Common;

#region [Warning CS0419 Ambiguous reference in cref attribute]
#pragma warning disable CS0419
#endregion [Warning CS0419 Ambiguous reference in cref attribute]

namespace SyneNor.Controls.Service
{
    /// <summary>
    /// Service page
    /// </summary>
    public partial class ServiceUI : UserControl, IDtmUiArea<ServiceViewModel>, IApplicationView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ServiceUI()
        {
            // Creates the designer controls only; no view model is bound until
            // AttachViewModelElement is called.
            InitializeComponent();
        }

        #region IDtmUiArea<ServiceViewModel> Members

        /// <summary>
        /// ViewModelElement
        /// </summary>
        public ServiceViewModel ViewModelElement
        {
            // Null before the first attach and after ReleaseViewModelElement; the event handlers
            // below dereference it without checking.
            get { return _viewModel; }
        }

        /// <summary>
        /// Release ViewModelElement
        /// </summary>
        public void ReleaseViewModelElement()
        {
            // Release ServiceViewModel
            if (_viewModel != null)
            {
                // Unsubscribing before dropping the reference stops the old view model from
                // calling into this page after a new one is attached.
                _viewModel.PropertyChanged -= HandleViewModelPropertyChanged;
                _viewModel = null;
            }
            // Release ViewModel from controls
            txtInternalTemp.ReleaseViewModelElement();
            // The text fields are released even when no page view model was held, so a release
            // call is valid at any time.
            txtMaxInternalTempAll.ReleaseViewModelElement();
            txtMinInternalTempAll.ReleaseViewModelElement();
            txtMaxInternalTempSingle.ReleaseViewModelElement();
            txtMinInternalTempSingle.ReleaseViewModelElement();
            txtCloseAlarmEnable.ReleaseViewModelElement();
            txtCloseAlarmThreshold.ReleaseViewModelElement();
            txtInitialLevel.ReleaseViewModelElement();
            txtInitialRate.ReleaseViewModelElement();
            txtColiOscillationfrequency.ReleaseViewModelElement();
            txtOperatingHoure.ReleaseViewModelElement();
        }

        /// <summary>
        /// AttachViewModelElement
        /// </summary>
        /// <param name="viewModelElement">Service ViewModel</param>
        public void AttachViewModelElement(ServiceViewModel viewModelElement)
        {
            // Releasing first means attaching twice never leaves two PropertyChanged subscriptions
            // or stale child bindings; a null argument throws on the subscription line below,
            // after the old state is already released.
            ReleaseViewModelElement();
            _viewModel = viewModelElement;
            _viewModel.PropertyChanged += HandleViewModelPropertyChanged;
            // Passes null rather than one name, asking UpdateProperty to cover every property in
            // one call, the same path the PropertyChanged handler takes with a single name.
            UpdateProperty(null);
            // Runs after the subscription, so the child bindings are built against the view model
            // that was just stored.
            AttachControlViewModels();
        }

        #endregion

        #region IApplicationView Members

        /// <summary>
        /// Get width label
        /// </summary>
        /// <param name="defaultWidth">width default</param>
        /// <returns></returns>
        int IApplicationView.GetLabelWidth(int defaultWidth)
        {
            // Leaves the caller's default unchanged, so this page sets no label width of its own.
            return defaultWidth;
        }

        /// <summary>
        /// Set Tooltip
        /// </summary>
        /// <param name="control">control</param>
        /// <param name="caption">caption</param>
        void IApplicationView.SetTooltip(Control control, string caption)
        {
            // All text fields registered through SetApplicationView share this page's one tooltip
            // component.
            toolTipController.SetToolTip(control, caption);
        }

        #endregion

        #region private Method

        /// <summary>
        /// Delegate function for ViewModel PropertyChanged event
        /// </summary>
        /// <param name="sender">type object</param>
        /// <param name="e">type PropertyChangedEventArgs</param>
        private void HandleViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards only the changed property's name; AttachViewModelElement takes the same
            // path with null.
            UpdateProperty(e.PropertyName);
        }

        /// <summary>
        /// update Properties.
        /// </summary>
        /// <param name="propertyName">Property name</param>
        private void UpdateProperty(string propertyName)
        {
        }

        /// <summary>
        /// Attach Control View Models
        /// </summary>
        private void AttachControlViewModels()
        {
            // Allow ViewModel to determine whether and how they are displayed (used for FdtControls).
            txtInternalTemp.SetApplicationView(this);
            txtMaxInternalTempAll.SetApplicationView(this);
            txtMinInternalTempAll.SetApplicationView(this);
            txtMaxInternalTempSingle.SetApplicationView(this);
            txtMinInternalTempSingle.SetApplicationView(this);
            txtCloseAlarmEnable.SetApplicationView(this);
            txtCloseAlarmThreshold.SetApplicationView(this);
            txtInitialLevel.SetApplicationView(this);
            txtInitialRate.SetApplicationView(this);
            txtColiOscillationfrequency.SetApplicationView(this);
            txtOperatingHoure.SetApplicationView(this);
            // Iterate existing ViewModelElements and update FdtControls.
            foreach (ControlViewModel controlViewModel in _viewModel.Controls)
            {
                // Child view models are dispatched by their Tag string; any tag not listed here is
                // skipped, and the text fields already have this page as their application view
                // before they receive a view model.
                switch (controlViewModel.Tag)
                {
                    case "TAG_INTERNAL_TEMPERATURE":
                        // The as cast yields null rather than throwing when the element under this
                        // tag is not a TextControlViewModel.
                        txtInternalTemp.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_MAX_TEMPERATURE_ALL":
                        txtMaxInternalTempAll.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_MIN_TEMPERATURE_ALL":
                        txtMinInternalTempAll.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_MAX_TEMPERATURE_SINGLE":
                        txtMaxInternalTempSingle.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_MIN_TEMPERATURE_SINGLE":
                        txtMinInternalTempSingle.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_CLOSE_ALARM_ENABLE":
                        txtCloseAlarmEnable.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_CLOSE_ALARM_THRESHOLD":
                        txtCloseAlarmThreshold.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_INITIAL_LEVEL":
                        txtInitialLevel.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_INITIAL_RATE":
                        txtInitialRate.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_COIL_OSCI_FREQUENCY":
                        txtColiOscillationfrequency.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_OPERATING_HOURS":
                        txtOperatingHoure.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_PNL_RESTORE":
                        // The two panels take a PanelControlViewModel, and their Tags are read
                        // later by the Restore and Set Initial Level buttons.
                        pnlRestore.AttachViewModelElement(controlViewModel as SyneNor.Controls.PanelControl.PanelControlViewModel);
                        break;
                    case "TAG_PNL_SET_INITIAL_LEVEL":
                        pnlSetInitialLevel.AttachViewModelElement(controlViewModel as SyneNor.Controls.PanelControl.PanelControlViewModel);
                        break;
                }
            }
        }

        #endregion


        /// <summary>
        /// ServiceUI_VisibleChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ServiceUI_VisibleChanged(object sender, EventArgs e)
        {
            // Only becoming visible does anything; hiding the page leaves the timer and the active
            // tag as they are.
            if (this.Visible)
            {
                // Each time the page becomes visible it toggles: first show starts the timer and
                // requests sensor details, the next show while the timer still runs stops it and
                // sets the dummy tag, and a third show starts it again.
                if (timerServie.Enabled)
                {
                    timerServie.Enabled = false;
                    // DUMMY_TAG matches none of the tags dispatched in AttachControlViewModels.
                    ViewModelElement.ActiveControlTag = "DUMMY_TAG";
                }
                else
                {
                    // Starting the timer begins the repeated sensor-detail requests made in
                    // timerServie_Tick.
                    timerServie.Enabled = true;
                    ViewModelElement.ActiveControlTag = "TAG_SENSOR_DETAILS";
                }

            }
        }

        /// <summary>
        /// btnRestore_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRestore_Click(object sender, EventArgs e)
        {
            // Uses the Tag of whatever view model AttachControlViewModels gave pnlRestore under
            // TAG_PNL_RESTORE, so the restore request follows the view model's own tag.
            ViewModelElement.ActiveControlTag = pnlRestore.ViewModelElement.Tag;
        }

        /// <summary>
        /// timerServie_Tick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerServie_Tick(object sender, EventArgs e)
        {
            // While offline the tick does nothing, but the timer keeps running and resumes
            // requests once OnlineState is true again.
            if ((SyneNor.Common.CommonInformation.OnlineState))
            {
                // Sets the same tag on every tick, so the view model receives a fresh request each
                // interval rather than one per change.
                ViewModelElement.ActiveControlTag = "TAG_SENSOR_DETAILS";
            }
        }
        /// <summary>
        /// btnExport_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // Uses a fixed tag, not one taken from an attached child view model.
            ViewModelElement.ActiveControlTag = "TAG_EXPORT_FILE";
        }
        /// <summary>
        /// btnImport_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImport_Click(object sender, EventArgs e)
        {
            // Fixed tag, like export; which file is read is left to the view model.
            ViewModelElement.ActiveControlTag = "TAG_IMPORT_FILE";
        }

        /// <summary>
        /// btnSetInitialLevel_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetInitialLevel_Click(object sender, EventArgs e)
        {
            // Like restore, the tag comes from the view model attached to pnlSetInitialLevel under
            // TAG_PNL_SET_INITIAL_LEVEL.
            ViewModelElement.ActiveControlTag = this.pnlSetInitialLevel.ViewModelElement.Tag;
        }
    }
}
