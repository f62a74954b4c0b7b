/*
 * Defines a panel view model that adds nothing to PanelBaseViewModel.
 */
using SyneNor.Controls.PanelBase;

namespace SyneNor.Controls.Service
{
    public class ServiceViewModel : PanelBaseViewModel
    {
        public ServiceViewModel()
        {
        }
    }
}
