using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    /// <summary>
    /// The table grid (w:tblGrid): the widths of the table's columns.
    /// </summary>
    [XmlRoot("tblGrid", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class TableGrid : XmlSerializable, IOfficeElement
    {
        [XmlIgnore]
        public Guid DocumentId { get; set; }

        /// <summary>
        /// Gets or sets the grid columns.
        /// </summary>
        [XmlElement("gridCol", Namespace = Namespaces.WordProcessingMLNamespace)]
        public XmlList<GridColumn> Columns { get; set; }

        /// <summary>
        /// Gets or sets the recorded earlier grid; null leaves it out.
        /// </summary>
        [Optional]
        [XmlElement("tblGridChange", Namespace = Namespaces.WordProcessingMLNamespace)]
        public GridChange Change { get; set; }

        public TableGrid()
        {
            Columns = new XmlList<GridColumn>();
        }
    }
}
