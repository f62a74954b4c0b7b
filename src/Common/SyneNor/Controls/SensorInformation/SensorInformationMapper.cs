/*
 * Maps a SensorInformationXmlEntity layout into a SensorInformationViewModel. All of the work is
 * done by PanelBaseMapper, because the override adds no steps of its own.
 */
using MmSoftware.DtmManager.DtmUi.ViewModel;
using SyneNor.DtmIntegration;
using SyneNor.DtmIntegration.Mapping;
using SyneNor.DtmIntegration.XmlEntities;
using SyneNor.Controls.PanelBase;

namespace SyneNor.Controls.SensorInformation
{
    internal class SensorInformationMapper : PanelBaseMapper<SensorInformationXmlEntity, SensorInformationViewModel>
    {
        public SensorInformationMapper(ViewModelMapper viewModelMapper, TextResources textResources)
            : base(viewModelMapper, textResources)
        {
        }

        public override SensorInformationViewModel CreateViewModel(SensorInformationXmlEntity layoutInfo, ApplicationAreaInfo applicationAreaInfo)
        {
            // The base mapper builds and fills the view model; this override returns it unchanged.
            SensorInformationViewModel viewModel = base.CreateViewModel(layoutInfo, applicationAreaInfo);
            return(viewModel);
        }
    }
}
