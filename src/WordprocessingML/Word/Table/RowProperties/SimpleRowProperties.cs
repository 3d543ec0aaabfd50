/*
 * Abstract base holding the id, author and date attributes of a revision mark, with Date as a
 * non-nullable DateTime. RowChange declares the same three attributes itself rather than deriving
 * from it.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{
	public abstract class SimpleRowProperties
	{
		[XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public int Id { get; set; }

		[XmlAttribute("author", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public string Author { get; set; }

		[XmlAttribute("date", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public DateTime Date { get; set; }
	}
}
