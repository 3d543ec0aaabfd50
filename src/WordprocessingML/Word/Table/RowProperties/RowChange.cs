/*
 * Maps the trPrChange element: revision id, author and date attributes plus a trPr list of row
 * properties. The constructor creates the list and subscribes to its Changing event. That handler
 * refuses a second element of a runtime type already in the list, so each property kind appears at
 * most once.
 */
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.RowProperties
{

	[XmlRoot("trPrChange", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class RowChange : XmlSerializable, ITableRowPropElement, ICopyable
	{
		[XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public int Id { get; set; }

		[XmlAttribute("author", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public string Author { get; set; }

		[XmlAttribute("date", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public DateTime Date { get; set; }

		[XmlElement("trPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
		public XmlList<ITableRowPropElement> Properties { get; set; }
		public RowChange()
		{
			this.Properties = new XmlList<ITableRowPropElement>();
			this.Properties.Changing += Properties_Changing;
		}
		/// <summary>
		/// Skips removals; for each incoming object it looks for an existing entry of the exact
		/// same runtime type and throws OpenXmlException if one exists. Example: with a Height
		/// already listed, adding another Height throws, while adding a Hidden passes.
		/// </summary>
		void Properties_Changing(object sender, ListEventArgs<ITableRowPropElement> args)
		{
			if (args.Type == ListEventType.Remove) return;
			foreach (var obj in args.Objects)
			{
				if (typeof(ITableRowPropElement).IsAssignableFrom(obj.GetType()))
				{
					var found = this.Properties.FirstOrDefault(e => e.GetType() == obj.GetType());
					if (found != null)
					{
						throw new OpenXmlException("Element with the same type (" + found.GetType().ToString() + ") already added to list: " + this.Properties.ToString());
					}
				}
			}
		}
		/// <summary>
		/// Copies the attributes and takes the source's Properties list; any other argument type
		/// is ignored.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is RowChange)
			{
				Id = (obj as RowChange).Id;
				Author = (obj as RowChange).Author;
				Date = (obj as RowChange).Date;
				// The shared list still carries the source's Changing handler, which checks that
				// same list, so the one-per-type rule keeps holding.
				Properties = (obj as RowChange).Properties;
			}
		}
	}
}
