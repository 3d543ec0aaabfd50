/*
 * Selects a built-in shape for a prstGeom element by its preset type, with an optional list of
 * adjustment values; it is one of the IGeometry forms.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using DocumentFormat.OpenXml.Lite.DrawingML.Text;
    using DocumentFormat.OpenXml.Lite.DrawingML.Types;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRootAttribute("prstGeom", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class PresetGeometry : XmlSerializable, IGeometry
    {
        /// <summary>
        /// A non-nullable enum, so it always holds a value: default(ST_ShapeType) if it is never
        /// assigned.
        /// </summary>
        [XmlAttribute("prst", Form = XmlSchemaForm.Qualified)]
        public ST_ShapeType ShapeType
        {
            get;
            set;
        }

        [Optional]
        [XmlElement("avLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public AdjustValueList AdjustValues
        {
            get;
            set;
        }
    }
}
