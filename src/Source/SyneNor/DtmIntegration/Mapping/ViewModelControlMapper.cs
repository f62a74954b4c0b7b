/*
 * Base for per-control mappers. Subclasses build a typed view model from a layout entity and apply
 * partial data updates to it. The explicit IViewModelControlMapper members cast untyped arguments
 * to the generic types, so callers can work through the interface after finding the mapper by
 * LayoutType. MapLayoutAttributes copies the attributes every control shares, and CreateValidator
 * builds range validators for subclasses.
 */
using System;
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.ViewModel;
namespace SyneNor.DtmIntegration.Mapping
{
    abstract class ViewModelControlMapper<TLayoutInfo, TControlInfo, TViewModel> : IViewModelControlMapper
        where TLayoutInfo : FdtControlInfo
        where TControlInfo : ControlDataInfo
        where TViewModel : ControlViewModel
    {
        public abstract TViewModel CreateViewModel(TLayoutInfo layoutInfo);

        /// <summary>
        /// Used as the lookup key: ApplicationViewDataMapper finds the mapper whose LayoutType
        /// equals the entity's runtime type.
        /// </summary>
        public Type LayoutType
        {
            get { return typeof(TLayoutInfo); }
        }

        public Type ViewModelType
        {
            get { return typeof(TViewModel); }
        }

        public virtual void MapControlData(TControlInfo controlDataInfo, TViewModel controlViewModel)
        {
            // The bool alone cannot tell an explicit false from an absent value, so Enabled is
            // applied only when the update marks it as specified.
            if (controlDataInfo.EnabledSpecified)
            {
                controlViewModel.Enabled = controlDataInfo.Enabled;
            }
            // A null Label means the update left it out, so the current label stays.
            if (null != controlDataInfo.Label)
            {
                controlViewModel.Label = controlDataInfo.Label;
            }
        }

        ControlViewModel IViewModelControlMapper.CreateViewModel(FdtControlInfo fdtControlInfo)
        {
            // The cast throws InvalidCastException for any other entity type, so callers must pick
            // this mapper by LayoutType first.
            return CreateViewModel((TLayoutInfo)fdtControlInfo);
        }

        void IViewModelControlMapper.MapControlData(ControlDataInfo controlDataInfo, ControlViewModel controlViewModel)
        {
            MapControlData((TControlInfo)controlDataInfo, (TViewModel)controlViewModel);
        }

        protected IValidator CreateValidator(ValidatorInfo validatorInfo)
        {
            if (null == validatorInfo)
            {
                return null;
            }

            IValidator validator = null;
            // Type names are compared exactly and case-sensitively; any other type, or a missing
            // one, yields no validator.
            if ("numericRange" == validatorInfo.Type)
            {
                // For Min "-5" and Max "20" the validator accepts -5 through 20. A conversion
                // failure is not caught here and reaches the caller.
                long lMinValue = Convert.ToInt64(validatorInfo.Min);
                long lMaxValue = Convert.ToInt64(validatorInfo.Max);
                validator = new ValidatorNumericRangeSigned(lMinValue, lMaxValue);
            }
            else if ("numericRange_double" == validatorInfo.Type)
            {
                double min = Convert.ToDouble(validatorInfo.Min);
                double max = Convert.ToDouble(validatorInfo.Max);
                validator = new ValidatorNumericRangeDouble(min, max);
            }

            return validator;
        }

        protected virtual void MapLayoutAttributes(TViewModel controlViewModel, TLayoutInfo fdtControlInfo)
        {
            controlViewModel.Tag = fdtControlInfo.Tag;
            // The layout flag is inverted. FdtControlInfo defaults Enabled to true, so a control
            // without an enabled attribute is editable, and enabled="false" makes it read-only.
            controlViewModel.ReadOnly = !fdtControlInfo.Enabled;
            controlViewModel.Label = fdtControlInfo.Label;
            // Location is optional; without it, column, position and new row keep their view model
            // defaults.
            if (null != fdtControlInfo.Location)
            {
                controlViewModel.Column = fdtControlInfo.Location.Column;
                controlViewModel.LocationX = fdtControlInfo.Location.LocationX;
                controlViewModel.LocationY = fdtControlInfo.Location.LocationY;
                controlViewModel.NewRow = fdtControlInfo.Location.NewRow;
            }
        }
    }
}
