using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Shared;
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
    public class XmlList<T> : EventList<T>, IXmlSerializable where T : IXmlSerializable
    {
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the current element as one item; an element that is not an item is read as a
        /// wrapper whose child elements are the items.
        /// </summary>
        public void ReadXml(XmlReader reader)
        {
            var subtree = reader.ReadSubtree();
            subtree.Read();
            var type = ItemType(subtree.LocalName);
            if (type != null)
            {
                ReadItem(subtree, type);
                return;
            }
            while (subtree.Read())
            {
                if (subtree.NodeType != XmlNodeType.Element || subtree.Depth != 1)
                    continue;
                // Elements that are no item of this list are dropped.
                type = ItemType(subtree.LocalName);
                if (type == null)
                    continue;
                var itemReader = subtree.ReadSubtree();
                itemReader.Read();
                ReadItem(itemReader, type);
            }
        }

        /// <summary>
        /// The item type for an element name: for interface T, the class of T's assembly that
        /// implements T and has that XmlRoot name, else T itself when its XmlRoot name matches.
        /// </summary>
        private static Type ItemType(string name)
        {
            if (typeof(T).IsInterface)
                return typeof(T).Assembly.GetTypes().Where(x => x.GetInterfaces().Contains(typeof(T))).FirstOrDefault(f => f.GetCustomAttributes(typeof(XmlRootAttribute), false).Length > 0 && (f.GetCustomAttributes(typeof(XmlRootAttribute), false)[0] as XmlRootAttribute).ElementName == name);
            var attr = typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), true);
            return attr.Length == 0 || (attr[0] as XmlRootAttribute).ElementName == name ? typeof(T) : null;
        }

        private void ReadItem(XmlReader reader, Type type)
        {
            T t = (T)Activator.CreateInstance(type);
            t.ReadXml(reader);
            this.Add(t);
        }

        /// <summary>
        /// Writes each item as its own element, named by the item type's XmlRoot.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            foreach (var item in this)
            {
                var root = item.GetType().GetCustomAttributes(typeof(XmlRootAttribute), true)[0] as XmlRootAttribute;
                writer.WriteStartElement(root.ElementName, root.Namespace);
                item.WriteXml(writer);
                writer.WriteEndElement();
            }
        }
    }
}
