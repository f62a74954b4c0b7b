/*
 * Static text layout info with two optional override elements; StaticTextControlDataMapper applies
 * each one only when it is present.
 */
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class FdtStaticTextControlInfo : FdtControlInfo
  {
    [XmlElement]
    public OverwriteSizeInfo OverwriteSize { get; set; }

    [XmlElement]
    public OverwriteLabelLinesInfo OverwriteLabelLines { get; set; }
  }
}
