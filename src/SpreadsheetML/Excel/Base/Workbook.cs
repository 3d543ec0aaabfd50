using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.Base
{
    /// <summary>
    /// The workbook part and the handle of an Excel document: its sheets, styles and shared
    /// strings; Save writes the whole package.
    /// </summary>
    [XmlRoot("workbook", Namespace = Constants.SpreadSheetMLMainNamespace)]
    public class Workbook : XmlSerializable, IOfficeElement, ISerializable
    {
        /// <summary>
        /// Document ID
        /// </summary>
        [XmlIgnore]
        public Guid DocumentId { get; set; }

        /// <summary>
        /// The sheet entries: name, id and relationship id of each sheet.
        /// </summary>
        [XmlElement("sheets", Namespace = Constants.SpreadSheetMLMainNamespace)]
        public XmlList<Sheet> Sheets { get; set; }

        /// <summary>
        /// Gets the worksheets in the order of the sheet entries, each named after its entry.
        /// </summary>
        [XmlIgnore]
        public List<Worksheet> Worksheets
        {
            get
            {
                return Sheets.Select(s =>
                {
                    Worksheet sheet = Document.FindElementFor<Worksheet>(this, s.RelationshipId);
                    sheet.Name = s.Name;
                    return sheet;
                }).ToList();
            }
        }

        /// <summary>
        /// Gets the styles part.
        /// </summary>
        [XmlIgnore]
        public Stylesheet Styles
        {
            get { return Document.Styles; }
        }

        /// <summary>
        /// Gets the shared strings part of a loaded file; null when the package has none.
        /// </summary>
        [XmlIgnore]
        public SharedStrings SharedStrings
        {
            get { return Document.SharedStrings; }
        }

        private SpreadsheetDocument Document
        {
            get { return DocumentManager.Instance.FindDocument<SpreadsheetDocument>(DocumentId); }
        }

        public Workbook()
        {
            Sheets = new XmlList<Sheet>();
        }

        /// <summary>
        /// Adds a new, empty worksheet with the given name at the end.
        /// </summary>
        public Worksheet AddWorksheet(string name)
        {
            return Document.CreateWorksheet(name);
        }

        /// <summary>
        /// Writes the package (.xlsx) to the stream.
        /// </summary>
        public void Save(Stream stream)
        {
            DocumentManager.Instance.Save(DocumentId, stream);
        }

        /// <summary>
        /// Writes this workbook part as UTF-8 XML.
        /// </summary>
        public byte[] Serialize()
        {
            return PartXml.Serialize(this, "", "r", Constants.OfficeDocumentRelationshipsNamespace);
        }

        /// <summary>
        /// Reads a workbook part into this instance.
        /// </summary>
        public void Deserialize(Stream content)
        {
            PartXml.Deserialize(this, content);
        }
    }
}
