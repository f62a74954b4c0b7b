/*
 * XML entity for a generic view. Each child control element is read into FdtControls in document
 * order, and the element name chooses the concrete entity type. The view's label, layout manager
 * and divider flag come from attributes, and the view id, help context and label sizing come from
 * ViewLayoutInfo. ApplicationViewDataMapper.MapFdtControls turns each entry into a control view
 * model by looking up a mapper for the entry's runtime type.
 */
using System;
using System.Xml.Serialization;
using SyneNor.Controls.CmbBoxControl;
using SyneNor.Controls.LabelControl;
using SyneNor.Controls.PanelControl;
using SyneNor.Controls.TextBoxControl;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    /// Entity implements a generic view.
    /// </summary>
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class GenericViewInfo : ViewLayoutInfo
    {
        #region Fields

        /// <summary>
        /// May be null when the view has no control elements; MapFdtControls checks for that before
        /// iterating.
        /// </summary>
        private FdtControlInfo[] _fdtControls;
        private string _label;
        private string _layoutManager;
        private bool _verticalDivider;

        #endregion

        #region Properties

        /// <summary>
        /// Each attribute ties one element name to one entity type. A new control kind needs an
        /// entry here to be read at all, plus a registered mapper for its type; otherwise
        /// MapFdtControl returns null and the control is skipped.
        /// </summary>
        [XmlElement(ElementName="TextBoxControl", Type=typeof(TextBoxControlXmlEntity))]
        [XmlElement(ElementName="FdtButtonControl", Type=typeof(FdtButtonControlInfo))]
        [XmlElement(ElementName="FdtIPAddressControl", Type=typeof(FdtIpAddressControlInfo))]
        [XmlElement(ElementName="PanelControl", Type=typeof(PanelControlXmlEntity))]
        [XmlElement(ElementName="LabelControl", Type=typeof(LabelControlXmlEntity))]
        [XmlElement(ElementName="CmbBoxControl", Type=typeof(CmbBoxControlXmlEntity))]
        [XmlElement(ElementName="FdtCaptionControl", Type=typeof(FdtCaptionControlInfo))]
        [XmlElement(ElementName="FdtTextControl", Type=typeof(FdtTextControlInfo))]
        [XmlElement(ElementName="FdtComboBoxControl", Type=typeof(FdtComboBoxControlInfo))]
        [XmlElement(ElementName="FdtPackedAsciiControl", Type=typeof(FdtPackedAsciiControlInfo))]
        [XmlElement(ElementName="FdtImageControl", Type=typeof(FdtImageControlInfo))]
        [XmlElement(ElementName="FdtStaticTextControl", Type=typeof(FdtStaticTextControlInfo))]
        [XmlElement(ElementName="FdtBitEnumeratedControl", Type=typeof(FdtBitEnumeratedControlInfo))]
        [XmlElement(ElementName="FdtOptionControl", Type=typeof(FdtOptionControlInfo))]
        public FdtControlInfo[] FdtControls
        {
            get { return _fdtControls; }
            set { _fdtControls = value; }
        }

        [XmlAttribute(AttributeName="label")]
        public string Label
        {
            get { return _label; }
            set { _label = value; }
        }

        [XmlAttribute(AttributeName="layoutManager")]
        public string LayoutManager
        {
            get { return _layoutManager; }
            set { _layoutManager = value; }
        }

        /// <summary>
        /// A missing verticalDivider attribute leaves this false.
        /// </summary>
        [XmlAttribute(AttributeName="verticalDivider")]
        public bool VerticalDivider
        {
            get { return _verticalDivider; }
            set { _verticalDivider = value; }
        }

        #endregion
    }
}
