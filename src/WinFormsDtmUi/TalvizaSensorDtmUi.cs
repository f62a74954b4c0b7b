/*
 * Extends the framework view model mapper by registering extra mappers: four control mappers for
 * the label, panel, CmbBox and TextBox XML entities, and four application view mappers for the
 * parameter, sensor information, observation and service views. Each override runs the base
 * registration first so whatever the base registers stays in place, then adds its own.
 */
using MmSoftware.DtmManager.DtmUi.ViewModel;
using System.Windows.Forms;

namespace SyneNor
{
    using DtmIntegration;
    using DtmIntegration.Mapping;
    using DtmIntegration.XmlEntities;
    using Controls.Service;
    using Controls.Observation;
    using Controls.Parameter;
    using Controls.SensorInformation;
    using Controls.LabelControl;
    using Controls.PanelControl;
    using Controls.TextBoxControl;
    using Controls.CmbBoxControl;

    internal class MyViewModelMapper : ViewModelMapper
    {
        /// <summary>
        /// Kept so the application view mappers registered below receive the same text resources
        /// that were passed to the base constructor.
        /// </summary>
        private TextResources _textResources;
        public MyViewModelMapper(DtmUiViewModel viewModel, TextResources textResources) : base(viewModel, textResources)
        {
            _textResources = textResources;
        }
        protected override void RegisterControlMappers()
        {
            // important: call base member
            base.RegisterControlMappers();

            // add additional ControlMappers
            ControlMappers.AddControlMapper<LabelControlXmlEntity, ControlDataInfo, LabelControlViewModel>(new LabelControlViewModelMapper());
            ControlMappers.AddControlMapper<PanelControlXmlEntity, ControlDataInfo, PanelControlViewModel>(new PanelControlViewModelMapper());
            ControlMappers.AddControlMapper<CmbBoxControlXmlEntity, ControlDataInfo, CmbBoxControlViewModel>(new CmbBoxControlViewModelMapper());
            ControlMappers.AddControlMapper<TextBoxControlXmlEntity, ControlDataInfo, TextBoxControlViewModel>(new TextBoxControlViewModelMapper());


        }
        protected override void RegisterApplicationViewMappers()
        {
            // important: call base member
            base.RegisterApplicationViewMappers();

            // add additional ApplicationViewMappers
            ApplicationViewMappers.AddApplicationViewMapper<ParameterXmlEntity, ParameterViewModel>(new ParameterMapper(this, _textResources));
            // Each application view mapper gets this mapper and the text resources, pairing one
            // XML entity type with one view model type.
            ApplicationViewMappers.AddApplicationViewMapper<SensorInformationXmlEntity, SensorInformationViewModel>(new SensorInformationMapper(this, _textResources));
            ApplicationViewMappers.AddApplicationViewMapper<ObservationXmlEntity, ObservationViewModel>(new ObservationMapper(this, _textResources));
            ApplicationViewMappers.AddApplicationViewMapper<ServiceXmlEntity, ServiceViewModel>(new ServiceMapper(this, _textResources));
        }
    }
}
