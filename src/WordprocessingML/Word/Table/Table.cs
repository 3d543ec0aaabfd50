using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// A table (w:tbl): its properties, its grid, then its rows.
    /// </summary>
    [XmlRoot("tbl", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class Table : XmlSerializable, IBodyElement
    {
        /// <summary>
        /// Gets or sets the table properties.
        /// </summary>
        [XmlElement("tblPr", Namespace = Namespaces.WordProcessingMLNamespace)]
        public TableProperties Properties { get; set; }

        /// <summary>
        /// Gets or sets the grid: one column width for each grid column.
        /// </summary>
        [XmlElement("tblGrid", Namespace = Namespaces.WordProcessingMLNamespace)]
        public TableGrid Grid { get; set; }

        /// <summary>
        /// Gets or sets the rows.
        /// </summary>
        [XmlElement("tr", Namespace = Namespaces.WordProcessingMLNamespace)]
        public XmlList<TableRow> Rows { get; set; }

        public Table()
        {
            Properties = new TableProperties();
            Grid = new TableGrid();
            Rows = new XmlList<TableRow>();
        }
    }
}
