/*
 * Holds the labelLines attribute of the optional override element. OptionControlDataMapper applies
 * LabelLines only when this element exists, so its presence is itself the signal to override.
 */
using System;
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    /// Entity for the "overwriteLabelLines" property of the FDT control.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class OverwriteLabelLinesInfo
    {
        #region Fields

        private int _labelLines;

        #endregion

        #region Properties

        /// <summary>
        /// An override element without this attribute yields 0, which is then applied as the label
        /// line count.
        /// </summary>
        [XmlAttribute(AttributeName = "labelLines")]
        public int LabelLines
        {
            get { return _labelLines; }
            set { _labelLines = value; }
        }

        #endregion
    }
}
