/*
 * Holds one table style override: its type plus five optional property lists for run, paragraph,
 * table, row and cell settings, each written as its own child element. A list stays null until its
 * Add method first runs. That method creates the list, hooks a Changing handler and then keeps at
 * most one element per runtime class, overwriting an existing one through Copy instead of adding a
 * second. The handlers apply the same rule to later direct changes to a list, throwing
 * OpenXmlException when an added element's class is already present.
 */
using System;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using System.Xml.Serialization;
using System.Linq;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table;
using System.Collections.Generic;
namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style
{
    [XmlRoot("tblStylePr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class TableStyleProperties : XmlSerializable
    {
        private ST_TblStyleOverrideType type;

        /// <summary>
        /// Qualified form writes the attribute as w:type, with its namespace, instead of as a bare
        /// type attribute.
        /// </summary>
        [XmlAttribute("type",  Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public ST_TblStyleOverrideType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Null until AddRunProperty creates it or a list is assigned through the setter; the other
        /// four lists follow the same pattern.
        /// </summary>
        private XmlList<IRunPropElement> runProperties;
        [XmlElement("rPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main"), Optional]
        public XmlList<IRunPropElement> RunProperties
        {
            get { return runProperties; }
            set { runProperties = value; }
        }

        private XmlList<IParagraphPropElement> paragraphProperties;
        [Optional, XmlElement("pPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<IParagraphPropElement> ParagraphProperties
        {
            get { return paragraphProperties; }
            set { paragraphProperties = value; }
        }

        private XmlList<ITablePropElement> tableProperties;
        [Optional, XmlElement("tblPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<ITablePropElement> TableProperties
        {
            get { return tableProperties; }
            set { tableProperties = value; }
        }

        private XmlList<ITableRowPropElement> tableRowProperties;
        [Optional, XmlElement("trPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<ITableRowPropElement> TableRowProperties
        {
            get { return tableRowProperties; }
            set { tableRowProperties = value; }
        }

        private XmlList<ITableCellPropElement> tableCellProperties;
        [Optional, XmlElement("tcPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
        public XmlList<ITableCellPropElement> TableCellProperties
        {
            get { return tableCellProperties; }
            set { tableCellProperties = value; }
        }

        public TableStyleProperties()
        {
        }

        //Add property if no property with the same type already added
        //If property already exists Copy method will be used
        public bool AddRunProperty(IRunPropElement element)
        {
            // The handler is attached only when this method creates the list. A list assigned
            // through the RunProperties setter gets no handler from this class, so the
            // one-per-class check does not run on it.
            if (RunProperties == null)
            {
                RunProperties = new XmlList<IRunPropElement>();
                RunProperties.Changing += RunProperties_Changing;
            }
            // Matching is on the exact runtime class, so a subclass and its base count as
            // different kinds. Example: on an empty list, a first element is added and true is
            // returned, leaving one entry. A second element of that same class is copied onto the
            // entry, false is returned and the count stays 1.
            IRunPropElement found = RunProperties.FirstOrDefault(e => e.GetType() == element.GetType());
            if (found != null)
            {
                // The passed object itself is not stored; its settings go into the instance
                // already in the list, which keeps its place and identity.
                found.Copy(element);
            }
            else
            {
                RunProperties.Add(element);
                // True only on this path, when the list grew by one, so the caller can tell an
                // addition from an overwrite.
                return true;
            }
            
            return false;
        }

        //Add property if no property with the same type already added
        //If property already exists Copy method will be used
        public bool AddParagraphProperty(IParagraphPropElement element)
        {
            // Same steps as AddRunProperty, applied to the paragraph list and its own handler.
            if (ParagraphProperties == null)
            {
                ParagraphProperties = new XmlList<IParagraphPropElement>();
                ParagraphProperties.Changing += ParagraphProperties_Changing;
            }
            IParagraphPropElement found = ParagraphProperties.FirstOrDefault(e => e.GetType() == element.GetType());
            if (found != null)
            {
                found.Copy(element);
            }
            else
            {
                ParagraphProperties.Add(element);
                return true;
            }
            
            return false;
        }

        //Add property if no property with the same type already added
        //If property already exists Copy method will be used
        public bool AddTableProperty(ITablePropElement element)
        {
            // Same steps again, for the table-level list and TableProperties_Changing.
            if (TableProperties == null)
            {
                TableProperties = new XmlList<ITablePropElement>();
                TableProperties.Changing += TableProperties_Changing;
            }
            ITablePropElement found = TableProperties.FirstOrDefault(e => e.GetType() == element.GetType());
            if (found != null)
            {
                found.Copy(element);
            }
            else
            {
                TableProperties.Add(element);
                return true;
            }
            
            return false;
        }

        //Add property if no property with the same type already added
        //If property already exists Copy method will be used
        public bool AddTableRowProperty(ITableRowPropElement element)
        {
            // Same steps again, for the row list and TableRowProperties_Changing.
            if (TableRowProperties == null)
            {
                TableRowProperties = new XmlList<ITableRowPropElement>();
                TableRowProperties.Changing += TableRowProperties_Changing;
            }

            ITableRowPropElement found = TableRowProperties.FirstOrDefault(e => e.GetType() == element.GetType());
            if (found != null)
            {
                found.Copy(element);
            }
            else
            {
                TableRowProperties.Add(element);
                return true;
            }
            
            return false;
        }

        //Add property if no property with the same type already added
        //If property already exists Copy method will be used
        public bool AddProperty(ITableCellPropElement element)
        {
            // Despite its general name, this method works only on TableCellProperties. Borders
            // implements ITableCellPropElement, so a Borders instance is one of the elements that
            // can be passed here.
            if (TableCellProperties == null)
            {
                TableCellProperties = new XmlList<ITableCellPropElement>();
                TableCellProperties.Changing += TableCellProperties_Changing;
            }

            ITableCellPropElement found = TableCellProperties.FirstOrDefault(e => e.GetType() == element.GetType());
            if (found != null)
            {
                // For a Borders element, this call replaces all eight edges of the stored instance
                // with those of the passed one, including edges the passed one leaves null.
                found.Copy(element);
            }
            else
            {
                TableCellProperties.Add(element);
                return true;
            }
            
            return false;
        }

        //Ensures that there is only one element with specific type
        private void RunProperties_Changing(object sender, ListEventArgs<IRunPropElement> args)
        {
            // A removal can never leave two elements of one class, so removals pass without a
            // check.
            if (args.Type == ListEventType.Remove)
                return;

            // Each incoming object is compared with the list's contents as they are when the
            // handler runs. A single match throws, and the exception goes back to the code that
            // changed the list.
            foreach (IRunPropElement obj in args.Objects)
            {
                if (typeof(IRunPropElement).IsAssignableFrom(obj.GetType()))
                {
                    var found = RunProperties.FirstOrDefault(e => e.GetType() == obj.GetType());
                    if (found != null)
                        throw new Core.OpenXmlException("Element with the same type (" + found.GetType().ToString() + ") already added to list: " + RunProperties.ToString());
                }
            }
        }

  //Ensures that there is only one element with specific type
        private void ParagraphProperties_Changing(object sender, ListEventArgs<IParagraphPropElement> args)
        {
            // Same rule as RunProperties_Changing, applied to the paragraph list.
            if (args.Type == ListEventType.Remove)
                return;

            foreach (IParagraphPropElement obj in args.Objects)
            {
                if (typeof(IParagraphPropElement).IsAssignableFrom(obj.GetType()))
                {
                    var found = ParagraphProperties.FirstOrDefault(e => e.GetType() == obj.GetType());
                    if (found != null)
                        throw new Core.OpenXmlException("Element with the same type (" + found.GetType().ToString() + ") already added to list: " + ParagraphProperties.ToString());
                }
            }
        }

        //Ensures that there is only one element with specific type
        private void TableProperties_Changing(object sender, ListEventArgs<ITablePropElement> args)
        {
            // Same rule, applied to the table-level list.
            if (args.Type == ListEventType.Remove)
                return;

            foreach (ITablePropElement obj in args.Objects)
            {
                if (typeof(ITablePropElement).IsAssignableFrom(obj.GetType()))
                {
                    var found = TableProperties.FirstOrDefault(e => e.GetType() == obj.GetType());
                    if (found != null)
                        throw new Core.OpenXmlException("Element with the same type (" + found.GetType().ToString() + ") already added to list: " + TableProperties.ToString());
                }
            }
        }

        //Ensures that there is only one element with specific type
        private void TableRowProperties_Changing(object sender, ListEventArgs<ITableRowPropElement> args)
        {
            // Same rule, applied to the row list.
            if (args.Type == ListEventType.Remove)
                return;

            foreach (ITableRowPropElement obj in args.Objects)
            {
                if (typeof(ITableRowPropElement).IsAssignableFrom(obj.GetType()))
                {
                    var found = TableRowProperties.FirstOrDefault(e => e.GetType() == obj.GetType());
                    if (found != null)
                        throw new Core.OpenXmlException("Element with the same type (" + found.GetType().ToString() + ") already added to list: " + TableRowProperties.ToString());
                }
            }
        }

        //Ensures that there is only one element with specific type
        private void TableCellProperties_Changing(object sender, ListEventArgs<ITableCellPropElement> args)
        {
            // Same rule, applied to the cell list, which is where a Borders element would clash
            // with another Borders.
            if (args.Type == ListEventType.Remove)
                return;

            foreach (ITableCellPropElement obj in args.Objects)
            {
                if (typeof(ITableCellPropElement).IsAssignableFrom(obj.GetType()))
                {
                    var found = TableCellProperties.FirstOrDefault(e => e.GetType() == obj.GetType());
                    if (found != null)
                        throw new Core.OpenXmlException("Element with the same type (" + found.GetType().ToString() + ") already added to list: " + TableCellProperties.ToString());
                }
            }
        }
    }
}
