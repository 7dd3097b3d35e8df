/*
 * Uses the static constructor to set, once for the type, the regular expression that header
 * message sender values must match.
 */
namespace Logic.EAD.Models
{
    using Logic.EAD.Models.TraderToEAD;
    using Logic.Interfaces;
    using Logic.Models;
    using System;

    public partial class BaseEadDocumentType
    {
        static BaseEadDocumentType()
        {
            SetHeaderMessageSenderPattern(@"(CSMISE\.EC)|(SEED\.EC)|(NDEA\.[A-Z]{2,2})|([A-Z]{2}[a-zA-Z0-9]{11})");
        }
    }
}
