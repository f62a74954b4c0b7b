/*
 * Carries a control's width and height override, read from the controlWidth and controlHeight XML
 * attributes; the constructor sets both to zero, which stays in place when an attribute is absent.
 */
using System.Xml.Serialization;


namespace SyneNor.DtmIntegration.XmlEntities
{
	[System.Runtime.InteropServices.ComVisible(false)]
	public class OverwriteSizeInfo
	{
		public OverwriteSizeInfo()
		{
			ControlWidth = 0;
			ControlHeight = 0;
		}

		private int _controlWidth;
		[XmlAttribute(AttributeName = "controlWidth")]
		public int ControlWidth
		{
			get { return _controlWidth; }
			set { _controlWidth = value; }
		}

		private int _controlHeight;
		[XmlAttribute(AttributeName = "controlHeight")]
		public int ControlHeight
		{
			get { return _controlHeight; }
			set { _controlHeight = value; }
		}
	}
}
