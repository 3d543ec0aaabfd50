using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartSpaceElements
{
    /// <summary>
    /// 21.2.2.28 clrMapOvr (Color Map Override): the colour mapping of the chart, overriding that of the host document.
    /// </summary>
    [XmlRoot("clrMapOvr", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class ColorMapOverride : XmlSerializable
    {

    }
}
