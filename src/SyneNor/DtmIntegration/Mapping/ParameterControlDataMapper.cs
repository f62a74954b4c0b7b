/*
 * Base mapper for controls backed by a device parameter. Data updates extend the base enabled and
 * label handling with value, unit, state flags, semantic error, tooltip and visibility. Each field
 * is applied only when the update carries it: a non-null reference, or a set Specified flag for
 * bools. An update holding only a new value therefore leaves the rest of the control's state
 * untouched. Layout mapping adds tooltip and unit to the shared attributes.
 */
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.DtmIntegration.Mapping
{
    /// <summary>
    /// Mapper for all controls which based on a DDL parameter.
    /// </summary>
    /// <typeparam name="TLayoutInfo">Xml entity of the layout definition.</typeparam>
    /// <typeparam name="TControlInfo">Xml entity of the updated control data.</typeparam>
    /// <typeparam name="TViewModel">View model of the parameter control</typeparam>
    abstract class ParameterControlDataMapper<TLayoutInfo, TControlInfo, TViewModel> : ViewModelControlMapper<TLayoutInfo, TControlInfo, TViewModel>
        where TLayoutInfo : FdtParameterControlInfo
        where TControlInfo : ControlDataInfo
        where TViewModel : ParameterControlViewModel
    {
        public override void MapControlData(TControlInfo controlDataInfo, TViewModel controlViewModel)
        {
            // Enabled and Label are handled by the base before the parameter-specific fields.
            base.MapControlData(controlDataInfo, controlViewModel);

            if (null != controlDataInfo.Value)
            {
				// The view model converts the raw text itself, so this mapper does no parsing.
				controlViewModel.ApplyValueFromString(controlDataInfo.Value);
            }

            if (null != controlDataInfo.Unit)
            {
                controlViewModel.Unit = controlDataInfo.Unit;
            }

            // These Specified checks keep an absent flag from resetting Modified, Refreshing,
            // Available or Visible to false.
            if (controlDataInfo.ModifiedSpecified)
            {
                controlViewModel.Modified = controlDataInfo.Modified;
            }

            if (controlDataInfo.RefreshingSpecified)
            {
                controlViewModel.Refreshing = controlDataInfo.Refreshing;
            }

            if (controlDataInfo.AvailableSpecified)
            {
                controlViewModel.Available = controlDataInfo.Available;
            }

            if (null != controlDataInfo.SemanticError)
            {
                controlViewModel.SemanticError = controlDataInfo.SemanticError;
            }

            if (null != controlDataInfo.Tooltip)
            {
                controlViewModel.Tooltip = controlDataInfo.Tooltip;
            }

            if (controlDataInfo.VisibleSpecified)
            {
                controlViewModel.Visible = controlDataInfo.Visible;
            }
        }

        protected override void MapLayoutAttributes(TViewModel controlViewModel, TLayoutInfo fdtControlInfo)
        {
            base.MapLayoutAttributes(controlViewModel, fdtControlInfo);

            // At creation, tooltip and unit are copied even when null, so a missing attribute
            // leaves them empty until an update supplies them.
            controlViewModel.Tooltip = fdtControlInfo.Tooltip;
            controlViewModel.Unit = fdtControlInfo.Unit;
        }
    }
}
