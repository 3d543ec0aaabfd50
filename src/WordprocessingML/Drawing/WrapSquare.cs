/*
 * Defines two IWrapType choices for an anchor's wrapping: WrapNone, an empty wrapNone element, and
 * WrapSquare, which carries a wrapText mode, four optional side distances and an optional
 * effectExtent.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Xml.XPath;
using Word = DocumentFormat.OpenXml.Lite.WordprocessingML.Word;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Drawing
{
	/// <summary>
	/// WrapNone declares no members; its root name alone marks it as the chosen wrap type.
	/// </summary>
	[XmlRoot ("wrapNone", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
	public class WrapNone : Xml.XmlSerializable, IWrapType
	{
	}

	[XmlRoot ("wrapSquare", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
	public class WrapSquare : Xml.XmlSerializable, IWrapType
	{
		[XmlAttribute ("wrapText", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public Word.Types.ST_WrapText WrapText {
			get;
			set;
		}

		/// <summary>
		/// The side distances are nullable, so each can be left unset, which stays distinct from an
		/// explicit 0; they repeat the dist attributes that DrawingAnchor also has.
		/// </summary>
		[Xml.Optional]
		[XmlAttribute ("distT", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public uint? DistanceFromTop {
			get;
			set;
		}

		[Xml.Optional]
		[XmlAttribute ("distB", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public uint? DistanceFromBottom {
			get;
			set;
		}

		[XmlAttribute ("distL", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		[Xml.Optional]
		public uint? DistanceFromLeft {
			get;
			set;
		}

		[Xml.Optional]
		[XmlAttribute ("distR", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
		public uint? DistanceFromRight {
			get;
			set;
		}

		/// <summary>
		/// EffectExtent reuses the same class as DrawingAnchor.EffectExtents.
		/// </summary>
		[Xml.Optional]
		[XmlElement ("effectExtent", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing")]
		public EffectExtent EffectExtent {
			get;
			set;
		}
	}
}
