using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Types;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// Defines Table Indent From Left Edge of Table Row
    /// </summary>
    [XmlRoot("tblInd", Namespace = Namespaces.P_W)]
    public class Indent : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// Width is signed and unchecked. Type gives the unit in which it is read.
        /// </summary>
        private Int32? width;
        private ST_TblWidth? type;

        /// <summary>
        /// Gets or Sets the w attribute
        /// </summary>
        [Optional]
        [XmlAttribute("w", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public Int32? Width { get => width; set => width = value; }


        /// <summary>
        /// Gets or Sets the type attribute
        /// </summary>
        [Optional]
        [XmlAttribute("type", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public ST_TblWidth? Type { get => type; set => type = value; }

        #region ICopyable implementation

        public Indent() { }
        /// <summary>
        /// Copies Type and Width only when the source is an Indent. Any other object is ignored.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Indent)
            {
                Type  = (obj as Indent).Type;
                Width = (obj as Indent).Width;
            }
        }
        #endregion ICopyable implementation

    }
}
