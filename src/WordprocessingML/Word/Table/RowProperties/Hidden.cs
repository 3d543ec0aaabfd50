/*
 * Maps the row hidden element to one nullable on/off value; Copy overwrites it from another
 * Hidden, null included.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("hidden", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class Hidden : XmlSerializable, ITableRowPropElement, ICopyable
	{

		[Optional]
		[XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public ST_OnOff? Value { get; set; }
		/// <summary>
		/// An argument that is not a Hidden, including null, leaves the value untouched.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is Hidden)
			{
				Value = (obj as Hidden).Value;
			}
		}
	}
}
