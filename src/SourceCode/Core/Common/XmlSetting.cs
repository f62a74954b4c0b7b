/*
 * Holds the setting values that a device reports, filled by XML deserialization through the
 * element names in each attribute. Most values are numeric, so element text that does not parse as
 * an integer of the property's type makes deserialization fail.
 */
using System.Linq;
using System.Xml.Serialization;

/// <summary>
/// Setting Data received from the device.
/// Destination class for XML deserialization, mapping the XML
/// properties to C# class members.
/// </summary>
public class XmlSetting
{
    /// <summary>
    /// This property is signed, while the other numeric setpoints are uint, which rejects negative
    /// text such as "-5".
    /// </summary>
    [XmlElement("BDC1SetP.S1")]
    public int BDC1SP1 { get; set; }

    [XmlElement("BDC1SetP.S2")]
    public uint BDC1SP2 { get; set; }

    [XmlElement("BDC1_Logic")]
    public uint BDC1Logic { get; set; }

    /// <summary>
    /// The mode elements stay strings, so any text is accepted.
    /// </summary>
    [XmlElement("BDC1_Mode")]
    public string BDC1Mode { get; set; }

    [XmlElement("BDC2SetP.S1")]
    public uint BDC2SP1 { get; set; }

    [XmlElement("BDC2SetP.S2")]
    public uint BDC2SP2 { get; set; }

    [XmlElement("BDC2_Logic")]
    public uint BDC2Logic { get; set; }

    [XmlElement("BDC2_Mode")]
    public string BDC2Mode { get; set; }

    [XmlElement("TeachPoint_TP1")]
    public uint TeachPointTP1 { get; set; }

    [XmlElement("TeachPoint_TP2")]
    public uint TeachPointTP2 { get; set; }

    [XmlElement("TeachPoint_TP3")]
    public uint TeachPointTP3 { get; set; }

    [XmlElement("TeachPoint_TP4")]
    public uint TeachPointTP4 { get; set; }

    [XmlElement("Rate")]
    public uint Rate { get; set; }

}
