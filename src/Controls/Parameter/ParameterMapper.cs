/*
 * Maps a ParameterXmlEntity layout to a ParameterViewModel by relying entirely on PanelBaseMapper.
 * The override adds no mapping of its own and returns the base result unchanged.
 */
namespace SyneNor.Controls.Parameter
{
    using SyneNor.Controls.PanelBase;
    using SyneNor.DtmIntegration;
    using SyneNor.DtmIntegration.Mapping;
    using SyneNor.DtmIntegration.XmlEntities;
    using MmSoftware.DtmManager.DtmUi.ViewModel;

    internal class ParameterMapper : PanelBaseMapper<ParameterXmlEntity, ParameterViewModel>
    {
        /// <summary>
        /// Passes both dependencies straight to the base mapper.
        /// </summary>
        public ParameterMapper(ViewModelMapper viewModelMapper, TextResources textResources)
            : base(viewModelMapper, textResources)
        {
        }

        public override ParameterViewModel CreateViewModel( ParameterXmlEntity layoutInfo, ApplicationAreaInfo applicationAreaInfo )
        {
            var viewModel = base.CreateViewModel(layoutInfo, applicationAreaInfo);

            return viewModel;
        }
    }
}
