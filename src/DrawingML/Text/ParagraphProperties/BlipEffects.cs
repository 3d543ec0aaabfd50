using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	/// <summary>
	/// Specifies a fixed opacity modulation that is applied to the parent Blip.
	/// </summary>
	[XmlRoot("alphaModFix", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class AlphaModulateFixed : XmlSerializable, IBlipElement
	{
		/// <summary>
		/// Plain int rather than int?, so an unset amount holds zero; whether a zero is written
		/// depends on how the serializer treats Optional.
		/// </summary>
		private int _amt;

		/// <summary>
		/// Specifies the percentage of opacity to use in the blip as a whole.
		/// </summary>
		[Optional]
		[XmlAttribute("amt", Form = XmlSchemaForm.Qualified)]
		public int Amount
		{
			get { return _amt; }
			set { _amt = value; }
		}

		public AlphaModulateFixed()
		{
		}
	}

	[XmlRoot("alphaRepl", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class AlphaReplace : XmlSerializable, IBlipElement
	{
		/// <summary>
		/// Nullable so that an unset alpha can be told apart from an explicit zero.
		/// </summary>
		private int? _a;

		[Optional]
		[XmlAttribute("a", Form = XmlSchemaForm.Qualified)]
		public int? Alpha
		{
			get { return _a; }
			set { _a = value; }
		}

		public AlphaReplace()
		{
		}
	}

	[XmlRoot("biLevel", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class BiLevel : XmlSerializable, IBlipElement
	{
		/// <summary>
		/// The threshold is read and written as the attribute "thresh"; renaming the property keeps
		/// the XML unchanged, but changing the attribute string changes the file format.
		/// </summary>
		[XmlAttribute("thresh", Form = XmlSchemaForm.Qualified)]
		public int Treshold { get; set; }

		public BiLevel()
		{
		}
	}

	[XmlRoot("blur", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class Blur : XmlSerializable, IBlipElement
	{
		private int? _rad;
		private bool? _grow;

		/// <summary>
		/// Specifies the radius of the blur to apply. The radius attribute specifies 
		/// the radius to use for the blur in EMUs. A larger radius results in more blur
		/// </summary>
		[Optional]
		[XmlAttribute("rad", Form = XmlSchemaForm.Qualified)]
		public int? Radius
		{
			get { return _rad; }
			set { _rad = value; }
		}

		/// <summary>
		/// Specifies whether to grow the bounds of the blip when applying the blur. 
		/// The grow attribute specifies whether to grow the bounds of this object when applying the blur. 
		/// The blur effect will feather out beyond the bounds by increasing the bounds.
		/// </summary>
		[XmlAttribute("grow", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? GrowBounds
		{
			get { return _grow; }
			set { _grow = value; }
		}

		public Blur()
		{
		}
	}

	/// <summary>
	/// Specifies a solid color that is to replace a specific color in the blip.
	/// </summary>
	[XmlRoot("clrRepl", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class SolidColorReplacememnt : XmlSerializable, IBlipElement
	{
		/// <summary>
		/// Empty element name with the DrawingML namespace; the concrete colour type decides which
		/// child element is written.
		/// </summary>
		private IColorElement _colorElement;

		[XmlElement("", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
		public IColorElement ColorElement
		{
			get { return _colorElement; }
			set { _colorElement = value; }
		}

		public SolidColorReplacememnt()
		{
		}
	}

	/// <summary>
	/// Specifies a Duotone effect.
	/// </summary>
	[XmlRoot("duotone", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class Duotone : XmlSerializable, IBlipElement
	{
		/// <summary>
		/// Holds the colours of the duotone; the constructor sizes it to two.
		/// </summary>
		private IColorElement[] _colorElement;

		[XmlElement("", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
		public IColorElement[] ColorElement
		{
			get { return _colorElement; }
			set { _colorElement = value; }
		}

		public Duotone()
		{
			// Always starts with two null slots; both should be filled before writing, or the
			// nulls reach the serializer.
			ColorElement = new IColorElement[2];
		}
	}

	/// <summary>
	/// Specifies a color change effect. Photo shop: Color replacement
	/// 
	/// A color replace effect is one in which a color is identified, and everywhere 
	/// that color appears, it is replaced by another given color.
	/// </summary>
	[XmlRoot("clrChange", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class ColorChange : XmlSerializable, IBlipElement
	{
		/// <summary>
		/// Nullable, so the attribute is left unset unless assigned.
		/// </summary>
		private bool? _useA;
		/// <summary>
		/// Both colours have no default and stay null until assigned.
		/// </summary>
		private Color _clrFrom;
		private Color _clrTo;

		[XmlAttribute("useA", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public bool? ConsiderAlphaValues
		{
			get { return _useA; }
			set { _useA = value; }
		}

		[XmlElement("clrFrom", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
		public Color ColorFrom
		{
			get { return _clrFrom; }
			set { _clrFrom = value; }
		}

		[XmlElement("clrTo", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
		public Color ColorTo
		{
			get { return _clrTo; }
			set { _clrTo = value; }
		}
	}

	/// <summary>
	/// Specifies a gray scale effect on this blip.
	/// </summary>
	[XmlRoot("grayscl", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class GrayScale : XmlSerializable, IBlipElement
	{

	}

	/// <summary>
	/// Specifies a Hue, Saturation, Luminance (HSL) adjustment effect given the 
	/// Hue, Saturation and Luminance value adjustment for the parent blip object. 
	/// The adjustment is given by increasing of decreasing the current value by 
	/// a percent value in the range of [-100.0 % , 100.0 %]. The value changes are 
	/// meant to be cumulative and act as deltas to the current rendering of this Blip.
	/// </summary>
	[XmlRoot("hsl", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class HSL : XmlSerializable, IBlipElement
	{
		/// <summary>
		/// Hue is an unsigned angle, while saturation and luminance are signed percent deltas.
		/// </summary>
		private uint? _hue;
		private int? _saturation;
		private int? _luminance;

		[Optional]
		[XmlAttribute("hue", Form = XmlSchemaForm.Qualified)]
		public uint? Hue
		{
			get { return _hue; }
			set { _hue = value; }
		}

		[XmlAttribute("sat", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public int? Saturation
		{
			get { return _saturation; }
			set { _saturation = value; }
		}

		[Optional]
		[XmlAttribute("lum", Form = XmlSchemaForm.Qualified)]
		public int? Luminance
		{
			get { return _luminance; }
			set { _luminance = value; }
		}
	}

	/// <summary>
	/// Specifies a luminance adjustment effect given the Brightness and Contrast value 
	/// adjustment for the parent blip object. 
	/// 
	/// The adjustment is given by 
	/// increasing of decreasing the current value by a percent value in the range 
	/// of [-100.0 % , 100.0 %]. The value changes are meant to be cumulative and 
	/// act as deltas to the current rendering of this Blip.
	/// </summary>
	[XmlRoot("lum", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class Luminance : XmlSerializable, IBlipElement
	{
		/// <summary>
		/// Nullable so that each adjustment can be left out on its own.
		/// </summary>
		private int? _bright;
		private int? _contrast;

		[XmlAttribute("bright", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public int? Bright
		{
			get { return _bright; }
			set { _bright = value; }
		}

		[Optional]
		[XmlAttribute("contrast", Form = XmlSchemaForm.Qualified)]
		public int? Contrast
		{
			get { return _contrast; }
			set { _contrast = value; }
		}
	}

	/// <summary>
	/// Specifies a color tint effect.
	/// </summary>
	[XmlRoot("tint", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class Tint : XmlSerializable, IBlipElement
	{
		/// <summary>
		/// Hue and amount are independent; either may stay null.
		/// </summary>
		private int? _hue;
		private int? _amt;

		[XmlAttribute("hue", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public int? Hue
		{
			get { return _hue; }
			set { _hue = value; }
		}

		[Optional]
		[XmlAttribute("amt", Form = XmlSchemaForm.Qualified)]
		public int? Amount
		{
			get { return _amt; }
			set { _amt = value; }
		}
	}

	/// <summary>
	/// Specifies an overlay fill for the parent blip
	/// </summary>
	[XmlRoot("fillOverlay", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class FillOverlay : XmlSerializable, IBlipElement
	{
		/// <summary>
		/// A non-nullable enum, so blend always has a value, the enum default unless set.
		/// </summary>
		private ST_BlendMode _blend;
		/// <summary>
		/// The concrete fill type chooses the child element name through the empty element name.
		/// </summary>
		private IFillProperty _element;

		/// <summary>
		/// An ST_BlendMode enumeration that specifies what blend mode should 
		/// apply to the fill overlay.
		/// </summary>
		[XmlAttribute("blend", Form = XmlSchemaForm.Qualified)]
		public ST_BlendMode Mode
		{
			get { return _blend; }
			set { _blend = value; }
		}

		/// <summary>
		/// Fill that should be applied as an overlay to the parent blip.
		/// </summary>
		[XmlElement("", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
		public IFillProperty Element
		{
			get { return _element; }
			set { _element = value; }
		}
	}
}
