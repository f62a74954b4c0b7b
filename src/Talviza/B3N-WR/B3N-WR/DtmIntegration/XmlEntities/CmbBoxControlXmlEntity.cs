/*
 * XML entity that adds one string value, read from the selectvalue attribute, to the base control
 * info.
 */
namespace SyneNor.Controls.CmbBoxControl
{
    public class CmbBoxControlXmlEntity : SyneNor.DtmIntegration.XmlEntities.FdtControlInfo
    {
        private string selectValue;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "selectvalue")]
        public string SelectValue
        {
            get { return this.selectValue; }
            set { this.selectValue = value; }
        }
    }
}
