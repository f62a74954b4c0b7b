using SyneNor.DtmIntegration.XmlEntities;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    /// Describes information on the FDT combo box control.
    /// </summary>
    [ComVisible(false)]
    public class FdtComboBoxControlInfo : FdtParameterControlInfo
    {
        #region fields
        private ChoiceCollectionInfo choiceCollection;
        private OverwriteLabelLinesInfo overwriteLabelLines;
        private OverwriteSizeInfo overwriteSize;
        #endregion
        /// <summary>
        /// Defines  the collection of items that are shown in the combo box.
        /// </summary>
        [XmlElement]
        public ChoiceCollectionInfo ChoiceCollection
        {
            get { return choiceCollection; }
            set { choiceCollection = value; }
        }
        /// <summary>
        /// Defines parameters overriding the label display for  <see cref="FdtComboBoxControlInfo"/>  objects.
        /// </summary>
        [XmlElement]
        public OverwriteLabelLinesInfo OverwriteLabelLines
        {
            get { return overwriteLabelLines; }
            set { overwriteLabelLines = value; }
        }
        /// <summary>
        /// Defines Overwrite size class containing width and height.
        /// </summary>
        [XmlElement]
        public OverwriteSizeInfo OverwriteSize
        {
            get { return overwriteSize; }
            set { overwriteSize = value; }
        }
    }
}
