/*
 * Concrete panel view model that adds nothing to the shared panel state.
 */
using SyneNor.Controls.PanelBase;

namespace SyneNor.Controls.Observation
{
    public class ObservationViewModel : PanelBaseViewModel
    {
        public ObservationViewModel() : base() { }
    }
}
