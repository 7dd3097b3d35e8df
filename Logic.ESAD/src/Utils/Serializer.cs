/*
 * Extends the shared XML serializer with namespace tables for ESAD messages. RegisterNamespaces
 * maps each ESAD message model type to the deserialization namespaces of its message type. It also
 * maps the TraderToEAD envelope type to the T2E envelope namespaces. The managers that parse PL818
 * and IE813 content, and the PL733 dictionary loader, use this serializer. A model type missing
 * from these tables is not registered here. Each table is built only when it is still null, so
 * repeated registration calls keep the first tables.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Common.ESAD.Enums;
using Logic.ESAD.Models.IE813;
using Logic.ESAD.Models.PL705;
using Logic.ESAD.Models.PL815;
using Logic.ESAD.Models.PL816;
using Logic.ESAD.Models.PL817;
using Logic.ESAD.Models.PL818;
using Logic.ESAD.Models.IE819;
using Logic.ESAD.Models.IE837;
using Logic.ESAD.Models.IE871;
using Logic.ESAD.Models.TraderToEAD;
using Gallatro.Emcs.Common.Common;
using MessageType = Gallatro.Emcs.Common.Common.MessageType;

namespace Logic.ESAD.Utils
{
    public class Serializer : Logic.Utils.Serializer
    {
        protected override void RegisterNamespaces()
        {
            // The table is filled only while it is null, so calling this again keeps the existing
            // entries.
            if (messageType2Namespaces == null)
            {
                // Each entry pairs a model class with the namespaces registered for the message
                // type of the same name.
                messageType2Namespaces = new Dictionary<System.Type, XmlSerializerNamespaces>()
                    {
                        { typeof(PL705Type), MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL705) },
                        { typeof(PL815Type), MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL815) },
                        { typeof(PL816Type), MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL816) },
                        { typeof(PL817Type), MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL817) },
                        { typeof(PL818Type), MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL818) },
                        { typeof(IE813Type), MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE813) },
                        { typeof(IE819Type), MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE819) },
                        { typeof(IE837Type), MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE837) },
                        { typeof(IE871Type), MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE871) },

                    };
            }

            // The envelope table is checked on its own, so it is filled even when the message
            // table already exists.
            if(envelopeMessageType2Namespaces == null)
            {
                envelopeMessageType2Namespaces = new Dictionary<System.Type, XmlSerializerNamespaces>()
                    {
                        { typeof(TraderToEADType), MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(EnvelopeMessageType.T2E) },
                    };
            }
        }
    }
}
