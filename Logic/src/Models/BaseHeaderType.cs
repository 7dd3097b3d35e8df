/*
 * Models the EMCS message header that XmlSerializer reads and writes in the TMS namespace as six
 * elements in a fixed order. Each setter stores its field and then raises PropertyChanged with the
 * property's name. Checks come from DataErrorInfoBaseNotifier. Whenever Error or the indexer is
 * read, it calls InitiatePropertyValidatorDictionary, which registers the sender rule with the
 * sender's value at that moment, so every check sees the latest value.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Logic.Models.Extensions.Validations;
using Logic.Utils;
using Gallatro.Emcs.Common.MessagesModel.Business.Types;

namespace Logic.Models
{
    /// <summary>
    /// The EMCS message header (TMS V3.13); the message sender is checked against MessageSenderPattern.
    /// </summary>
    [XmlType(Namespace = "urn:publicid:-:EC:DGTAXUD:EMCS:PHASE4:TMS:V3.13")]
    public class BaseHeaderType : DataErrorInfoBaseNotifier, INotifyPropertyChanged
    {
        private string messageSenderField;
        private string messageRecipientField;
        private System.DateTime dateOfPreparationField;
        private TimeType timeOfPreparationField;
        private string messageIdentifierField;
        private string correlationIdentifierField;

        /// <summary>
        /// The pattern a message sender must fit; shared by every header. The e-AD part sets the same.
        /// </summary>
        public static string MessageSenderPattern { get; set; } = @"(CSMISE\.EC)|(SEED\.EC)|(NDEA\.[A-Z]{2,2})|([A-Z]{2}[a-zA-Z0-9]{11})";

        /// <summary>
        /// Order numbers fix the element sequence. XmlSerializer demands Order on every element of
        /// the type once one element has it, so a new property needs Order too, the next free one
        /// being 6.
        /// </summary>
        [XmlElement(Order = 0)]
        public string MessageSender
        {
            get { return this.messageSenderField; }
            set { this.messageSenderField = value; this.RaisePropertyChanged("MessageSender"); }
        }

        [XmlElement(Order = 1)]
        public string MessageRecipient
        {
            get { return this.messageRecipientField; }
            set { this.messageRecipientField = value; this.RaisePropertyChanged("MessageRecipient"); }
        }

        /// <summary>
        /// DataType "date" makes the serializer write only the yyyy-MM-dd part, so any time of day
        /// set here is lost on a round trip.
        /// </summary>
        [XmlElement(DataType = "date", Order = 2)]
        public System.DateTime DateOfPreparation
        {
            get { return this.dateOfPreparationField; }
            set { this.dateOfPreparationField = value; this.RaisePropertyChanged("DateOfPreparation"); }
        }

        [XmlElement(Order = 3)]
        public TimeType TimeOfPreparation
        {
            get { return this.timeOfPreparationField; }
            set { this.timeOfPreparationField = value; this.RaisePropertyChanged("TimeOfPreparation"); }
        }

        [XmlElement(Order = 4)]
        public string MessageIdentifier
        {
            get { return this.messageIdentifierField; }
            set { this.messageIdentifierField = value; this.RaisePropertyChanged("MessageIdentifier"); }
        }

        [XmlElement(Order = 5)]
        public string CorrelationIdentifier
        {
            get { return this.correlationIdentifierField; }
            set { this.correlationIdentifierField = value; this.RaisePropertyChanged("CorrelationIdentifier"); }
        }

        protected override void InitiatePropertyValidatorDictionary()
        {
            // The sender is required and checked against the pattern: "NDEA.PL" fits the third
            // alternative and "CSMISE.EC" the first. The pattern is read from the static property
            // at each check, so changing it affects every header.
            this.AddOrReplaceModelValidator(nameof(this.MessageSender), this.MessageSender, new ModelValidator
            {
                FieldName = "Nadawca komunikatu",
                IsRequired = true,
                Pattern = MessageSenderPattern
            });
        }

        /// <summary>
        /// Lets the base class raise this class's event without knowing the event itself.
        /// </summary>
        protected override void CallPropertyChanged(string propertyName)
        {
            this.RaisePropertyChanged(propertyName);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
