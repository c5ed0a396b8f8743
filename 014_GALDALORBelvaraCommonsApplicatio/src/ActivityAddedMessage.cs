/*
 * Message object that carries a single Activity in a settable property.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class ActivityAddedMessage
	{
		public Activity Activity { get; set; }
	}
}
