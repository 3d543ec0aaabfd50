/*
 * Two chart-namespace elements, crosses and crossesAt, each holding one val attribute, a
 * Types.ST_Crosses in one and a double in the other. Both implement IAxesCrossElement, so one
 * property of that interface type can hold either.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes
{
    [XmlRoot("crosses", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class Crosses : XmlSerializable, IAxesCrossElement
    {
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Types.ST_Crosses Value { get; set; }
    }

    [XmlRoot("crossesAt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    public class CrossesAt: XmlSerializable, IAxesCrossElement
    {
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public double Value { get; set; }
    }
}
