using DocumentFormat.OpenXml.Lite.Core.Office;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Xml
{
    /// <summary>
    /// A collection of XML elements that reads every child of the current element as one item of T.
    /// </summary>
    public class XmlList<T> : Collection<T>, IXmlSerializable where T : IXmlSerializable
    {
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            var attr = typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), true);
            var r1 = reader.ReadSubtree();
            while (r1.Read())
            {
                var r = r1.ReadSubtree();
                // End tags carrying the item's XmlRoot name are passed over; the item type must
                // have an XmlRoot attribute.
                if (r.NodeType == XmlNodeType.EndElement && r.Name == (attr[0] as XmlRootAttribute).ElementName)
                    continue;
                // Moves the subtree reader onto its first node, skipping leading whitespace,
                // before choosing the item type.
                r.Read();

                while (r.NodeType == XmlNodeType.Whitespace)
                    r.Read();

                T t;
                if (typeof(T).IsInterface)
                {
                    // For interface T, the concrete item type is found by XmlRoot name, as in
                    // XmlSerializable; unknown elements are dropped.
                    var type = typeof(T).Assembly.GetTypes().Where(x => x.GetInterfaces().Contains(typeof(T))).FirstOrDefault(f => f.GetCustomAttributes(typeof(XmlRootAttribute), false).Length > 0 && (f.GetCustomAttributes(typeof(XmlRootAttribute), false)[0] as XmlRootAttribute).ElementName == r.LocalName);
                    if (type == null)
                        continue;
                    t = (T)Assembly.GetExecutingAssembly().CreateInstance(type.ToString());
                    (t as IXmlSerializable).ReadXml(r);
                }
                else
                {
                    // T must be a class in this assembly with a parameterless constructor for
                    // CreateInstance to build it.
                    t = (T)Assembly.GetExecutingAssembly().CreateInstance(typeof(T).ToString());
                    t.ReadXml(r);
                }

                this.Add(t);
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            // Each item writes only its own content; no wrapper element is written for the item or
            // the list.
            foreach (var item in this as ICollection<T>)
            {
                item.WriteXml(writer);
            }
        }
    }
}
