/*
 * XML shape of one node in a recursive tree of Entry elements, each carrying a label, a tag and an
 * assigned application view id as attributes.
 */
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class EntryInfo
  {
    [XmlAttribute(AttributeName = "assignedApplicationViewId")]
    public string AssignedApplicationViewId { get; set; }

    [XmlElement(Type = typeof(EntryInfo), ElementName = "Entry")]
    public EntryInfo[] Entries { get; set; }

    [XmlAttribute(AttributeName = "label")]
    public string Label { get; set; }

    [XmlAttribute(AttributeName = "tag")]
    public string Tag { get; set; }
  }
}
