/*
 * Holds the service readings that a device reports, filled by XML deserialization. Each property
 * is bound to one XML element by the name in its attribute. Every value stays a string, so
 * deserializing never has to parse numbers, and callers must convert values themselves.
 */
using System.Linq;
using System.Xml.Serialization;

/// <summary>
/// Service Data received from the device.
/// Destination class for XML deserialization, mapping the XML
/// properties to C# class members.
/// </summary>
public class XmlService
{
    /// <summary>
    /// The serializer matches this element name exactly as written and case-sensitively, so the
    /// attribute text must equal the tag the device sends.
    /// </summary>
    [XmlElement("InternalTemperature_Currenr")]
    public string InternalTemperature { get; set; }

    /// <summary>
    /// Elements marked "Lifetime" fill the AllOperations properties, and elements marked "PowerON"
    /// fill the SingleOperation properties.
    /// </summary>
    [XmlElement("InternalTemperature_Max_Lifetime")]
    public string MaxInternalTemperatureAllOperations { get; set; }

    [XmlElement("InternalTemperature_Min_Lifetime")]
    public string MinInternalTemperatureAllOperations { get; set; }

    [XmlElement("InternalTemperature_Max_PowerON")]
    public string MaxInternalTemperatureSingleOperation { get; set; }

    [XmlElement("InternalTemperature_Min_PowerON")]
    public string MinInternalTemperatureSingleOperation { get; set; }

    [XmlElement("CloseAlarm_Enable")]
    public string CloseAlarmEnable { get; set; }

    [XmlElement("CloseAlarm_Threshold")]
    public string CloseAlarmThreshold { get; set; }

    [XmlElement("Initial_Level")]
    public string InitialLevel { get; set; }

    [XmlElement("Current_InitialRate")]
    public string InitialRate { get; set; }

    [XmlElement("Oscillation_Frequency")]
    public string CoilOscillationFrequency { get; set; }

    [XmlElement("Operating_Hours")]
    public string OperatingHours { get; set; }
}
