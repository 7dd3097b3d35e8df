/*
 * Handles IE810 documents. It fixes the type to IE810 and hands the PL733 dictionary bytes to the
 * base class. GetModel deserializes an IE810Type from bytes. With no bytes, or with bytes that
 * fail to deserialize, it returns a fresh model whose Body, CancellationOfEAD and Attributes
 * already exist.
 */
using Common.EAD.Enums;
using Logic.EAD.Utils;
using Logic.EAD.Models.IE810;
using Logic.EAD.Models;
using Logic.Models;

namespace Logic.EAD.ProcessManagers
{
    public class IE810ProcessManager : DocumentProcessManager
    {
        public IE810ProcessManager(byte[] pl733DictContent) : base(DocumentType.IE810, pl733DictContent)
        {
        }
        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            IE810Type model = null;
            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<IE810Type>(content);
                    // Walks the binding chain down to the cancellation attributes; the value
                    // itself is not used afterwards.
                    var attributes = model.BodyBinding.CancellationOfEADBinding.AttributesBinding;
                }
                catch (System.Exception e)
                {
                    // Reached on a deserialization failure, or on an exception thrown while
                    // reading the binding chain. In the second case model is already assigned and
                    // is returned along with the message.
                    errorMessage = e.Message;
                }
            }
            // Null content sets no error message and still yields the empty skeleton.
            if (model == null)
            {
                model = new IE810Type()
                {
                    Body = new BodyType
                    {
                        CancellationOfEAD = new CancellationOfEADType()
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
