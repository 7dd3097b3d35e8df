/*
 * Reads PL815 content into a PL815Type for DocumentProcessManager. Missing or unreadable bytes
 * still produce an empty model, with any parse error handed back through errorMessage.
 */
using Common.ESAD.Enums;
using Logic.ESAD.Models;
using Logic.ESAD.Models.PL815;
using Logic.Models;
using System;

namespace Logic.ESAD.ProcessManagers
{
	public class PL815ProcessManager : DocumentProcessManager
	{
		/// <summary>
		/// The base class receives DocumentType.PL815LTY here, while GetModel parses into
		/// PL815Type.
		/// </summary>
		public PL815ProcessManager(byte[] pl733DictContent) : base(DocumentType.PL815LTY, pl733DictContent)
		{

		}

		protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
		{
			PL815Type model = null;

			if (content != null)
			{
				try
				{
					model = _serializer.GetFromBytes<PL815Type>(content);
				}
				catch(Exception ex)
				{
					errorMessage = ex.Message;
				}
			}

			if (model == null)
			{
				model = new PL815Type();
			}

			return model;
		}
	}
}
