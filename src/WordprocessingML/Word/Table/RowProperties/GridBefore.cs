/*
 * Maps the row gridBefore element with its val attribute held as a string, so no numeric parsing
 * or range check happens here.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("gridBefore", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class GridBefore : XmlSerializable, ITableRowPropElement, ICopyable
	{
		[XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public string Value { get; set; }
		/// <summary>
		/// Copies the string from another GridBefore; other argument types leave it unchanged.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is GridBefore)
			{
				Value = (obj as GridBefore).Value;
			}
		}
	}
}
