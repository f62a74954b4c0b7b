using MmSoftware.DtmManager.DtmUi.ViewModel;
using XmlEntities = SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.DtmIntegration.Mapping
{
    /// <summary>
    /// Mapping strategy that creates the view model of an application view from its layout information.
    /// </summary>
    internal interface IApplicationViewDataMapper
    {
        /// <summary>
        /// Creates the view model for the given layout information.
        /// </summary>
        /// <param name="layoutInfo">Associated layout information entity.</param>
        /// <param name="applicationAreaInfo">Information about labels of all dropdowns and tabbed views.</param>
        /// <returns>New <see cref="ApplicationViewBaseViewModel" /> instance.</returns>
        ApplicationViewBaseViewModel CreateViewModel(XmlEntities.ViewLayoutInfo layoutInfo, XmlEntities.ApplicationAreaInfo applicationAreaInfo);
    }
}
