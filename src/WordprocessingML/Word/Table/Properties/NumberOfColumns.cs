/*
 * Wraps the integer val attribute of a tblStyleColBandSize element, and Copy takes that value from
 * another instance of the same class.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// Defines the number of columns
    /// </summary>
    [XmlRoot("tblStyleColBandSize", Namespace = Namespaces.P_W)]
    public class NumberOfColumns : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// Not nullable, so an instance never given a value holds 0, and no range check is made.
        /// </summary>
        private int val;

        /// <summary>
        /// Gets or Sets the val attribute
        /// </summary>
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public int Value { get => val; set => val = value; }

        #region ICopyable implementation
        public NumberOfColumns() { }
        public void Copy(object obj)
        {
            // Other types and null leave the value as it is.
            if (obj is NumberOfColumns)
            {
                Value = (obj as NumberOfColumns).Value;
            }
        }
        #endregion
    }
}
