// Part of the stand-in for the commercial dtmUI framework (MmSoftware.DtmManager.DtmUi.ViewModel), written from its
// callers in src/: the base of every view-model element, with change notification.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MmSoftware.DtmManager.DtmUi.ViewModel
{
    /// <summary>
    /// Base of the view-model elements: raises <see cref="PropertyChanging"/> and <see cref="PropertyChanged"/>
    /// around every change of a property value.
    /// </summary>
    public abstract class ViewModelElement : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler<ViewModelElementPropertyChangingEventArgs> PropertyChanging;

        /// <summary>
        /// Sets the field and notifies the change, if the value differs from the current one.
        /// </summary>
        protected void SetProperty<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(field, value))
            {
                return;
            }

            PropertyChanging?.Invoke(this, new ViewModelElementPropertyChangingEventArgs(propertyName));
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    public class ViewModelElementPropertyChangingEventArgs : EventArgs
    {
        public ViewModelElementPropertyChangingEventArgs(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; }
    }
}
