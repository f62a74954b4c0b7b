/*
 * Base XML entity for a single control. It carries its id, group type, label, tag, enabled flag
 * and an optional Location child. Subclasses add control-specific attributes, and GenericViewInfo
 * picks the subclass from the element name. MapLayoutAttributes copies these values onto the
 * control's view model.
 */
using System;
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    /// Entity for a FDT control.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FdtControlInfo
    {
        #region Fields

        private string _controlId;
        private string _groupType;
        private string _label;
        private string _tag;
        private bool _enabled;
        private LocationInfo _locationInfo;

        #endregion

        #region Constructor

        /// <summary>
        /// XmlSerializer runs this constructor and then assigns only the attributes present, so
        /// defaults set here survive when an attribute is missing.
        /// </summary>
        public FdtControlInfo()
        {
            // An element without an enabled attribute therefore stays enabled, and its view model
            // is not read-only.
            Enabled = true;
        }

        #endregion

        #region Properties

        [XmlAttribute(AttributeName = "controlId")]
        public string ControlId
        {
            get { return _controlId; }
            set { _controlId = value; }
        }

        [XmlAttribute(AttributeName="groupType")]
        public string GroupType
        {
            get { return _groupType;}
            set { _groupType = value; }
        }

        /// <summary>
        /// Label for the control.
        /// </summary>
        [XmlAttribute(AttributeName = "label")]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }
        
        /// <summary>
        /// Tag for the control.
        /// </summary>
        [XmlAttribute(AttributeName = "tag")]
        public string Tag
        {
            // Copied unchanged to the view model Tag by MapLayoutAttributes.
            get { return _tag; }
            set { _tag = value; }
        }

        [XmlAttribute(AttributeName = "enabled")]
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; }
        }

        /// <summary>
        /// With no name given, the child element is read from "Location". The property stays null
        /// when that element is absent.
        /// </summary>
        [XmlElement]
        public LocationInfo Location
        {
            get { return _locationInfo; }
            set { _locationInfo = value; }
        }

        #endregion
    }
}
