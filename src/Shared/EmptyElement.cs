/*
 * An XmlSerializable with no members, for elements that carry no attributes or children.
 */
using DocumentFormat.OpenXml.Lite.Xml;

namespace DocumentFormat.OpenXml.Lite.Shared {
    public class EmptyElement : XmlSerializable {
    #region Constructors
        public EmptyElement() {
        }
    #endregion
    }
}
