/*
 * Generic mutable key/value holder, marked for binary and XML serialization under the type name
 * KVPair.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace MiviTro
{
    [Serializable]
    [XmlTypeAttribute(TypeName = "KVPair")]
    public class KVPair<K, V>
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor.
        /// </summary>
        public KVPair()
        {
        }

        public KVPair(K key, V value)
        {
            this.Key = key;
            this.Value = value;
        }

        public K Key { get; set; }

        public V Value { get; set; }
    }
}
