/*
 * Holds the val attribute of a tblStyle element as a string, and Copy takes it over from another
 * Style.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// Defines the default table style
    /// </summary>
    [XmlRoot("tblStyle", Namespace = Namespaces.P_W)]
    public class Style : XmlSerializable, ITablePropElement, ICopyable
    {
        private string val;

        /// <summary>
        /// No check is made, so null, empty or any other text is stored as given.
        /// </summary>
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public String Value { get => val; set => val = value; }

        #region ICopyable implementation
        public Style() { }
        public void Copy(object obj)
        {
            // Other types and null are ignored.
            if (obj is Style)
            {
                Value = (obj as Style).Value;
            }
        }
        #endregion
    }
}
