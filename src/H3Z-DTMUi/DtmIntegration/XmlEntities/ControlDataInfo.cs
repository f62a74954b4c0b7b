/*
 * Carries the runtime state of one control as XML attributes plus two child elements, read and
 * written by XmlSerializer. String attributes stay null when absent. Each bool or int attribute is
 * paired with an XmlIgnore'd ...Specified flag. The serializer sets that flag to true when it
 * reads the attribute, and writes the attribute only when the flag is true. This lets a missing
 * attribute be told apart from an explicit false or 0. Setting a value property in code does not
 * set its flag.
 */
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    /// Kept out of COM type export.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public class ControlDataInfo
    {
        
        /// <summary>
        /// Stays false when the attribute is missing, so read AvailableSpecified to know whether
        /// false was actually sent.
        /// </summary>
        private bool availableField;

        /// <summary>
        /// True only when the available attribute was read or the caller set it. It decides whether
        /// Available is written back out.
        /// </summary>
        private bool availableFieldSpecified;

        /// <summary>
        /// Null when the XML has no ChoiceCollection element.
        /// </summary>
        private ChoiceCollectionInfo choiceCollectionField;

        private bool dynamicField;

        private bool dynamicFieldSpecified;

        private bool enabledField;

        private bool enabledFieldSpecified;

        /// <summary>
        /// Defaults to 0 when absent. HeightSpecified separates an explicit 0 from no attribute.
        /// </summary>
        private int heightField;

        private bool heightFieldSpecified;

        private string imagePathField;

        private string labelField;

        private bool modifiedField;

        private bool modifiedFieldSpecified;

        private bool refreshingField;

        private bool refreshingFieldSpecified;

        private string resourceIdField;

        private string semanticErrorField;

        /// <summary>
        /// Kept as raw text, not as a bool, so any parsing is up to the reader.
        /// </summary>
        private string inconsistentFlagField;

        /// <summary>
        /// Both limits are held as raw strings and are neither parsed nor compared here.
        /// </summary>
        private string maxField;

        private string minField;

        private string nameField;

        private string parameterIDField;

        /// <summary>
        /// Defaults to 0 when absent. StringLengthSpecified shows whether a length was given.
        /// </summary>
        private int stringLengthField;

        private bool stringLengthFieldSpecified;

        private string tagField;

        private string tooltipField;

        private string unitField;

        /// <summary>
        /// Null when the XML has no Validator element.
        /// </summary>
        private ValidatorInfo validatorField;

        /// <summary>
        /// Raw attribute text. How it is interpreted is left to code that reads ValueType.
        /// </summary>
        private string valueField;

        private string valueTypeField;

        private bool visibleField;

        private bool visibleFieldSpecified;

        private int widthField;

        private bool widthFieldSpecified;

        [XmlAttribute("available")]
        public bool Available
        {
            get
            {
                return this.availableField;
            }
            set
            {
                this.availableField = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps this flag out of the XML, but the serializer still finds it by name.
        /// Renaming either it or Available breaks the pairing.
        /// </summary>
        [XmlIgnore()]
        public bool AvailableSpecified
        {
            get
            {
                return this.availableFieldSpecified;
            }
            set
            {
                this.availableFieldSpecified = value;
            }
        }

        /// <summary>
        /// With no name given, the element name is the property name, ChoiceCollection.
        /// </summary>
        [XmlElement()]
        public ChoiceCollectionInfo ChoiceCollection
        {
            get
            {
                return this.choiceCollectionField;
            }
            set
            {
                this.choiceCollectionField = value;
            }
        }

        [XmlAttribute("dynamic")]
        public bool Dynamic
        {
            get
            {
                return this.dynamicField;
            }
            set
            {
                this.dynamicField = value;
            }
        }

        [XmlIgnore()]
        public bool DynamicSpecified
        {
            get
            {
                return this.dynamicFieldSpecified;
            }
            set
            {
                this.dynamicFieldSpecified = value;
            }
        }

        [XmlAttribute("enabled")]
        public bool Enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                this.enabledField = value;
            }
        }

        /// <summary>
        /// Example: enabled="false" yields Enabled false and EnabledSpecified true, while no
        /// attribute yields false and false.
        /// </summary>
        [XmlIgnore()]
        public bool EnabledSpecified
        {
            get
            {
                return this.enabledFieldSpecified;
            }
            set
            {
                this.enabledFieldSpecified = value;
            }
        }

        [XmlAttribute("height")]
        public int Height
        {
            get
            {
                return this.heightField;
            }
            set
            {
                this.heightField = value;
            }
        }

        /// <summary>
        /// When building data in code, set this to true along with Height, or the height attribute
        /// is dropped on serialization.
        /// </summary>
        [XmlIgnore()]
        public bool HeightSpecified
        {
            get
            {
                return this.heightFieldSpecified;
            }
            set
            {
                this.heightFieldSpecified = value;
            }
        }

        [XmlAttribute("imagePath")]
        public string ImagePath
        {
            get
            {
                return this.imagePathField;
            }
            set
            {
                this.imagePathField = value;
            }
        }

        [XmlAttribute("label")]
        public string Label
        {
            get
            {
                return this.labelField;
            }
            set
            {
                this.labelField = value;
            }
        }

        [XmlAttribute("modified")]
        public bool Modified
        {
            get
            {
                return this.modifiedField;
            }
            set
            {
                this.modifiedField = value;
            }
        }

        /// <summary>
        /// Tells a sent modified="false" apart from a missing attribute, since both leave Modified
        /// false.
        /// </summary>
        [XmlIgnore()]
        public bool ModifiedSpecified
        {
            get
            {
                return this.modifiedFieldSpecified;
            }
            set
            {
                this.modifiedFieldSpecified = value;
            }
        }

        [XmlAttribute("refreshing")]
        public bool Refreshing
        {
            get
            {
                return this.refreshingField;
            }
            set
            {
                this.refreshingField = value;
            }
        }

        [XmlIgnore()]
        public bool RefreshingSpecified
        {
            get
            {
                return this.refreshingFieldSpecified;
            }
            set
            {
                this.refreshingFieldSpecified = value;
            }
        }

        [XmlAttribute("resourceId")]
        public string ResourceId
        {
            get
            {
                return this.resourceIdField;
            }
            set
            {
                this.resourceIdField = value;
            }
        }

        /// <summary>
        /// Null when absent. Any text present is passed on unchanged.
        /// </summary>
        [XmlAttribute("semanticError")]
        public string SemanticError
        {
            get
            {
                return this.semanticErrorField;
            }
            set
            {
                this.semanticErrorField = value;
            }
        }

        [XmlAttribute("inconsistentFlag")]
        public string InconsistentFlag
        {
            get
            {
                return this.inconsistentFlagField;
            }
            set
            {
                this.inconsistentFlagField = value;
            }
        }

        [XmlAttribute("max")]
        public string Max
        {
            get
            {
                return this.maxField;
            }
            set
            {
                this.maxField = value;
            }
        }

        [XmlAttribute("min")]
        public string Min
        {
            get
            {
                return this.minField;
            }
            set
            {
                this.minField = value;
            }
        }

        [XmlAttribute("name")]
        public string Name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <summary>
        /// The XML name comes only from the attribute argument, parameterID with capital ID, and
        /// attribute names match case-sensitively.
        /// </summary>
        [XmlAttribute("parameterID")]
        public string ParameterId
        {
            get
            {
                return this.parameterIDField;
            }
            set
            {
                this.parameterIDField = value;
            }
        }

        [XmlAttribute("stringLength")]
        public int StringLength
        {
            get
            {
                return this.stringLengthField;
            }
            set
            {
                this.stringLengthField = value;
            }
        }

        /// <summary>
        /// Must be true for stringLength to be written, even when StringLength is nonzero.
        /// </summary>
        [XmlIgnore()]
        public bool StringLengthSpecified
        {
            get
            {
                return this.stringLengthFieldSpecified;
            }
            set
            {
                this.stringLengthFieldSpecified = value;
            }
        }

        [XmlAttribute("tag")]
        public string Tag
        {
            get
            {
                return this.tagField;
            }
            set
            {
                this.tagField = value;
            }
        }

        [XmlAttribute("tooltip")]
        public string Tooltip
        {
            get
            {
                return this.tooltipField;
            }
            set
            {
                this.tooltipField = value;
            }
        }

        [XmlAttribute("unit")]
        public string Unit
        {
            get
            {
                return this.unitField;
            }
            set
            {
                this.unitField = value;
            }
        }

        /// <summary>
        /// Child element named Validator, and null when absent.
        /// </summary>
        [XmlElement()]
        public ValidatorInfo Validator
        {
            get
            {
                return this.validatorField;
            }
            set
            {
                this.validatorField = value;
            }
        }

        /// <summary>
        /// TextBoxControlViewModelMapper.MapControlData copies this straight into TextValue, so a
        /// missing value attribute passes null on.
        /// </summary>
        [XmlAttribute("value")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        /// <summary>
        /// Only the type name as text. Nothing in this class converts Value according to it.
        /// </summary>
        [XmlAttribute("valueType")]
        public string ValueType
        {
            get
            {
                return this.valueTypeField;
            }
            set
            {
                this.valueTypeField = value;
            }
        }

        [XmlAttribute("visible")]
        public bool Visible
        {
            get
            {
                return this.visibleField;
            }
            set
            {
                this.visibleField = value;
            }
        }

        /// <summary>
        /// A missing visible attribute leaves Visible false with this flag false. Callers that
        /// treat false as hidden should check the flag first.
        /// </summary>
        [XmlIgnore()]
        public bool VisibleSpecified
        {
            get
            {
                return this.visibleFieldSpecified;
            }
            set
            {
                this.visibleFieldSpecified = value;
            }
        }

        [XmlAttribute("width")]
        public int Width
        {
            get
            {
                return this.widthField;
            }
            set
            {
                this.widthField = value;
            }
        }

        /// <summary>
        /// Width is serialized only when this is true, so setting Width alone drops the width
        /// attribute.
        /// </summary>
        [XmlIgnore()]
        public bool WidthSpecified
        {
            get
            {
                return this.widthFieldSpecified;
            }
            set
            {
                this.widthFieldSpecified = value;
            }
        }
    }
}
