/*
 * Binds a SensorInformationViewModel to a WinForms panel of text boxes and one product ID label.
 * AttachViewModelElement releases any previous binding and subscribes to PropertyChanged. It then
 * calls AttachControlViewModels, which gives each child control the panel as its IApplicationView
 * and routes each ControlViewModel to a widget by its Tag. The product ID label text is also
 * copied into the shared static CommonInformation.productID, both when the label is attached and
 * whenever its text changes, so other code reading that field sees the current value.
 */
using System;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using SyneNor.Controls.LabelControl;
using SyneNor.Common;

namespace SyneNor.Controls.SensorInformation
{
    public partial class SensorInformationUI : UserControl, IDtmUiArea<SensorInformationViewModel>, IDtmUiArea, IApplicationView
    {
        public SensorInformationUI()
        {
            InitializeComponent();
        }

        #region IDtmUiArea<SensorInformationViewModel> Members

        public SensorInformationViewModel ViewModelElement
        {
            // Null until AttachViewModelElement runs, and null again after
            // ReleaseViewModelElement.
            get { return (_viewModel); }
        }

        public void ReleaseViewModelElement()
        {
            // Unsubscribing before dropping the reference stops the old view model from calling
            // back into this panel and from keeping it reachable through its event.
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= HandleViewModelPropertyChanged;
                _viewModel = null;
            }

            // Each text control drops its own binding as well.
            this.txtVendorName.ReleaseViewModelElement();
            this.txtVendorText.ReleaseViewModelElement();   
            this.txtProductName.ReleaseViewModelElement();
            this.txtProductID.ReleaseViewModelElement();
            this.txtProductText.ReleaseViewModelElement();   
            this.txtSerialNumber.ReleaseViewModelElement();
            this.txtHardwareRevision.ReleaseViewModelElement(); 
            this.txtFirmwareRevision.ReleaseViewModelElement();
            this.txtApplicationSpecificTag.ReleaseViewModelElement();
         }


        /// <summary>
        /// The argument must not be null, because the PropertyChanged subscription dereferences it.
        /// </summary>
        public void AttachViewModelElement(SensorInformationViewModel viewModelElement)
        {
            // Releasing first means a repeated attach, even with the same view model, leaves
            // exactly one subscription.
            ReleaseViewModelElement();

            _viewModel = viewModelElement;
            _viewModel.PropertyChanged += HandleViewModelPropertyChanged;

            // Passes null as the property name, the usual signal for all properties.
            // UpdateProperty has an empty body, so neither this call nor the change handler
            // updates anything.
            UpdateProperty(null);
            AttachControlViewModels();
        }

        #endregion

        #region IApplicationView

        int IApplicationView.GetLabelWidth(int defaultWidth)
        {
            // Keeps whatever width the child control proposes.
            return defaultWidth;
        }

        void IApplicationView.SetTooltip(Control control, string caption)
        {
            // Child controls call this through IApplicationView, so every tooltip on the panel
            // goes through one controller.
            toolTipController.SetToolTip(control, caption);
        }

        #endregion

        private void HandleViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateProperty(e.PropertyName);
        }

        private void UpdateProperty(string propertyName)
        {
        }

        /// <summary>
        /// Attach the FDT control to get updated from the application
        /// </summary>
		private void AttachControlViewModels()
        {
            // Every text control receives the panel as its IApplicationView before the loop below
            // attaches its view model.
            this.txtVendorName.SetApplicationView(this);
            this.txtVendorText.SetApplicationView(this);
            this.txtProductName.SetApplicationView(this);
            this.txtProductID.SetApplicationView(this);
            this.txtProductText.SetApplicationView(this);
            this.txtSerialNumber.SetApplicationView(this);
            this.txtHardwareRevision.SetApplicationView(this);   
            this.txtFirmwareRevision.SetApplicationView(this);
            this.txtApplicationSpecificTag.SetApplicationView(this);
       
            // Controls whose Tag matches no case are skipped. Each as cast yields null when the
            // control is not a TextControlViewModel, and that null is passed on to
            // AttachViewModelElement.
            foreach (ControlViewModel controlViewModel in _viewModel.Controls)
            {
                switch (controlViewModel.Tag)
                {
                    case "TAG_ID101":
                        this.txtVendorName.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_ID102":
                        this.txtVendorText.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_ID103":                        
                        this.txtProductName.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_ID104":
                        // TAG_ID104 may arrive as a text control or as a label control. The type
                        // test picks the matching widget, and a control of any other type is
                        // ignored.
                        if ((controlViewModel as TextControlViewModel) != null)
                        {
                            this.txtProductID.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        }
                        else if ((controlViewModel as LabelControlViewModel) != null)
                        {
                            this.lblProductID.AttachViewModelElement(controlViewModel as LabelControlViewModel);
                            // Copies the bound label text into the shared field right after
                            // binding; lblProductID_TextChanged keeps it in step afterwards.
                            CommonInformation.productID = this.lblProductID.Text;
                        }                        
                        break;
                    case "TAG_ID105":
                        this.txtProductText.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_ID106":
                        this.txtSerialNumber.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_ID107":
                        this.txtHardwareRevision.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;  
                    case "TAG_ID108":
                        this.txtFirmwareRevision.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                    case "TAG_ID109":
                        this.txtApplicationSpecificTag.AttachViewModelElement(controlViewModel as TextControlViewModel);
                        break;
                }
            }
        }

        #region "イベント定義"

        /// <summary>
        /// validate操作後のイベント処理
        /// </summary>     
        private void lblProductID_TextChanged(object sender, EventArgs e)
        {
            CommonInformation.productID = this.lblProductID.Text;
            // Also marks the product ID label as the active control on the view model.
            this.ViewModelElement.ActiveControlTag = "TAG_LBL_PRODUCT_ID";
        }

        #endregion
    }
}
