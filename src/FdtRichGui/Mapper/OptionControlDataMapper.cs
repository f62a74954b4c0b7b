/*
 * Builds option control view models. Shared layout attributes are mapped first, then an optional
 * label line override. Each choice in the XML collection becomes a ChoiceViewModel carrying its
 * caption and tag. Data updates use the inherited parameter mapping.
 */
using System.Collections.Generic;
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.DtmIntegration.Mapping
{
    class OptionControlDataMapper : ParameterControlDataMapper<FdtOptionControlInfo, ControlDataInfo, OptionControlViewModel>
    {
        public override OptionControlViewModel CreateViewModel(FdtOptionControlInfo fdtOptionControlInfo)
        {
            var viewModel = new OptionControlViewModel();
            MapLayoutAttributes(viewModel, fdtOptionControlInfo);

            // The override element is optional; without it, LabelLines keeps the view model's
            // default.
            if (null != fdtOptionControlInfo.OverwriteLabelLines)
            {
                viewModel.LabelLines = fdtOptionControlInfo.OverwriteLabelLines.LabelLines;
            }

            List<ChoiceViewModel> choices = CreateChoices(fdtOptionControlInfo.ChoiceCollection);
            // Null means the XML had no choice collection, so SetChoices is not called. An empty
            // collection still passes an empty list.
            if (!ReferenceEquals(null, choices))
            {
                viewModel.SetChoices(choices);
            }

            return viewModel;
        }

        private static List<ChoiceViewModel> CreateChoices(ChoiceCollectionInfo choiceCollectionInfo)
        {
            if (ReferenceEquals(null, choiceCollectionInfo))
            {
                return null;
            }

            List<ChoiceViewModel> choices = new List<ChoiceViewModel>();
            // Document order is kept: two ChoiceInfo entries give two view models in the same
            // order.
            foreach (ChoiceInfo choiceInfo in choiceCollectionInfo.Choices)
            {
                ChoiceViewModel choice = new ChoiceViewModel {Caption = choiceInfo.Caption, Tag = choiceInfo.Tag};
                choices.Add(choice);
            }
            return choices;
        }
    }
}
