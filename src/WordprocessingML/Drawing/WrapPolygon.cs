/*
 * Maps wrapPolygon, an outline given as a start point followed by lineTo points, each a
 * SimplePosition, plus an optional edited flag.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using Word = DocumentFormat.OpenXml.Lite.WordprocessingML.Word;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	[XmlRoot ("wrapPolygon", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
	public class WrapPolygon : Xml.XmlSerializable
	{
		[Xml.Optional]
		[XmlAttribute ("edited", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public bool? Edited {
			get;
			set;
		}

		[XmlElement ("start", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public SimplePosition Start {
			get;
			set;
		}

		[XmlElement ("lineTo", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public SimplePosition [] LineTo {
			get;
			set;
		}

		/// <summary>
		/// The constructor sets LineTo to an array of two null entries rather than an empty array,
		/// so its Length is 2 before any point is filled in.
		/// </summary>
		public WrapPolygon () : base()
		{
			LineTo = new SimplePosition [2];
		}
	}
}
