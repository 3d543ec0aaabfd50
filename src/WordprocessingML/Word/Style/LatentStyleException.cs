/*
 * Models one lsdException entry, which names a latent style and carries settings for that style
 * alone. Each setting is a nullable field exposed as a qualified attribute in the WordprocessingML
 * main namespace. A null value leaves that setting unset. No code here checks ranges or
 * combinations of values.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style
{
    [XmlRoot( "lsdException", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class LatentStyleException
        : XmlSerializable
    {
        /// <summary>
        /// Name is the only attribute not marked Optional. Nothing here checks that it is set or
        /// non-empty, so a new instance holds null.
        /// </summary>
        string name;
        ST_OnOff? locked;
        /// <summary>
        /// This is a plain nullable integer with no range check, while the flag settings use
        /// ST_OnOff.
        /// </summary>
        int? uiPriority;
        ST_OnOff? semiHidden;
        ST_OnOff? unhideWhenUsed;
        ST_OnOff? qFormat;

        [XmlAttribute( "name", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        [Optional]
        [XmlAttribute( "locked", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_OnOff? Locked
        {
            get { return locked; }
            set { locked = value; }
        }

        [Optional]
        [XmlAttribute( "uiPriority", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public int? UiPriority
        {
            get { return uiPriority; }
            set { uiPriority = value; }
        }

        [Optional]
        [XmlAttribute( "semiHidden", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_OnOff? SemiHidden
        {
            get { return semiHidden; }
            set { semiHidden = value; }
        }

        [Optional]
        [XmlAttribute( "unhideWhenUsed", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_OnOff? UnhideWhenUsed
        {
            get { return unhideWhenUsed; }
            set { unhideWhenUsed = value; }
        }

        /// <summary>
        /// This is an attribute on lsdException. It is separate from the QFormat class in
        /// StyleElements, which is a child element of a style, so the two are not interchangeable.
        /// </summary>
        [Optional]
        [XmlAttribute( "qFormat", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_OnOff? QFormat
        {
            get { return qFormat; }
            set { qFormat = value; }
        }
    }
}
