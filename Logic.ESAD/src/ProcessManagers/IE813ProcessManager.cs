/*
 * Reads an IE813 change-of-destination message into its model for the shared document-processing
 * base class. Deserialization failures go back through the error-message argument instead of being
 * thrown. Missing or unreadable content becomes an empty model whose body, change of destination
 * and attributes are already created.
 */
using System;
using Common.ESAD.Enums;
using Logic.ESAD.Models;
using Logic.ESAD.Models.IE813;
using Logic.Models;
using Logic.Utils;
using Gallatro.Emcs.Common.Common;

namespace Logic.ESAD.ProcessManagers
{
    public class IE813ProcessManager : DocumentProcessManager
    {
        public IE813ProcessManager(byte[] pl733DictContent)
            : base(DocumentType.IE813, pl733DictContent)
        {
        }

        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            IE813Type result = null;

            if (content != null)
            {
                try
                {
                    result = _serializer.GetFromBytes<IE813Type>(content);
                }
                catch (Exception ex)
                {
                    // The exception message is passed back through the ref argument, and the null
                    // result then triggers the empty-model fallback below.
                    errorMessage = ex.Message;
                }
            }

            // This is reached for null content or failed deserialization. Callers always receive a
            // non-null model with its nested parts created.
            if (result == null)
            {
                result =
                    new IE813Type()
                    {
                        Body = new BodyType()
                        {
                            ChangeOfDestination = new ChangeOfDestinationType()
                            {
                                Attributes = new AttributesType(),
                            }
                        }
                    };
            }
            return result;
        }
    }
}
