using SyneNor.DtmIntegration.Mapping;
using MmSoftware.DtmManager.DtmUi.ViewModel;
using System;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    /// Describes FDT text control information provided by LayoutXML.
    /// </summary>
    [ComVisible(false)]
    public class FdtTextControlInfo : FdtParameterControlInfo
    {
        private int stringLength;
        private bool autoSize;
        private OverwriteSizeInfo overwriteSize;
        private OverwriteLabelLinesInfo overwriteLabelLines;
        private ValidatorInfo validator;

        /// <summary>
        /// Defines String Length attribute.
        /// </summary>
        [XmlAttribute(AttributeName = "stringLength")]
        public int StringLength
        {
            get { return stringLength; }
            set { stringLength = value; }
        }

        /// <summary>
        /// Defines autoSize attribute.
        /// </summary>
        [XmlAttribute(AttributeName = "autoSize")]
        public bool AutoSize
        {
            get { return autoSize; }
            set { autoSize = value; }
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

        /// <summary>
        /// Defines parameters overriding the label display for  <see cref="FdtTextControlInfo"/>  objects.
        /// </summary>
        [XmlElement]
        public OverwriteLabelLinesInfo OverwriteLabelLines
        {
            get { return overwriteLabelLines; }
            set { overwriteLabelLines = value; }
        }

        /// <summary>
        /// Defines Text validation class. 
        /// </summary>
        [XmlElement]
        public ValidatorInfo Validator
        {
            get { return validator; }
            set { validator = value; }
        }
    }
}
