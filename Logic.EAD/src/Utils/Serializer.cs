/*
 * Supplies the EAD serializer's XML namespace tables. Message classes and the trader-to-EAD
 * envelope class are each keyed by their CLR type and mapped to the namespaces looked up for their
 * message type. RegisterNamespaces fills both tables lazily, and they are reused afterwards.
 */
using Logic.EAD.Models.IE810;
using Logic.EAD.Models.IE813;
using Logic.EAD.Models.IE819;
using Logic.EAD.Models.IE837;
using Logic.EAD.Models.IE871;
using Logic.EAD.Models.PL705;
using Logic.EAD.Models.PL809;
using Logic.EAD.Models.PL812;
using Logic.EAD.Models.PL814;
using Logic.EAD.Models.PL815;
using Logic.EAD.Models.PL817;
using Logic.EAD.Models.PL818;
using Logic.EAD.Models.PL825;
using Logic.EAD.Models.TraderToEAD;
using Gallatro.Emcs.Common.Common;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EnvelopeMessageType = Gallatro.Emcs.Common.Common.EnvelopeMessageType;
using MessageType = Gallatro.Emcs.Common.Common.MessageType;

namespace Logic.EAD.Utils
{
    /// <summary>
    /// Serializer
    /// </summary>
    public class Serializer : Logic.Utils.Serializer
    {
        /// <summary>
        /// RegisterNamespaces for EAD
        /// </summary>
        protected override void RegisterNamespaces()
        {
            // Each table is built only while it is still null, so a second call keeps the existing
            // entries. A message class not listed here gets no entry in this table.
            if (messageType2Namespaces == null)
            {
                // Every message class maps to the namespaces registered for its message type, and
                // these are used when the XML is written.
                messageType2Namespaces = new Dictionary<Type, XmlSerializerNamespaces>();
                //EAD
                messageType2Namespaces[typeof(PL705Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL705);
                // Keys are model classes and values come from the matching MessageType member.
                // Adding a message therefore means adding both its class key and its type here.
                messageType2Namespaces[typeof(PL809Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL809);
                messageType2Namespaces[typeof(PL812Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL812);
                messageType2Namespaces[typeof(PL814Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL814);
                messageType2Namespaces[typeof(PL815Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL815);
                messageType2Namespaces[typeof(PL817Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL817);
                // Indexer assignment replaces any earlier value for the same key, so a repeated
                // class would keep only its last namespaces.
                messageType2Namespaces[typeof(PL818Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL818);
                messageType2Namespaces[typeof(PL825Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL825);
                // The IE-prefixed classes share this table with the PL ones; thirteen message
                // classes are registered in all.
                messageType2Namespaces[typeof(IE810Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE810);
                messageType2Namespaces[typeof(IE813Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE813);
                messageType2Namespaces[typeof(IE819Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE819);
                messageType2Namespaces[typeof(IE837Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE837);
                messageType2Namespaces[typeof(IE871Type)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE871);
            }

            // The envelope table is checked separately from the message table, so either one can
            // be filled while the other already exists.
            if (envelopeMessageType2Namespaces == null)
            {
                // It holds a single entry: the TraderToEAD envelope class mapped to the T2E
                // envelope namespaces.
                envelopeMessageType2Namespaces = new Dictionary<Type, XmlSerializerNamespaces>();
                //EAD
                envelopeMessageType2Namespaces[typeof(TraderToEADType)] =
                    MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(EnvelopeMessageType.T2E);
            }
        }
    }
}
