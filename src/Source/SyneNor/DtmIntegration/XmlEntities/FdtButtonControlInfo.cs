using System;
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    /// Entity for a FDT button control.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class FdtButtonControlInfo : FdtControlInfo
    {
        #region Fields

        private int _actionId;
        private string _tooltip;
        #endregion

        #region Properties

        /// <summary>
        /// Action Id of the button.
        /// </summary>
        [XmlAttribute(AttributeName = "actionId")]
        public int ActionId
        {
            get { return _actionId; }
            set { _actionId = value; }
        }

        /// <summary>
        /// Tooltip of the button.
        /// </summary>
        [XmlAttribute(AttributeName = "tooltip")]
        public string Tooltip
        {
            get { return _tooltip; }
            set { _tooltip = value; }
        }

        #endregion
    }
}
