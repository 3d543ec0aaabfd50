/*
 * Defines serializable DrawingML effect elements, each mapped by XmlRoot to a tag in the drawing
 * namespace. Every class here implements both IContainerElement and IBlipElement, so each can
 * appear as an entry in a Container and also as a blip effect. Container keeps an ordered list of
 * IContainerElement children, so containers nest: a Blend can wrap a Container whose list holds
 * Glow, InnerShadow, Fill or further Containers. Each value lives in a private backing field
 * behind a plain get/set property with no checks.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	[XmlRoot("cont", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class Container : XmlSerializable, IContainerElement, IBlipElement
	{
		/// <summary>
		/// Holds children in document order; because Container is itself an IContainerElement, the
		/// list may hold other Containers.
		/// </summary>
		private XmlList<IContainerElement> _elements;

		[XmlElement("", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
		public XmlList<IContainerElement> Elements
		{
			get { return _elements; }
			set { _elements = value; }
		}

		public Container()
		{
			// Starting with an empty list lets callers add children right away without a null
			// check; assigning Elements replaces the whole list.
			Elements = new XmlList<IContainerElement>();
		}

	}

	[XmlRoot("effect", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class Effect : XmlSerializable, IContainerElement, IBlipElement
	{
		/// <summary>
		/// Left null when no ref attribute is set, since the property is optional.
		/// </summary>
		private string _ref;

		[XmlAttribute("ref", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public string Reference
		{
			get { return _ref; }
			set { _ref = value; }
		}
	}

	/// <summary>
	/// Grows or shrinks the alpha of an object by a radius.
	/// </summary>
	[XmlRoot("alphaOutset", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class AlphaOutset : XmlSerializable, IContainerElement, IBlipElement
	{
		/// <summary>
		/// Uses long? here, while the other radius and distance fields in this file use int?.
		/// </summary>
		private long? _rad;

		[XmlAttribute("rad", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public long? Radius
		{
			get { return _rad; }
			set { _rad = value; }
		}
	}

	[XmlRoot("blend", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class Blend : XmlSerializable, IContainerElement, IBlipElement
	{
		/// <summary>
		/// The Radius property is named for a radius but holds a blend mode, written to the
		/// attribute "blend".
		/// </summary>
		private ST_BlendMode _blend;
		private Container _container;

		[XmlAttribute("blend", Form = XmlSchemaForm.Qualified)]
		public ST_BlendMode Radius
		{
			get { return _blend; }
			set { _blend = value; }
		}

		/// <summary>
		/// Optional nested Container serialized under the fixed tag cont; it is null unless
		/// assigned.
		/// </summary>
		[XmlElement("cont", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
		[Optional]
		public Container Container
		{
			get { return _container; }
			set { _container = value; }
		}
	}

	[XmlRoot("fill", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class Fill : XmlSerializable, IContainerElement, IBlipElement
	{
		/// <summary>
		/// Despite its name, the Container property holds a fill property, not a Container.
		/// </summary>
		private IFillProperty _fill;

		[XmlElement("", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
		public IFillProperty Container
		{
			get { return _fill; }
			set { _fill = value; }
		}
	}

	[XmlRoot("glow", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class Glow : XmlSerializable, IContainerElement, IBlipElement
	{
		/// <summary>
		/// Nullable so that an unset radius stays distinct from an explicit 0.
		/// </summary>
		private int? _rad;
		private IColorElement _colorElement;

		[XmlAttribute("rad", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public int? Radius
		{
			get { return _rad; }
			set { _rad = value; }
		}

		[XmlElement("", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
		public IColorElement ColorElement
		{
			get { return _colorElement; }
			set { _colorElement = value; }
		}
	}

	[XmlRoot("innerShdw", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
	public class InnerShadow : XmlSerializable, IContainerElement, IBlipElement
	{
		/// <summary>
		/// All three attributes are nullable and marked Optional, so any of them can be left unset
		/// independently of the others.
		/// </summary>
		private int? _blurRad;
		private int? _dist;
		private int? _dir;
		private IColorElement _colorElement;

		[XmlAttribute("blurRad", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public int? BlurRadius
		{
			get { return _blurRad; }
			set { _blurRad = value; }
		}

		[XmlAttribute("dist", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public int? Distance
		{
			get { return _dist; }
			set { _dist = value; }
		}

		[XmlAttribute("dir", Form = XmlSchemaForm.Qualified)]
		[Optional]
		public int? Direction
		{
			get { return _dir; }
			set { _dir = value; }
		}

		/// <summary>
		/// An empty element name is given, so this attribute does not fix the child's tag.
		/// </summary>
		[XmlElement("", Namespace = DrawingMLConsts.DrawingNamespaceURI)]
		public IColorElement ColorElement
		{
			get { return _colorElement; }
			set { _colorElement = value; }
		}
	}
}
