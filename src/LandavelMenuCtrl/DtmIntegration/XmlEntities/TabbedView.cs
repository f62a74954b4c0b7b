/*
 * Deserializes each GenericView child element as a GenericViewInfo into an array typed as the base
 * ViewLayoutInfo.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace SyneNor.DtmIntegration.XmlEntities
{
    [ComVisible(false)]
    public class TabbedViewInfo : ViewLayoutInfo
    {
        [XmlElement(ElementName = "GenericView", Type=typeof(GenericViewInfo))]
        public ViewLayoutInfo[] TabbedViews { get; set; }
    }
}
