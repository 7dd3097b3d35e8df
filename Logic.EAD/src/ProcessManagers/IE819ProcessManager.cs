/*
 * Handles IE819 documents. It fixes the type to IE819 and hands the PL733 dictionary bytes to the
 * base class. GetModel deserializes an IE819Type from bytes. With no bytes, or bytes that fail to
 * deserialize, it returns a new model whose Body, AlertOrRejectionOfEADESAD and Attributes already
 * exist.
 */
using Common.EAD.Enums;
using Logic.EAD.Utils;
using Logic.EAD.Models.IE819;
using Logic.EAD.Models;
using Logic.Models;

namespace Logic.EAD.ProcessManagers
{
    public class IE819ProcessManager : DocumentProcessManager
    {
        public IE819ProcessManager(byte[] pl733DictContent) : base(DocumentType.IE819, pl733DictContent)
        {
        }
        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            IE819Type model = null;
            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<IE819Type>(content);
                    // Walks the binding chain to the alert-or-rejection attributes; the value
                    // itself is not used afterwards.
                    var attributes = model.BodyBinding.AlertOrRejectionOfEADBinding.AttributesBinding;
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
                model = new IE819Type()
                {
                    Body = new BodyType
                    {
                        AlertOrRejectionOfEADESAD = new AlertOrRejectionOfEADESADType()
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
