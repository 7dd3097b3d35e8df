/*
 * Builds the PL705Type model that the base DocumentProcessManager works on, reading it from the
 * given bytes. It returns an empty instance when there are no bytes or they cannot be read.
 */
using Common.ESAD.Enums;
using Logic.ESAD.Models;
using Logic.ESAD.Models.PL705;
using Logic.Models;
using System;

namespace Logic.ESAD.ProcessManagers
{
	public class PL705ProcessManager : DocumentProcessManager
	{
		public PL705ProcessManager(byte[] pl733DictContent) : base(DocumentType.PL705, pl733DictContent)
		{
		}

		protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
		{
			PL705Type resultModel = null;

			if (content != null)
			{
				try
				{
					resultModel = _serializer.GetFromBytes<PL705Type>(content);
				}
				catch(Exception ex)
				{
					// The exception text replaces errorMessage, and control falls through to the
					// empty-model fallback below.
					errorMessage = ex.Message;
				}
			}

			if (resultModel == null)
			{
				resultModel = new PL705Type();
			}

			return resultModel;
		}
	}
}
