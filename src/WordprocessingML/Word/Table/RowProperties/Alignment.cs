/*
 * Maps the row jc element to a single nullable alignment value; unlike most neighbouring row
 * properties it carries no [Optional] marker.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("jc", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class Alignment : XmlSerializable, ITableRowPropElement, ICopyable
	{
		[XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public ST_Jc? Value { get; set; }
		/// <summary>
		/// Takes the value, even when null, from another Alignment; other argument types are
		/// ignored.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is Alignment)
			{
				Value = (obj as Alignment).Value;
			}
		}
	}
}
