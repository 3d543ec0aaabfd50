/*
 * Maps the row cantSplit element to one nullable on/off value, which Copy takes over from another
 * CantSplit instance.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("cantSplit", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class CantSplit : XmlSerializable, ITableRowPropElement, ICopyable
	{
		[XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]

		[Optional]
		public ST_OnOff? Value { get; set; }
		/// <summary>
		/// The copied value may be null; an argument of another type, or null, changes nothing.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is CantSplit)
			{
				Value = (obj as CantSplit).Value;
			}
		}
	}
}
