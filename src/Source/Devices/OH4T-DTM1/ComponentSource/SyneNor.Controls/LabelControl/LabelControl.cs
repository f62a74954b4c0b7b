using System.Linq;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using SyneNor.DtmIntegration.XmlEntities;
using SyneNor.DtmIntegration.Mapping;
using XmlEntities = SyneNor.DtmIntegration.XmlEntities;


namespace SyneNor.Controls.LabelControl
{
    /// <summary>
    ///   A mapper strategy for mapping a LabelControl.
    /// </summary>
    internal class LabelControlViewModelMapper : ViewModelControlMapper<LabelControlXmlEntity, ControlDataInfo, LabelControlViewModel>
    {
        /// <summary>
        /// Creates the actual view model based on layout info.
        /// </summary>
        /// <param name="layoutInfo">Associated layout information entity.</param>
        /// <returns>
        /// New <see cref="LabelControlViewModel" /> instance.
        /// </returns>
        public override LabelControlViewModel CreateViewModel(LabelControlXmlEntity layoutInfo)
        {
            LabelControlViewModel viewModel = new LabelControlViewModel();

            MapLayoutAttributes(viewModel, layoutInfo);
            viewModel.LabelValue = layoutInfo.LabelValue;

            return viewModel;
        }

        /// <summary>
        /// Applies data for the label control from the <see cref="ControlDataInfo" />
        /// </summary>
        /// <param name="controlDataInfo">A <see cref="ControlDataInfo" /> containing data to parse.</param>
        /// <param name="controlViewModel">A <see cref="LabelControlViewModel" /> to which the parsed data is applied.</param>
        public override void MapControlData(ControlDataInfo controlDataInfo, LabelControlViewModel controlViewModel)
        {
            controlViewModel.LabelValue = controlDataInfo.Value;
        }

    }
}
