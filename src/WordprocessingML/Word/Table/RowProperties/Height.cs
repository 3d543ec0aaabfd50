/*
 * Maps the trHeight element to an unsigned nullable height value plus a nullable ST_HeightRule,
 * both marked [Optional]. The property named Type writes the hRule attribute.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("trHeight", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class Height : XmlSerializable, ITableRowPropElement, ICopyable
	{

		[Optional]
		[XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public uint? Value { get; set; }

		[Optional]
		[XmlAttribute("hRule", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public ST_HeightRule? Type { get; set; }
		/// <summary>
		/// Copies rule and value from another Height, nulls included, so parts unset on the source
		/// become unset here; other argument types are ignored.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is Height)
			{
				Type = (obj as Height).Type;
				Value = (obj as Height).Value;
			}
		}
	}
}
