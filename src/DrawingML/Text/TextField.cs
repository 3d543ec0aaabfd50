/*
 * Maps a DrawingML text field element to an object for XML serialization. The id and type become
 * qualified attributes, and the run properties, paragraph properties and text become child
 * elements in the DrawingML namespace. Implementing IParagraphElement lets a field stand among a
 * paragraph's other elements.
 */
using System;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties;
using DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Text {
    /// <summary>
    /// Written as the fld element in the DrawingML namespace.
    /// </summary>
    [XmlRoot("fld", Namespace = Namespace.DrawingML)]
    public class TextField : XmlSerializable, IParagraphElement {
    #region Private Values
        private Guid id;
        private String type;
        private RunProperties.RunProperties runProperties;
        private ParagraphProperties.ParagraphProperties paragraphProperties;
        private SimpleText text;
    #endregion

    #region Public Properties
        /// <summary>
        /// Id is the only member here without an Optional marker, so it is the one value this class
        /// treats as required.
        /// </summary>
        [XmlAttribute("id", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public Guid Id {
            get { return id; }
            set { id = value; }
        }

        [Optional]
        [XmlAttribute("type", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public String Type {
            get { return type; }
            set { type = value; }
        }

        [XmlElement("rPr", Namespace = Namespace.DrawingML)]
        [Optional]
        public RunProperties.RunProperties RunProperties {
            get { return runProperties; }
            set { runProperties = value; }
        }

        [Optional]
        [XmlElement("pPr", Namespace = Namespace.DrawingML)]
        public ParagraphProperties.ParagraphProperties ParagraphProperties {
            get { return paragraphProperties; }
            set { paragraphProperties = value; }
        }

        [Optional]
        [XmlElement("t", Namespace = Namespace.DrawingML)]
        public SimpleText Text {
            get { return text; }
            set { text = value; }
        }
    #endregion
    }
}
