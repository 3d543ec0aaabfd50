using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartSpaceElements
{
    /// <summary>
    /// 21.2.2.153 printSettings (Print Settings): how the chart is printed.
    /// </summary>
    [XmlRoot("printSettings", Namespace = NamespaceConstants.CHART_NAMESPACE)]
    public class PrintSettings : XmlSerializable
    {

    }
}
