/*
 * XML entity for one bit enumerator, read from the label, tooltip and unsigned value attributes.
 * BitEnumeratedControlDataMapper copies each into a BitEnumeratorViewModel.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace SyneNor.DtmIntegration.XmlEntities
{
    [ComVisible(false)]
    public class BitEnumeratorInfo
    {
        [XmlAttribute(AttributeName="label")]
        public string Label { get; set; }

        [XmlAttribute(AttributeName="tooltip")]
        public string Tooltip { get; set; }

        [XmlAttribute(AttributeName="value")]
        public uint Value { get; set; }
    }
}
