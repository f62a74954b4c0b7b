using System.ComponentModel;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.Controls.LabelControl
{
    public class LabelControlUI : Label, IDtmUiArea<LabelControlViewModel>
    {
        /// <summary>
        /// ViewModelElement
        /// </summary>
        private LabelControlViewModel _viewModel = null;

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
        public void AttachViewModelElement(LabelControlViewModel viewModelElement)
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
            if (isAll)
            {
                this.Text = _viewModel.LabelValue;
            }
            else if (propertyName == "LabelValue")
            {
                this.Text = _viewModel.LabelValue;
            }
        }

        /// <summary>
        /// ViewModelElement
        /// </summary>
        public LabelControlViewModel ViewModelElement
        {
            get { return _viewModel; }
        }
    }
}
