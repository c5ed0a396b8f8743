// Stand-in for the hull application's CSIS ship data row (absent host): the fatigue design life the RU_NAV
// design-load tasks (004) read.
namespace GALDALOR.Nauticus.Hull.CsisModel
{
    public partial class CVesselShipDataRow
    {
        /// <summary>Fatigue design life [years].</summary>
        public double mFatDesignlife => this.Get("mFatDesignlife");
    }
}
