/*
 * View model for a label control holding a single string value, plus a nested constant that spells
 * out that property's name as a string.
 */
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.Controls.LabelControl
{
    public class LabelControlViewModel : ControlViewModel
    {
        private string _labelValue;

        public LabelControlViewModel() : base() 
        {
        }

        public string LabelValue
        {
            get
            {
                return _labelValue;
            }
            set
            {
                // Assignment goes through the base SetProperty helper rather than writing the
                // backing field directly.
                this.SetProperty(ref _labelValue, value);
            }
        }

        public static class PropertyNames
        {

            public const string LabelValue = "LabelValue";

        }
    }





}
