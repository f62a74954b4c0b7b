using System.Xml.Serialization;
using SyneNor.DtmIntegration.XmlEntities;

[XmlRoot("H3C-H_Parameters")]
public class DTMParameter
{
    /// <summary>
    /// VendorID
    /// </summary>
    private string _VendorID;
    /// <summary>
    /// DeviceID
    /// </summary>
    private string _DeviceID;
    /// <summary>
    /// TimeStamp
    /// </summary>
    private string _TimeStamp;
    /// <summary>
    /// DeviceInformation
    /// </summary>
    private XmlDeviceInformation _DeviceInformation;
    /// <summary>
    /// Setting
    /// </summary>
    private XmlSetting _Setting;
    /// <summary>
    /// Service
    /// </summary>
    private XmlService _Service;

    /// <summary>
    /// VendorID
    /// </summary>
    [XmlElement("VendorID")]
    public string VendorID { get => _VendorID; set => _VendorID = value; }

    /// <summary>
    /// DeviceID
    /// </summary>
    [XmlElement("DeviceID")]
    public string DeviceID { get => _DeviceID; set => _DeviceID = value; }

    /// <summary>
    /// TimeStamp
    /// </summary>
    [XmlElement("TimeStamp")]
    public string TimeStamp { get => _TimeStamp; set => _TimeStamp = value; }

    /// <summary>
    /// DeviceInformation
    /// </summary>
    [XmlElement("DeviceInformation")]
    public XmlDeviceInformation DeviceInformation { get => _DeviceInformation; set => _DeviceInformation = value; }

    /// <summary>
    /// Setting
    /// </summary>
    [XmlElement("Setting")]
    public XmlSetting Setting { get => _Setting; set => _Setting = value; }

    /// <summary>
    /// Service
    /// </summary>
    [XmlElement("Service")]
    public XmlService Service { get => _Service; set => _Service = value; }
}
