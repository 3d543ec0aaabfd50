using DocumentFormat.OpenXml.Lite.Helper;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// Defines the table look
    /// </summary>
    [XmlRoot("tblLook", Namespace = Namespaces.P_W)]
    public class Look : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// Written only through the validating setter, including from Copy.
        /// </summary>
        [XmlIgnore]
        private string value;

        /// <summary>
        /// Specifies the look of the layout pane of the table
        /// </summary>
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                // Null leaves the look unset; any other value must be exactly four hex digits,
                // such as "04A0", or it throws.
                if (value != null && (value.Length != 4 || 
                    !Helpers.ParseHexadecimalValue(value)))
                {
                    throw new ArgumentException("String: " + value + "is not a valid hexadecimal string or length is not 4!");
                }
                this.value = value;
            }
        }

        #region ICopyable implementation
        public Look() { }
        /// <summary>
        /// Goes through the Value setter, so the source's value is checked again and a bad value
        /// throws here.
        /// </summary>
        public void Copy(object obj)
        {
            if (obj is Look)
            {
                Value = (obj as Look).Value;
            }
        }
        #endregion
    }
}
