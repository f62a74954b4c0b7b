/*
 * Turns XML strings into the DTM status, UI layout description and view data entity trees. Each
 * read method lazily builds one XmlSerializer for its root type, keeps it in a static field shared
 * by all instances, and deserializes through an XmlTextReader with no XmlResolver, so external
 * resources referenced by the document are not fetched. The three methods are independent and may
 * be called in any order.
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
    [System.Runtime.InteropServices.ComVisible(false)]
    /// <summary>
    /// Deserializes the XML document (*.descriptor.xml) according to the elements listed in <see cref="XmlEntities"/>.
    /// </summary>
    public class XmlEntityDeserializer
    {
        /// <summary>
        /// Static so the costly serializer construction happens once per root type for the process,
        /// not once per call or per instance.
        /// </summary>
        private static XmlSerializer _dtmInfoSerializer;
        private static XmlSerializer _uiLayoutDescriptionSerializer;
        private static XmlSerializer _viewDataSerializer;

        public DtmInfo ReadDtmStatusInfo(string xml)
        {
            if (_dtmInfoSerializer == null)
            {
                _dtmInfoSerializer = new XmlSerializer(typeof(DtmInfo));
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                using (XmlReader reader = new XmlTextReader(stringReader) { XmlResolver = null })
                {
                    // Malformed XML or a root element that does not match the root type makes
                    // Deserialize throw InvalidOperationException; a null xml string throws
                    // ArgumentNullException in the StringReader constructor.
                    DtmInfo dtmInfo = _dtmInfoSerializer.Deserialize(reader) as DtmInfo;
                    return dtmInfo;
                }
            }
        }

        public UiLayoutDescriptionInfo ReadUiLayoutDescriptionInfo(string xml)
        {
            if (_uiLayoutDescriptionSerializer == null)
            {
                _uiLayoutDescriptionSerializer = new XmlSerializer(typeof(UiLayoutDescriptionInfo));
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                using (XmlReader reader = new XmlTextReader(stringReader) { XmlResolver = null })
                {
                    UiLayoutDescriptionInfo uiLayoutDescriptionInfo = _uiLayoutDescriptionSerializer.Deserialize(reader) as UiLayoutDescriptionInfo;
                    return uiLayoutDescriptionInfo;
                }
            }
        }

        public ViewDataInfo ReadViewDataInfo(string xml)
        {
            if (_viewDataSerializer == null)
            {
                _viewDataSerializer = new XmlSerializer(typeof(ViewDataInfo));
            }

            using (StringReader stringReader = new StringReader(xml))
            {
                using (XmlReader reader = new XmlTextReader(stringReader) { XmlResolver = null })
                {
                    ViewDataInfo viewDataInfo = _viewDataSerializer.Deserialize(reader) as ViewDataInfo;
                    return viewDataInfo;
                }
            }
        }
    }
}
