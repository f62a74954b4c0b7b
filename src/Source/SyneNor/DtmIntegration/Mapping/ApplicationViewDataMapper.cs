using System;
using System.Collections.Generic;
using SyneNor.Controls.PanelBase;
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.ViewModel;

namespace SyneNor.DtmIntegration.Mapping
{
    /// <summary>
    /// Mapper for the <see cref="ApplicationViewViewModel"/>.
    /// </summary>
    /// <typeparam name="TLayoutInfo">Type of the XML entity which represents the application view.</typeparam>
    /// <typeparam name="TViewModel">Type of the <see cref="ApplicationViewViewModel"/>.</typeparam>
    abstract class ApplicationViewDataMapper<TLayoutInfo, TViewModel> : IApplicationViewDataMapper
        where TLayoutInfo : ViewLayoutInfo
        where TViewModel : ApplicationViewBaseViewModel
    {
        #region Fields

        private ViewModelMapper m_ViewModelMapper;

        #endregion

        #region Constructors

        protected ApplicationViewDataMapper(ViewModelMapper viewModelMapper)
        {
            ViewModelMapper = viewModelMapper;
        }

        #endregion

        #region Properties

        protected ViewModelMapper ViewModelMapper
        {
            get { return m_ViewModelMapper; }
            private set { m_ViewModelMapper = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Create a new instance of the view model class, using the values taken from the specified xml entity.
        /// </summary>
        /// <param name="layoutInfo">An xml entity containing the values used to create the view model.</param>
        /// <param name="applicationAreaInfo">An xml entity containing the values used to create the view model.</param>
        /// <returns>The created view model.</returns>
        public abstract TViewModel CreateViewModel(TLayoutInfo layoutInfo, ApplicationAreaInfo applicationAreaInfo);

        ApplicationViewBaseViewModel IApplicationViewDataMapper.CreateViewModel(ViewLayoutInfo layoutInfo, ApplicationAreaInfo applicationAreaInfo)
        {
            return CreateViewModel((TLayoutInfo)layoutInfo, applicationAreaInfo);
        }

        protected void MapFdtControls(ApplicationViewViewModel applicationViewViewModel, GenericViewInfo viewLayoutInfo, ApplicationAreaInfo applicationAreaInfo)
        {
            List<ControlViewModel> controls = new List<ControlViewModel>();

            if (viewLayoutInfo.FdtControls != null)
            {
                foreach (FdtControlInfo fdtControlInfo in viewLayoutInfo.FdtControls)
                {
                    ControlViewModel controlViewModel = MapFdtControl(fdtControlInfo);
                    if (controlViewModel != null)
                    {
                        ParameterControlViewModel parameterControlViewModel = controlViewModel as ParameterControlViewModel;
                        if (parameterControlViewModel != null)
                        {
                            parameterControlViewModel.EnableIconTooltip = applicationAreaInfo.EnableIconTooltip;
                        }
                        controls.Add(controlViewModel);
                    }
                }
            }

            applicationViewViewModel.SetControls(controls);
        }

        protected ControlViewModel MapFdtControl(FdtControlInfo fdtControlInfo)
        {
            ControlViewModel controlViewModel = null;
            IViewModelControlMapper fdtControlMapper = ViewModelMapper.ControlMappers.GetByLayoutType(fdtControlInfo.GetType());
            if (fdtControlMapper != null)
            {
                controlViewModel = fdtControlMapper.CreateViewModel(fdtControlInfo);
            }
            return controlViewModel;
        }

        #endregion
    }
}
