/*
 * XML entity for a bit-enumerated control. It adds the enumerator list, optional label-line
 * overrides and a validator to the inherited tooltip and unit attributes.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace SyneNor.DtmIntegration.XmlEntities
{
    [ComVisible(false)]
    public class FdtBitEnumeratedControlInfo : FdtParameterControlInfo
    {
        [XmlElement]
        public BitEnumeratorListInfo BitEnumeratorList { get; set; }

        [XmlElement]
        public OverwriteLabelLinesInfo OverwriteLabelLines { get; set; }

        [XmlElement]
        public ValidatorInfo Validator { get; set; }
    }
}
