/*
 * XML-serializable list whose repeated BitEnumerator elements, with no wrapping element, fill the
 * BitEnumerators array.
 */
namespace SyneNor.DtmIntegration.XmlEntities
{
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible( false )]
    public class BitEnumeratorListInfo
    {
        [XmlElement( ElementName = "BitEnumerator", Type = typeof( BitEnumeratorInfo ) )]
        public BitEnumeratorInfo[] BitEnumerators { get; set; }
    }
}
