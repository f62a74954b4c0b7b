/*
 * XML entity for an application area. It holds one icon tooltip switch and the list of views, each
 * read as the ViewLayoutInfo subclass its element name selects. MapFdtControls copies the switch
 * onto every parameter control view model it creates.
 */
using System;
using System.Xml.Serialization;
using SyneNor.Controls.Observation;
using SyneNor.Controls.Parameter;
using SyneNor.Controls.SensorInformation;
using SyneNor.Controls.Service;

namespace SyneNor.DtmIntegration.XmlEntities
{
    [Serializable]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class ApplicationAreaInfo
    {
        #region Fields

        /// <summary>
        /// Defaults to false when the attribute is absent, which switches icon tooltips off for
        /// every parameter control.
        /// </summary>
        private bool _enableIconTooltip;
        private ViewLayoutInfo[] _applicationViews;

        #endregion

        #region Properties

        [XmlAttribute(AttributeName = "enableIconTooltip")]
        public bool EnableIconTooltip
        {
            get { return _enableIconTooltip; }
            set { _enableIconTooltip = value; }
        }

        /// <summary>
        /// Views are kept in document order. Elements with other names are not read into this
        /// array.
        /// </summary>
        [XmlElement(ElementName = "Parameter", Type = typeof(ParameterXmlEntity))]
        [XmlElement(ElementName = "GenericView", Type = typeof(GenericViewInfo))]
        [XmlElement(ElementName = "SensorInformation", Type = typeof(SensorInformationXmlEntity))]
        [XmlElement(ElementName = "Service", Type = typeof(ServiceXmlEntity))]
        [XmlElement(ElementName = "Observation", Type = typeof(ObservationXmlEntity))]
        [XmlElement(ElementName = "TabbedContainer", Type = typeof(TabbedViewInfo))]
        public ViewLayoutInfo[] ApplicationViews
        {
            get { return _applicationViews; }
            set { _applicationViews = value; }
        }

        #endregion
    }
}
