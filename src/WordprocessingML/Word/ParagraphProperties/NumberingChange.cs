/*
 * Models the w:numberingChange element in the WordprocessingML main namespace. It holds an id, an
 * author, a date and the previous numbering value, each as a namespace-qualified attribute. Every
 * property stores and returns its private field unchanged, with no checks. Date and original carry
 * the Optional marker, while id and author do not.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    [XmlRoot("numberingChange", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class NumberingChange : XmlSerializable
    {
        /// <summary>
        /// Defaults to 0, since int has no empty state.
        /// </summary>
        private int id;
        [XmlAttribute("id", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        private string author;
        [XmlAttribute("author", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string Author
        {
            get
            {
                return author;
            }
            set
            {
                author = value;
            }
        }

        /// <summary>
        /// The property is named Time but serializes as "date". As a plain DateTime it reads
        /// DateTime.MinValue when nothing was set.
        /// </summary>
        private DateTime date;
        [Optional]
        [XmlAttribute("date", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public DateTime Time
        {
            get
            {
                return date;
            }
            set
            {
                date = value;
            }
        }

        /// <summary>
        /// Stays null until assigned. The property name PrevNumberingValue differs from the
        /// "original" attribute it maps to.
        /// </summary>
        private string original;
        [XmlAttribute("original", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public string PrevNumberingValue
        {
            get
            {
                return original;
            }
            set
            {
                original = value;
            }
        }
    }
}
