/*
 * Models the pPrDefault element in the WordprocessingML main namespace, which wraps a single block
 * of paragraph properties in a pPr child.
 */
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style
{
    [XmlRoot( "pPrDefault", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class DefaultParagraphProperties
        : XmlSerializable
    {
        /// <summary>
        /// The constructor creates this block, so it is not null unless a caller later assigns
        /// null.
        /// </summary>
        Base.ParagraphProperties paragraphProperties;

        [XmlElement( "pPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
        public Base.ParagraphProperties ParagraphProperties { get { return paragraphProperties; } set { paragraphProperties = value; } }

        public DefaultParagraphProperties()
            : base()
        {
            ParagraphProperties = new Base.ParagraphProperties();
        }
    }
}
