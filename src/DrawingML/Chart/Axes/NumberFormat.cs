/*
 * Maps the chart numFmt element as two attributes: a format code string and an optional
 * sourceLinked flag.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;

[XmlRoot("numFmt", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
public class NumberFormat : XmlSerializable
{
    [XmlAttribute("formatCode", Form = XmlSchemaForm.Qualified)]
    public string FormatCode
    {
        get => field;
        set => field = value;
    }

    /// <summary>
    /// As a bool?, null here is distinct from an explicit false.
    /// </summary>
    [XmlAttribute("sourceLinked", Form = XmlSchemaForm.Qualified)]
    [Optional]
    public bool? SourceLinked
    {
        get => field;
        set => field = value;
    }
}
