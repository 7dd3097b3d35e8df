/*
 * Handles IE813 documents. It fixes the type to IE813 and hands the PL733 dictionary bytes to the
 * base class. GetModel deserializes an IE813Type from bytes. When there are no bytes, or
 * deserialization throws, it returns a new model whose Body, ChangeOfDestination and Attributes
 * are already created.
 */
using Common.EAD.Enums;
using Logic.EAD.Utils;
using Logic.EAD.Models.IE813;
using Logic.EAD.Models;
using Logic.Models;

namespace Logic.EAD.ProcessManagers
{
    public class IE813ProcessManager : DocumentProcessManager
    {
        public IE813ProcessManager(byte[] pl733DictContent) : base(DocumentType.IE813, pl733DictContent)
        {
        }
        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            IE813Type model = null;
            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<IE813Type>(content);
                }
                catch (System.Exception e)
                {
                    // The exception text is passed back through errorMessage, and model stays null
                    // so the fallback below replaces it.
                    errorMessage = e.Message;
                }
            }
            // Null content skips deserialization entirely, so errorMessage is left untouched and
            // the skeleton is returned.
            if (model == null)
            {
                model = new IE813Type()
                {
                    Body = new BodyType
                    {
                        ChangeOfDestination = new ChangeOfDestinationType()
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
