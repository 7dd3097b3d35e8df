/*
 * Turns model objects into indented UTF-8 XML without a byte-order mark and reads them back, using
 * a new XmlSerializer per call. The namespace prefixes come from two static maps that a derived
 * class fills in RegisterNamespaces: one keyed by message type and one by envelope type.
 * GetNamespaceMaps runs that registration once per concrete serializer class and caches the two
 * maps it produced. Copy and the SHA-1 digest both go through GenerateBytes, so they use the same
 * prefixes and layout as a written message.
 */
using Logic.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Logic.Utils
{
    /// <summary>
    /// Reads and writes the document models as UTF-8 XML with XmlSerializer. A part registers the
    /// namespace prefixes of its message and envelope classes in RegisterNamespaces.
    /// </summary>
    public abstract class Serializer : ISerializer
    {
        /// <summary>
        /// These are the maps that RegisterNamespaces fills. GetNamespaceMaps nulls both before
        /// each registration and captures them right after, so values left here between calls mean
        /// nothing to later writes.
        /// </summary>
        protected static Dictionary<Type, XmlSerializerNamespaces> messageType2Namespaces;
        protected static Dictionary<Type, XmlSerializerNamespaces> envelopeMessageType2Namespaces;

        /// <summary>
        /// The maps each serializer class registered, so that the parts' serializers, which fill
        /// the shared maps only while they are null, keep their own sets in one process.
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<Type, XmlSerializerNamespaces>[]> registeredMaps = new Dictionary<Type, Dictionary<Type, XmlSerializerNamespaces>[]>();

        protected abstract void RegisterNamespaces();

        public T GetFromBytes<T>(byte[] filecontent) where T : class
        {
            using (var stream = new MemoryStream(filecontent))
            {
                // Bytes that are not a valid T throw InvalidOperationException from XmlSerializer;
                // no result object is returned.
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }

        public byte[] GenerateBytes<T>(object message)
        {
            return GenerateBytes(typeof(T), message);
        }

        public byte[] GenerateBytes(Type messageType, object message)
        {
            var maps = GetNamespaceMaps();
            // maps[0] is the message map. A type absent from it gets an empty namespace set in
            // Write.
            return Write(messageType, message, Lookup(maps[0], messageType));
        }

        /// <summary>
        /// Writes the envelope with the envelope's prefixes and those of the message it carries.
        /// </summary>
        public byte[] GenerateBytes(Type messageType, Type envelopeMessageType, object message)
        {
            var maps = GetNamespaceMaps();
            var namespaces = new XmlSerializerNamespaces();
            var prefixes = new HashSet<string>();
            // The envelope's prefixes are added first. HashSet.Add fails for a repeat, so when
            // both maps bind the same prefix, the envelope's namespace is kept and the message's
            // is dropped.
            foreach (var set in new[] { Lookup(maps[1], envelopeMessageType), Lookup(maps[0], messageType) })
            {
                foreach (var name in set?.ToArray() ?? new XmlQualifiedName[0])
                {
                    if (prefixes.Add(name.Name))
                        namespaces.Add(name.Name, name.Namespace);
                }
            }
            // When neither map lists anything, passing null makes Write fall back to an empty set.
            return Write(envelopeMessageType, message, prefixes.Count > 0 ? namespaces : null);
        }

        public T Copy<T>(T obj) where T : class
        {
            // This is a deep copy by an XML round trip, so only members that XmlSerializer writes
            // and reads survive.
            return GetFromBytes<T>(GenerateBytes(typeof(T), obj));
        }

        public string ConvertObjectToSha1Base64<T>(T obj) where T : class
        {
            return ConvertObjectToSha1Base64(typeof(T), obj);
        }

        public string ConvertObjectToSha1Base64(Type type, object obj)
        {
            // The hash covers the exact written bytes, so changing the writer settings or the
            // registered prefixes changes every digest.
            return Convert.ToBase64String(SHA1.HashData(GenerateBytes(type, obj)));
        }

        private static XmlSerializerNamespaces Lookup(Dictionary<Type, XmlSerializerNamespaces> map, Type type)
        {
            XmlSerializerNamespaces namespaces = null;
            // A map that RegisterNamespaces left null yields null here instead of throwing.
            map?.TryGetValue(type, out namespaces);
            return namespaces;
        }

        private static byte[] Write(Type type, object message, XmlSerializerNamespaces namespaces)
        {
            var settings = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = true };
            using (var stream = new MemoryStream())
            {
                using (var writer = XmlWriter.Create(stream, settings))
                {
                    new XmlSerializer(type).Serialize(writer, message, namespaces ?? new XmlSerializerNamespaces());
                }
                // ToArray runs after the writer is disposed, so all its buffered output has been
                // flushed into the stream.
                return stream.ToArray();
            }
        }

        private Dictionary<Type, XmlSerializerNamespaces>[] GetNamespaceMaps()
        {
            lock (registeredMaps)
            {
                // Without the lock, two threads could interleave resetting and reading the shared
                // static maps, and one class could cache the other's prefixes.
                if (!registeredMaps.TryGetValue(GetType(), out var maps))
                {
                    messageType2Namespaces = null;
                    envelopeMessageType2Namespaces = null;
                    RegisterNamespaces();
                    maps = new[] { messageType2Namespaces, envelopeMessageType2Namespaces };
                    registeredMaps[GetType()] = maps;
                }
                return maps;
            }
        }
    }
}
