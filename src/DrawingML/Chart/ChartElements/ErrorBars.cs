/*
 * Describes one errBars element: the direction the bars run, how their size is given through plus
 * and minus Value objects and a double val, and how they are drawn. Each property only stores into
 * its matching field, with no checks. The XmlSerializable base relates the properties to the named
 * chart elements. Only BarType and ValueType lack the Optional marker.
 */
using System;
using System.Xml.Serialization;
using DocumentFormat.OpenXml.Lite.Xml;
using DocumentFormat.OpenXml.Lite.DrawingML.Chart.Base;
using DocumentFormat.OpenXml.Lite.Shared;
using DocumentFormat.OpenXml.Lite.DrawingML.Types;
using DocumentFormat.OpenXml.Lite.DrawingML.Shape;

namespace DocumentFormat.OpenXml.Lite.DrawingML.Chart.ChartElements
{
    [XmlRoot("errBars", Namespace = OpenXmlNamespaces.DrawingML_Chart)]
    public class ErrorBars : XmlSerializable
    {
        #region members

        private RequiredValue<ST_ErrDir> direction;
        private NullableValue<ST_ErrBarType> barType;
        private NullableValue<ST_ErrValType> valueType;
        private NullableValue<bool> noEndCap;
        /// <summary>
        /// The plus and minus fields are Value objects, a separate type from the double held in the
        /// value field.
        /// </summary>
        private Value plus;
        private Value minus;
        /// <summary>
        /// The field is named value, the same word as a setter's implicit parameter, which is why
        /// the property body qualifies it with this.
        /// </summary>
        private RequiredValue<double> value;
        private ShapeProperties shapeProperties;
        private ExtensionList extensionList;

        #endregion

        #region properties

        [XmlElement("errDir", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public RequiredValue<ST_ErrDir> Direction
        {
            get { return direction; }
            set { direction = value; }
        }

        [XmlElement("errBarType", Namespace = OpenXmlNamespaces.DrawingML_Chart)]
        public NullableValue<ST_ErrBarType> BarType
        {
            get { return barType; }
            set { barType = value; }
        }

        [XmlElement("errValType", Namespace = OpenXmlNamespaces.DrawingML_Chart)]
        public NullableValue<ST_ErrValType> ValueType
        {
            get { return valueType; }
            set { valueType = value; }
        }

        [XmlElement("noEndCap", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public NullableValue<bool> NoEndCap
        {
            get { return noEndCap; }
            set { noEndCap = value; }
        }

        [XmlElement("plus", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public Value Plus
        {
            get { return plus; }
            set { plus = value; }
        }

        [XmlElement("minus", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public Value Minus
        {
            get { return minus; }
            set { minus = value; }
        }

        [XmlElement("val", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public RequiredValue<double> Value
        {
            // The getter has no value parameter, so the bare name would also reach the field here;
            // the this qualifier keeps both accessors consistent.
            get { return this.value; }
            // Without the this qualifier, the assignment would copy the incoming parameter onto
            // itself and leave the field unchanged.
            set { this.value = value; }
        }

        [XmlElement("spPr", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public ShapeProperties ShapeProperties
        {
            get { return shapeProperties; }
            set { shapeProperties = value; }
        }

        [XmlElement("extLst", Namespace = OpenXmlNamespaces.DrawingML_Chart), Optional]
        public ExtensionList ExtensionList
        {
            get { return extensionList; }
            set { extensionList = value; }
        }

        #endregion
    }
}
