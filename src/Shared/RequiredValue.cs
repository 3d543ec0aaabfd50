/*
 * The same val attribute wrapper as NullableValue, but without the Optional marker, so val is
 * treated as required. The parameterless constructor leaves Value at default(T).
 */
using DocumentFormat.OpenXml.Lite.Xml;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Shared {
    public class RequiredValue<T> : XmlSerializable {
    #region Private Values
        private T val;
    #endregion

    #region Public Properties
        [XmlAttribute("val", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public T Value {
            get { return val; }
            set { val = value; }
        }
    #endregion

    #region Constructors
        public RequiredValue() { }

        public RequiredValue(T val) {
            Value = val;
        }
    #endregion
    }
}
