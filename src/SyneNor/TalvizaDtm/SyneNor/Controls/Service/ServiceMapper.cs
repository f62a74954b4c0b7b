using System.Linq;

using SyneNor.Controls.PanelControl;
using SyneNor.DtmIntegration;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using SyneNor.Controls.PanelBase;
using SyneNor.DtmIntegration.Mapping;
using SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.Controls.Service
{
    /// <summary>
    /// Defines AzService layoutInfo maps onto its ViewModel.
    /// </summary>
    class ServiceMapper : PanelBaseMapper<ServiceXmlEntity, ServiceViewModel>
    {
                
        /// <summary>
        /// Constructor.
        /// </summary>
        public ServiceMapper(ViewModelMapper viewModelMapper, TextResources textResources) : base(viewModelMapper, textResources)
        {
        }

        #region PanelBaseMapper

        /// <summary>
        /// Maps information from LayoutXML for a given ServiceUI onto its ViewModel.
        /// </summary>
        /// <param name="layoutInfo">layoutInfo</param>
        /// <param name="applicationAreaInfo">applicationAreaInfo</param>
        /// <returns>ViewModel</returns>
        public override ServiceViewModel CreateViewModel(ServiceXmlEntity layoutInfo, ApplicationAreaInfo applicationAreaInfo)
        {
            var viewModel = base.CreateViewModel(layoutInfo, applicationAreaInfo);
            return viewModel;
        }

        #endregion

    }
}
