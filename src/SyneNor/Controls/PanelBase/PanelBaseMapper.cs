using SyneNor.DtmIntegration;
using SyneNor.DtmIntegration.Mapping;
using SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.Controls.PanelBase
{
    /// <summary>
    /// Mapper for mapping XML entity into a class that inherits the <see cref="PanelBaseViewModel"/> class and
    /// its controls to the corresponding layout and view model data. Derived class has to override the
    /// <see cref="ApplicationViewDataMapper{TLayoutInfo,TViewModel}.CreateViewModel"/> method, therefore.
    /// </summary>
    /// <typeparam name="TXmlEntity">Specific XML entity type.</typeparam>
    /// <typeparam name="TViewModel">Specific application view model type.</typeparam>
    abstract class PanelBaseMapper<TXmlEntity, TViewModel> : ApplicationViewDataMapper<TXmlEntity, TViewModel>
        where TXmlEntity : PanelBaseXmlEntity
        where TViewModel : PanelBaseViewModel, new()
    {
        #region Fields

        protected TextResources _textResources;

        #endregion
        
        #region Constructor

        public PanelBaseMapper(ViewModelMapper viewModelMapper, TextResources textResources)
            : base(viewModelMapper)
        {
            _textResources = textResources;
        }

        #endregion
        
        #region Methods

        public override TViewModel CreateViewModel(TXmlEntity layoutInfo, ApplicationAreaInfo applicationAreaInfo)
        {
            var viewModel = new TViewModel();

            viewModel.ApplicationViewId = layoutInfo.ViewId;
            viewModel.AutoSizeLabels = layoutInfo.AutoSizeLabelWidths;
            viewModel.HelpContextId = layoutInfo.HelpContextId;
            viewModel.Label = layoutInfo.Label;
            viewModel.ActiveControlTag = layoutInfo.ActiveCotnrolTag;
            viewModel.ActiveTab = layoutInfo.ActiveTab;

            MapFdtControls(viewModel, layoutInfo, applicationAreaInfo);

            return viewModel;
        }

        private void SetChoiseCaption(ChoiceCollectionInfo choiceICollection)
        {
            foreach (ChoiceInfo choice in choiceICollection.Choices)
            {
                choice.Caption = _textResources.TranslateText(choice.Tag, "");
            }
        }
        #endregion
    }
}
