using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace SyneNor.DtmIntegration.XmlEntities
{
    [ComVisible(false)]
    public class NavigationAreaInfo
    {
        /// <summary>
        /// List of all dropdown entries.
        /// </summary>
        [XmlElement(ElementName = "Entry", Type = typeof(EntryInfo))]
        public EntryInfo[] Entries { get; set; }

        /// <summary>
        /// specifies if Navigation Area has to be hidden if no dropdown elements are displayed
        /// </summary>
        [XmlAttribute(AttributeName="hide")]
        public string Hide { get; set; }
    }
}
