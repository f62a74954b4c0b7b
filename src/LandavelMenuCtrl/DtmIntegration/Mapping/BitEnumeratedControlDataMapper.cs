/*
 * Turns parsed XML for a bit-enumerated parameter control into a BitEnumeratedControlViewModel,
 * then refreshes that view model from ControlData. CreateViewModel builds it once from layout
 * attributes, optional label lines, a validator and the list of bit enumerators. MapControlData
 * later applies the base data mapping, the inconsistency flag and a replacement validator.
 */
using System.Collections.Generic;
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.DtmIntegration.Mapping
{
    internal class BitEnumeratedControlDataMapper : ParameterControlDataMapper<FdtBitEnumeratedControlInfo, ControlDataInfo, BitEnumeratedControlViewModel>
    {
        #region ControlDataCreator implementation

        public override BitEnumeratedControlViewModel CreateViewModel(FdtBitEnumeratedControlInfo fdtBitEnumeratedControlInfo)
        {
            var viewModel = new BitEnumeratedControlViewModel();

            MapLayoutAttributes(viewModel, fdtBitEnumeratedControlInfo);

            // Label lines are replaced only when an OverwriteLabelLines element was present;
            // otherwise the values set by MapLayoutAttributes stay.
            if (fdtBitEnumeratedControlInfo.OverwriteLabelLines != null)
            {
                viewModel.LabelLines = fdtBitEnumeratedControlInfo.OverwriteLabelLines.LabelLines;
            }

            viewModel.Validator = CreateValidator(fdtBitEnumeratedControlInfo.Validator);

            // BitEnumeratorList and its BitEnumerators array must be present. The list is sized to
            // the array and filled in the same order, and SetBitEnumerators receives it once,
            // complete.
            var bitEnumerators = new List<BitEnumeratorViewModel>(fdtBitEnumeratedControlInfo.BitEnumeratorList.BitEnumerators.Length);

            foreach (var enumerator in fdtBitEnumeratedControlInfo.BitEnumeratorList.BitEnumerators)
            {
                var viewModelEnumerator = new BitEnumeratorViewModel
                {
                    Label = enumerator.Label,
                    Tooltip = enumerator.Tooltip,
                    Value = enumerator.Value,
                };

                bitEnumerators.Add(viewModelEnumerator);
            }

            viewModel.SetBitEnumerators(bitEnumerators);

            return (viewModel);
        }

        public override void MapControlData(ControlDataInfo controlDataInfo, BitEnumeratedControlViewModel viewModel)
        {
            base.MapControlData(controlDataInfo, viewModel);

            // A missing flag or a validator that comes back null leaves the earlier value in
            // place, so an update changes only what it carries.
            if (!ReferenceEquals(null, controlDataInfo.InconsistentFlag))
            {
                viewModel.SemanticError = controlDataInfo.InconsistentFlag;
            }

            IValidator validator = CreateValidator(controlDataInfo.Validator);
            if (!ReferenceEquals(null, validator))
            {
                viewModel.Validator = validator;
            }
        }

        #endregion
    }
}
