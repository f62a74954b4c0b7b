using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    /// Describes the placement of a control in LayoutXML.
    /// </summary>
    [ComVisible(false)]
    public class LocationInfo
    {
        #region fields
        private int column;
        private int locationX;
        private int locationY;
        private bool newRow;
        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        public LocationInfo()
        {
            Column = 0;
            NewRow = true;
        }

        /// <summary>
        /// Defines column attribute.
        /// </summary>
        [XmlAttribute(AttributeName = "column")]
        public int Column
        {
            get { return column; }
            set { column = value; }
        }

        /// <summary>
        /// Defines x attribute.
        /// </summary>
        [XmlAttribute(AttributeName = "x")]
        public int LocationX
        {
            get { return locationX; }
            set { locationX = value; }
        }

        /// <summary>
        /// Defines y attribute.
        /// </summary>
        [XmlAttribute(AttributeName = "y")]
        public int LocationY
        {
            get { return locationY; }
            set { locationY = value; }
        }

        /// <summary>
        /// Defines newRow attribute.
        /// </summary>
        [XmlAttribute(AttributeName = "newRow")]
        public bool NewRow
        {
            get { return newRow; }
            set { newRow = value; }
        }
    }
}
