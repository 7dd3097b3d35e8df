/*
 * Handles PL825 documents. It fixes the type to PL825 and passes the PL733 dictionary bytes to the
 * base class. GetModel deserializes a PL825Type from the bytes given.
 */
using Common.EAD.Enums;
using Logic.EAD.Utils;
using Logic.EAD.Models.PL825;
using Logic.EAD.Models;
using Logic.Models;

namespace Logic.EAD.ProcessManagers
{
    public class PL825ProcessManager : DocumentProcessManager
    {
        public PL825ProcessManager(byte[] pl733DictContent) : base(DocumentType.PL825, pl733DictContent)
        {
        }

        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            PL825Type model = null;
            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<PL825Type>(content);
                }
                catch (System.Exception e)
                {
                    // A failed deserialization leaves model null and reports the exception text
                    // through errorMessage.
                    errorMessage = e.Message;
                }
            }
            // The fallback is a bare PL825Type with no nested parts. It covers both null content,
            // where no message is set, and failed deserialization.
            if (model == null)
            {
                model = new PL825Type();
            }
            return model;
        }
    }
}
