using SyneNor.Controls.PanelBase;
using System.Xml.Serialization;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using SyneNor.DtmIntegration.XmlEntities;
using SyneNor.DtmIntegration.Mapping;
using MmSoftware.DtmManager.DtmUi.ViewModel.ApplicationView.Tabbed;
using DtmInterop = Interop.dtmMANAGERSatellite_01;
using SyneNor.DtmFacade;

namespace SyneNor.Controls.SensorInformation
{
    public class SensorInformationXmlEntity : PanelBaseXmlEntity
    {
        public SensorInformationXmlEntity()
        {
        }
    }
}
