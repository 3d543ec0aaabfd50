/*
 * Wraps one value of type T as an element whose only content is a qualified val attribute marked
 * Optional. The parameterless constructor leaves Value at default(T).
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Shared {
    public class NullableValue<T> : XmlSerializable {
    #region Private Values
        T val;
    #endregion

    #region Public Properties
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public T Value {
            get { return val; }
            set { val = value; }
        }
    #endregion

    #region Constructors
        public NullableValue() { }

        public NullableValue(T val) {
            Value = val;
        }
    #endregion
    }
}
