/*
 * Maps the attributes of the DTMInfo XML element onto properties for XmlSerializer. Text
 * attributes are kept as raw strings, and each of the two booleans has a companion Specified flag.
 */
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace SyneNor.DtmIntegration.XmlEntities
{
    [XmlRoot(ElementName="DTMInfo")]
    [ComVisible(false)]
    public class DtmInfo
    {
        [XmlAttribute(AttributeName = "dataSetState")]
        public string DataSetState { get; set; }

        [XmlAttribute(AttributeName = "name")]
        public string DtmName { get; set; }
 
        [XmlAttribute(AttributeName="isCommunicating")]
        public bool IsCommunicating { get; set; }
 
        /// <summary>
        /// XmlSerializer sets this flag to true when isCommunicating is present, so a false value
        /// can be told apart from a missing attribute.
        /// </summary>
        public bool IsCommunicatingSpecified { get; set; }

        [XmlAttribute(AttributeName="isPrivateDialogEnabled")]
        public bool IsPrivateDialogEnabled { get; set; }

        /// <summary>
        /// Follows the same Specified pattern for the isPrivateDialogEnabled attribute.
        /// </summary>
        public bool IsPrivateDialogEnabledSpecified { get; set; }
 
        [XmlAttribute(AttributeName = "modifiedInDevice")]
        public string ModifiedInDevice { get; set; }

        [XmlAttribute(AttributeName = "state")]
        public string State { get; set; }

        [XmlAttribute(AttributeName = "userLevel")]
        public string UserLevel { get; set; }
    }
}
