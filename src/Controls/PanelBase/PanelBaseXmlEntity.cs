using System;
using System.Xml.Serialization;
using SyneNor.DtmIntegration.XmlEntities;
using MmSoftware.DtmManager.DtmUi.WinFormsControls;
namespace SyneNor.Controls.PanelBase
{
    /// <summary>
    /// Entity to read the contents of a panel according to the XML embedded graphical user interface (GUI) from Device.
    /// </summary>
    [Serializable]
    public abstract class PanelBaseXmlEntity : GenericViewInfo
    {
        #region Fields
        private string _activeCotnrolTag;
        private string _activeTab;
        #endregion

        #region Properties
        /// <summary>
        /// Control which should be active when the view is opened.
        /// Note: this member is optional.
        /// </summary>
        [XmlAttribute(AttributeName="activeCotnrolTag")]
        public string ActiveCotnrolTag
        {
            get { return _activeCotnrolTag; }
            set { _activeCotnrolTag = value; }
        }

        [XmlAttribute(AttributeName="activeTab")]
        public string ActiveTab
        {
            get { return _activeTab; }
            set { _activeTab = value; }
        }

        #endregion
    }
}
