/*
 * Turns raw PL818 bytes into a document model for the generic document process manager. It falls
 * back to an empty model so callers never receive null, and passes any parse exception's message
 * back through errorMessage.
 */
using Common;
using Common.EAD.Enums;
using Logic.EAD.Interfaces;
using Logic.EAD.Models;
using Logic.EAD.Models.PL818;
using Logic.EAD.ProcessManagers;
using Logic.Models;
using System;

namespace Logic.EAD.ProcessManager
{
    public class PL818ProcessManager : DocumentProcessManager
    {
        public PL818ProcessManager(byte[] pl733DictContent)
            : base(DocumentType.PL818, pl733DictContent) { }

        /// <summary>
        /// Returns the deserialized model when parsing succeeds. On null content or a failed parse,
        /// it builds a blank PL818 with an empty attributes block and an empty destination office.
        /// </summary>
        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            PL818Type model = null;

            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<PL818Type>(content);
                    // These binding reads run after model is assigned. If one throws, the parsed
                    // model is still returned, with errorMessage set.
                    var attributes = model.BodyBinding
                                                        .AcceptedOrRejectedReportOfReceiptExportWithGuaranteeBinding
                                                        .AttributesBinding;

                    var destinationOffice = model.BodyBinding
                                                        .AcceptedOrRejectedReportOfReceiptExportWithGuaranteeBinding
                                                        .DestinationOfficeBinding;
                }
                catch (Exception e)
                {
                    errorMessage = e.Message;
                }
            }

            if (model == null)
            {
                model = new PL818Type
                {
                    Body = new BodyType
                    {
                        AcceptedOrRejectedReportOfReceiptExportWithGuarantee = new AcceptedOrRejectedReportOfReceiptExportWithGuaranteeType()
                        {
                            Attributes = new AttributesType(),
                            DestinationOffice = new CustomsOfficeType()
                        }
                    }
                };
            }
            return model;
        }
    }
}
