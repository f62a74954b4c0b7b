using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace SyneNor.DtmIntegration.XmlEntities
{
    [XmlRoot(ElementName="UILayoutDescription")]
    [ComVisible(false)]
    public class UiLayoutDescriptionInfo
    {
        /// <summary>
        /// UIDescription xml data for the ApplicationArea
        /// </summary>
        [XmlElement]
        public ApplicationAreaInfo ApplicationArea { get; set; }

        /// <summary>
        /// UIDescription xml data for the NavigationArea
        /// </summary>
        [XmlElement]
        public NavigationAreaInfo NavigationArea { get; set; }
    }
}
