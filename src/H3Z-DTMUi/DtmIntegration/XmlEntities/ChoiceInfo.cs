/*
 * Holds one selectable choice read from XML, with a display caption and a tag taken from the
 * caption and tag attributes. Either stays null when its attribute is absent.
 */
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    /// Kept out of COM type export.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class ChoiceInfo
    {
        
        private string captionField;

        private string tagField;

        [XmlAttribute("caption")]
        public string Caption
        {
            get
            {
                return this.captionField;
            }
            set
            {
                this.captionField = value;
            }
        }

        [XmlAttribute("tag")]
        public string Tag
        {
            get
            {
                return this.tagField;
            }
            set
            {
                this.tagField = value;
            }
        }
    }
}
