/*
 * Handles IE837 documents. It fixes the type to IE837 and passes the PL733 dictionary bytes to the
 * base class. GetModel deserializes an IE837Type from the bytes given.
 */
using Common.EAD.Enums;
using Logic.EAD.Utils;
using Logic.EAD.Models.IE837;
using Logic.EAD.Models;
using Logic.Models;

namespace Logic.EAD.ProcessManagers
{
    public class IE837ProcessManager : DocumentProcessManager
    {
        public IE837ProcessManager(byte[] pl733DictContent) : base(DocumentType.IE837, pl733DictContent)
        {
        }
        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            IE837Type model = null;
            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<IE837Type>(content);
                }
                catch (System.Exception e)
                {
                    // A failed deserialization leaves model null and reports the exception text
                    // through errorMessage.
                    errorMessage = e.Message;
                }
            }

            // The fallback is a bare IE837Type with no nested parts created. It is used for null
            // content (error message untouched) and for bytes that failed to deserialize.
            if (model == null)
            {
                model = new IE837Type();
            }
            return model;
        }
    }
}
