/*
 * Supplies the XML namespaces used when deserializing EAD messages and their trader envelope.
 * RegisterNamespaces overrides the base Serializer hook and fills two static dictionaries that
 * every instance shares. One maps each generated message model type to its namespaces, and the
 * other maps the envelope type to its namespaces. MessageNamespaceHelper supplies all the
 * namespaces, looked up by message type or envelope type. Because the dictionaries are static and
 * built lazily, all ADSerializer instances reuse the maps built by the first call.
 */
namespace Logic.EAD.Utils
{
    using Logic.EAD.Models.PL705;
    using Logic.EAD.Models.PL809;
    using Logic.EAD.Models.PL812;
    using Logic.EAD.Models.PL814;
    using Logic.EAD.Models.PL815;
    using Logic.EAD.Models.PL817;
    using Logic.EAD.Models.PL818;
    using Logic.EAD.Models.PL825;
    using Logic.EAD.Models.IE810;
    using Logic.EAD.Models.IE813;
    using Logic.EAD.Models.IE819;
    using Logic.EAD.Models.IE837;
    using Logic.EAD.Models.TraderToEAD;
    using Logic.Utils;
    using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using Gallatro.Emcs.Common.Common;
    using Logic.EAD.Models.IE871;
    using MessageType = Gallatro.Emcs.Common.Common.MessageType;

    /// <summary>
    /// Class serializer EAD
    /// </summary>
    public class ADSerializer : Serializer
    {
        #region Methods
        /// <summary>
        /// Method to register namespaces in message/ envelope namespaces
        /// </summary>
        protected override void RegisterNamespaces()
        {

            // The null check builds the map only on the first call, and later calls leave it as it
            // is. A model type added below is picked up only if this dictionary has not been built
            // yet.
            if (ADSerializer.messageType2Namespaces == null) {
                ADSerializer.messageType2Namespaces = new Dictionary<Type, XmlSerializerNamespaces>();
                // Each key must be paired with the MessageType of the same name; for example,
                // typeof(PL705Type) gets the namespaces of MessageType.PL705. A model type with no
                // entry here has no namespaces in this map.
                ADSerializer.messageType2Namespaces[typeof(PL705Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL705);
                ADSerializer.messageType2Namespaces[typeof(PL809Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL809);
                ADSerializer.messageType2Namespaces[typeof(PL812Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL812);
                ADSerializer.messageType2Namespaces[typeof(PL814Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL814);
                ADSerializer.messageType2Namespaces[typeof(PL815Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL815);
                ADSerializer.messageType2Namespaces[typeof(PL817Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL817);
                ADSerializer.messageType2Namespaces[typeof(PL818Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL818);
                ADSerializer.messageType2Namespaces[typeof(PL825Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.PL825);
                // IE message models share this dictionary with the PL models above, keyed the same
                // way by model type.
                ADSerializer.messageType2Namespaces[typeof(IE810Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE810);
                ADSerializer.messageType2Namespaces[typeof(IE813Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE813);
                ADSerializer.messageType2Namespaces[typeof(IE819Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE819);
                ADSerializer.messageType2Namespaces[typeof(IE837Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE837);
                ADSerializer.messageType2Namespaces[typeof(IE871Type)] = MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(MessageType.IE871);

            }
            // The envelope map has its own null check, so it is built even when the message map
            // already exists.
            if (ADSerializer.envelopeMessageType2Namespaces == null) {
                ADSerializer.envelopeMessageType2Namespaces = new Dictionary<Type, XmlSerializerNamespaces>();
                // Only the trader envelope is registered, matching the envelope type returned by
                // BaseEadDocumentType.
                ADSerializer.envelopeMessageType2Namespaces[typeof(TraderToEADType)] =
                     MessageNamespaceHelper.GetCurrentNamespacesForDeserializationByType(EnvelopeMessageType.T2E);
            }
        }
        #endregion
    }
}
