/*
 * Has no root name of its own: ParagraphProperties names it lnSpc, spcBef or spcAft, and it holds
 * one ISpacing.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties
{
	using System.Xml.Serialization;
	using DocumentFormat.OpenXml.Lite.Xml;

	public class Space : XmlSerializable
	{
		[XmlElement("", Namespace="http://schemas.openxmlformats.org/drawingml/2006/main")]
		public ISpacing Spacing
		{
			get;
			set;
		}
	}
}
