/*
 * Packed ASCII control layout info: same XML shape as text control info, but a distinct type.
 */
namespace SyneNor.DtmIntegration.XmlEntities
{
  [System.Runtime.InteropServices.ComVisible(false)]
  public class FdtPackedAsciiControlInfo : FdtTextControlInfo
  {
  }
}
