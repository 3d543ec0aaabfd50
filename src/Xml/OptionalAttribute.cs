using System;

namespace DocumentFormat.OpenXml.Lite.Xml
{
    /// <summary>
    /// Marks a property whose attribute or element may be left out of the XML.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class OptionalAttribute : Attribute
    {
    }
}
