/*
 * Shows a view model's TextValue in a Windows Forms text box: attaching subscribes to the view
 * model's PropertyChanged and copies the value in at once, later changes are copied as they are
 * raised, and releasing unsubscribes and drops the reference.
 */
using System;
using System.ComponentModel;

using MmSoftware.DtmManager.DtmUi.WinFormsControls;

namespace SyneNor.Controls.TextBoxControl
{
    public class TextBoxControlUI : System.Windows.Forms.TextBox,
        IDtmUiArea<TextBoxControlViewModel>
    {
        private TextBoxControlViewModel _viewModel;

        #region IDtmUiArea<TextBoxControlViewModel> members

        public void ReleaseViewModelElement()
        {
            if (_viewModel != null)
            {
                // Unsubscribing ends the view model's reference to this control through the
                // handler.
                _viewModel.PropertyChanged -= HandleViewModelPropertyChanged;
                _viewModel = null;
            }
        }

        public void AttachViewModelElement(TextBoxControlViewModel viewModelElement)
        {
            // Detaches any earlier view model first, so this control stops handling its events.
            ReleaseViewModelElement();

            _viewModel = viewModelElement;
            _viewModel.PropertyChanged += HandleViewModelPropertyChanged;
            // Null makes UpdateProperty refresh everything, filling the box straight away.
            UpdateProperty(null);
        }

        private void HandleViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateProperty(e.PropertyName);
        }

        private void UpdateProperty(string propertyName)
        {
            // Null or empty means refresh all; any name other than TextValue is ignored.
            bool updateAll = string.IsNullOrEmpty(propertyName);

            if (updateAll)
            {
                this.Text = _viewModel.TextValue;
            }
            else if (propertyName == "TextValue")
            {
                try
                {
                    this.Text = _viewModel.TextValue;
                }
                catch (Exception)
                {
                    // If reading TextValue or setting Text throws, the box is cleared instead of
                    // letting the exception leave the event handler.
                    this.Text = "";
                }
            }
        }

        public TextBoxControlViewModel ViewModelElement
        {
            get { return _viewModel; }
        }

        #endregion
    }
}
