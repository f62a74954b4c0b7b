/*
 * Declares the observation panel's XML layout entity and the mapper that turns it into an
 * ObservationViewModel. The mapper passes the view model mapper and text resources straight to
 * PanelBaseMapper.
 */
using SyneNor.Controls.PanelBase;
using SyneNor.DtmIntegration;
using SyneNor.DtmIntegration.Mapping;
using SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.Controls.Observation
{
    public class ObservationXmlEntity : PanelBaseXmlEntity
    {
        public ObservationXmlEntity()
        {
        }
    }

    internal class ObservationMapper : PanelBaseMapper<ObservationXmlEntity, ObservationViewModel>
    {
        public ObservationMapper(ViewModelMapper viewModelMapper, TextResources textResources) : base(viewModelMapper, textResources)
        {
        }

        public override ObservationViewModel CreateViewModel(ObservationXmlEntity layoutInfo, ApplicationAreaInfo applicationAreaInfo)
        {
            // All construction and layout mapping happens in the base mapper, and this override
            // returns its result unchanged.
            ObservationViewModel returnViewModel = base.CreateViewModel(layoutInfo, applicationAreaInfo);

            return returnViewModel;
        }
    }
}
