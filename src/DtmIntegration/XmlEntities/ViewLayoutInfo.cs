/*
 * Base XML entity for every application view part. ApplicationAreaInfo.ApplicationViews holds
 * instances of it, with the element name choosing the subclass.
 */
using System;
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    /// Base class for all entities for application view parts.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ViewLayoutInfo
    {
        #region Fields

        private bool _autoSizeLayers;
        private string _helpContextId;
        private string _viewId;

        #endregion

        #region Properties

        /// <summary>
        /// The attribute name must match the XML spelling exactly or the flag is never read. When
        /// the attribute is absent, the flag stays false.
        /// </summary>
        [XmlAttribute(AttributeName="autoSizeLables")]
        public bool AutoSizeLabelWidths
        {
            get { return _autoSizeLayers;}
            set {  _autoSizeLayers = value;}
        }

        [XmlAttribute(AttributeName="helpContextId")]
        public string HelpContextId
        {
            get { return _helpContextId; }
            set { _helpContextId = value; }
        }
 
        [XmlAttribute(AttributeName="viewId")]
        public string ViewId
        {
            get { return _viewId; }
            set { _viewId = value;}
        }

        #endregion
    }
}
