/*
 * Reflection helpers. GetDescription turns an enum value into its serialized text, and
 * IsInheritedFrom tests type ancestry, comparing generic types by their open definitions.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Reflection;

namespace DocumentFormat.OpenXml.Lite.Helper {
    internal static class Extensions {
        /// <summary>
        /// Prefers the Description attribute, then the XmlEnum name, then the member name. For
        /// example, a member with only [XmlEnum("solid")] yields "solid".
        /// </summary>
        public static string GetDescription(this Enum _enum) {
            FieldInfo fi = _enum.GetType().GetField(_enum.ToString());
            DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            if(attributes.Length > 0) {
                return attributes[0].Description;
            } else {
                XmlEnumAttribute[] xmlAttributes = (XmlEnumAttribute[])fi.GetCustomAttributes(typeof(XmlEnumAttribute), false);
                if(xmlAttributes.Length > 0) {
                    return xmlAttributes[0].Name;
                } else
                    return _enum.ToString();
            }
        }

        /// <summary>
        /// Returns true when _type is parent itself or one of parent's base types, stopping before
        /// Object. For example, typeof(List&lt;&gt;).IsInheritedFrom(typeof(EventList&lt;int&gt;))
        /// is true, because List&lt;int&gt; reduces to List&lt;&gt;.
        /// </summary>
        public static Boolean IsInheritedFrom(this Type _type, Type parent) {
            // In case the parent is null
            for(; parent != null && parent != typeof(Object); parent = parent.BaseType) {
                Type current = parent.IsGenericType ? parent.GetGenericTypeDefinition() : parent;
                if(_type == current) {
                    return true;
                }
            }
            return false;
        }
    }
}
