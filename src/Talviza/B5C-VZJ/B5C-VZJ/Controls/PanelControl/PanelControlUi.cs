using System.ComponentModel;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.Controls.PanelControl
{
    public class PanelControlUI : Panel, IDtmUiArea<PanelControlViewModel>
    {
        /// <summary>
        /// ViewModelElement
        /// </summary>
        private PanelControlViewModel _viewModel = null;

        /// <summary>
        /// Deletes event handler and remove attached ViewModel when View is discarded.
        /// </summary>
        public void ReleaseViewModelElement()
        {
            if (_viewModel != null)
            {
                _viewModel.PropertyChanged -= HandleViewModelPropertyChanged;
                _viewModel = null;
            }
        }
        /// <summary>
        /// Attach instance of ViewModel to View.
        /// </summary>
        /// <param name="viewModelElement"></param>
        public void AttachViewModelElement(PanelControlViewModel viewModelElement)
        {
            ReleaseViewModelElement();
            _viewModel = viewModelElement;
            _viewModel.PropertyChanged += new PropertyChangedEventHandler(HandleViewModelPropertyChanged);
            UpdateProperty(null);
        }

        /// <summary>
        /// Update View when ViewModel is updated.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HandleViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateProperty(e.PropertyName);
        }

        /// <summary>
        /// Update properties
        /// </summary>
        /// <param name="propertyName"></param>
        private void UpdateProperty(string propertyName)
        {
            bool isAll = string.IsNullOrEmpty(propertyName);
            //Verification of Visible items.
            if (isAll || propertyName == "Visible")
            {
                this.Visible = _viewModel.Visible;
            }
            //Verification of CustomAttribute items.
            if (isAll || propertyName == "CustomAttribute")
            {
                if (_viewModel.CustomAttribute == "0")
                {
                    // ダイアログフェーズ
                    this.BackColor = System.Drawing.SystemColors.Control;
                }
                else if (_viewModel.CustomAttribute == "1")
                {
                    //パラメータ設定,サービスフェーズ
                    this.BackColor = System.Drawing.Color.Lime;
                }
            }
        }

        /// <summary>
        /// ViewModelElement
        /// </summary>
        public PanelControlViewModel ViewModelElement
        {
            get { return _viewModel; }
        }
    }
}
