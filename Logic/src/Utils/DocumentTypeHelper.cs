using Gallatro.Emcs.Common.FOPTransforms;

namespace Logic.Utils
{
    /// <summary>
    /// What each document type allows: whether it can be sent, and the layout it is printed with.
    /// </summary>
    public static class DocumentTypeHelper
    {
        /// <summary>
        /// True for a message that is only received, never sent: one the TraderToEAD envelope
        /// (Logic.EAD.Models.TraderToEAD.MessageType) cannot carry.
        /// </summary>
        public static bool IsPrintOnly(this Common.EAD.Enums.DocumentType documentType)
        {
            switch (documentType)
            {
                case Common.EAD.Enums.DocumentType.PL705:
                case Common.EAD.Enums.DocumentType.PL809:
                case Common.EAD.Enums.DocumentType.PL812:
                case Common.EAD.Enums.DocumentType.PL814:
                case Common.EAD.Enums.DocumentType.PL815:
                case Common.EAD.Enums.DocumentType.PL817:
                case Common.EAD.Enums.DocumentType.PL818:
                case Common.EAD.Enums.DocumentType.PL825:
                case Common.EAD.Enums.DocumentType.IE810:
                case Common.EAD.Enums.DocumentType.IE813:
                case Common.EAD.Enums.DocumentType.IE819:
                case Common.EAD.Enums.DocumentType.IE837:
                case Common.EAD.Enums.DocumentType.IE871:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// True for a message that the e-SAD TraderToEAD envelope cannot carry; the PL815 draft
        /// (PL815LTY) is sent as a PL815.
        /// </summary>
        public static bool IsPrintOnly(this Common.ESAD.Enums.DocumentType documentType)
        {
            switch (documentType)
            {
                case Common.ESAD.Enums.DocumentType.PL705:
                case Common.ESAD.Enums.DocumentType.PL815:
                case Common.ESAD.Enums.DocumentType.PL815LTY:
                case Common.ESAD.Enums.DocumentType.PL816:
                case Common.ESAD.Enums.DocumentType.PL817:
                case Common.ESAD.Enums.DocumentType.PL818:
                case Common.ESAD.Enums.DocumentType.IE813:
                case Common.ESAD.Enums.DocumentType.IE819:
                case Common.ESAD.Enums.DocumentType.IE837:
                case Common.ESAD.Enums.DocumentType.IE871:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// e-AD documents print with the PL733Lot layout.
        /// </summary>
        public static DocumentXslEnum GetDocumentXslEnum(Common.EAD.Enums.DocumentType documentType)
        {
            return DocumentXslEnum.PL733Lot;
        }

        /// <summary>
        /// e-SAD documents print with the journal layout.
        /// </summary>
        public static DocumentXslEnum GetDocumentXslEnum(Common.ESAD.Enums.DocumentType documentType)
        {
            return DocumentXslEnum.PrintEsadJournal;
        }
    }
}
