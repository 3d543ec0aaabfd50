/*
 * Records a tracked change to table properties: an id, an author, a date and a list of
 * table-property elements. The constructor creates that list and subscribes to its Changing event.
 * Additions reported through that event are checked, and one is refused when its runtime type is
 * already in the list. Copy replaces all four members with those of another PropertyChange.
 */
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// Defines a Table Properties Change.
    /// </summary>
    [XmlRoot("tblPrChange", Namespace = Namespaces.P_W)]
    public class PropertyChange : XmlSerializable, ITablePropElement, ICopyable
    {
        private int id;
        private string author;
        private DateTime date;
        private XmlList<ITablePropElement> properties;

        /// <summary>
        /// Gets or Sets the Id attribute
        /// </summary>
        [XmlAttribute("id", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public int Id { get => id; set => id = value; }

        /// <summary>
        /// Gets or Sets the author attribute
        /// </summary>
        [XmlAttribute("author", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public string Author { get => author; set => author = value; }

        /// <summary>
        /// Gets or Sets the date attribute
        /// </summary>
        [XmlAttribute("date", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public DateTime Date { get => date; set => date = value; }

        /// <summary>
        /// Gets or Sets the Properties
        /// </summary>
        [XmlElement("tblPr", Namespace = Namespaces.P_W)]
        public XmlList<ITablePropElement> Properties { get => properties; set => properties = value; }

        #region ICopyable implementation
        public PropertyChange()
        {
            Properties = new XmlList<ITablePropElement>();
            Properties.Changing += Properties_Changing;
        }

        private void Properties_Changing(object sender, ListEventArgs<ITablePropElement> args)
        {
            // Removals cannot create duplicates, so they skip the check.
            if (args.Type == ListEventType.Remove)
                return;

            // Each object in the batch is compared against the list as it currently stands.
            foreach (var obj in args.Objects)
            {
                if (typeof(ITablePropElement).IsAssignableFrom(obj.GetType()))
                {
                    // The match is on exact runtime type. Adding a second Style when one is
                    // present throws, but a subclass and its base type can sit side by side.
                    ITablePropElement item = Properties.FirstOrDefault(e => e.GetType() == obj.GetType());

                    if (item != null)
                    {
                        throw new OpenXmlException("Element with the same type (" + item.GetType().ToString() + ") already added to list: " + Properties.ToString());
                    }
                }
            }
        }

        public void Copy(object obj)
        {
            if (obj is PropertyChange)
            {
                Id         = (obj as PropertyChange).Id;
                Date       = (obj as PropertyChange).Date;
                Author     = (obj as PropertyChange).Author;
                // The handler attached in the constructor stays on the list created there; the
                // list assigned here keeps only the handlers it already carries.
                Properties = (obj as PropertyChange).Properties;
            }
        }
        #endregion
    }
}
