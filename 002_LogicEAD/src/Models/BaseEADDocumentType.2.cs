namespace Logic.EAD.Models
{
    using Logic.EAD.Models.TraderToEAD;
    using Logic.Interfaces;
    using Logic.Models;
    using System;

    /// <summary>
    /// Base for documents sent in the trader envelope.
    /// </summary>
    public class BaseEADDocumentType : BaseDocumentType
    {
        /// <summary>
        /// Runs once per type, before its first use, so every derived document shares the same
        /// sender pattern.
        /// </summary>
        static BaseEADDocumentType()
        {
            // A sender matches one of three fixed identifiers or two capital letters followed by
            // eleven letters or digits, for example a 13-character code.
            SetHeaderMessageSenderPattern(@"(CSMISE\.EC)|(SEED\.EC)|(NDEA\.[A-Z]{2,2})|([A-Z]{2}[a-zA-Z0-9]{11})");
        }

        /// <summary>
        /// Puts this document into the Item of a fresh envelope; the document is referenced, not
        /// copied.
        /// </summary>
        public override IEnvelope WrapInEnvelope()
        {
            return new TraderToEADType()
            {
                Message = new MessageType()
                {
                    Item = this
                }
            };
        }

        public override Type GetEnvelopeType()
        {
            return typeof(TraderToEADType);
        }

    }
}
