/*
 * Tells subscribers whether output was added or cleared and whether the output view should be
 * brought forward, which defaults to true.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class OutputChangedMessage
	{
		public OutputChangedMessage(OutputChangeType type, bool activateOutputView = true)
		{
			this.OutputChangeType = type;
			this.ActivateOutputView = activateOutputView;
		}

		public OutputChangeType OutputChangeType { get; private set; }

		public bool ActivateOutputView { get; private set; }
	}
}
