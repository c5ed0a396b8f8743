// Stand-in for the hull application's report-value converter (GALDALOR.Nauticus.Hull.Model.Services.Reporting):
// the RV5 rule bases (047 AllRuleBases.18) alias it and call none of its members.
namespace GALDALOR.Nauticus.Hull.Model.Services.Reporting
{
    public static class ConvertSpecialIndicesToReportValueParams
    {
    }
}
