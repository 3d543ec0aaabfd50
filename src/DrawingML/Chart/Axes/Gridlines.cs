/*
 * Holds the shape properties of a set of gridlines. It has no XmlRoot, so its element name comes
 * from the referencing property, as with majorGridlines and minorGridlines in SeriesAxis.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;

public class Gridlines : XmlSerializable
{
    [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public ShapeProperties ShapeProperties
    {
        get => field;
        set => field = value;
    }
}
