/*
 * Builds an IP address control view model from its layout description by creating an empty view
 * model and letting the base mapper's MapLayoutAttributes copy the layout attributes onto it.
 */
using MmSoftware.DtmManager.DtmUi.ViewModel;
using SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.DtmIntegration.Mapping
{
	internal class IpAddressControlDataMapper : ParameterControlDataMapper<FdtIpAddressControlInfo, ControlDataInfo, IpAddressControlViewModel>

	{
		public override IpAddressControlViewModel CreateViewModel(FdtIpAddressControlInfo layoutInfo)
		{
			IpAddressControlViewModel ctrlVm = new IpAddressControlViewModel();
			MapLayoutAttributes(ctrlVm, layoutInfo);
			return ctrlVm;
		}
	}
}
