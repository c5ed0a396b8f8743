/*
 * Wraps one UserDefinedActivityTemplate, set once in the constructor and exposed read-only through
 * Template.
 */
namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
	public class UserDefineActivityTemplateAddedMessage
	{
		public UserDefineActivityTemplateAddedMessage(UserDefinedActivityTemplate template)
		{
			Template = template;
		}

		public UserDefinedActivityTemplate Template { get; private set; }
	}
}
