// Stand-in for the hull application's message-handler page (GALDALOR.Common.MessageHandler.Page): the RV5 rule
// bases (047 AllRuleBases.18) alias it and call none of its members.
namespace GALDALOR.Common.MessageHandler
{
    public class Page
    {
    }
}
