/*
 * Base for the e-SAD message models: it holds the message header, raises PropertyChanged when the
 * header is replaced, and wraps the model in a TraderToEADType envelope, the same type
 * GetEnvelopeType reports.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Logic.Interfaces;
using Logic.Models;
using Logic.ESAD.Models.TraderToEAD;

namespace Logic.ESAD.Models
{
    /// <summary>
    /// The base of every e-SAD message: the header and the TraderToEAD envelope. It has no XML
    /// namespace of its own, so Header is written in each message's namespace.
    /// </summary>
    public class BaseDocumentModelType : IBaseDocumentType<HeaderType>, INotifyPropertyChanged
    {
        private HeaderType headerField;

        [XmlElement(Order = 0)]
        public HeaderType Header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                this.headerField = value;
                this.RaisePropertyChanged(nameof(Header));
            }
        }

        [XmlIgnore]
        public HeaderType HeaderBinding
        {
            get
            {
                // On first read an empty HeaderType is set through Header, so a Header
                // notification fires and the header is serialized from then on.
                if (this.Header == null)
                {
                    this.Header = new HeaderType();
                }

                return this.Header;
            }
            set
            {
                // A set here notifies Header, then HeaderBinding; setting Header directly does not
                // notify HeaderBinding listeners.
                this.Header = value;
                this.RaisePropertyChanged(nameof(HeaderBinding));
            }
        }

        public Type GetEnvelopeType()
        {
            return typeof(TraderToEADType);
        }

        /// <summary>
        /// Each call builds a new envelope whose Message.Item holds this instance itself, so later
        /// edits to the model show in the envelope.
        /// </summary>
        public IEnvelope WrapInEnvelope()
        {
            return new TraderToEADType
            {
                Message = new MessageType
                {
                    Item = this
                }
            };
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
