/*
 * Maps the row tblHeader element to one nullable on/off value; Copy overwrites it from another
 * Header, null included.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("tblHeader", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class Header : XmlSerializable, ITableRowPropElement, ICopyable
	{
		[XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]

		[Optional]
		public ST_OnOff? Value { get; set; }
		/// <summary>
		/// An argument that is not a Header, including null, leaves the value untouched.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is Header)
			{
				Value = (obj as Header).Value;
			}
		}
	}
}
