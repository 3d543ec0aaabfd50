/*
 * The uFill choice for a run's ITextUnderlineFill slot. Unlike the empty uFillTx, which makes the
 * underline follow the text fill, it carries its own fill, so the underline can be coloured
 * independently of the text.
 */
using System;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.FillProperties;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties
{
    [XmlRoot("uFill", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class UnderlineFill : XmlSerializable, ITextUnderlineFill
    {
        /// <summary>
        /// Holds a single fill; the attribute list pairs each IFillProperty type with its element
        /// name (noFill, solidFill, gradFill, blipFill, pattFill or grpFill), so a SolidFill
        /// instance corresponds to solidFill.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof(NoFill), ElementName = "noFill", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof(SolidFill), ElementName = "solidFill", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof(GradientFill), ElementName = "gradFill", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof(BlipFill), ElementName = "blipFill", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof(PatternFill), ElementName = "pattFill", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        [XmlArrayItem(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Type = typeof(GroupFill), ElementName = "grpFill", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public IFillProperty FillProperty { get; set; }
    }
}
