/*
 * Keeps a WinForms combo box's selection in step with a CmbBoxControlViewModel.
 * AttachViewModelElement first releases any previous view model, then stores and subscribes to the
 * new one. Each PropertyChanged notification goes through UpdateProperty, which reacts only to
 * SelectValue by turning it into a selected index. ReleaseViewModelElement unsubscribes and clears
 * the field.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.Controls.CmbBoxControl
{
    /// <summary>
    /// Represents a combo box control bound to a <see cref="CmbBoxControlViewModel"/>.
    /// </summary>
    public class CmbBoxControlUI : ComboBox, IDtmUiArea<CmbBoxControlViewModel>
    {
        #region Fields

        /// <summary>
        /// Null until a view model is attached and null again after release. ViewModelElement
        /// returns it.
        /// </summary>
        private CmbBoxControlViewModel _viewModel;
       
        #endregion

        #region Methodes

        public void ReleaseViewModelElement()
        {
            if (null != _viewModel)
            {
                // Unsubscribing before clearing the field stops the old view model from calling
                // back into this control.
                _viewModel.PropertyChanged -= HandleViewModelPropertyChanged;
                _viewModel = null;
            }
        }

        public void AttachViewModelElement(CmbBoxControlViewModel viewModelElement)
        {
            // Releasing first means a second attach never leaves two handlers subscribed.
            ReleaseViewModelElement();

            _viewModel = viewModelElement;
            _viewModel.PropertyChanged += HandleViewModelPropertyChanged;
            UpdateProperty(null);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Unavoidable for generic property handling")]
        private void HandleViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            UpdateProperty(e.PropertyName);
        }

        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Unavoidable for generic property handling")]
        private void UpdateProperty(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
                return;

            if (propertyName == "SelectValue")
            {
                try
                {
                    // If SelectValue converts to 3, the fourth item is selected. If conversion or
                    // assignment throws, for example on text such as "abc" or an index past the
                    // last item, the catch selects the first item instead.
                    SelectedIndex = Convert.ToInt16(_viewModel.SelectValue);
                }
                catch (Exception)
                {
                    SelectedIndex = 0;
                }

            }
        }

        /// <summary>
        /// Getter for the view model of the control
        /// </summary>
        public CmbBoxControlViewModel ViewModelElement
        {
            get { return _viewModel; }
        }

        #endregion
    }
}
