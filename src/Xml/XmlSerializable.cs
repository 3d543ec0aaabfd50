/*
 * Base for model classes that read and write their XML by reflecting over public properties:
 * XmlAttribute properties map to attributes, XmlElement properties to child elements and XmlText
 * properties to text, with Optional marking values left out when absent or empty. ReadXml expects
 * the reader on the element's start tag, converts attribute strings by property type, then walks
 * the direct children through a subtree reader and offers each to the properties in turn. WriteXml
 * writes only the element's content, so the caller writes its start and end tags, as WriteXml does
 * for each child. Children that implement IOfficeElement take their IOfficeElement parent's
 * DocumentId.
 */
using DocumentFormat.OpenXml.Lite.Core.Office;
using DocumentFormat.OpenXml.Lite.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DocumentFormat.OpenXml.Lite.Xml
{
    /// <summary>
    /// Subclasses need a public parameterless constructor, because child objects and missing
    /// collections are created with Activator.CreateInstance before ReadXml fills them.
    /// </summary>
    public abstract class XmlSerializable : IXmlSerializable
    {
        /// <summary>
        /// Null is the usual answer for IXmlSerializable; neither method uses a schema.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }
        /// <summary>
        /// Attributes are read first, while the reader still stands on the start tag where
        /// GetAttribute can see them. Children come after, through a subtree reader, so on return
        /// the caller's reader is on this element's end tag, or still on the element when it is
        /// empty.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            // Only public properties that carry XmlAttribute are looked at here, each set from the
            // attribute with the name and namespace its XmlAttribute gives.
            foreach (var prop in GetType().GetProperties().Where(p => p.GetCustomAttributes(typeof(XmlAttributeAttribute), false).Length > 0))
            {
                var attr = prop.GetCustomAttributes(typeof(XmlAttributeAttribute), false);
                if (attr.Length > 0)
                {
                    var a = (XmlAttributeAttribute)attr[0];
                    var value = reader.GetAttribute(a.AttributeName, a.Namespace);
                    var optional = prop.GetCustomAttributes(typeof(OptionalAttribute), false);
                    // An optional attribute that is absent or empty leaves the property as the
                    // constructor set it. A required attribute that is absent reaches the
                    // conversions below as null: a string property becomes null, a bool becomes
                    // false, and the int, uint, long and double parses throw.
                    if (optional.Length > 0 && (value == null || value == string.Empty))
                    {
                        continue;
                    }
                    // Enum properties are converted by Helpers.GetEnumeration; WriteXml writes
                    // them with GetDescription.
                    if (prop.PropertyType.IsEnum)
                    {
                        prop.SetValue(this, Helpers.GetEnumeration(value, prop.PropertyType), null);
                    }
                    else if (prop.PropertyType.GetGenericArguments().Any(g => g.IsEnum))
                    {
                        // A generic type with an enum argument, such as a nullable enum, is
                        // converted to that enum type.
                        prop.SetValue(this, Helpers.GetEnumeration(value, prop.PropertyType.GetGenericArguments().FirstOrDefault(g => g.IsEnum)), null);
                    }
                    else if (prop.PropertyType == typeof(int) || (prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(int)))
                    {
                        // Each numeric case also accepts a generic type whose first argument is
                        // that number, so an int? property is read the same way as an int one.
                        prop.SetValue(this, int.Parse(value), null);
                    }
                    else if (prop.PropertyType == typeof(uint) || (prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(uint)))
                    {
                        prop.SetValue(this, uint.Parse(value), null);
                    }
                    else if (prop.PropertyType == typeof(long) || (prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(long)))
                    {
                        prop.SetValue(this, long.Parse(value), null);
                    }
                    else if (prop.PropertyType == typeof(double) || (prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(double)))
                    {
                        // Doubles are parsed with the invariant culture, so "2.5" reads as 2.5
                        // whatever the thread culture; WriteXml replaces commas with dots to
                        // match.
                        prop.SetValue(this, double.Parse(value, CultureInfo.InvariantCulture), null);
                    }
                    else if (prop.PropertyType == typeof(DateTime) || (prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(DateTime)))
                    {
                        // xsd:dateTime, such as w:date="2024-05-01T10:00:00Z".
                        prop.SetValue(this, XmlConvert.ToDateTime(value, XmlDateTimeSerializationMode.RoundtripKind), null);
                    }
                    else if (prop.PropertyType == typeof(bool) || (prop.PropertyType.GetGenericArguments().Length > 0 && prop.PropertyType.GetGenericArguments()[0] == typeof(bool)))
                    {
                        // Booleans are true for "1", "true" and "on" (ST_OnOff); any other value gives
                        // false.
                        prop.SetValue(this, value == "1" || value == "true" || value == "on", null);
                    }
                    else
                    {
                        // Any other type takes the attribute string unchanged, which suits string
                        // properties.
                        prop.SetValue(this, value, null);
                    }
                }
            }
            // An empty element has no subtree to walk; the caller's reader moves past it.
            if (!reader.IsEmptyElement)
            {
                // The subtree reader's first Read returns this element itself at depth 0; its
                // direct children sit at depth 1, the only depth handled below.
                var r = reader.ReadSubtree();
                // Single-valued element properties already read from this element; a repeated
                // name (such as the two axId of a chart) goes to the next property of that name.
                var filled = new HashSet<PropertyInfo>();
                // A child read by its own ReadXml leaves r on that child's end tag, or on the
                // child itself when it is empty, so the next Read reaches the following sibling.
                // An end tag carries its element's name and would otherwise match the same
                // property again.
                while (r.Read())
                {
                    // Whitespace, end tags and what lies inside a child that was not read never map
                    // to a property; every other child node, including text, is offered to every
                    // property.
                    if (r.NodeType == XmlNodeType.Whitespace || r.NodeType == XmlNodeType.EndElement || r.Depth != 1)
                        continue;
                    // Set once a property consumes the node, so the property loop stops at its
                    // next step.
                    bool read = false;
                    // Properties are tried in the order GetProperties returns them; the first
                    // whose name test passes takes the node.
                    foreach (var prop in GetType().GetProperties())
                    {
                        // A node read into one property is offered to no other.
                        if (read)
                            break;
                        var attr = prop.GetCustomAttributes(typeof(XmlElementAttribute), false);
                        if (attr.Length > 0)
                        {
                            var a = attr[0] as XmlElementAttribute;
                            // Property types that are both ICollection and IXmlSerializable read
                            // themselves. Each matching child goes to the list's own ReadXml,
                            // which adds to it, and the same list instance collects every child.
                            if (prop.PropertyType.GetInterfaces().Contains(typeof(ICollection))
                                && prop.PropertyType.GetInterfaces().Contains(typeof(IXmlSerializable)))
                            {

                                var xmlList = prop.GetValue(this, null);
                                // A null list is created and stored on the property first, so
                                // children read later add to that same instance.
                                if (xmlList == null)
                                {
                                    xmlList = Activator.CreateInstance(prop.PropertyType);
                                    prop.SetValue(this, xmlList, null);
                                }

                                // When the list's item type is an interface, a child is accepted
                                // if its name is an implementing class's XmlRoot name, or if it
                                // matches the property's own element name; the latter is a wrapper
                                // whose children are the items.
                                if (xmlList.GetType().GetGenericArguments()[0].IsInterface)
                                {
                                    // The search covers only the assembly of the property's type
                                    // and takes the first implementing class whose XmlRoot name
                                    // equals the child's local name.
                                    var type = prop.PropertyType.Assembly.GetTypes().Where(t => t.GetInterfaces().Contains(xmlList.GetType().GetGenericArguments()[0])).FirstOrDefault(f => f.GetCustomAttributes(typeof(XmlRootAttribute), false).Length > 0 && (f.GetCustomAttributes(typeof(XmlRootAttribute), false)[0] as XmlRootAttribute).ElementName == r.LocalName);
                                    // A named list may be the wrapper of its items.
                                    if (type != null || a.ElementName == r.LocalName)
                                    {
                                        var elementName = a.ElementName;
                                        // An unnamed XmlElement takes the found class's root name,
                                        // which equals the child's name, so the test below passes.
                                        // A named one must equal the child's name, so a named
                                        // property accepts only its wrapper or items of that same
                                        // name.
                                        if (elementName == string.Empty)
                                        {
                                            elementName = (type.GetCustomAttributes(typeof(XmlRootAttribute), false)[0] as XmlRootAttribute).ElementName;
                                        }
                                        if (elementName != r.LocalName)
                                            continue;
                                        (xmlList as IXmlSerializable).ReadXml(r);
                                        read = true;

                                        // Every IOfficeElement item in the list, earlier ones
                                        // included, gets this element's DocumentId, not only the
                                        // ones just read.
                                        if (this is IOfficeElement)
                                        {
                                            foreach (var item in xmlList as ICollection)
                                            {
                                                if (item is IOfficeElement)
                                                {
                                                    (item as IOfficeElement).DocumentId = (this as IOfficeElement).DocumentId;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        continue;
                                    }
                                }
                                else
                                {
                                    // For concrete item types the child must carry the property's
                                    // element name, or the item class's XmlRoot name when the
                                    // property gives none. For example, an unnamed XmlElement over
                                    // items with XmlRoot("ser") accepts every ser child.
                                    var elementName = a.ElementName;
                                    if (elementName == string.Empty)
                                    {
                                        elementName = (xmlList.GetType().GetGenericArguments()[0].GetCustomAttributes(typeof(XmlRootAttribute), false)[0] as XmlRootAttribute).ElementName;
                                    }
                                    if (elementName != r.LocalName)
                                        continue;
                                    (xmlList as IXmlSerializable).ReadXml(r);
                                    read = true;

                                    if (this is IOfficeElement)
                                    {
                                        foreach (var item in xmlList as ICollection)
                                        {
                                            if (item is IOfficeElement)
                                            {
                                                (item as IOfficeElement).DocumentId = (this as IOfficeElement).DocumentId;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Single-valued properties: value stays null unless a child is
                                // matched, and only a non-null value is assigned.
                                object value = null;
                                
                                // An interface-typed property accepts any class in its type's
                                // assembly that implements the interface and whose XmlRoot name is
                                // the child's name. For an IAxesCrossElement property in the same
                                // assembly as Crosses and CrossesAt, a crosses child becomes a
                                // Crosses and a crossesAt child becomes a CrossesAt.
                                if (prop.PropertyType.IsInterface)
                                {
                                    var type = prop.PropertyType.Assembly.GetTypes().Where(t => t.GetInterfaces().Contains(prop.PropertyType)).FirstOrDefault(f => f.GetCustomAttributes(typeof(XmlRootAttribute), false).Length > 0 && (f.GetCustomAttributes(typeof(XmlRootAttribute), false)[0] as XmlRootAttribute).ElementName == r.LocalName);
                                    if (type != null)
                                    {
                                        // As with lists, an element name on the property restricts
                                        // it to that one child name, while an unnamed property
                                        // takes the found class's name and so always passes.
                                        var elementName = a.ElementName;
                                        if (elementName == string.Empty)
                                        {
                                            elementName = (type.GetCustomAttributes(typeof(XmlRootAttribute), false)[0] as XmlRootAttribute).ElementName;
                                        }
                                        if (elementName != r.LocalName)
                                            continue;

                                        value = Activator.CreateInstance(type);
                                        // A created value that is not an XmlSerializable is not
                                        // read and leaves read false, though it is still assigned
                                        // below.
                                        if (value is XmlSerializable)
                                        {
                                            (value as IXmlSerializable).ReadXml(r);
                                            read = true;
                                        }
                                    }
                                }
                                else
                                {
                                    // The name test runs first, so a property is marked filled
                                    // only by a child it matches. With two properties named axId,
                                    // the first axId child fills the first in GetProperties order;
                                    // the second fails Add there and goes to the next.
                                    if (a.ElementName != r.LocalName || !filled.Add(prop))
                                        continue;
                                    // Concrete types are created from the declared property type,
                                    // never from the child's name.
                                    value = Activator.CreateInstance(prop.PropertyType);

                                    if (value is XmlSerializable)
                                    {
                                        (value as IXmlSerializable).ReadXml(r);
                                        read = true;
                                    }
                                }

                                // Interface-typed properties keep no filled mark, so when several
                                // matching children appear, the last one read is kept.
                                if (value != null)
                                    prop.SetValue(this, value, null);
                                // The DocumentId is copied once the child has been read and
                                // assigned.
                                if (this is IOfficeElement && value is IOfficeElement)
                                {
                                    (value as IOfficeElement).DocumentId = (this as IOfficeElement).DocumentId;
                                }
                            }
                        }
                        // Text properties: each text-bearing node at depth 1 that gets this far is
                        // converted by the property's type. Read stays false here, so every
                        // XmlText property receives the same text, and when there are several text
                        // nodes the last one wins.
                        var textAttr = prop.GetCustomAttributes(typeof(XmlTextAttribute), false);
                        if (textAttr.Length > 0 && r.HasValue)
                        {
                            // Conversions follow the attribute rules, including the invariant
                            // culture for doubles.
                            if (prop.PropertyType.IsEnum)
                            {
                                prop.SetValue(this, Helpers.GetEnumeration(r.Value, prop.PropertyType), null);
                            }
                            else if (prop.PropertyType.GetGenericArguments().Any(g => g.IsEnum))
                            {
                                prop.SetValue(this, Helpers.GetEnumeration(r.Value, prop.PropertyType.GetGenericArguments().First(g => g.IsEnum)), null);
                            }
                            else if (prop.PropertyType == typeof(int))
                            {
                                prop.SetValue(this, int.Parse(r.Value), null);
                            }
                            else if (prop.PropertyType == typeof(uint))
                            {
                                prop.SetValue(this, uint.Parse(r.Value), null);
                            }
                            else if (prop.PropertyType == typeof(double))
                            {
                                prop.SetValue(this, double.Parse(r.Value, CultureInfo.InvariantCulture), null);
                            }
                            else if (prop.PropertyType == typeof(long))
                            {
                                prop.SetValue(this, long.Parse(r.Value), null);
                            }
                            else
                            {
                                // Other types take the raw text.
                                prop.SetValue(this, r.Value, null);
                            }
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Properties are written in GetProperties order, each attribute where it falls among them.
        /// XmlWriter accepts attributes only before any child content, so attribute properties must
        /// come before element and text properties in that order.
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            foreach (var prop in GetType().GetProperties())
            {
                var attr = prop.GetCustomAttributes(typeof(XmlAttributeAttribute), false);
                if (attr.Length > 0)
                {
                    var value = prop.GetValue(this, null);
                    var optional = prop.GetCustomAttributes(typeof(OptionalAttribute), false);
                    // Only Optional attributes are dropped when null; a null required attribute of
                    // a non-enum type reaches value.ToString() below.
                    if (optional.Length > 0 && value == null)
                    {
                        continue;
                    }
                    var a = (XmlAttributeAttribute)attr[0];
                    if (prop.PropertyType.IsEnum || prop.PropertyType.GetGenericArguments().Any(g => g.IsEnum))
                    {
                        // Enums, nullable ones included, are written as their GetDescription text.
                        writer.WriteAttributeString(a.AttributeName, a.Namespace, (value as Enum).GetDescription());
                    }
                    else
                    {
                        // Attributes whose namespace is Namespace.XML are written with the fixed
                        // prefix xml; doubles and bools follow the same rules as in the branch
                        // below.
                        if(a.Namespace == Namespace.XML)
                        {
                            if(value is double)
                            {
                                writer.WriteAttributeString("xml", a.AttributeName, "", value.ToString().Replace(",", "."));
                            }
                            else if(value is bool)
                            {
                                writer.WriteAttributeString("xml", a.AttributeName, "", ((bool)value) ? "1" : "0");
                            }
                            else
                            {
                                writer.WriteAttributeString("xml", a.AttributeName, "", value.ToString());
                            }
                        }
                        else
                        {
                            if (value is double)
                            {
                                // double.ToString uses the thread culture, so under a
                                // comma-decimal culture 2.5 comes out as "2,5"; the Replace turns
                                // it into "2.5" for ReadXml's invariant parse.
                                writer.WriteAttributeString(a.AttributeName, a.Namespace, value.ToString().Replace(",", "."));
                            }
                            else if (value is bool)
                            {
                                // Bools are written as "1" or "0", and ReadXml reads "1" back as
                                // true and anything else as false.
                                writer.WriteAttributeString(a.AttributeName, a.Namespace, ((bool)value) ? "1" : "0");
                            }
                            else if (value is DateTime)
                            {
                                // DateTime uses the same round-trip xsd:dateTime form that ReadXml
                                // parses.
                                writer.WriteAttributeString(a.AttributeName, a.Namespace, XmlConvert.ToString((DateTime)value, XmlDateTimeSerializationMode.RoundtripKind));
                            }
                            else
                            {
                                writer.WriteAttributeString(a.AttributeName, a.Namespace, value.ToString());
                            }
                        }
                    }
                }
                else
                {
                    var elementAttr = prop.GetCustomAttributes(typeof(XmlElementAttribute), false);
                    if (elementAttr.Length > 0)
                    {
                        var value = prop.GetValue(this, null);

                        var optional = prop.GetCustomAttributes(typeof(OptionalAttribute), false);
                        // Null element values are skipped whether Optional or not; Optional also
                        // skips a collection with no items, while a required empty collection
                        // still gets its wrapper if it has one.
                        if (value == null)
                            continue;
                        if ((optional.Length > 0 && (value is ICollection && (value as ICollection).Count == 0)))
                        {
                            continue;
                        }
                        // Self-serializing collections write their items; a list whose element name
                        // is not its items' is written inside that wrapper element.
                        if (value is ICollection && value is IXmlSerializable)
                        {
                            var e = elementAttr[0] as XmlElementAttribute;
                            var items = value.GetType().GetGenericArguments()[0];
                            var itemRoot = items.GetCustomAttributes(typeof(XmlRootAttribute), false);
                            // A wrapper is written when the property names an element and its
                            // items are interface-typed or have a different XmlRoot name. Items
                            // rooted at "a" under XmlElement("b") come out as <b><a/><a/></b>, and
                            // under XmlElement("a") as bare <a/> elements.
                            bool wrapper = !string.IsNullOrEmpty(e.ElementName) && (items.IsInterface || (itemRoot.Length > 0 && (itemRoot[0] as XmlRootAttribute).ElementName != e.ElementName));
                            if (wrapper)
                                writer.WriteStartElement(e.ElementName, e.Namespace);
                            // Items with no XmlRoot of their own are each written under the
                            // property's element name.
                            if (!items.IsInterface && itemRoot.Length == 0)
                            {
                                foreach (IXmlSerializable item in value as ICollection)
                                {
                                    writer.WriteStartElement(e.ElementName, e.Namespace);
                                    item.WriteXml(writer);
                                    writer.WriteEndElement();
                                }
                            }
                            else
                                (value as IXmlSerializable).WriteXml(writer);
                            if (wrapper)
                                writer.WriteEndElement();
                        }
                        else
                        {
                            var e = elementAttr[0] as XmlElementAttribute;
                            var elementName = e.ElementName;
                            // An unnamed XmlElement takes the element name from the value's
                            // runtime XmlRoot, and its namespace too when the property gives none.
                            // An IAxesCrossElement property holding a CrossesAt writes a crossesAt
                            // element in the chart namespace.
                            if (elementName == null || elementName == string.Empty)
                            {
                            
                                var rootAttrs = value.GetType().GetCustomAttributes(typeof(XmlRootAttribute), false);
                                elementName = (rootAttrs[0] as XmlRootAttribute).ElementName;   
                                if(e.Namespace == null || e.Namespace == string.Empty)
                                {
                                    e.Namespace = (rootAttrs[0] as XmlRootAttribute).Namespace;
                                }
                            }
                            writer.WriteStartElement(elementName, e.Namespace);
                            (value as XmlSerializable).WriteXml(writer);
                            writer.WriteEndElement();
                        }
                        
                    }
                    else
                    {
                        var textAttr = prop.GetCustomAttributes(typeof(XmlTextAttribute), false);
                        if(textAttr.Length > 0)
                        {
                            var value = prop.GetValue(this, null);
                            // Text content is written only when not null; enums use their
                            // GetDescription text and anything else uses ToString.
                            if (value == null)
                                continue;
                            if (prop.PropertyType.IsEnum || prop.PropertyType.GetGenericArguments().Any(g => g.IsEnum))
                            {
                                writer.WriteValue((value as Enum).GetDescription());
                            }
                            else
                            {
                                writer.WriteValue(value.ToString());
                            }
                        }
                    }
                }
            }
        }
    }
}
