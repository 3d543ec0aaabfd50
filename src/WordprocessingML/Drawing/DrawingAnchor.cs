/*
 * Maps a wordprocessingDrawing anchor: a floating drawing's spacing, stacking and layout flags are
 * attributes, and its position, size, wrapping, properties and graphic are child elements.
 * Attributes typed as nullable and marked Optional can be left unset, while the plain uint and
 * bool ones always hold a value, which defaults to 0 or false.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	[XmlRoot ("anchor", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
	public class DrawingAnchor : Xml.XmlSerializable
	{
		/// <summary>
		/// The four dist attributes are nullable, so an unset side stays distinct from an explicit
		/// 0.
		/// </summary>
		[XmlAttribute ("distT", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[Xml.Optional]
		public uint? DistanceOnTop {
			get;
			set;
		}

		[Xml.Optional]
		[XmlAttribute ("distB", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public uint? DistanceOnBottom {
			get;
			set;
		}

		[Xml.Optional]
		[XmlAttribute ("distL", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public uint? DistanceOnLeft {
			get;
			set;
		}

		[Xml.Optional]
		[XmlAttribute ("distR", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public uint? DistanceOnRight {
			get;
			set;
		}

		/// <summary>
		/// This simplePos attribute is a flag, separate from the simplePos child element held in
		/// Position below, though both use the same local name.
		/// </summary>
		[XmlAttribute ("simplePos", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[Xml.Optional]
		public bool? SimplePosition {
			get;
			set;
		}

		/// <summary>
		/// RelativeHeight is a plain uint, so an anchor built in code without setting it carries 0.
		/// </summary>
		[XmlAttribute ("relativeHeight", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public uint RelativeHeight {
			get;
			set;
		}

		[XmlAttribute ("behindDoc", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public bool BehindDocument {
			get;
			set;
		}

		[XmlAttribute ("locked", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public bool Locked {
			get;
			set;
		}

		[XmlAttribute ("layoutInCell", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public bool LayoutInCell {
			get;
			set;
		}

		[XmlAttribute ("hidden", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[Xml.Optional]
		public bool? Hidden {
			get;
			set;
		}

		[XmlAttribute ("allowOverlap", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public bool AllowOverlap {
			get;
			set;
		}

		/// <summary>
		/// Position reuses SimplePosition, the same x/y pair that WrapPolygon uses for its points.
		/// </summary>
		[XmlElement ("simplePos", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public SimplePosition Position {
			get;
			set;
		}

		[XmlElement ("positionH", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public HorizontalPositioning HorizontalPositioning {
			get;
			set;
		}

		[XmlElement ("positionV", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public VerticalPositioning VerticalPosition {
			get;
			set;
		}

		/// <summary>
		/// Extents holds the cx/cy pair of the extent element as the long values that Extent
		/// declares.
		/// </summary>
		[XmlElement ("extent", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public Extent Extents {
			get;
			set;
		}

		[XmlElement ("effectExtent", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		[Xml.Optional]
		public EffectExtent EffectExtents {
			get;
			set;
		}

		/// <summary>
		/// The element name is empty and the type is the interface IWrapType; WrapNone and
		/// WrapSquare implement it, and each declares its own root element name.
		/// </summary>
		[XmlElement ("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public IWrapType WrapType {
			get;
			set;
		}

		[XmlElement ("docPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public DrawingObjectProperties Properties {
			get;
			set;
		}

		[XmlElement ("cNvGraphicFramePr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public GraphicFrameProperties GraphicProperties {
			get;
			set;
		}

		/// <summary>
		/// Graphic is the only child here from the drawingml main namespace, and it leads through
		/// Graphic.Data to GraphicData.
		/// </summary>
		[XmlElement ("graphic", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
		public Graphic Graphic {
			get;
			set;
		}
	}
}
