/*
 * Maps the cnfStyle element and implements both the row and the cell property interfaces, so one
 * type can sit in either list; its val attribute is kept as an uninterpreted string.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("cnfStyle", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class ConditionalFormat : XmlSerializable, ITableRowPropElement, ITableCellPropElement, ICopyable
	{
		[XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public string Value { get; set; }
		/// <summary>
		/// Copies the string reference from another ConditionalFormat; other argument types are
		/// ignored.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is ConditionalFormat)
			{
				Value = (obj as ConditionalFormat).Value;
			}
		}
	}
}
