/*
 * Builds text control view models from layout info, then lets runtime control data override the
 * string length and validator. CreateViewModel sets the layout values first; MapControlData runs
 * later on the same view model and changes only what the data actually supplies.
 */
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.DtmIntegration.Mapping
{
    internal class TextControlDataMapper : ParameterControlDataMapper<FdtTextControlInfo, ControlDataInfo, TextControlViewModel>
    {
        public override void MapControlData(ControlDataInfo controlDataInfo, TextControlViewModel viewModel)
        {
            base.MapControlData(controlDataInfo, viewModel);
            // XmlSerializer's Specified pattern: with layout length 32 and data length 16 the
            // result is 16 only when StringLengthSpecified is true, otherwise 32 stays.
            if (controlDataInfo.StringLengthSpecified)
            {
                viewModel.StringLength = controlDataInfo.StringLength;
            }

            IValidator validator = CreateValidator(controlDataInfo.Validator);
            // A runtime validator replaces the layout one only when one is created; in
            // CreateViewModel the result is assigned even when it is null.
            if (!object.ReferenceEquals(null, validator))
            {
                viewModel.Validator = validator;
            }
        }

        public override TextControlViewModel CreateViewModel(FdtTextControlInfo layoutInfo)
        {
            var viewModel = new TextControlViewModel();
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
