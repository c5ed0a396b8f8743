/*
 * Carries no data; publishing it only signals that preferences changed.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class PreferencesChangedMessage
	{
	}
}
