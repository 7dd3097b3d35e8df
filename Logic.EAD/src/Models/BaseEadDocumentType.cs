/*
 * A serializable document base that holds a header, raises change notifications for data binding,
 * and can wrap itself as the message item of a TraderToEADType envelope. HeaderBinding lazily
 * supplies an empty header so bound views always see one.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using Logic.Interfaces;
using Logic.Models;
using Logic.EAD.Models.TraderToEAD;

namespace Logic.EAD.Models
{
    public partial class BaseEadDocumentType : IBaseDocumentType<HeaderType>, INotifyPropertyChanged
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

        /// <summary>
        /// The getter creates and assigns a new HeaderType when none exists, which raises a Header
        /// change through its setter. It is excluded from XML so the header is serialized only
        /// once.
        /// </summary>
        [XmlIgnore]
        public HeaderType HeaderBinding
        {
            get
            {
                if (this.Header == null)
                {
                    this.Header = new HeaderType();
                }

                return this.Header;
            }
            set
            {
                this.Header = value;
                // Header's setter has already announced Header, so this adds the notice for bound
                // views.
                this.RaisePropertyChanged(nameof(HeaderBinding));
            }
        }

        public Type GetEnvelopeType()
        {
            return typeof(TraderToEADType);
        }

        /// <summary>
        /// The envelope holds this instance itself, so later edits to the document show through it.
        /// </summary>
        public IEnvelope WrapInEnvelope()
        {
            return new TraderToEADType {
                Message = new MessageType
                {
                    Item = this
                }
            };
        }

        protected static void SetHeaderMessageSenderPattern(string pattern)
        {
            // MessageSenderPattern is static, so the pattern is shared process-wide rather than
            // set per document.
            BaseHeaderType.MessageSenderPattern = pattern;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the delegate first keeps a handler removed on another thread between the
            // check and the call from causing a null invocation.
            var propertyChanged = PropertyChanged;

            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
