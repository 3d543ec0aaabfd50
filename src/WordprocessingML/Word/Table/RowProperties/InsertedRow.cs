/*
 * Maps only the ins root element name; it has no members, interfaces or base class.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("ins", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class InsertedRow
	{
	}
}
