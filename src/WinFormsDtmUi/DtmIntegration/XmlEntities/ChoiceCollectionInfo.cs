/*
 * XML shape for a list of choices, read as repeated Choice elements placed directly inside the
 * parent element without a wrapper.
 */
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class ChoiceCollectionInfo
  {
    [XmlElement(ElementName = "Choice", Type = typeof(ChoiceInfo))]
    public ChoiceInfo[] Choices { get; set; }
  }
}
