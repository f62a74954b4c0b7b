using System;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using XmlEntities = SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.DtmIntegration.Mapping
{
    /// <summary>
    /// Mapping strategy for a <see cref="XmlEntities.GenericViewInfo"/> to the view model
    /// <see cref="GenericApplicationViewViewModel"/>.
    /// </summary>
    class GenericApplicationViewMapper : ApplicationViewDataMapper<XmlEntities.GenericViewInfo, GenericApplicationViewViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericApplicationViewMapper" /> class.
        /// </summary>
        /// <param name="viewModelMapper">Associated <see cref="ViewModelMapper"/>.</param>
        public GenericApplicationViewMapper(ViewModelMapper viewModelMapper)
            : base(viewModelMapper)
        {
        }

        /// <summary>
        /// Creates the actual view model instance.
        /// </summary>
        /// <param name="layoutInfo">Associated layout information entity.</param>
        /// <param name="applicationAreaInfo">Information about labels of all dropdowns and tabbed views.<para />
        /// As they are not linked anywhere in the layout information, special care should be taken,
        /// that this information is updated if the layout is recreated for different application areas (<see cref="XmlEntities.NavigationAreaInfo"/>).</param>
        /// <returns>
        /// New <see cref="ApplicationViewBaseViewModel" /> instance.
        /// </returns>
        public override GenericApplicationViewViewModel CreateViewModel(XmlEntities.GenericViewInfo layoutInfo, XmlEntities.ApplicationAreaInfo applicationAreaInfo)
        {
            GenericApplicationViewViewModel viewModel = new GenericApplicationViewViewModel()
            {
                ApplicationViewId = layoutInfo.ViewId,
                AutoSizeLabels = layoutInfo.AutoSizeLabelWidths,
                HelpContextId = layoutInfo.HelpContextId,
                Label = layoutInfo.Label,
                LayoutManager = (LayoutManager)Enum.Parse(typeof(LayoutManager), layoutInfo.LayoutManager),
                VerticalDivider = layoutInfo.VerticalDivider
            };

            MapFdtControls(viewModel, layoutInfo, applicationAreaInfo);

            return viewModel;
        }
    }
}
