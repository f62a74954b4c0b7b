/*
 * Caption control layout info that adds an optional OverwriteSize element to the common FDT
 * control fields.
 */
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class FdtCaptionControlInfo : FdtControlInfo
  {
    [XmlElement]
    public OverwriteSizeInfo OverwriteSize { get; set; }
  }
}
