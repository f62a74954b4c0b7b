/*
 * Base XML entity for parameter controls. It adds tooltip and unit attributes to FdtControlInfo,
 * and bit-enumerated controls inherit these attributes.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace SyneNor.DtmIntegration.XmlEntities
{
    [ComVisible(false)]
    public class FdtParameterControlInfo : FdtControlInfo
    {
        [XmlAttribute(AttributeName="tooltip")]
        public string Tooltip { get; set; }

        [XmlAttribute(AttributeName="unit")]
        public string Unit { get; set; }
    }
}
