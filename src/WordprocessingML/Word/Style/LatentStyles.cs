/*
 * Models the latentStyles element: document-wide default values for latent style settings, plus a
 * list of lsdException entries that name individual styles. The defaults are nullable attributes
 * shaped like those of LatentStyleException, with a def prefix on their XML names. Each exception
 * can then set its own values. The constructor creates the exception list, so entries can be added
 * straight away.
 */
using System.Xml.Schema;
using System.Xml.Serialization;

using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Style
{
    [XmlRoot( "latentStyles", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
    public class LatentStyles
        : XmlSerializable
    {
        ST_OnOff? defaultLockedState;
        int? defaultUiPriority;
        ST_OnOff? defaultSemiHidden;
        ST_OnOff? defaultUnhideWhenUsed;
        ST_OnOff? defaultQFormat;
        /// <summary>
        /// Count is stored exactly as given. Nothing here keeps it equal to the number of entries
        /// in Exceptions, so adding or removing exceptions does not change it.
        /// </summary>
        int? count;
        /// <summary>
        /// Maps to repeated lsdException children. No duplicate check on Name happens here, so two
        /// entries can share a name.
        /// </summary>
        XmlList<LatentStyleException> exceptions;

        [Optional]
        [XmlAttribute( "defLockedState", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_OnOff? DefaultLockedState
        {
            get { return defaultLockedState; }
            set { defaultLockedState = value; }
        }

        [Optional]
        [XmlAttribute( "defUIPriority", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public int? DefaultUiPriority
        {
            get { return defaultUiPriority; }
            set { defaultUiPriority = value; }
        }

        [Optional]
        [XmlAttribute( "defSemiHidden", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_OnOff? DefaultSemiHidden
        {
            get { return defaultSemiHidden; }
            set { defaultSemiHidden = value; }
        }

        [Optional]
        [XmlAttribute( "defUnhideWhenUsed", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_OnOff? DefaultUnhideWhenUsed
        {
            get { return defaultUnhideWhenUsed; }
            set { defaultUnhideWhenUsed = value; }
        }

        [Optional]
        [XmlAttribute( "defQFormat", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public ST_OnOff? DefaultQFormat
        {
            get { return defaultQFormat; }
            set { defaultQFormat = value; }
        }

        [Optional]
        [XmlAttribute( "count", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = XmlSchemaForm.Qualified )]
        public int? Count
        {
            get { return count; }
            set { count = value; }
        }

        [XmlElement( "lsdException", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main" )]
        public XmlList<LatentStyleException> Exceptions { get { return exceptions; } set { exceptions = value; } }

        public LatentStyles()
            : base()
        {
            // Only the list is created. Every default attribute and Count stay null until set.
            Exceptions = new XmlList<LatentStyleException>();
        }
    }
}
