/*
 * Handles PL809 documents. It fixes the type to PL809 and passes the PL733 dictionary bytes to the
 * base class. GetModel deserializes a PL809Type from bytes. With no bytes, or bytes that fail to
 * deserialize, it returns a fresh model whose Body, CancellationOfDraftOfDelivery and Attributes
 * already exist.
 */
using Common.EAD.Enums;
using Logic.EAD.Utils;
using Logic.EAD.Models.PL809;
using Logic.EAD.Models;
using Logic.Models;

namespace Logic.EAD.ProcessManagers
{
    public class PL809ProcessManager : DocumentProcessManager
    {
        public PL809ProcessManager(byte[] pl733DictContent) : base(DocumentType.PL809, pl733DictContent)
        {
        }

        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            PL809Type model = null;
            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<PL809Type>(content);
                    // Walks the binding chain to the draft-cancellation attributes; the value
                    // itself is not used afterwards.
                    var attributes = model.BodyBinding.CancellationOfDraftOfDeliveryBinding.AttributesBinding;
                }
                catch (System.Exception e)
                {
                    // Catches both deserialization failures and exceptions from reading the
                    // binding chain. After the latter, model is already set and is returned with
                    // the message.
                    errorMessage = e.Message;
                }
            }
            // Null content sets no error message and still yields the skeleton.
            if (model == null)
            {
                model = new PL809Type()
                {
                    Body = new BodyType
                    {
                        CancellationOfDraftOfDelivery = new CancellationOfDraftOfDeliveryType()
                        {
                            Attributes = new AttributesType()
                        }
                    }
                };
            }
            return model;
        }
    }
}
