/*
 * Records a tracked change to table cell properties: an id, author and date as attributes, and the
 * cell property elements in a tcPr child list. The constructor creates that list and subscribes to
 * its Changing event, so each later addition is checked against the elements already present and
 * rejected if one of the same concrete type exists. Copy takes over the fields and the list of
 * another instance.
 */
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.CellProperties
{
    [XmlRoot("tcPrChange", Namespace = Namespaces.WordProcessingMLNamespace)]
    public class PropertyChange : XmlSerializable, ITableCellPropElement, ICopyable
    {
        [XmlAttribute("id", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Id { get; set; }

        [XmlAttribute("author", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Author { get; set; }

        [XmlAttribute("date", Namespace = Namespaces.WordProcessingMLNamespace, Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public DateTime Date { get; set; }

        [XmlElement("tcPr", Namespace = Namespaces.WordProcessingMLNamespace)]
        public XmlList<ITableCellPropElement> Properties { get; set; }

        /// <summary>
        /// The list must exist before the handler is attached, and the handler reads this same list
        /// to look for duplicates.
        /// </summary>
        public PropertyChange()
        {
            Properties = new XmlList<ITableCellPropElement>();
            Properties.Changing += Properties_Changing;
        }

        /// <summary>
        /// Removals skip the check. For each object being added, an existing element of exactly the
        /// same runtime type, for example a second Width, makes the handler throw an
        /// OpenXmlException naming that type.
        /// </summary>
        private void Properties_Changing(object sender, ListEventArgs<ITableCellPropElement> args)
        {
            if (args.Type == ListEventType.Remove) 
                return;

            foreach (var obj in args.Objects)
            {
                if (typeof(ITableCellPropElement).IsAssignableFrom(obj.GetType()))
                {
                    // Compares exact runtime types, so two different classes that both implement
                    // the interface never clash.
                    var typeObj = Properties.FirstOrDefault(e => e.GetType() == obj.GetType());
                    if (typeObj != null)
                    {
                        throw new Core.OpenXmlException("Element with the same type (" + typeObj.GetType().ToString() + ") already added to list: " + Properties.ToString());
                    }
                }
            }
        }

        public void Copy(object obj)
        {
            if (obj is PropertyChange)
            {
                Id = (obj as PropertyChange).Id;
                Date = (obj as PropertyChange).Date;
                Author = (obj as PropertyChange).Author;
                // Assigns the source's list object itself, so both instances then hold the same
                // list.
                Properties = (obj as PropertyChange).Properties;
            }
        }
    }
}
