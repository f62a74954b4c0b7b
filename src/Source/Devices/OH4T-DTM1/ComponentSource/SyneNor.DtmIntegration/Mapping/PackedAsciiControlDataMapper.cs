using System.Linq;
using DtmInterop = Interop.dtmMANAGERSatellite_01;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using XmlEntities = SyneNor.DtmIntegration.XmlEntities;
using SyneNor.Exceptions;

namespace SyneNor.DtmIntegration.Mapping
{
    /// <summary>
    /// Mapping strategy for a <see cref="XmlEntities.ControlDataInfo"/> .
    /// </summary>
    internal class PackedAsciiControlDataMapper : ParameterControlDataMapper<XmlEntities.FdtPackedAsciiControlInfo, XmlEntities.ControlDataInfo, PackedAsciiControlViewModel>
    {
        /// <summary>
        /// Maps a <see cref="XmlEntities.ControlDataInfo" /> to the properties of a
        /// <see cref="ControlViewModel" />.
        /// </summary>
        /// <param name="controlDataInfo">The control data information describing the control's contents.</param>
        /// <param name="viewModel">The view model to be mapped.</param>
        /// <exception cref="InvalidControlDataXmlException">The layout and the data model definition differ of the data type supplied doesn't match the one from the layout</exception>
        public override void MapControlData(XmlEntities.ControlDataInfo controlDataInfo, PackedAsciiControlViewModel viewModel)
        {
            base.MapControlData(controlDataInfo, viewModel);

            if (controlDataInfo.StringLengthSpecified)
            {
                viewModel.StringLength = controlDataInfo.StringLength;
            }

            IValidator validator = CreateValidator(controlDataInfo.Validator);
            if (!ReferenceEquals(null, validator))
            {
                viewModel.Validator = validator;
            }
        }

        /// <summary>
        /// Creates the actual view model and set up extra commands if any.
        /// </summary>
        /// <param name="layoutInfo">Associated layout information entity.</param>
        /// <returns>
        /// New <see cref="ParameterControlViewModel" />  instance.
        /// </returns>
        public override PackedAsciiControlViewModel CreateViewModel(XmlEntities.FdtPackedAsciiControlInfo layoutInfo)
        {
            PackedAsciiControlViewModel viewModel = new PackedAsciiControlViewModel();

            MapLayoutAttributes(viewModel, layoutInfo);

            viewModel.AutoSize = layoutInfo.AutoSize;
            viewModel.StringLength = layoutInfo.StringLength;

            if (layoutInfo.OverwriteSize != null)
            {
                viewModel.ControlHeight = layoutInfo.OverwriteSize.ControlHeight;
                viewModel.ControlWidth = layoutInfo.OverwriteSize.ControlWidth;
            }

            if (layoutInfo.OverwriteLabelLines != null)
            {
                viewModel.LabelLines = layoutInfo.OverwriteLabelLines.LabelLines;
            }

            viewModel.Validator = CreateValidator(layoutInfo.Validator);
            
            return viewModel;
        }
    }
}
