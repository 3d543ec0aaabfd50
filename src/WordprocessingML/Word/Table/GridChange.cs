/*
 * Records a change to a table grid: an id attribute and a tblGrid child that is stamped with this
 * element's DocumentId when assigned.
 */
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.WordprocessingML;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table
{
    [XmlRoot("tblGridChange", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class GridChange : XmlSerializable, IOfficeElement
    {
        /// <summary>
        /// Not serialized; its value reaches the grid only at the moment Grid is set.
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get; set; }

        [XmlIgnore]
        private TableGrid grid;

        [XmlAttribute("id", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Id { get; set; }

        [XmlElement("tblGrid", Namespace = Namespaces.WordProcessingMLNamespace)]
        public TableGrid Grid { get { return grid; } 
            // Set DocumentId before Grid, because a later change to DocumentId does not reach a
            // grid already stored. The setter dereferences value, so assigning null throws a
            // NullReferenceException.
            set { 
                grid = value; 
                grid.DocumentId = DocumentId; 
            } 
        }
    }
}
