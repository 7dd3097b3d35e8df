/*
 * Handles PL812 documents. It fixes the type to PL812 and passes the PL733 dictionary bytes to the
 * base class. GetModel deserializes a PL812Type from the bytes given.
 */
using Common.EAD.Enums;
using Logic.EAD.Models;
using Logic.EAD.Models.PL812;
using Logic.EAD.Utils;
using Logic.Models;

namespace Logic.EAD.ProcessManagers
{
    public class PL812ProcessManager : DocumentProcessManager
    {
        public PL812ProcessManager(byte[] pl733DictContent) : base(DocumentType.PL812, pl733DictContent)
        {
        }

        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            PL812Type model = null;
            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<PL812Type>(content);
                }
                catch (System.Exception e)
                {
                    // A failed deserialization leaves model null and reports the exception text
                    // through errorMessage.
                    errorMessage = e.Message;
                }
            }

            // The fallback is a bare PL812Type with no nested parts. It covers both null content,
            // where no message is set, and failed deserialization.
            if (model == null)
            {
                model = new PL812Type();
            }
            return model;
        }
    }
}
