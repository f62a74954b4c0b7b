/*
 * IP address control entry that adds nothing to FdtParameterControlInfo.
 */
namespace SyneNor.DtmIntegration.XmlEntities
{
    using System.Runtime.InteropServices;
    using System.Xml.Serialization;

    [ComVisible( false )]
    public class FdtIpAddressControlInfo : FdtParameterControlInfo
    {
    }
}
