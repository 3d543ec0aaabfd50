/*
 * Holds the style parts of a single font in one list and rejects additions whose runtime type is
 * already present. The constructor hooks a Changing handler that throws OpenXmlException on such
 * an addition. AddElement avoids that throw by copying the new element into the existing one of
 * the same type instead of adding it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.Core;
using DocumentFormat.OpenXml.Lite.Shared;

namespace DocumentFormat.OpenXml.Lite.SpreadsheetML.Excel.StyleElements
{
    /// <summary>
    /// 3.8.22
    /// </summary>
    [XmlRoot("font", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
    public class Font : XmlSerializable
    {
        private XmlList<IFontStyleElement> styleElements;

        /// <summary>
        /// 4.9.2.18
        /// </summary>
        [XmlElement("", Namespace = "http://schemas.openxmlformats.org/spreadsheetml/2006/main")]
        public XmlList<IFontStyleElement> Elements
        {
            get { return styleElements; }
            set { styleElements = value; }
        }

        public Font()
        {
            Elements = new XmlList<IFontStyleElement>();
            // The handler is attached only to the list created here; a list assigned later through
            // Elements has no such check.
            Elements.Changing += new ListEventHandler<IFontStyleElement>(StyleElements_Changing);
        }

        private void StyleElements_Changing(object sender, ListEventArgs<IFontStyleElement> args)
        {
            // Removals pass unchecked, while every other change type is checked for duplicate
            // types.
            if (args.Type == ListEventType.Remove)
                return;

            foreach (IFontStyleElement obj in args.Objects)
            {
                if (obj != null)
                {
                    IFontStyleElement typeInList = Elements.FirstOrDefault(e => e.GetType() == obj.GetType());
                    if (typeInList != null)
                        throw new OpenXmlException("Element with the same type (" + typeInList.GetType().ToString()
                            + ") already added to list: " + Elements.ToString());
                }
            }
        }

        public void AddElement(IFontStyleElement element)
        {
            // Matching is by exact runtime type, so a derived type counts as different. When a
            // match exists, the list keeps the original instance and its item count stays the
            // same.
            IFontStyleElement el = Elements.FirstOrDefault(s => s.GetType() == element.GetType());
            if (el != null)
            {
                el.Copy(element);
            }
            else
            {
                Elements.Add(element);
            }
        }
    }
}
