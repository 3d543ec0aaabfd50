/*
 * Maps the tblW table-width element to an optional signed width value and an optional width type,
 * both nullable so that absence differs from zero.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{

	[XmlRoot("tblW", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class Width : XmlSerializable, ITablePropElement, ICopyable
	{
		[XmlAttribute("w", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]

		[Optional]
		public int? Value { get; set; }

		[Optional]
		[XmlAttribute("type", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public ST_TblWidth? Type { get; set; }
		/// <summary>
		/// Copies both values from another Width, nulls included; a null argument or one of any
		/// other type leaves this one as it was.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is Width)
			{
				Type = (obj as Width).Type;
				Value = (obj as Width).Value;
			}
		}
	}
}
