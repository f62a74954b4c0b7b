/*
 * Builds a ComboBoxControlViewModel from a combo box layout entry and later refreshes its choices
 * from control data. Both paths use CreateChoices and leave the existing choices untouched when no
 * collection is given.
 */
namespace SyneNor.DtmIntegration.Mapping
{
    using System.Collections.Generic;
    using MmSoftware.DtmManager.DtmUi.ViewModel;
    using XmlEntities;

    internal class ComboBoxControlDataMapper : ParameterControlDataMapper<FdtComboBoxControlInfo, ControlDataInfo, ComboBoxControlViewModel>
    {
        public override ComboBoxControlViewModel CreateViewModel( FdtComboBoxControlInfo fdtComboBoxControlInfo )
        {
            var result = new ComboBoxControlViewModel();
            this.MapLayoutAttributes( result, fdtComboBoxControlInfo );

            // Both overrides are optional, and a null override object leaves that view-model value
            // as it was after MapLayoutAttributes.
            if ( fdtComboBoxControlInfo.OverwriteSize != null )
            {
                result.ControlWidth = fdtComboBoxControlInfo.OverwriteSize.ControlWidth;
            }

            if ( fdtComboBoxControlInfo.OverwriteLabelLines != null )
            {
                ( (ParameterControlViewModel)result ).LabelLines = fdtComboBoxControlInfo.OverwriteLabelLines.LabelLines;
            }

            // A null collection gives null here, so SetChoices is skipped and the view model keeps
            // its current choices.
            var choiceViewModels = CreateChoices( fdtComboBoxControlInfo.ChoiceCollection );
            if ( !ReferenceEquals( null, choiceViewModels ) )
            {
                result.SetChoices( choiceViewModels );
            }

            return result;
        }

        public override void MapControlData(ControlDataInfo controlDataInfo, ComboBoxControlViewModel viewModel)
        {
            // Base mapping runs first. Then the control data's choices replace any that were set
            // at creation, unless the data carries no collection.
            base.MapControlData(controlDataInfo, viewModel);

            var choiceViewModels = CreateChoices( controlDataInfo.ChoiceCollection );
            if ( !ReferenceEquals( null, choiceViewModels ) )
            {
                viewModel.SetChoices( choiceViewModels );
            }
        }

        /// <summary>
        /// Copies only Caption and Tag from each entry, in input order. An empty collection yields
        /// an empty list, which callers still pass to SetChoices.
        /// </summary>
        private static List<ChoiceViewModel> CreateChoices( ChoiceCollectionInfo choiceCollectionInfo )
        {
            if ( ReferenceEquals( null, choiceCollectionInfo ) )
            {
                return null;
            }

            var result = new List<ChoiceViewModel>();

            foreach ( var choiceEntity in choiceCollectionInfo.Choices )
            {
                var choiceViewModel = new ChoiceViewModel
                {
                    Caption = choiceEntity.Caption,
                    Tag = choiceEntity.Tag,
                };

                result.Add( choiceViewModel );
            }

            return result;
        }
    }
}
