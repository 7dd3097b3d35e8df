/*
 * Handles PLMIPS documents. GetModel deserializes a PLMIPSType from bytes, or returns a bare
 * PLMIPSType when there are no bytes or they fail to deserialize.
 */
using Common.EAD.Enums;
using Logic.EAD.Models;
using Logic.EAD.Models.PLMIPS;
using Logic.EAD.Utils;
using Logic.Models;
using System;

namespace Logic.EAD.ProcessManagers
{
    public class PLMIPSProcessManager : DocumentProcessManager
    {
        /// <summary>
        /// Uses the base constructor that takes no dictionary bytes, so this manager's
        /// _businessValidator stays unassigned.
        /// </summary>
        public PLMIPSProcessManager() : base(DocumentType.PLMIPS)
        {
        }

        protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
        {
            PLMIPSType model = null;
            if (content != null)
            {
                try
                {
                    model = _serializer.GetFromBytes<PLMIPSType>(content);
                }
                catch (System.Exception e)
                {
                    // A failed deserialization leaves model null and reports the exception text
                    // through errorMessage.
                    errorMessage = e.Message;
                }
            }
            if (model == null)
            {
                model = new PLMIPSType();
            }
            return model;
        }
    }
}
