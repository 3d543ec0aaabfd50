/*
 * Declares XML-mapped classes for DrawingML text bodies and the small elements they hold.
 * BodyProperties is the hub: its AutoFit and Body3d slots are typed by interfaces, so any class
 * implementing IAutoFit (NoAutofit, NormalAutofit, ShpaeAutofit) or IBody3dProperty (such as
 * FlatText) can fill them. Paragraph holds a list of IParagraphElement items, and LineBreak is one
 * of them. Every class derives from XmlSerializable, and attributes on each property give the XML
 * name and namespace it maps to. The classes hold no logic beyond these mappings.
 */
namespace DocumentFormat.OpenXml.Lite.DrawingML.Text
{
    using System.Xml.Serialization;
    using Xml;
    using DocumentFormat.OpenXml.Lite.DrawingML.Types;
    using System.Xml.Schema;
    using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;

    /// <summary>
    /// Implements IBody3dProperty, so an instance can be placed in BodyProperties.Body3d.
    /// </summary>
    [XmlRoot("flatTx", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class FlatText : XmlSerializable, IBody3dProperty
    {
        /// <summary>
        /// Nullable, so an unset coordinate stays distinct from a z of zero.
        /// </summary>
        [Optional]
        [XmlAttribute("z", Form = XmlSchemaForm.Qualified)]
        public long? ZCoordinate { get; set; }
    }

    [XmlRoot("lightRig", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class LightRig : XmlSerializable
    {
        /// <summary>
        /// RigPreset and Direction are non-nullable and carry no Optional marker, so each always
        /// holds a value, the enum's default when never set.
        /// </summary>
        [XmlAttribute("rig", Form = XmlSchemaForm.Qualified)]
        public ST_LightRigType RigPreset { get; set; }

        [XmlAttribute("dir", Form = XmlSchemaForm.Qualified)]
        public ST_LightRigDirection Direction { get; set; }

        [Optional]
        [XmlElement("rot", Namespace = DocumentSchemaVersion.Drawing2006)]
        public Rotation Rotation { get; set; }
    }

    /// <summary>
    /// Implements IParagraphElement, so a break can sit among the items of Paragraph.Elements.
    /// </summary>
    [XmlRoot("br", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class LineBreak : XmlSerializable, IParagraphElement
    {
        /// <summary>
        /// Run properties for the break itself, mapped to rPr.
        /// </summary>
        [Optional]
        [XmlElement("rPr", Namespace = DocumentSchemaVersion.Drawing2006)]
        public DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties.RunProperties RunProperties { get; set; }
    }

    /// <summary>
    /// Has no members: the empty element alone makes the choice once it fills
    /// BodyProperties.AutoFit.
    /// </summary>
    [XmlRoot("noAutofit", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class NoAutofit : XmlSerializable, IAutoFit
    {
        // No implementation.
    }

    [XmlRoot("normAutofit", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class NormalAutofit : XmlSerializable, IAutoFit
    {
        /// <summary>
        /// Both settings are nullable, so either can be left out on its own.
        /// </summary>
        [Optional]
        [XmlAttribute("fontScale", Form = XmlSchemaForm.Qualified)]
        public int? FontScale { get; set; }

        [XmlAttribute("lnSpcReduction", Form = XmlSchemaForm.Qualified)]
        [Optional]
        public int? LineSpacereduction { get; set; }
    }

    /// <summary>
    /// Like NoAutofit, the element carries meaning only by its presence in the AutoFit slot.
    /// </summary>
    [XmlRoot("spAutofit", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class ShpaeAutofit : XmlSerializable, IAutoFit
    {
        // No implementation.
    }

    [XmlRoot("cNvPr", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class NonVisualProperties : XmlSerializable
    {
        /// <summary>
        /// Id and Name are non-nullable and not marked Optional, unlike Description and Hidden, so
        /// they always hold a value (0 or null when unset).
        /// </summary>
        [XmlAttribute("id", Form = XmlSchemaForm.Qualified)]
        public uint Id { get; set; }

        [XmlAttribute("name", Form = XmlSchemaForm.Qualified)]
        public string Name { get; set; }

        [Optional]
        [XmlAttribute("descr", Form = XmlSchemaForm.Qualified)]
        public string Description { get; set; }

        [Optional]
        [XmlAttribute("hidden", Form = XmlSchemaForm.Qualified)]
        public bool? Hidden { get; set; }
    }

    [XmlRoot("normal", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class Normal : XmlSerializable
    {
        /// <summary>
        /// Normal and Up share the same three non-nullable long components, so each one defaults to
        /// 0 when never assigned.
        /// </summary>
        [XmlAttribute("dx", Form = XmlSchemaForm.Qualified)]
        public long XDistance { get; set; }

        [XmlAttribute("dy", Form = XmlSchemaForm.Qualified)]
        public long YDistance { get; set; }

        [XmlAttribute("dz", Form = XmlSchemaForm.Qualified)]
        public long ZDistance { get; set; }
    }

    [XmlRoot("up", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class Up : XmlSerializable
    {
        [XmlAttribute("dx", Form = XmlSchemaForm.Qualified)]
        public long XDistance { get; set; }

        [XmlAttribute("dy", Form = XmlSchemaForm.Qualified)]
        public long YDistance { get; set; }

        [XmlAttribute("dz", Form = XmlSchemaForm.Qualified)]
        public long ZDistance { get; set; }
    }

    [XmlRoot("p", Namespace = DocumentSchemaVersion.Drawing2006)]
    public class Paragraph : XmlSerializable
    {
        /// <summary>
        /// Starts Elements as an empty list, so callers can add items without a null check.
        /// </summary>
        public Paragraph()
        {
            this.Elements = new XmlList<IParagraphElement>();
        }

        [Optional]
        [XmlElement("pPr", Namespace = DocumentSchemaVersion.Drawing2006)]
        public DocumentFormat.OpenXml.Lite.DrawingML.Text.ParagraphProperties.ParagraphProperties Properties { get; set; }

        /// <summary>
        /// The empty element name leaves naming to the concrete IParagraphElement items, which
        /// carry their own XmlRoot names such as br.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = DocumentSchemaVersion.Drawing2006)]
        public XmlList<IParagraphElement> Elements { get; set; }

        /// <summary>
        /// Maps to endParaRPr, which is distinct from the rPr that LineBreak carries.
        /// </summary>
        [Optional]
        [XmlElement("endParaRPr", Namespace = DocumentSchemaVersion.Drawing2006)]
        public DocumentFormat.OpenXml.Lite.DrawingML.Text.RunProperties.RunProperties RunProperties { get; set; }
    }

    /// <summary>
    /// 21.1.2.1.1 bodyPr (Body Properties): rotation, insets, autofit and 3-D of a text body.
    /// </summary>
    [XmlRoot("bodyPr", Namespace = Namespace.DrawingML)]
    public class BodyProperties : XmlSerializable
    {
        /// <summary>
        /// Rotation of the text in 60000ths of a degree.
        /// </summary>
        [Optional]
        [XmlAttribute("rot", Form = XmlSchemaForm.Qualified)]
        public int? Rotation { get; set; }

        /// <summary>
        /// The four insets are independent nullable ints, so any subset can be given.
        /// </summary>
        [Optional]
        [XmlAttribute("lIns", Form = XmlSchemaForm.Qualified)]
        public int? LeftInset { get; set; }

        [Optional]
        [XmlAttribute("tIns", Form = XmlSchemaForm.Qualified)]
        public int? TopInset { get; set; }

        [Optional]
        [XmlAttribute("rIns", Form = XmlSchemaForm.Qualified)]
        public int? RightInset { get; set; }

        [Optional]
        [XmlAttribute("bIns", Form = XmlSchemaForm.Qualified)]
        public int? BottomInset { get; set; }

        /// <summary>
        /// noAutofit, normAutofit or spAutofit.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = Namespace.DrawingML)]
        public IAutoFit AutoFit { get; set; }

        /// <summary>
        /// The lighting for the scene can come from LightRig, declared above.
        /// </summary>
        [Optional]
        [XmlElement("scene3d", Namespace = Namespace.DrawingML)]
        public Scene3dProperties Scene3d { get; set; }

        /// <summary>
        /// sp3d or flatTx.
        /// </summary>
        [Optional]
        [XmlElement("", Namespace = Namespace.DrawingML)]
        public IBody3dProperty Body3d { get; set; }

        /// <summary>
        /// Extension data for the body, mapped to extLst.
        /// </summary>
        [Optional]
        [XmlElement("extLst", Namespace = Namespace.DrawingML)]
        public ExtensionList ExtensionList { get; set; }
    }
}
