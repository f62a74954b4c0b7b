/*
 * Builds a panel view model from its XML layout entity, copying the shared layout attributes plus
 * visibility and a custom attribute, and later updates visibility from runtime control data.
 */
using System;
using SyneNor.DtmIntegration.Mapping;
using SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.Controls.PanelControl
{
    internal class PanelControlViewModelMapper : ViewModelControlMapper<PanelControlXmlEntity, ControlDataInfo, PanelControlViewModel>
    {
        public override PanelControlViewModel CreateViewModel(PanelControlXmlEntity layoutInfo)
        {
            var viewModel = new PanelControlViewModel();

            MapLayoutAttributes(viewModel, layoutInfo);

            viewModel.Visible = layoutInfo.Visible;
            viewModel.CustomAttribute = layoutInfo.CustomAttribute;
            return viewModel;
        }

        public override void MapControlData(ControlDataInfo controlDataInfo, PanelControlViewModel controlViewModel)
        {
            try
            {
                // Runtime visibility replaces the layout value; a value that cannot be converted
                // leaves the panel visible instead of failing the mapping.
                controlViewModel.Visible = Convert.ToBoolean(controlDataInfo.Visible);
            }
            catch (Exception)
            {
                controlViewModel.Visible = true;
            }

        }
    }
}
