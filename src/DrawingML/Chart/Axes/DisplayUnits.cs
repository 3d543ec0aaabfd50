using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.Axes;

/// <summary>
/// 21.2.2.52 dispUnits (Display Units): the unit the values of a value axis are shown in.
/// </summary>
[XmlRoot("dispUnits", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
public class DisplayUnits : XmlSerializable
{
    /// <summary>
    /// A built-in unit (builtInUnit) or a custom one (custUnit).
    /// </summary>
    [XmlElement("", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public IDisplayUnit Unit { get; set; }

    [XmlElement("dispUnitsLbl", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public DisplayUnitsLabel Label { get; set; }

    [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/chart")]
    [Optional]
    public ExtensionList ExtensionList { get; set; }
}
