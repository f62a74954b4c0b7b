using MmSoftware.DtmManager.DtmUi.ViewModel;
using SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.DtmIntegration.Mapping
{
    /// <summary>
    /// Maps information from LayoutXML for a given static text field control onto its ViewModel.
    /// </summary>
    class CaptionControlDataMapper : ViewModelControlMapper<FdtCaptionControlInfo, ControlDataInfo, CaptionControlViewModel>
    {
        /// <summary>
        /// Maps information from LayoutXML for a given static text field control onto its ViewModel.
        /// </summary>
        /// <param name="fdtCaptionControlInfo">Information of static text control from layoutInfo.</param>
        /// <returns>Static text control ViewModel.</returns>
        public override CaptionControlViewModel CreateViewModel(FdtCaptionControlInfo fdtCaptionControlInfo)
        {
            var vm = new CaptionControlViewModel();

            //Reading and setting the value from layoutXML.
            this.MapLayoutAttributes(vm, fdtCaptionControlInfo);

            if (fdtCaptionControlInfo.OverwriteSize != null)
            {
                vm.ControlHeight = (int)(fdtCaptionControlInfo.OverwriteSize.ControlHeight);
                vm.ControlWidth = (int)(fdtCaptionControlInfo.OverwriteSize.ControlWidth);
            }

            //Return ControlViewModel.
            return vm;
        }
    }
}
