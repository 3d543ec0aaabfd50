/*
 * Generic wrappers that carry a single value in a val attribute of the WordprocessingML main
 * namespace, for elements that hold nothing but that attribute.
 */
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.WordprocessingML.Shared
{
    /// <summary>
    /// Value is marked Optional; after the parameterless constructor it stays default(T) until it
    /// is set.
    /// </summary>
    public class NullableValue<T> : XmlSerializable
    {
        private T value;
        
        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        [Optional]
        public T Value { get { return value; } set { this.value = value; } }

        public NullableValue() { }
        public NullableValue(T val) { Value = val; }
    }

    /// <summary>
    /// Uses the same val attribute as NullableValue, but Value carries no Optional mark.
    /// </summary>
    public class RequiredValue<T> : XmlSerializable
    {
        private T value;

        [XmlAttribute("val", Namespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public T Value { get { return value; } set { this.value = value; } }

        public RequiredValue() { }
        public RequiredValue(T val) { Value = val; }
    }
}
