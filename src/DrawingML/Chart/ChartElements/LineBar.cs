/*
 * Wraps a single optional spPr child, so the chart line elements that use it carry only shape
 * styling.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    /// <summary>
    /// The class has no XmlRoot. The element names it appears under are set by the owning
    /// properties, such as dropLines and hiLowLines in LineChart and leaderLines in DataLabels.
    /// </summary>
    public class LineBar : XmlSerializable
    {
        #region members

        private ShapeProperties shapeProperties;

        #endregion

        #region properties
        [XmlElement("spPr", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public ShapeProperties ShapeProperties
        {
            get { return shapeProperties; }
            set { shapeProperties = value; }
        }

        #endregion
    }
}
