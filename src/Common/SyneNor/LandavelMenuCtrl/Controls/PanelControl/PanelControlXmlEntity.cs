using System.Xml.Serialization;
using SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.Controls.PanelControl
{
    /// <summary>
    /// Entity class with layout data for a panel control, mapped from the device type XML file.
    /// </summary>
    public class PanelControlXmlEntity : FdtControlInfo
    {
        /// <summary>
        /// <list type="table">
        ///  <listheader>Visible</listheader>
        ///  <item>
        ///    <term><see langword="true"/></term>
        ///    <description>Visible is enable.</description></item>
        /// <item>
        ///     <term><see langword="false"/></term>
        ///     <description>Visible is disable.</description>
        ///  </item>
        /// </list>   
        /// </summary>
        [XmlAttribute(AttributeName = "visible")]
        public bool Visible { get; set; }

        /// <summary>
        /// customAttribute.
        /// </summary>
        [XmlAttribute(AttributeName = "customAttribute")]
        public string CustomAttribute { get; set; }
    }
}
