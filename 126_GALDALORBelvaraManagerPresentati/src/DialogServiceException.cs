/*
 * Raised by DialogService when a view type can't be found or constructed.
 */
using System;

namespace GALDALOR.Belvara.Manager.Presentation.Core
{
	public class DialogServiceException : Exception
	{
		public DialogServiceException(string message, Exception innerException = null)
			: base(message, innerException)
		{

		}
	}
}
