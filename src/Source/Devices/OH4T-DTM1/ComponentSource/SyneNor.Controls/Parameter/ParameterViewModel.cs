using SyneNor.Controls.PanelBase;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.Controls.Parameter
{
    /// <summary>
    /// ViewModel for the Parameter panel
    /// </summary>
    public class ParameterViewModel : PanelBaseViewModel
    {
        public ParameterViewModel()
        {    
        }        
    }
}
