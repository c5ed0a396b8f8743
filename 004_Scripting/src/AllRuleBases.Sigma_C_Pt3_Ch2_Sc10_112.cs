namespace Scripting
{
	// sigma_c_Pt3_Ch2_Sc10_112_OK, called by HSLC's plate buckling task (007) and in no part: the critical buckling stress
	// of Pt.3 Ch.2 Sec.10 [1.1.2] from the elastic one, written after the files beside it: sigma_el_Pt3_Ch2_Sc10_112_OK is
	// its inverse (sigma_c = yield * (1 - yield / (4 sigma_el)) above half the yield), tau_el_Pt3_Ch2_Sc10_112_OK the same
	// rule for shear and sigma_c_lat_Pt3_Ch2_Sc10_512_OK the same form.
	public partial class AllRuleBases
	{
		public bool sigma_c_Pt3_Ch2_Sc10_112_OK(double sigma_el, double yield, out double sigma_c) {
			bool result = false;
			bool tracing = rts != null && rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.TracingLevel1;
			if (tracing) {
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[2] { "sigma_el", "yield" }, new object[2] { sigma_el, yield });
			}
			sigma_c = 0.0;
			result = true;
			if (result) {
				if (tracing) {
					_TrueLog();
				}
				try {
					if (sigma_el <= yield / 2.0) {
						sigma_c = sigma_el;
					}
					else {
						sigma_c = yield * (1.0 - yield / (4.0 * sigma_el));
					}
				} catch (System.Exception ex) {
					_TrueActionExceptionLog(ex);
				}
			}
			if (tracing) {
				rts.ExitPredicate(new string[1] { "sigma_c" }, new object[1] { sigma_c });
			}
			return result;
		}
	}
}
