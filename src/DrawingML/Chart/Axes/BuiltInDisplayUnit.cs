/*
 * Maps the chart builtInUnit element, whose single optional val attribute picks a predefined
 * display unit, and exposes it through the IDisplayUnit interface.
 */
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;

[XmlRoot("builtInUnit", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
public class BuiltInDisplayUnit : XmlSerializable, IDisplayUnit
{
    [XmlAttribute("val", Form = XmlSchemaForm.Qualified)]
    [Optional]
    public ST_BuiltInUnit? Value
    {
        get => field;
        set => field = value;
    }
}
