/*
 * Empty message type that carries no data; only its type matters.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public class RequestCloseApplicationMenuMessage
	{
	}
}
