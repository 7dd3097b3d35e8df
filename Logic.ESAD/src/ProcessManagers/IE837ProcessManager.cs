/*
 * Parses IE837 bytes for the shared DocumentProcessManager pipeline and never returns null. A null
 * input or a failed parse yields an empty IE837Type.
 */
using Common.ESAD.Enums;
using Logic.ESAD.Models;
using Logic.ESAD.Models.IE837;
using Logic.Models;
using System;

namespace Logic.ESAD.ProcessManagers
{
	public class IE837ProcessManager : DocumentProcessManager
	{
		public IE837ProcessManager(byte[] pl733DictContent) : base(DocumentType.IE837, pl733DictContent)
		{
		}

		protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
		{
			IE837Type resultModel = null;

			if (content != null)
			{
				try
				{
					resultModel = _serializer.GetFromBytes<IE837Type>(content);
				}
				catch(Exception ex)
				{
					// Only a thrown exception sets errorMessage. Null content leaves the caller's
					// value as it was.
					errorMessage = ex.Message;
				}
			}

			if (resultModel == null)
			{
				resultModel = new IE837Type();
			}
			return resultModel;
		}	
	}
}
