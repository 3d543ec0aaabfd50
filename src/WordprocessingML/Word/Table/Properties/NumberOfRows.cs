/*
 * Wraps the integer val attribute of a tblStyleRowBandSize element; Copy takes the value from
 * another instance of the same class and ignores anything else.
 */
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Word.Table.Properties
{
    /// <summary>
    /// Defines the Number of rows
    /// </summary>
    [XmlRoot("tblStyleRowBandSize", Namespace = Namespaces.P_W)]
    public class NumberOfRows : XmlSerializable, ITablePropElement, ICopyable
    {
        /// <summary>
        /// A plain int, so it is 0 until set, and any value, even a negative one, is accepted.
        /// </summary>
        private int val;
        /// <summary>
        /// Gets or Sets the val attribute
        /// </summary>
        [XmlAttribute("val", Form = XmlSchemaForm.Qualified, Namespace = Namespaces.P_W)]
        public int Value { get => val; set => val = value; }

        #region ICopyable implementation
        public NumberOfRows() { }
        public void Copy(object obj)
        {
            // Null fails the type test, so nothing is copied.
            if (obj is NumberOfRows)
            {
                Value = (obj as NumberOfRows).Value;
            }
        }
        #endregion
    }
}
