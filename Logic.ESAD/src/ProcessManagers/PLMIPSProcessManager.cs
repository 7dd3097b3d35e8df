/*
 * Parses PLMIPS bytes into a PLMIPSType for DocumentProcessManager, falling back to an empty
 * model. Unlike the other managers, it is built without dictionary bytes.
 */
using Common.ESAD.Enums;
using Logic.ESAD.Models;
using Logic.ESAD.Models.PLMIPS;
using Logic.Models;
using System;

namespace Logic.ESAD.ProcessManagers
{
	public class PLMIPSProcessManager : DocumentProcessManager
	{
		/// <summary>
		/// Only the document type goes to the base constructor; no dictionary content is passed.
		/// </summary>
		public PLMIPSProcessManager() : base(DocumentType.PLMIPS)
		{
		}

		protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
		{
			PLMIPSType resultModel = null;

			if (content != null)
			{
				try
				{
					resultModel = _serializer.GetFromBytes<PLMIPSType>(content);
				}
				catch(Exception ex)
				{
					errorMessage = ex.Message;
				}
			}

			if (resultModel == null)
			{
				resultModel = new PLMIPSType();
			}

			return resultModel;
		}
	}
}
