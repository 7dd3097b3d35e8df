/*
 * Turns IE819 bytes into an IE819Type for the shared DocumentProcessManager pipeline and always
 * returns a model. A failed parse reports its message through errorMessage, and the fallback model
 * already holds a body, an alert-or-rejection section and an empty attributes object.
 */
using Common.ESAD.Enums;
using Logic.ESAD.Models;
using Logic.ESAD.Models.IE819;
using Logic.Models;
using System;

namespace Logic.ESAD.ProcessManagers
{
	public class IE819ProcessManager : DocumentProcessManager
	{
		public IE819ProcessManager(byte[] pl733DictContent) : base(DocumentType.IE819, pl733DictContent)
		{
		}

		protected override IBaseDocumentType<HeaderType> GetModel(byte[] content, ref string errorMessage)
		{
			IE819Type ie819 = null;

			if (content != null)
			{
				try
				{
					ie819 = _serializer.GetFromBytes<IE819Type>(content);
					// Reading this chain throws if any link is null. The catch below then records
					// the message, but ie819 keeps the parsed object, so the fallback is skipped.
					var attributes = ie819.BodyBinding.AlertOrRejectionOfEADBinding.AttributesBinding;
				}
				catch(Exception ex)
				{
					errorMessage = ex.Message;
				}

			}

			if (ie819 == null)
			{
				ie819 = new IE819Type
				{
					Body = new BodyType
					{
						AlertOrRejectionOfEADESAD = new AlertOrRejectionOfEADESADType
						{
							Attributes = new AttributesType()
						}
					}
				};
			}
			return ie819;
		}
	}
}
