using MmSoftware.DtmManager.DtmUi.ViewModel;
using XmlEntities = SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.DtmIntegration.Mapping
{
    /// <summary>
    /// Mapping strategy that creates control view models and applies control data to them.
    /// </summary>
    internal interface IViewModelControlMapper
    {
        /// <summary>
        /// Applies the data of a <see cref="XmlEntities.ControlDataInfo" /> to a control view model.
        /// </summary>
        /// <param name="controlDataInfo">The control data information describing the control's contents.</param>
        /// <param name="controlViewModel">The view model to be mapped.</param>
        void MapControlData(XmlEntities.ControlDataInfo controlDataInfo, ControlViewModel controlViewModel);

        /// <summary>
        /// Creates the view model for the given control layout information.
        /// </summary>
        /// <param name="fdtControlInfo">Associated layout information entity.</param>
        /// <returns>New <see cref="ControlViewModel" /> instance.</returns>
        ControlViewModel CreateViewModel(XmlEntities.FdtControlInfo fdtControlInfo);
    }
}
