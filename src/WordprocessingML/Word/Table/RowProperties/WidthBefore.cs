/*
 * Maps the row wBefore element to a nullable signed width and a nullable ST_TblWidth type; the
 * value property here is named Width, not Value as in the table-level width class.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("wBefore", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class WidthBefore : XmlSerializable, ITableRowPropElement, ICopyable
	{

		[Optional]
		[XmlAttribute("w", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public int? Width { get; set; }

		[Optional]
		[XmlAttribute("type", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public ST_TblWidth? Type { get; set; }
		/// <summary>
		/// Overwrites both fields from another WidthBefore, nulls included; a null argument or one
		/// of any other type is ignored.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is WidthBefore)
			{
				Type = (obj as WidthBefore).Type;
				Width = (obj as WidthBefore).Width;
			}
		}
	}
}
