/*
 * Holds a text box control's text as a bindable property, passing each new value and its constant
 * name to the inherited SetProperty.
 */
using System;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.Controls.TextBoxControl
{
    /// <summary>
    /// ViewModel for the TextBox Control
    /// </summary>
    /// <seealso cref="MmSoftware.DtmManager.DtmUi.ViewModel.ControlViewModel" />
    public class TextBoxControlViewModel : ControlViewModel
    {
        private String _textvalue;

        public String TextValue
        {
            get { return _textvalue; }
            set
            {
                SetProperty(ref _textvalue, value, PropertyNames.TextValue);
            }
        }

        /// <summary>
        /// The setter passes this constant as the changed property's name, so it must stay equal to
        /// the property it names.
        /// </summary>
        public static class PropertyNames
        {
            public const String TextValue = "TextValue";           
        }

    }
}
