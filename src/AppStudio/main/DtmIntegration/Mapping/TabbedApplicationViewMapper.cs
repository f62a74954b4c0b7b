using System.Collections.Generic;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using XmlEntities = SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.DtmIntegration.Mapping
{
    /// <summary>
    /// Mapping strategy for a <see cref="XmlEntities.TabbedViewInfo"/> to the view model
    /// <see cref="GenericTabbedApplicationViewViewModel"/>.
    /// </summary>
    class TabbedApplicationViewMapper : ApplicationViewDataMapper<XmlEntities.TabbedViewInfo, GenericTabbedApplicationViewViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TabbedApplicationViewMapper" /> class.
        /// </summary>
        /// <param name="viewModelMapper">Associated <see cref="ViewModelMapper"/>.</param>
        public TabbedApplicationViewMapper(ViewModelMapper viewModelMapper)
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
        public override GenericTabbedApplicationViewViewModel CreateViewModel(XmlEntities.TabbedViewInfo layoutInfo, XmlEntities.ApplicationAreaInfo applicationAreaInfo)
        {
            GenericTabbedApplicationViewViewModel viewModel = new GenericTabbedApplicationViewViewModel()
            {
                ApplicationViewId = layoutInfo.ViewId,
            };

            List<ApplicationViewBaseViewModel> subViews = new List<ApplicationViewBaseViewModel>();
            foreach (XmlEntities.ViewLayoutInfo subArea in layoutInfo.TabbedViews)
            {
                IApplicationViewDataMapper subViewMapper = this.ViewModelMapper.ApplicationViewMappers.GetByLayoutType(subArea.GetType());
                if (subViewMapper != null)
                {
                    ApplicationViewBaseViewModel subViewModel = subViewMapper.CreateViewModel(subArea, applicationAreaInfo);
                    subViews.Add(subViewModel);
                }
            }

            viewModel.SetApplicationViews(subViews);
            return viewModel;
        }
    }
}
