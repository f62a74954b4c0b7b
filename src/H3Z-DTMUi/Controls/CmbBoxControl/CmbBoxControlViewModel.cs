/*
 * Holds a combo box control's selected value as a string, with each change passed to the base
 * class SetProperty together with the property's name from the nested PropertyNames class.
 */
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.Controls.CmbBoxControl
{
    public class CmbBoxControlViewModel:ControlViewModel
    {
        private string _selectvalue;
        public string SelectValue
        {
            get { return _selectvalue; }
            set { SetProperty(ref _selectvalue, value, PropertyNames.SelectValue); }
        }

        /// <summary>
        /// Initializes a new instance of the CmbBoxControlViewModel class.
        /// </summary>
        public CmbBoxControlViewModel()
            : base()
        {

        }

        /// <summary>
        /// Hides the base class's PropertyNames with new.
        /// </summary>
        public new static class PropertyNames
        {
            public const string SelectValue = "SelectValue";
        }
    }
}
