/*
 * Handles PL705 documents. It fixes the type to PL705 and passes the PL733 dictionary bytes to the
 * base class. GetModel deserializes a PL705Type from the bytes given.
 */
using Common.EAD.Enums;
using Logic.EAD.Models;
using Logic.EAD.Models.PL705;
using Logic.EAD.Utils;
using Logic.Models;

namespace Logic.EAD.ProcessManagers
{
    public class PL705ProcessManager : DocumentProcessManager
    {
        public PL705ProcessManager(byte[] pl733DictContent) : base(DocumentType.PL705, pl733DictContent)
        {
        }

        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            PL705Type model = null;
            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<PL705Type>(content);
                }
                catch (System.Exception e)
                {
                    // A failed deserialization leaves model null and reports the exception text
                    // through errorMessage.
                    errorMessage = e.Message;
                }
            }

            // The fallback is a bare PL705Type with no nested parts. It covers both null content,
            // where no message is set, and failed deserialization.
            if (model == null)
            {
                model = new PL705Type();
            }
            return model;
        }
    }
}
