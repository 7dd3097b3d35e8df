/*
 * Handles PL814 documents. It fixes the type to PL814 and passes the PL733 dictionary bytes to the
 * base class. GetModel deserializes a PL814Type from the bytes given.
 */
using Common.EAD.Enums;
using Logic.EAD.Utils;
using Logic.EAD.Models.PL814;
using Logic.EAD.Models;
using Logic.Models;

namespace Logic.EAD.ProcessManagers
{
    public class PL814ProcessManager : DocumentProcessManager
    {
        public PL814ProcessManager(byte[] pl733DictContent) : base(DocumentType.PL814, pl733DictContent)
        {
        }

        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            PL814Type model = null;
            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<PL814Type>(content);
                }
                catch (System.Exception e)
                {
                    // A failed deserialization leaves model null and reports the exception text
                    // through errorMessage.
                    errorMessage = e.Message;
                }
            }

            // The fallback is a bare PL814Type with no nested parts. It covers both null content,
            // where no message is set, and failed deserialization.
            if (model == null)
            {
                model = new PL814Type();
            }
            return model;
        }
    }
}
