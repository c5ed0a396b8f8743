// Stand-in for the hull application's pressure plot record of an elementary plate panel
// (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results EppPressureData, absent host): the pressure at the panel's start
// and end point in one loading condition and load case, kept for plotting.
namespace GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results
{
    public partial class EppPressureData
    {
        public EppPressureData(PrEPP epp, string loadingCondition, string loadCase)
        {
            Epp = epp;
            LoadingCondition = loadingCondition;
            LoadCase = loadCase;
            StartPoint = epp.StartPoint;
            EndPoint = epp.EndPoint;
        }

        public PrEPP Epp { get; }
        public string LoadingCondition { get; }
        public string LoadCase { get; }
        public string DesignLoadSet { get; set; }
        public OBBEBEX.One.Geometry.Point3D StartPoint { get; private set; }
        public OBBEBEX.One.Geometry.Point3D EndPoint { get; private set; }
        public double StartValue { get; set; }
        public double EndValue { get; set; }

        /// <summary>Turns the record end for end: the points and their values change places.</summary>
        public void Reverse()
        {
            (StartPoint, EndPoint) = (EndPoint, StartPoint);
            (StartValue, EndValue) = (EndValue, StartValue);
        }
    }

    // The static (Ps) and dynamic (Pd) pressure records, the internal (in) and external (ex) ones apart.
    public class EppPressureData_Ps : EppPressureData { public EppPressureData_Ps(PrEPP epp, string loadingCondition, string loadCase) : base(epp, loadingCondition, loadCase) { } }
    public class EppPressureData_Pd : EppPressureData { public EppPressureData_Pd(PrEPP epp, string loadingCondition, string loadCase) : base(epp, loadingCondition, loadCase) { } }
    public class EppPressureData_Ps_in : EppPressureData { public EppPressureData_Ps_in(PrEPP epp, string loadingCondition, string loadCase) : base(epp, loadingCondition, loadCase) { } }
    public class EppPressureData_Pd_in : EppPressureData { public EppPressureData_Pd_in(PrEPP epp, string loadingCondition, string loadCase) : base(epp, loadingCondition, loadCase) { } }
    public class EppPressureData_Ps_ex : EppPressureData { public EppPressureData_Ps_ex(PrEPP epp, string loadingCondition, string loadCase) : base(epp, loadingCondition, loadCase) { } }
    public class EppPressureData_Pd_ex : EppPressureData { public EppPressureData_Pd_ex(PrEPP epp, string loadingCondition, string loadCase) : base(epp, loadingCondition, loadCase) { } }
}
