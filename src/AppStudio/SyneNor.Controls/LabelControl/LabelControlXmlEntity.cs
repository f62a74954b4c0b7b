/*
 * Extends the FDT control layout entity with a single label text attribute.
 */
using SyneNor.DtmIntegration.XmlEntities;
using System;
using System.Xml.Serialization;

namespace SyneNor.Controls.LabelControl
{
    public class LabelControlXmlEntity : FdtControlInfo
    {
        /// <summary>
        /// Stays null when the "labelvalue" attribute is missing from the XML.
        /// </summary>
        [XmlAttribute(AttributeName="labelvalue")]
        public String LabelValue { get; set; }
    }
}
