/*
 * Adds image attributes to the FDT control layout entity: an action id, a width and height, and
 * image path and resource id strings.
 */
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    /// Layout information of an image control.
    /// </summary>
    [ComVisible(false)]
    public class FdtImageControlInfo : FdtControlInfo
    {
        /// <summary>
        /// Integer attributes such as this one stay 0 when they are absent from the XML.
        /// </summary>
        [XmlAttribute(AttributeName = "actionId")]
        public int ActionId { get; set; }

        [XmlAttribute(AttributeName = "height")]
        public int Height { get; set; }

        [XmlAttribute(AttributeName = "imagePath")]
        public string ImagePath { get; set; }

        [XmlAttribute(AttributeName = "resourceId")]
        public string ResourceId { get; set; }

        [XmlAttribute(AttributeName = "width")]
        public int Width { get; set; }
    }
}
