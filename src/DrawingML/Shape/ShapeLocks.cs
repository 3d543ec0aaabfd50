/*
 * Holds the lock flags of a spLocks element, each a nullable bool mapped to a no-prefixed
 * attribute, plus an optional extension list. Every attribute is marked Optional.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Shape
{
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
    using DocumentFormat.OpenXml.Lite.Xml;

    [XmlRootAttribute("spLocks", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
    public class ShapeLocks : XmlSerializable
    {
        /// <summary>
        /// Each flag has three states: null gives no value, true sets the no-attribute and false
        /// clears it. Because the attribute names are negative, true locks the action: Grouping =
        /// true sets noGrp to true, which forbids grouping, even though the property name reads as
        /// the permitted action.
        /// </summary>
        [Optional]
        [XmlAttribute("noGrp", Form = XmlSchemaForm.Qualified)]
        public bool? Grouping
        {
            get;
            set;
        }

        [XmlAttribute("noSelect", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Selection
        {
            get;
            set;
        }

        [Optional]
        [XmlAttribute("noRot", Form = XmlSchemaForm.Qualified)]
        public bool? Rotation
        {
            get;
            set;
        }

        /// <summary>
        /// AspectRatioChange maps to noChangeAspect, so true keeps the aspect ratio fixed.
        /// </summary>
        [Optional]
        [XmlAttribute("noChangeAspect", Form = XmlSchemaForm.Qualified)]
        public bool? AspectRatioChange
        {
            get;
            set;
        }

        [XmlAttribute("noMove", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? Movement
        {
            get;
            set;
        }

        [Optional]
        [XmlAttribute("noResize", Form = XmlSchemaForm.Qualified)]
        public bool? Resize
        {
            get;
            set;
        }

        [Optional]
        [XmlAttribute("noEditPoints", Form = XmlSchemaForm.Qualified)]
        public bool? PointEditing
        {
            get;
            set;
        }

        [XmlAttribute("noAdjustHandles", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public bool? AdjustHandles
        {
            get;
            set;
        }

        [Optional]
        [XmlAttribute("noChangeArrowheads", Form = XmlSchemaForm.Qualified)]
        public bool? ArrowheadChanges
        {
            get;
            set;
        }

        /// <summary>
        /// TypeChanges maps to noChangeShapeType, so true blocks switching the shape type.
        /// </summary>
        [Optional]
        [XmlAttribute("noChangeShapeType", Form = XmlSchemaForm.Qualified)]
        public bool? TypeChanges
        {
            get;
            set;
        }

        /// <summary>
        /// TextEditing maps to noTextEdit, so true blocks editing the shape's text.
        /// </summary>
        [Optional]
        [XmlAttribute("noTextEdit", Form = XmlSchemaForm.Qualified)]
        public bool? TextEditing
        {
            get;
            set;
        }

        [Optional]
        [XmlElement("extLst", Namespace = "http://schemas.openxmlformats.org/drawingml/2006/main")]
        public ExtensionList ExtensionList
        {
            get;
            set;
        }
    }
}
