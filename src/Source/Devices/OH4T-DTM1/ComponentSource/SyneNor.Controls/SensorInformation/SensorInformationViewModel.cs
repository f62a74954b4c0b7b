/*
 * Declares the sensor information panel's XML layout entity, which adds nothing to
 * PanelBaseXmlEntity except a distinct type.
 */
using SyneNor.Controls.PanelBase;
using System.Xml.Serialization;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using SyneNor.DtmIntegration.XmlEntities;
using SyneNor.DtmIntegration.Mapping;
using DtmInterop = Interop.dtmMANAGERSatellite_01;

namespace SyneNor.Controls.SensorInformation
{
    public class SensorInformationXmlEntity : PanelBaseXmlEntity
    {
        public SensorInformationXmlEntity()
        {
        }
    }
}
