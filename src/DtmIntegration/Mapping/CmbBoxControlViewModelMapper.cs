/*
 * Builds a CmbBoxControlViewModel from combo box layout XML by copying the shared layout
 * attributes and the initial SelectValue. A later data update writes its Value into SelectValue,
 * which the combo box control turns into a selected index.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using SyneNor.DtmIntegration.XmlEntities;


namespace SyneNor.Controls.CmbBoxControl
{
    class CmbBoxControlViewModelMapper : DtmIntegration.Mapping.ViewModelControlMapper<CmbBoxControlXmlEntity, ControlDataInfo, CmbBoxControlViewModel>
    {
        public override CmbBoxControlViewModel CreateViewModel(CmbBoxControlXmlEntity layoutInfo)
        {
            var viewModel = new CmbBoxControlViewModel();
            MapLayoutAttributes(viewModel, layoutInfo);
            viewModel.SelectValue = layoutInfo.SelectValue;
            return viewModel;
        }

        public override void MapControlData(ControlDataInfo controlDataInfo, CmbBoxControlViewModel controlViewModel)
        {
            // Assigned without a null check, so an update whose Value is null replaces the current
            // selection value.
            controlViewModel.SelectValue = controlDataInfo.Value;
        }
    }
}
