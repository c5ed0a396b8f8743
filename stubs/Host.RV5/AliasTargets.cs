// Stand-in for two hull-application types the RV5 rule bases (047 AllRuleBases.18) alias and call nothing on:
// the report-value converter and the message-handler page. Empty; kept in this RV5-only project so that no
// other project finds a second `Page` beside WPF's.
namespace GALDALOR.Nauticus.Hull.Model.Services.Reporting
{
    public static class ConvertSpecialIndicesToReportValueParams
    {
    }
}

namespace GALDALOR.Common.MessageHandler
{
    public class Page
    {
    }
}
