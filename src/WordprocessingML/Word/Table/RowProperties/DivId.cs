/*
 * Maps the row divId element to a non-nullable int with no [Optional] marker, so an unset value
 * reads as 0 rather than null.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("divId", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class DivId : XmlSerializable, ITableRowPropElement, ICopyable
	{
		[XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]

		public int Value { get; set; }
		/// <summary>
		/// Copies the int from another DivId; any other argument, or null, is ignored.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is DivId)
			{
				Value = (obj as DivId).Value;
			}
		}
	}
}
