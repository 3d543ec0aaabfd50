/*
 * Maps the tblCellSpacing element to a nullable signed width value and a nullable ST_TblWidth
 * type, the same pair of attributes that Width uses for tblW.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("tblCellSpacing", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class Spacing : XmlSerializable, ITableRowPropElement, ICopyable
	{

		[Optional]
		[XmlAttribute("w", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public int? Value { get; set; }

		[Optional]
		[XmlAttribute("type", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public ST_TblWidth? Type { get; set; }
		/// <summary>
		/// Copies type, then value, from another Spacing, nulls included; any other argument, or
		/// null, leaves this instance unchanged.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is Spacing)
			{
				Type = (obj as Spacing).Type;
				Value = (obj as Spacing).Value;
			}
		}
	}
}
