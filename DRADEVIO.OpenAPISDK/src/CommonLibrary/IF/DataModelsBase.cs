using System;
using System.Collections.Concurrent;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.IF
{
    /// <summary>
    /// Base of every message and setting class: XML form of the public properties (element named
    /// after the class, no XML declaration, no xsi/xsd namespaces) and a deep copy through it.
    /// </summary>
    [Serializable]
    public class DataModelsBase
    {
        private static readonly ConcurrentDictionary<Type, XmlSerializer> s_Serializers = new ConcurrentDictionary<Type, XmlSerializer>();

        private static XmlSerializer GetSerializer(Type type)
        {
            return s_Serializers.GetOrAdd(type, t => new XmlSerializer(t));
        }

        public string XmlSerialize()
        {
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add(string.Empty, string.Empty);
            XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = true, Encoding = new UTF8Encoding(false) };
            StringBuilder sb = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(sb, settings))
            {
                GetSerializer(GetType()).Serialize(writer, this, ns);
            }
            return sb.ToString();
        }

        public object XmlDeserialize(string s)
        {
            using (StringReader reader = new StringReader(s))
            {
                return GetSerializer(GetType()).Deserialize(reader);
            }
        }

        public object Clone()
        {
            return XmlDeserialize(XmlSerialize());
        }
    }

    /// <summary>
    /// DataModelsBase with the typed results, for message classes that only declare properties;
    /// two instances are equal when their XML forms are.
    /// </summary>
    [Serializable]
    public class DataModelsBase<T> : DataModelsBase where T : DataModelsBase<T>
    {
        public new T XmlDeserialize(string s)
        {
            return (T)base.XmlDeserialize(s);
        }

        public new T Clone()
        {
            return (T)base.Clone();
        }

        public bool Equals(T obj)
        {
            return obj != null && obj.XmlSerialize() == XmlSerialize();
        }
    }
}
