/*
 * Models the w:ins element in the WordprocessingML main namespace. It carries an integer id, an
 * author and a date, each written as a namespace-qualified attribute. The three properties read
 * and write their private fields directly, with no validation. Only the date attribute carries the
 * project's Optional marker.
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.ParagraphProperties
{
    /// <summary>Spezifiziert die Eigenschaften einer Paragraph-Nummerierung</summary>
    /// <example>
    /// <ins w:id="0" w:date="2018-12-23T18:07:40Z"/>
    /// </example>
    [XmlRoot("ins", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main")]
    public class InsertedNumbering : XmlSerializable
    {
        /// <summary>
        /// An int, so it reads 0 until assigned rather than being absent.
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
        /// A non-nullable DateTime, so it holds DateTime.MinValue until assigned. The property is
        /// named Time but maps to the "date" attribute.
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
    }
}
