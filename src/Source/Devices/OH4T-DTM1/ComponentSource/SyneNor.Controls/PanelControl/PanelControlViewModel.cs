/*
 * Exposes a panel control's visibility flag and a free-form custom string as bindable properties.
 * Each setter hands the backing field, the new value and a constant name from PropertyNames to
 * SetProperty, which is inherited from ControlViewModel.
 */
using MmSoftware.DtmManager.DtmUi.ViewModel;
using System;

namespace SyneNor.Controls.PanelControl
{
    public class PanelControlViewModel : ControlViewModel
    {
        private Boolean _visible;        
        private String _customAttribute;

        public Boolean Visible
        {
            get
            {
                return _visible;
            }
            set
            {
                SetProperty(ref _visible, value, PropertyNames.Visible);
            }
        }
        
        public String CustomAttribute
        {
            get
            {
                return _customAttribute;
            }
            set
            {
                SetProperty(ref _customAttribute, value, PropertyNames.CustomAttribute);
            }
        }

        /// <summary>
        /// The setters pass these constants as the changed property's name, so each constant must
        /// keep matching the property it stands for.
        /// </summary>
        static public class PropertyNames
        {
            public const String Visible = "Visible";
            public const String CustomAttribute = "CustomAttribute";
        }
    }
}
