/*
 * Reads a PL818 message into its model for the shared document-processing base class. It returns
 * an empty model when there is nothing usable to read. Deserialization goes through the serializer
 * inherited from the base class. Any failure is reported through the error-message argument
 * instead of being thrown. The type is created with the dictionary content that the base class
 * uses for lookups and business validation.
 */
using Common.ESAD.Enums;
using Logic.ESAD.Models.PL818;
using Gallatro.Emcs.Common.Common;
using Logic.ESAD.ProcessManagers;
using Logic.Models;
using Logic.ESAD.Models;
using System;
using Gallatro.Emcs.Common.Common.Enums;


namespace Logic.ESAD.ProcessManager
{
    public class PL818ProcessManager : DocumentProcessManager
    {
        public PL818ProcessManager(byte[] pl733DictContent)
            : base(DocumentType.PL818, pl733DictContent)
        {
        }

        /// <summary>
        /// Returns the deserialized PL818 model when the content can be read. Otherwise it returns
        /// a skeleton whose body, report, attributes and destination office are all created, so
        /// callers can fill fields without null checks.
        /// </summary>
        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            PL818Type result = null;

            if (content != null)
            {
                try
                {
                    result = _serializer.GetFromBytes<PL818Type>(content);
                    var attributes = result.BodyBinding.AcceptedOrRejectedReportOfReceiptExportWithGuaranteeBinding.AttributesBinding;
                    var destinationOffice = result.BodyBinding.AcceptedOrRejectedReportOfReceiptExportWithGuaranteeBinding.DestinationOfficeBinding;

                    
                }
                catch (Exception ex)
                {
                    // The exception message is handed back through the ref argument, and execution
                    // falls through to the null check below.
                    errorMessage = ex.Message;
                }
            }

            // This is reached when the content is null or when deserialization threw before
            // assigning the result. Both cases produce the same empty model.
            if (result == null)
            {
                result =
                    new PL818Type()
                        {
                            Body = new BodyType()
                                {
                                    AcceptedOrRejectedReportOfReceiptExportWithGuarantee = new AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType()
                                                                                  {
                                                                                      Attributes = new AttributesType(),
                                                                                      DestinationOffice = new CustomsOfficeType(),
                                                                                  }
                                }
                        };
            }
            return result;
        }
    }
}
