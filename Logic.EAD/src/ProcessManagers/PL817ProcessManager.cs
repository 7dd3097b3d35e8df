/*
 * Handles PL817 documents. It fixes the type to PL817 and passes the PL733 dictionary bytes to the
 * base class. GetModel deserializes a PL817Type from the bytes given.
 */
using Common.EAD.Enums;
using Logic.EAD.Utils;
using Logic.EAD.Models.PL817;
using Logic.EAD.Models;
using Logic.Models;

namespace Logic.EAD.ProcessManagers
{
    public class PL817ProcessManager : DocumentProcessManager
    {
        public PL817ProcessManager(byte[] pl733DictContent) : base(DocumentType.PL817, pl733DictContent)
        {
        }

        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            PL817Type model = null;
            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<PL817Type>(content);
                }
                catch (System.Exception e)
                {
                    // A failed deserialization leaves model null and reports the exception text
                    // through errorMessage.
                    errorMessage = e.Message;
                }
            }
            // The fallback is a bare PL817Type with no nested parts. It covers both null content,
            // where no message is set, and failed deserialization.
            if (model == null)
            {
                model = new PL817Type();
            }
            return model;
        }
    }
}
