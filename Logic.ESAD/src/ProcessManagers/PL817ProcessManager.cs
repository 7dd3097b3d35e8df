/*
 * Converts PL817 bytes into a PL817Type for DocumentProcessManager. Callers always receive a
 * model; parse failures surface only as text in errorMessage.
 */
using Common.ESAD.Enums;
using Logic.ESAD.Models;
using Logic.ESAD.Models.PL817;
using Logic.Models;
using System;

namespace Logic.ESAD.ProcessManagers
{
	public class PL817ProcessManager : DocumentProcessManager
	{
		public PL817ProcessManager(byte[] pl733DictContent) : base(DocumentType.PL817, pl733DictContent)
		{
		}

		protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
		{
			PL817Type resultModel = null;
			if (content != null)
			{
				try
				{
					resultModel = _serializer.GetFromBytes<PL817Type>(content);
				}
				catch(Exception ex)
				{
					errorMessage = ex.Message;
				}
			}

			if (resultModel == null)
			{
				// Covers both null content and a failed parse, keeping the return value non-null.
				resultModel = new PL817Type();
			}

			return resultModel;
		}
	}
}
