/*
 * Extends FdtParameterControlInfo with two child elements, a choice collection and label line
 * overrides. Each stays null when its element is absent from the XML.
 */
namespace SyneNor.DtmIntegration.XmlEntities
{
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Kept out of COM type export.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class FdtOptionControlInfo : FdtParameterControlInfo {
        
        private ChoiceCollectionInfo choiceCollectionField;

        private OverwriteLabelLinesInfo overwriteLabelLinesField;

        /// <summary>
        /// The element name defaults to ChoiceCollection, the same name used on ControlDataInfo.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute()]
        public ChoiceCollectionInfo ChoiceCollection {
            get {
                return this.choiceCollectionField;
            }
            set {
                this.choiceCollectionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute()]
        public OverwriteLabelLinesInfo OverwriteLabelLines {
            get {
                return this.overwriteLabelLinesField;
            }
            set {
                this.overwriteLabelLinesField = value;
            }
        }
    }
}
