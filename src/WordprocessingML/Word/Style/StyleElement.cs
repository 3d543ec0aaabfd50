/*
 * Models a single style element. It holds its type, id and default/custom flags as attributes,
 * plus optional run, paragraph and table property blocks. It also has a list of simple settings
 * such as name or basedOn, and a list of conditional table formats. AddStyleElement merges a
 * setting of a type already present into the existing entry by copying. The Changing handler
 * attached in the constructor throws when an add would put a second element of an existing type
 * into the list. Table formats have no such limit and are appended by AddTableStyle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Base;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style
{
    [XmlRoot( "style", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class StyleElement
        : XmlSerializable
    {
        /// <summary>
        /// All four attribute fields are nullable or reference types, so a new style starts with
        /// none of them set.
        /// </summary>
        ST_StyleType? styleType;
        string styleId;
        ST_OnOff? defaultStyle;
        ST_OnOff? customStyle;
        /// <summary>
        /// The constructor does not create these five property blocks, so they stay null until
        /// assigned.
        /// </summary>
        Base.RunProperties runProperties;
        Base.ParagraphProperties paragraphProperties;
        TableProperties tableProperties;
        TableRowProperties tableRowProperties;
        TableCellProperties tableCellProperties;
        /// <summary>
        /// Entries are matched by exact runtime type, not by interface or base class. Hidden and
        /// Locked can therefore both be present, even though both derive from SimpleSwitchElement.
        /// </summary>
        XmlList<IStyleElement> styleElements;
        XmlList<TableStyleProperties> tableStyleElements;

        [Optional]
        [XmlAttribute( "type", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_StyleType? StyleType
        {
            get { return styleType; }
            set { styleType = value; }
        }

        [XmlAttribute( "styleId", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        [Optional]
        public string StyleId
        {
            get { return styleId; }
            set { styleId = value; }
        }

        [Optional]
        [XmlAttribute( "default", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_OnOff? DefaultStyle { get { return defaultStyle; } set { defaultStyle = value; } }

        [Optional]
        [XmlAttribute( "customStyle", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_OnOff? CustomStyle { get { return customStyle; } set { customStyle = value; } }

        [XmlElement( "rPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
        public Base.RunProperties RunProperties { get { return runProperties; } set { runProperties = value; } }

        [XmlElement( "pPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
        public Base.ParagraphProperties ParagraphProperties { get { return paragraphProperties; } set { paragraphProperties = value; } }

        [XmlElement( "tblPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
        public TableProperties TableProperties { get { return tableProperties; } set { tableProperties = value; } }

        [XmlElement( "trPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
        public TableRowProperties TableRowProperties { get { return tableRowProperties; } set { tableRowProperties = value; } }

        [XmlElement( "tcPr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
        public TableCellProperties TableCellProperties { get { return tableCellProperties; } set { tableCellProperties = value; } }

        /// <summary>
        /// The empty element name takes each setting's own element name. The one-per-type rule is
        /// kept by the Changing handler below.
        /// </summary>
        [XmlElement( "" )]
        public XmlList<IStyleElement> StyleElements { get { return styleElements; } set { styleElements = value; } }

        [XmlElement( "tblStylePr", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
        public XmlList<TableStyleProperties> TableStyleElements { get { return tableStyleElements; } set { tableStyleElements = value; } }

        /// <summary>
        /// Appends a new, empty tblStylePr entry and returns it for the caller to fill in. Repeated
        /// calls add more entries, with no check against existing ones.
        /// </summary>
        public TableStyleProperties AddTableStyle()
        {
            var element = new TableStyleProperties();
            TableStyleElements.Add( element );
            return element;
        }
        /// <summary>
        /// Returns true when the element was added. Returns false when an element of the same
        /// runtime type was already present; the stored entry then takes the new value through
        /// Copy, and the argument itself is not kept. Example: with Name("A") stored,
        /// AddStyleElement(new Name("B")) changes the stored Name to "B" and returns false.
        /// AddStyleElement(new BasedOn("A")) adds a new entry and returns true.
        /// </summary>
        public bool AddStyleElement( IStyleElement element )
        {
            IStyleElement e;
            if( ( e = StyleElements.FirstOrDefault( ei => ei.GetType() == element.GetType() ) ) != null )
                e.Copy( element );
            else
            {
                StyleElements.Add( element );
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removals are never blocked. For any other event, each incoming object is compared by
        /// exact type with the current contents, and a match raises OpenXmlException naming the
        /// duplicate type. This is why AddStyleElement copies into an existing entry instead of
        /// adding a second one.
        /// </summary>
        void StyleElements_Changing( object sender, ListEventArgs<IStyleElement> args )
        {
            if( args.Type == ListEventType.Remove )
                return;
            foreach( var obj in args.Objects )
                if( typeof( IStyleElement ).IsAssignableFrom( obj.GetType() ) )
                {
                    IStyleElement element;
                    if( ( element = StyleElements.FirstOrDefault( e => e.GetType() == obj.GetType() ) ) != null )
                        throw new Core.OpenXmlException( "Element with the same type (" + element.GetType().ToString() + ") already added to list: " + StyleElements.ToString() );
                }
        }

        /// <summary>
        /// The handler is attached only to the list created here. A list assigned later through the
        /// StyleElements setter has no duplicate check.
        /// </summary>
        public StyleElement()
            : base()
        {
            TableStyleElements = new XmlList<TableStyleProperties>();
            StyleElements = new XmlList<IStyleElement>();
            StyleElements.Changing += new ListEventHandler<IStyleElement>( StyleElements_Changing );
        }
    }
}
