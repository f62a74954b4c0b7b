/*
 * Creates button view models from FDT button layout info, copying the action id and tooltip, and
 * later overlays runtime tooltip text from control data on top of the base data mapping.
 */
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.DtmIntegration.Mapping
{
    internal class ButtonControlDataMapper: ViewModelControlMapper<FdtButtonControlInfo, ControlDataInfo, ButtonControlViewModel>
    {
        public override ButtonControlViewModel CreateViewModel(FdtButtonControlInfo fdtButtonControlInfo)
        {
            var viewModel = new ButtonControlViewModel();
            MapLayoutAttributes(viewModel, fdtButtonControlInfo);
            viewModel.ActionId = fdtButtonControlInfo.ActionId;
            // Enabled is derived from ReadOnly as it stands after the layout attributes are
            // mapped, so this line must follow MapLayoutAttributes.
            viewModel.Enabled = !viewModel.ReadOnly;
            viewModel.Tooltip = fdtButtonControlInfo.Tooltip;
            return viewModel;
        }

        public override void MapControlData(ControlDataInfo controlDataInfo, ButtonControlViewModel controlViewModel)
        {
            base.MapControlData(controlDataInfo, controlViewModel);
            // A null runtime tooltip keeps the layout tooltip; an empty string still replaces it.
            if (!object.ReferenceEquals(null, controlDataInfo.Tooltip))
            {
                controlViewModel.Tooltip = controlDataInfo.Tooltip;
            }
        }
    }
}
