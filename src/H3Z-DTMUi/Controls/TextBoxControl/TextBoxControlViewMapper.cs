/*
 * Builds a TextBoxControlViewModel from a text box layout entity by copying the shared layout
 * attributes and the initial text. Later updates replace that text with the current value from the
 * control data.
 */
using SyneNor.DtmIntegration.Mapping;
using SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.Controls.TextBoxControl
{
    internal class TextBoxControlViewModelMapper : ViewModelControlMapper<TextBoxControlXmlEntity, ControlDataInfo, TextBoxControlViewModel>
    {
        public override TextBoxControlViewModel CreateViewModel(TextBoxControlXmlEntity layoutInfo)
        {
            var viewModel = new TextBoxControlViewModel();

            MapLayoutAttributes(viewModel, layoutInfo);
            viewModel.TextValue = layoutInfo.TextValue;

            return viewModel;
        }

        public override void MapControlData(ControlDataInfo controlDataInfo, TextBoxControlViewModel controlViewModel)
        {
            // Only the text is refreshed here. Other control data attributes, such as Enabled or
            // Visible, are left unchanged.
            controlViewModel.TextValue = controlDataInfo.Value;
        }
    }
}
