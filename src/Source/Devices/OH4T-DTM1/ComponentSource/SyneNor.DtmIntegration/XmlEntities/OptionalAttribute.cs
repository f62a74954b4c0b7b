using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.InteropServices;

namespace SyneNor.DtmIntegration.XmlEntities
{
    /// <summary>
    ///   A class that wraps an attribute which is either not present (<see cref="HasValue"/> is false) or
    ///   uses "xsi:nil=true" because an attribute was used with a null value.
    /// </summary>
    /// <typeparam name="TBaseType">The type of the attribute.</typeparam>
    [ComVisible(false)]
    public class OptionalAttribute<TBaseType> : IXmlSerializable
    {
        /// <summary>
        /// Value that determines whether this instance has an underlying value or if the attribute is complete empty.
        /// </summary>
        public bool HasValue
        {
            get;
            private set;
        }

        /// <summary>
        /// The underlying value if this instance's field <see cref="HasValue"/> is true
        /// </summary>
        public TBaseType Value
        {
            get;
            private set;
        }

        System.Xml.Schema.XmlSchema IXmlSerializable.GetSchema()
        {
            // XSD schema is not supported
            return null;
        }

        void IXmlSerializable.ReadXml(XmlReader reader)
        {
            if (reader.GetAttribute("nil") == "true")
            {
                // Attribute was set with a null value
                HasValue = false;
            }
            else
            {
                // Attribute has real value
                Value = (TBaseType)Convert.ChangeType(reader.Value, typeof(TBaseType));
                HasValue = true;
            }
        }

        void IXmlSerializable.WriteXml(XmlWriter writer)
        {
            throw new NotSupportedException();
        }
    }
}
