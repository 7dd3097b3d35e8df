/*
 * Deserializes PL816 bytes for the base DocumentProcessManager. A null input or a thrown exception
 * ends in an empty PL816Type, so GetModel never yields null.
 */
using Common.ESAD.Enums;
using Logic.ESAD.Models;
using Logic.ESAD.Models.PL816;
using Logic.Models;
using System;

namespace Logic.ESAD.ProcessManagers
{
	public class PL816ProcessManager : DocumentProcessManager
	{
		public PL816ProcessManager(byte[] pl733DictContent) : base(DocumentType.PL816, pl733DictContent)
		{
		}

		protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
		{
			PL816Type resultModel = null;

			if (content != null)
			{
				try
				{
					resultModel = _serializer.GetFromBytes<PL816Type>(content);
				}
				catch(Exception ex)
				{
					// Only the exception message is kept; the partly parsed state is discarded
					// because resultModel stays null.
					errorMessage = ex.Message;
				}
			}

			if (resultModel == null)
			{
				resultModel = new PL816Type();
			}
			return resultModel;
		}
	}
}
