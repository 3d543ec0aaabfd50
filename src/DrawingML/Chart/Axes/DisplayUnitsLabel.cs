/*
 * Holds four optional children of the chart dispUnitsLbl element: layout, text, shape properties
 * and text properties. Each is stored as given, and nothing checks one against another.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;
using DocumentFormat.OpenXml.Lite.DrawingML.Text;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;

[XmlRoot("dispUnitsLbl", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
public class DisplayUnitsLabel : XmlSerializable
{

    /// <summary>
    /// No property has an initializer, so each keeps its type's default until it is set.
    /// </summary>
    [XmlElement("layout", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public Layout Layout
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// The tx and txPr children are held separately, so setting the text content does not touch its
    /// formatting, and the reverse.
    /// </summary>
    [XmlElement("tx", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public Text Text
    {
        get => field;
        set => field = value;
    }

    [XmlElement("spPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public ShapeProperties ShapeProperties
    {
        get => field;
        set => field = value;
    }

    [XmlElement("txPr", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public TextProperties TextProperties
    {
        get => field;
        set => field = value;
    }
}
