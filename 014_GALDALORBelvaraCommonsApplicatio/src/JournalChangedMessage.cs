/*
 * Carries no data; publishing it only signals that the journal text changed.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
	public class JournalChangedMessage
	{
	}
}
