using System.Xml.Serialization;

/// <summary>
/// Device Information data received from the device.
/// Destination class for XML deserialization, mapping the XML
/// properties to C# class members.
/// </summary>
public class XmlDeviceInformation
{
	[XmlElement("VendorName")]
	public string VendorName { get; set; }

	[XmlElement("VendorText")]
	public string VendorText { get; set; }

	[XmlElement("ProductName")]
	public string ProductName { get; set; }

	[XmlElement("ProductID")]
	public string ProductID { get; set; }

	[XmlElement("ProductText")]
	public string ProductText { get; set; }

	[XmlElement("SerialNumber")]
	public string SerialNumber { get; set; }

	[XmlElement("HardwareRevision")]
	public string HardwareRevision { get; set; }

	[XmlElement("FirmwareRevision")]
	public string FirmwareRevision { get; set; }

	[XmlElement("AplicationSpecificTag")]
	public string AplicationSpecificTag { get; set; }
}
