/*
 * Event data for a faulted activity: the exception and a displayable message.
 */
using System;

namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class FaultedEventArgs : EventArgs
	{
		public Exception Exception { get; set; }
		public string DisplayableMessage { get; set; }
	}
}
