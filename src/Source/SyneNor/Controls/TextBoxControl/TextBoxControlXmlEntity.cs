/*
 * Entity for the TextBoxControl element. It adds a text value attribute to the common control
 * attributes inherited from FdtControlInfo.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using SyneNor.DtmIntegration.XmlEntities;

namespace SyneNor.Controls.TextBoxControl
{
    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords",
        Justification = "This is the name used for the XML based GUI of Talviza. Therefore it cannot be changed.")]
    [Serializable]
    public class TextBoxControlXmlEntity : FdtControlInfo
    {
        #region Fields

        private string _textValue;
        #endregion

        #region Properties

        /// <summary>
        /// The lowercase name must match the XML exactly; a missing attribute leaves TextValue
        /// null.
        /// </summary>
        [XmlAttribute(AttributeName = "textvalue")]
        public string TextValue
        {
            get { return _textValue; }
            set { _textValue = value; }
        }

        #endregion
    }
}
