/*
 * Maps the tblpPr table-positioning element as ten attributes in the WordprocessingML main
 * namespace: four distances from surrounding text, a vertical and a horizontal anchor, and a
 * relative and an absolute alignment for each axis. Every value is nullable, so an attribute that
 * was never set can be told apart from an explicit zero. Copy lets one instance take over all
 * values of another TablePosition.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{

	[XmlRoot("tblpPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
	public class TablePosition : XmlSerializable, ITablePropElement, ICopyable
	{

		/// <summary>
		/// The four distance attributes are unsigned, so a negative gap cannot be held; right, top
		/// and bottom follow the same pattern.
		/// </summary>
		[XmlAttribute("leftFromText", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]

		[Optional]
		public uint? LeftDistance { get; set; }

		[XmlAttribute("rightFromText", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]

		[Optional]
		public uint? RightDistance { get; set; }

		[Optional]
		[XmlAttribute("topFromText", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public uint? TopDistance { get; set; }

		[XmlAttribute("bottomFromText", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]

		[Optional]
		public uint? BottomDistance { get; set; }

		[Optional]
		[XmlAttribute("vertAnchor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public ST_VAnchor? VerticalAnchor { get; set; }

		[Optional]
		[XmlAttribute("horzAnchor", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public ST_HAnchor? HorizontalAnchor { get; set; }

		/// <summary>
		/// Relative horizontal alignment. The tblpX attribute below holds the signed numeric value
		/// for the same axis, and tblpYSpec with tblpY do the same vertically.
		/// </summary>
		[Optional]
		[XmlAttribute("tblpXSpec", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public ST_XAlign? RelativeHAlignment { get; set; }

		[Optional]
		[XmlAttribute("tblpX", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public int? AbsoluteHAlignment { get; set; }

		[Optional]
		[XmlAttribute("tblpYSpec", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]
		public ST_YAlign? RelativeVAlignment { get; set; }

		[XmlAttribute("tblpY", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified)]

		[Optional]
		public int? AbsoluteVAlignment { get; set; }

		/// <summary>
		/// Overwrites all ten properties from another TablePosition, nulls included, so a value
		/// unset on the source becomes unset here rather than being merged. A null argument or one
		/// of another type fails the is test and leaves this instance unchanged.
		/// </summary>
		public void Copy(object obj)
		{
			if (obj is TablePosition)
			{
				BottomDistance = (obj as TablePosition).BottomDistance;
				TopDistance = (obj as TablePosition).TopDistance;
				LeftDistance = (obj as TablePosition).LeftDistance;
				RightDistance = (obj as TablePosition).RightDistance;

				AbsoluteHAlignment = (obj as TablePosition).AbsoluteHAlignment;
				AbsoluteVAlignment = (obj as TablePosition).AbsoluteVAlignment;

				RelativeHAlignment = (obj as TablePosition).RelativeHAlignment;
				RelativeVAlignment = (obj as TablePosition).RelativeVAlignment;

				HorizontalAnchor = (obj as TablePosition).HorizontalAnchor;
				VerticalAnchor = (obj as TablePosition).VerticalAnchor;
			}
		}
	}
}
