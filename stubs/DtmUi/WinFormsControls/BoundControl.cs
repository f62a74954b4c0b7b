// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.WinFormsControls), written from
// its callers in src/: the base of the stand-in's controls that are bound to a view model.
using System.ComponentModel;
using System.Windows.Forms;

namespace MmSoftware.DtmManager.DtmUi.WinFormsControls
{
    /// <summary>A control that shows its view model and follows its changes.</summary>
    public abstract class BoundControl<T> : UserControl, IDtmUiArea<T>
        where T : class, INotifyPropertyChanged
    {
        public T ViewModelElement { get; private set; }

        public void AttachViewModelElement(T viewModelElement)
        {
            ReleaseViewModelElement();
            ViewModelElement = viewModelElement;
            ViewModelElement.PropertyChanged += HandleViewModelPropertyChanged;
            UpdateProperty(null);
        }

        public virtual void ReleaseViewModelElement()
        {
            if (ViewModelElement != null)
            {
                ViewModelElement.PropertyChanged -= HandleViewModelPropertyChanged;
                ViewModelElement = null;
            }
        }

        /// <summary>Shows the view model's property of that name, or all of them when the name is null.</summary>
        protected abstract void UpdateProperty(string propertyName);

        private void HandleViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateProperty(e.PropertyName);
        }
    }
}
