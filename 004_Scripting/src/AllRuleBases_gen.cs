using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Common;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.Model;
using RuleInterfaces.RU_NAV;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel;

namespace Scripting
{
	/// <summary>
	/// This class contains all rule bases of the program.
	/// </summary>
	public partial class AllRuleBases
	{
		#region From_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2
		#region OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Beta
		/// <summary>
		/// RULE Pt.3 Ch.2 Sec.2 [1.2];beta.
		/// Calculates Buckling safety factor
		/// <para>
		/// Input to rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Beta</c>:
		/// <ul>
		/// <li> @param iMode - execution mode switch; 0=silent, 1=full logging.
		/// <li> @param iAlpha - Reduction factor [.].
		/// The following scripting error condition(s) exist:
		/// <li> alpha > 0.0 is false. error condition "alpha out of range"
		/// </ul>
		/// Output from rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Beta</c>:
		/// <ul>
		/// <li> @return true if all conditions were met, otherwise false.
		/// <li> @param oNumErr - The number of errors issued by the rule base.
		/// <li> @param oBeta - Buckling safety factor [.].
		/// </ul>
		/// </para>
		/// </summary>
		public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Beta(int iMode, double iAlpha, out double oBeta, out Int32 oNumErr, MessageLog uMessageLog)
		{
			Boolean _ruleReturnValue = false;
	
			if (rts != null)
			{
				// This local is read but never used. The read from rts has no other effect in this
				// method.
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelHigh = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.High);
			if (serviceLevelHigh)
			{
				// Trace entry and exit are recorded only at the high service level. Both checks
				// use the same flag, so the calls always come in pairs.
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[]{"iMode", "iAlpha",  "uMessageLog" },
					new object[]{iMode, iAlpha,  uMessageLog });
			}
			
			// Initialise output parameter(s)
	
			oBeta = 0.0;
			oNumErr = 0;
			// Initialise local variable(s)
			Int32 numMsgIn = 0;
			Int32 numErrDummy = 0;

			// Marks that this rule base ran, whether or not its checks pass.
			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Beta_Executed = true;
			// Pre actions
			try
			{
				// Initialise local variable(s)
				oNumErr = 0;
				oBeta = 0.0;
				// The log count is taken before the checks so that only messages added by this
				// rule base are counted as errors.
				numMsgIn = uMessageLog.Count;
	
				// Check input rule qualifier(s)
				OBBEBEX_Check_Parameter_StrictWithin("alpha", iAlpha, 0.0, 1E+99, out numErrDummy, uMessageLog);

				// The error count is the number of messages the checks added to the log, not their
				// out values. numErrDummy is ignored for that reason.
				oNumErr = uMessageLog.Count - numMsgIn;
			}
			catch (Exception e)
			{
				// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
				_PreActionExceptionLog(e);
			}

			// If an exception occurs during the checks, oNumErr may stay 0, and the calculation
			// still runs.
			if (oNumErr <= 0)
			{
				// true action
				if (serviceLevelHigh)
				{
					_TrueLog();
				}

				// Task actions
				try
				{
					// Script RUNAV_Pt.3-Ch.2-Sec.2::[1.2]beta
		oBeta = 1 / iAlpha;

					if (iMode == 1)
					{
						// The rule reference is logged only in full-logging mode, which is mode 1.
						// Any other mode value stays silent.
						uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.2 Sec.2;beta", null);
					}
				}
				catch (Exception e)
				{
					// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
					_TrueActionExceptionLog(e);
				}
				// The return value is true once the checks pass, even if the calculation then
				// throws. In that case the output keeps its initial 0.
				_ruleReturnValue = true;
			}
			else if (!_ruleReturnValue)
			{
				// false action
				if (serviceLevelHigh)
				{
					_FalseLog();
				}
				_ruleReturnValue = false;
			}
			if (serviceLevelHigh)
			{
				rts.ExitPredicate(new string[]{"oBeta", "oNumErr"},
					new object[]{oBeta, oNumErr});
			}
			return _ruleReturnValue;
		} // OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Beta
		#endregion OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Beta

		#region OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Alpha
		/// <summary>
		/// RULE Pt.3 Ch.2 Sec.2 [1.1];Alpha.
		/// Calculates alpha reduction factor for platings
		/// <para>
		/// Input to rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Alpha</c>:
		/// <ul>
		/// <li> @param iMode - execution mode switch; 0=silent, 1=full logging.
		/// <li> @param ia - Largest unsupported length of plate panel [m].
		/// <li> @param ib - Transverse distance between primary supporting members [m].
		/// The following scripting error condition(s) exist:
		/// <li> 0.0 <= a <= b is false. error condition "a out of range"
		/// <li> b >= a is false. error condition "b out of range"
		/// </ul>
		/// Output from rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Alpha</c>:
		/// <ul>
		/// <li> @return true if all conditions were met, otherwise false.
		/// <li> @param oNumErr - The number of errors issued by the rule base.
		/// <li> @param oAlpha - Reduction factor [.].
		/// </ul>
		/// </para>
		/// </summary>
		public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Alpha(int iMode, double ia, double ib, out double oAlpha, out Int32 oNumErr, MessageLog uMessageLog)
		{
			Boolean _ruleReturnValue = false;
	
			if (rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelHigh = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.High);
			if (serviceLevelHigh)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[]{"iMode", "ia", "ib",  "uMessageLog" },
					new object[]{iMode, ia, ib,  uMessageLog });
			}
			
			// Initialise output parameter(s)
	
			oAlpha = 0.0;
			oNumErr = 0;
			// Initialise local variable(s)
			Int32 numMsgIn = 0;
			Int32 numErrDummy = 0;

			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Alpha_Executed = true;
			// Pre actions
			try
			{
				// Initialise local variable(s)
				oNumErr = 0;
				oAlpha = 0.0;
				numMsgIn = uMessageLog.Count;
	
				// Check input rule qualifier(s)
				OBBEBEX_Check_Parameter_NotStrictWithin("a", ia, 0.0, ib, out numErrDummy, uMessageLog);
				OBBEBEX_Check_Parameter_NotStrictWithin("b", ib, ia, 1E+99, out numErrDummy, uMessageLog);

				oNumErr = uMessageLog.Count - numMsgIn;
			}
			catch (Exception e)
			{
				// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
				_PreActionExceptionLog(e);
			}

			if (oNumErr <= 0)
			{
				// true action
				if (serviceLevelHigh)
				{
					_TrueLog();
				}

				// Task actions
				try
				{
					// Script RUNAV_Pt.3-Ch.2-Sec.2::[1.1]Alpha
		oAlpha = ia / ib;

					if (iMode == 1)
					{
						uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.2 Sec.2;Alpha", null);
					}
				}
				catch (Exception e)
				{
					// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
					_TrueActionExceptionLog(e);
				}
				_ruleReturnValue = true;
			}
			else if (!_ruleReturnValue)
			{
				// false action
				if (serviceLevelHigh)
				{
					_FalseLog();
				}
				_ruleReturnValue = false;
			}
			if (serviceLevelHigh)
			{
				rts.ExitPredicate(new string[]{"oAlpha", "oNumErr"},
					new object[]{oAlpha, oNumErr});
			}
			return _ruleReturnValue;
		} // OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Alpha
		#endregion OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Alpha

		#region OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_3_1_tmin
		/// <summary>
		/// RULE Pt.3 Ch.2 Sec.2 [3.1];tmin.
		/// Calculates thickness determined by yield.
		/// <para>
		/// Input to rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_3_1_tmin</c>:
		/// <ul>
		/// <li> @param iMode - execution mode switch; 0=silent, 1=full logging.
		/// <li> @param iElementType - Type of primary member.
		/// 
		/// 0: Plate (generally);
		/// 
		/// 1:  Side longitudinal bulkhead;
		/// 
		/// 2: Bottom longitudinal keelson;
		/// 
		/// 3: Vertical web of seafastening.
		/// <li> @param iz - Z-coordinate of side longitudinal where the plating is fitted, measured from baseline [m].
		/// <li> @param iT - Draught [m].
		/// <li> @param iL - Unsupported span [m].
		/// <li> @param iRy - yield stress [N/mm?].
		/// 
		/// The following scripting error condition(s) exist:
		/// <li> 0.0 <= ElementType <= 3.0 is false. error condition "ElementType out of range"
		/// <li> 235.0 <= mRy <= 685.0 is false. error condition "mRy out of range"
		/// </ul>
		/// Output from rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_3_1_tmin</c>:
		/// <ul>
		/// <li> @return true if all conditions were met, otherwise false.
		/// <li> @param oNumErr - The number of errors issued by the rule base.
		/// <li> @param otmin - Thickness determined by yield [mm].
		/// </ul>
		/// </para>
		/// </summary>
		public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_3_1_tmin(int iMode, int iElementType, string iRSA, double iz, double iT, double iL, double iRy, out double otmin, out Int32 oNumErr, MessageLog uMessageLog)
		{
			Boolean _ruleReturnValue = false;
	
			if (rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelHigh = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.High);
			if (serviceLevelHigh)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[]{"iMode", "iElementType", "iRSA", "iz", "iT", "iL", "iRy",  "uMessageLog" },
					new object[]{iMode, iElementType, iRSA, iz, iT, iL, iRy,  uMessageLog });
			}
			
			// Initialise output parameter(s)
	
			otmin = 0.0;
			oNumErr = 0;
			// Initialise local variable(s)
			Int32 numMsgIn = 0;
			Int32 numErrDummy = 0;
			double mc0 = 0.0;

			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_3_1_Tmin_Executed = true;
			// Pre actions
			try
			{
				// Initialise local variable(s)
				oNumErr = 0;
				mc0 = 0.0;
				otmin = 0.0;
				numMsgIn = uMessageLog.Count;
	
				// Check input rule qualifier(s)
				OBBEBEX_Check_Parameter_NotStrictWithin("ElementType", iElementType, 0.0, 3.0, out numErrDummy, uMessageLog);
				// Yield stress must lie within 235 to 685 inclusive. Because the formula divides
				// by Ry, this check is also what stops a division by zero.
				OBBEBEX_Check_Parameter_NotStrictWithin("mRy", iRy, 235.0, 685.0, out numErrDummy, uMessageLog);

				oNumErr = uMessageLog.Count - numMsgIn;
			}
			catch (Exception e)
			{
				// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
				_PreActionExceptionLog(e);
			}

			// c0 is worked out only when the input checks passed, because && short-circuits. If
			// that call fails, the rule base returns false and otmin stays 0. The c0 call also
			// overwrites oNumErr with its own count.
			if ((oNumErr <= 0) && MELVENIX_RUNAV_Pt3_Ch4_Sec1_1_6_c0(iMode, iL, iRSA, out mc0, out oNumErr, uMessageLog))
			{
				// true action
				if (serviceLevelHigh)
				{
					_TrueLog();
				}

				// Task actions
				try
				{
					// Script RUNAVAL_Pt.3-Ch.2-Sec.2::[3.1]Tmin
		if (iElementType == 0)
{
	// Thickness scales with sqrt(L / Ry). For example, L = 2.35 and Ry = 235 give 14 * 0.1 = 1.4
	// mm.
	otmin = 14 * Math.Sqrt(iL / iRy);
}
else if (iElementType == 1)
{
	// For a side longitudinal bulkhead, plating at or below draught plus half of c0 uses factor
	// 10, and plating above it uses 7. For example, T = 3 and c0 = 1 put the limit at z = 3.5.
	if (iz <= iT + mc0/2)
	{
		otmin = 10 * Math.Sqrt(iL / iRy);
	}
	else
	{
		otmin = 7 * Math.Sqrt(iL / iRy);
	}
}
else if (iElementType == 2)
{
	// Keelson and seafastening webs get fixed minimum thicknesses in mm that do not depend on span
	// or yield stress.
	otmin = 5;
}
else
{
	otmin = 3;
}

					if (iMode == 1)
					{
						uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.2 Sec.2 [3.1];tmin", null);
					}
				}
				catch (Exception e)
				{
					// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
					_TrueActionExceptionLog(e);
				}
				_ruleReturnValue = true;
			}
			else if (!_ruleReturnValue)
			{
				// false action
				if (serviceLevelHigh)
				{
					_FalseLog();
				}
				_ruleReturnValue = false;
			}
			if (serviceLevelHigh)
			{
				rts.ExitPredicate(new string[]{"otmin", "oNumErr"},
					new object[]{otmin, oNumErr});
			}
			return _ruleReturnValue;
		} // OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_3_1_tmin
		#endregion OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_3_1_tmin

		#region OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Tab1_GammaL
		/// <summary>
		/// RULE Pt.3 Ch.2 Sec.2 [0];GammaL.
		/// Calculates load factor.
		/// <para>
		/// Input to rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Tab1_GammaL</c>:
		/// <ul>
		/// <li> @param iMode - execution mode switch; 0=silent, 1=full logging.
		/// <li> @param iStructureType - Type of structural element. 
		/// 
		/// 0: Pt.3 Ch.2 Sec.2 Tab.1 ALS-1A: global strength, combined vertical shear force and hull girder still water bending moments only;
		/// 
		/// 1: Pt.3 Ch.2 Sec.2 Tab.1 ALS-1B: global strength, all load effects;
		/// 
		/// 2: Pt.3 Ch.2 Sec.2 Tab.2 local plate;
		/// 
		/// 3: Pt.3 Ch.2 Sec.2 Tab.2 stiffener;
		/// 
		/// 4: Pt.3 Ch.2 Sec.2 Tab.2 girder;
		/// 
		/// 5: Pt.3 Ch.2 Sec.2 Tab.2 strength of beams (loaded plane) in lifting through bow;
		/// 
		/// 6: Pt.3 Ch.2 Sec.2 Tab.2 strength of beams (lateral direction) in transport;
		/// 
		/// 7: Pt.3 Ch.2 Sec.2 Tab.2 local plate under winch loads;
		/// 
		/// 8: Pt.3 Ch.2 Sec.2 Tab.2 stiffener under winch loads;
		/// 
		/// 9: Pt.3 Ch.2 Sec.2 Tab.2 vertical tripping bracket of seafastening;
		/// 
		/// 10: Pt.3 Ch.2 Sec.2 Tab.2 buckling of local plates;
		/// 
		/// 11: Pt.3 Ch.2 Sec.2 Tab.2 strength of component transmitting forces;
		/// 
		/// 12: Pt.3 Ch.2 Sec.2 Tab.2 strength of hold frames;
		/// 
		/// 13: Pt.3 Ch.2 Sec.2 Tab.2 rigidities;
		/// 
		/// 14: Pt.3 Ch.2 Sec.2 Tab.2 tension chains;
		/// 
		/// 15: Pt.3 Ch.2 Sec.2 Tab.2 foundation;
		/// 
		/// 16: Pt.3 Ch.2 Sec.2 Tab.3 buckling;
		/// 
		/// 17: Pt.3 Ch.2 Sec.2 Tab.3 local yielding;
		/// 
		/// 18: Pt.3 Ch.2 Sec.2 Tab.3 tubes.
		/// <li> @param iShapeType - local plate thickness shape factor for combined compression-bending 
		/// 
		/// Not needed if iStructureType is not in (2, 12)
		/// <li> @return true if all conditions were met, otherwise false.
		/// 
		/// Ref Symbol Description Source;
		/// 
		/// 2 fp;
		/// 
		/// thickness shape factor;
		/// 
		/// Table 2
		/// <li> @param oNumErr - The number of errors issued by the rule base.
		/// <li> @param oGammaL - load factor.
		/// </ul>
		/// </para>
		/// </summary>
		public bool OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Tab1_GammaL(int iMode, int iStructureType, int iShapeType, out double oGammaL, out Int32 oNumErr, MessageLog uMessageLog)
		{
			Boolean _ruleReturnValue = false;
	
			if (rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelHigh = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.High);
			if (serviceLevelHigh)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[]{"iMode", "iStructureType", "iShapeType",  "uMessageLog" },
					new object[]{iMode, iStructureType, iShapeType,  uMessageLog });
			}
			
			// Initialise output parameter(s)
	
			oGammaL = 0.0;
			oNumErr = 0;
			// Initialise local variable(s)
			Int32 numMsgIn = 0;
			Int32 numErrDummy = 0;
			double fp = 0.0;
			Boolean isLocalPlate = false;

			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec4_2_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Tab1_GammaL_Executed = true;
			// Pre actions
			try
			{
				// Initialise local variable(s)
				oNumErr = 0;
				oGammaL = 0.0;
				fp = 0.0;
				numMsgIn = uMessageLog.Count;
	
				// Check input rule qualifier(s)
				OBBEBEX_Check_Parameter_NotStrictWithin("StructureType", iStructureType, 0.0, 18.0, out numErrDummy, uMessageLog);

				oNumErr = uMessageLog.Count - numMsgIn;
				// Only structure types 2 and 12 divide by the shape factor fp, so fp is looked up
				// only for those two. Other types never call the fp rule base, and iShapeType is
				// then ignored.
				isLocalPlate = iStructureType == 2 || iStructureType == 12;
			}
			catch (Exception e)
			{
				// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
				_PreActionExceptionLog(e);
			}

			// fp is computed only when it is needed, because the || short-circuits. Its error
			// count goes to numErrDummy, so oNumErr does not include it.
			if ((oNumErr <= 0) && (!isLocalPlate || OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Tab2_fp(iMode, iShapeType, out fp, out numErrDummy, uMessageLog)))
			{
				// true action
				if (serviceLevelHigh)
				{
					_TrueLog();
				}

				// Task actions
				try
				{
					// Script RUNAVAL_Pt.3-Ch.2-Sec.2::[0]GammaL
		if(iStructureType == 0) //Local plate for global loads only
{
	oGammaL = 1.25;
}
else if(iStructureType == 1)//Stiffener for global loads only
{
	oGammaL = 1.25;
}
else if(iStructureType == 2)//Local plate for combined local and global loads
{
	// The factor is divided by the thickness shape factor. For example, fp = 1.1 gives a load
	// factor of 1.0.
	oGammaL = 1.1/fp;
}
else if(iStructureType == 3)//Stiffener for combined local and global loads
{
	oGammaL = 1.25;
}
else if(iStructureType == 4)//Girder
{
	oGammaL = 1.1;
}
else if(iStructureType == 5)//Strength of beams (loaded plane) in lifting through bow
{
	oGammaL = 1.10;
}
else if(iStructureType == 6)//Strength of beams (lateral direction) in transport
{
	oGammaL = 1.10;
}
else if(iStructureType == 7)//Local plate under winch loads
{
	oGammaL = 1.25;
}
else if(iStructureType == 8)//Stiffener under winch loads
{
	oGammaL = 1.25;
}
else if(iStructureType == 9)//Vertical seafastening
{
	oGammaL = 1.25;
}
else if(iStructureType == 10)//local plates (2.4.1.1)
{
	oGammaL = 1.25;
}
else if(iStructureType == 11)//Connection between beam ends and structural element transmitting the forces for beams for sea transport (2.4.1.3)
{
	oGammaL = 1;
}
else if(iStructureType == 12)//hold Frame
{
	// This uses the same division by fp as type 2, but with a base of 1.2.
	oGammaL = 1.2/fp;
}
else if(iStructureType == 13)//Rigidities
{
	oGammaL = 0;
}
else if(iStructureType == 14)//Tension chains
{
	oGammaL = 1;
}
else if(iStructureType == 15)//Foundations
{
	oGammaL = 1.4;
}
else if(iStructureType == 16)//Buckling - midship
{
	oGammaL = 1;
}
else if(iStructureType == 17)//Local yielding
{
	oGammaL = 1;
}
else if(iStructureType == 18)//Tubes
{
	oGammaL = 1;
}
else
{
	oGammaL = 0;
}

					if (iMode == 1)
					{
						uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.2 Sec.2 [0];GammaL", null);
					}
				}
				catch (Exception e)
				{
					// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
					_TrueActionExceptionLog(e);
				}
				_ruleReturnValue = true;
			}
			else if (!_ruleReturnValue)
			{
				// false action
				if (serviceLevelHigh)
				{
					_FalseLog();
				}
				_ruleReturnValue = false;
			}
			if (serviceLevelHigh)
			{
				rts.ExitPredicate(new string[]{"oGammaL", "oNumErr"},
					new object[]{oGammaL, oNumErr});
			}
			return _ruleReturnValue;
		} // OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Tab1_GammaL
		#endregion OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2_Tab1_GammaL
		#endregion From_OBBEBEX_RUNAVAL_Pt3_Ch2_Sec2

		#region From_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4
		#region OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauSW
		/// <summary>
		/// Rule RUNAV_Pt.3 Ch.5 Sec.3 [2];TauSW.
		/// Calculates stresses due to global shear loads<para>
		/// Input to rule base <c>OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauSW</c>:
		/// <ul>
		/// <li> @param iMode - execution mode switch; 0=silent, 1=full logging.
		/// <li> @param iQSW - Hull girder shear force from still water bending moment [ton].
		/// <li> @param iFshear - Shear stress correction factor.
		/// 
		/// </ul>
		/// Output from rule base <c>OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauSW</c>:
		/// <ul>
		/// <li> @return true if all conditions were met, otherwise false.
		/// <li> @param oNumErr - The number of errors issued by the rule base.
		/// <li> @param oTauSW - Stress in MP [N/mm²].
		/// </ul>
		/// </para>
		/// </summary>
          public bool OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauSW(int iMode, double iQSW, double iFshear, out double oTauSW, out Int32 oNumErr, MessageLog uMessageLog)
          {
              Boolean _ruleReturnValue = false;
              if (rts != null)
              {
                  bool exhaustive = rts.ExhaustiveEvaluation;
              }
              bool serviceLevelHigh = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.High);
              if (serviceLevelHigh)
              {
                  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "iMode", "iQSW", "iFshear", "uMessageLog" },
                      new object[] { iMode, iQSW, iFshear, uMessageLog });
              }

              // Initialise output parameter(s)

              oTauSW = 0.0;
              oNumErr = 0;
              // Initialise local variable(s)
              Int32 numMsgIn = 0;
              OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauSW_Executed = true;
              // Pre actions
              try
              {
                  // Initialise local variable(s)
                  oNumErr = 0;
                  oTauSW = 0.0;
                  numMsgIn = uMessageLog.Count;
                  oNumErr = uMessageLog.Count - numMsgIn;
              }
              catch (Exception e)
              {
                  // An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
                  _PreActionExceptionLog(e);
              }
              if (oNumErr <= 0)
              {
                  // true action
                  if (serviceLevelHigh)
                  {
                      _TrueLog();
                  }
                  // Task actions
                  try
                  {
                      // The result is the shear force times the correction factor, with no input
                      // checks. Zero or negative forces pass straight through.
                      oTauSW = iQSW * iFshear;
                      if (iMode == 1)
                      {
                          uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.5 Sec.3 [2];TauSW", null);
                      }
                  }
                  catch (Exception e)
                  {
                      // An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
                      _TrueActionExceptionLog(e);
                  }
                  _ruleReturnValue = true;
              }
              else if (!_ruleReturnValue)
              {
                  // false action
                  if (serviceLevelHigh)
                  {
                      _FalseLog();
                  }
                  _ruleReturnValue = false;
              }
              if (serviceLevelHigh)
              {
                  rts.ExitPredicate(new string[] { "oTauSW", "oNumErr" },
                      new object[] { oTauSW, oNumErr });
              }
              return _ruleReturnValue;
          } // OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauSW
		#endregion OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauSW

		#region OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauWV
		/// <summary>
		/// Rule RUNAV_Pt.3 Ch.5 Sec.3 [2];TauWV.
		/// Calculates stresses due to global shear loads<para>
		/// Input to rule base <c>OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauWV</c>:
		/// <ul>
		/// <li> @param iMode - execution mode switch; 0=silent, 1=full logging.
		/// <li> @param iQWV - Hull girder shear force from wave bending moment [ton].
		/// <li> @param iFshear - Shear stress correction factor.
		/// 
		/// </ul>
		/// Output from rule base <c>OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauWV</c>:
		/// <ul>
		/// <li> @return true if all conditions were met, otherwise false.
		/// <li> @param oNumErr - The number of errors issued by the rule base.
		/// <li> @param oTauWV - Stress in MP [N/mm²].
		/// </ul>
		/// </para>
		/// </summary>
          public bool OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauWV(int iMode, double iQWV, double iFshear, out double oTauWV, out Int32 oNumErr, MessageLog uMessageLog)
          {
              Boolean _ruleReturnValue = false;
              if (rts != null)
              {
                  bool exhaustive = rts.ExhaustiveEvaluation;
              }
              bool serviceLevelHigh = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.High);
              if (serviceLevelHigh)
              {
                  rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
                      new string[] { "iMode", "iQWV", "iFshear", "uMessageLog" },
                      new object[] { iMode, iQWV, iFshear, uMessageLog });
              }

              // Initialise output rule parameter(s)
              oTauWV = 0.0;
              oNumErr = 0;
              // Initialise local variable(s)
              Int32 numMsgIn = 0;
              OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauWV_Executed = true;
              // Pre actions
              try
              {
                  // Initialise local variable(s)
                  oNumErr = 0;
                  oTauWV = 0.0;
                  numMsgIn = uMessageLog.Count;
                  oNumErr = uMessageLog.Count - numMsgIn;
              }
              catch (Exception e)
              {
                  // An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
                  _PreActionExceptionLog(e);
              }
              if (oNumErr <= 0)
              {
                  // true action
                  if (serviceLevelHigh)
                  {
                      _TrueLog();
                  }
                  // Task actions
                  try
                  {
                      // This is the same as TauSW but applied to the wave shear force.
                      oTauWV = iQWV * iFshear;
                      if (iMode == 1)
                      {
                          uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.5 Sec.3 [2];TauWV", null);
                      }
                  }
                  catch (Exception e)
                  {
                      // An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
                      _TrueActionExceptionLog(e);
                  }
                  _ruleReturnValue = true;
              }
              else if (!_ruleReturnValue)
              {
                  // false action
                  if (serviceLevelHigh)
                  {
                      _FalseLog();
                  }
                  _ruleReturnValue = false;
              }
              if (serviceLevelHigh)
              {
                  rts.ExitPredicate(new string[] { "oTauWV", "oNumErr" },
                      new object[] { oTauWV, oNumErr });
              }
              return _ruleReturnValue;
          } // OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauWV
		#endregion OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauWV

		#region OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_fQ
		/// <summary>
		/// RULE RUNAV_Pt.3 Ch.1 Sec.6 [4.3];fQ.
		/// Calculates design factor for hold hatch covers.
		/// <para>
		/// Input to rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_fQ</c>:
		/// <ul>
		/// <li> @param iMode - execution mode switch; 0=silent, 1=full logging.
		/// <li> @param iN - Number of considered load conditions.
		/// </ul>
		/// Output from rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_fQ</c>:
		/// <ul>
		/// <li> @return true if all conditions were met, otherwise false.
		/// <li> @param oNumErr - The number of errors issued by the rule base.
		/// <li> @param ofQ - design factor [.] .
		/// </ul>
		/// </para>
		/// </summary>
		public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_fQ(int iMode, int iN, out double ofQ, out Int32 oNumErr, MessageLog uMessageLog)
		{
			Boolean _ruleReturnValue = false;

			if (rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelHigh = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.High);
			if (serviceLevelHigh)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[]{"iMode", "iN",  "uMessageLog" },
					new object[]{iMode, iN, uMessageLog });
			}

			// Initialise output parameter(s)

			ofQ = 0.0;
			oNumErr = 0;
			// Initialise local variable(s)
			Int32 numMsgIn = 0;
			double eps = 0.0;
			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_FQ_Executed = true;
			// Pre actions
			try
			{
				// Initialise local variable(s)
				oNumErr = 0;
				numMsgIn = uMessageLog.Count;
				oNumErr = uMessageLog.Count - numMsgIn;
				// Small tolerance of 1e-8 that is handed to the nested fQ calculation.
				eps = Math.Pow(10, -8);
			}
			catch (Exception e)
			{
				// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
				_PreActionExceptionLog(e);
			}
			// eps is passed to the fQ rule base this one calls. The result is then floored at 1,
			// so the design factor here never drops below 1 whatever that call returns.
			if ((oNumErr <= 0) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec4_1_2_fQ(iMode, iN, eps, out ofQ, out oNumErr, uMessageLog))
			{
				// true action
				if (serviceLevelHigh)
				{
					_TrueLog();
				}
				// Task actions
				try
				{
					// The floor at 1 runs after the nested call. The design factor is therefore
					// never less than 1, even when the nested rule base gives a smaller value.
					ofQ = Math.Max(1, ofQ);

					if (iMode == 1)
					{
						uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [4.3];fQ", null);
					}
				}
				catch (Exception e)
				{
					// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
					_TrueActionExceptionLog(e);
				}
				_ruleReturnValue = true;
			}
			else if (!_ruleReturnValue)
			{
				// false action
				if (serviceLevelHigh)
				{
					_FalseLog();
				}
				_ruleReturnValue = false;
			}
			if (serviceLevelHigh)
			{
				rts.ExitPredicate(new string[]{"ofQ", "oNumErr"},
					new object[]{ofQ, oNumErr});
			}
			return _ruleReturnValue;
		} // OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_fQ
		#endregion OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_fQ

		#region OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_QT
		/// <summary>
		/// RULE RUNAV_Pt.3 Ch.1 Sec.6 [4.3];QT.
		/// Calculates design hull girder shear forces for hold hatch covers.
		/// <para>
		/// Input to rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_QT</c>:
		/// <ul>
		/// <li> @param iMode - execution mode switch; 0=silent, 1=full logging.
		/// <li> @param iIsDamaged - option to flag for considering whether intact or damaged.
		/// <li> @param iN - Number of considered load conditions.
		/// <li> @param iQSWpos - Shear force in still water condition. Sagging is positive. [ton].
		/// <li> @param iQSWneg - Shear force in still water condition. Hogging is negative. [ton].
		/// <li> @param iQWVpos - Shear force in vertical wave condition. Sagging is positive. [ton].
		/// <li> @param iQWVneg - Shear force in vertical wave condition. Hogging is negative. [ton].
		/// </ul>
		/// Output from rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_QT</c>:
		/// <ul>
		/// <li> @return true if all conditions were met, otherwise false.
		/// <li> @param oNumErr - The number of errors issued by the rule base.
		/// <li> @param oQTpos - Combined shear force for positive value according to MELVENIX CN No.30.7. Sagging is positive. [ton].
		/// <li> @param oQTneg - Combined shear force for negative value according to MELVENIX CN No.30.7. Hogging is negative. [ton].
		/// </ul>
		/// </para>
		/// </summary>
		public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_QT(int iMode, Boolean iIsDamaged, int iN, double iQSWpos, double iQSWneg, double iQWVpos, double iQWVneg, out double oQTpos, out double oQTneg, out Int32 oNumErr, MessageLog uMessageLog)
		{
			Boolean _ruleReturnValue = false;
	
			if (rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelHigh = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.High);
			if (serviceLevelHigh)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[]{"iMode", "iIsDamaged", "iN", "iQSWpos", "iQSWneg", "iQWVpos", "iQWVneg",  "uMessageLog" },
					new object[]{iMode, iIsDamaged, iN, iQSWpos, iQSWneg, iQWVpos, iQWVneg,  uMessageLog });
			}
			
			// Initialise output parameter(s)
	
			oQTpos = 0.0;
			oQTneg = 0.0;
			oNumErr = 0;
			// Initialise local variable(s)
			Int32 numMsgIn = 0;
			double QT1P = 0.0;
			double QT1N = 0.0;
			double gamma1 = 0.0;
			double gamma2 = 0.0;
			double gamma3 = 0.0;
			double fQ = 0.0;
			double QT2P = 0.0;
			double QT2N = 0.0;
			double QT3P = 0.0;
			double QT3N = 0.0;

			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_QT_Executed = true;
			// Pre actions
			try
			{
				// Initialise local variable(s)
				oNumErr = 0;
				oQTpos = 0.0;
				oQTneg = 0.0;
				numMsgIn = uMessageLog.Count;
				oNumErr = uMessageLog.Count - numMsgIn;
			}
			catch (Exception e)
			{
				// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
				_PreActionExceptionLog(e);
			}
			// The Gamma rule base runs before fQ, and the chain stops at the first rule base that
			// returns false. oNumErr is overwritten by each call, so it reflects the last call
			// made.
			if ((oNumErr <= 0) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_1_1_2_Gamma(iMode, iIsDamaged, out gamma1, out gamma2, out gamma3, out oNumErr, uMessageLog) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_fQ(iMode, iN, out fQ, out oNumErr, uMessageLog))
			{
				// true action
				if (serviceLevelHigh)
				{
					_TrueLog();
				}
				// Task actions
				try
				{
					// Three load combinations are formed, and each swaps one partial factor for (2
					// - gamma). For example, gamma1 = 1.2 gives 0.8 on the still-water part in
					// QT2, so a lighter still-water share is also checked.
					QT1P = gamma1 * iQSWpos + fQ * gamma2 * iQWVpos;
					QT1N = gamma1 * iQSWneg + fQ * gamma2 * iQWVneg;
					QT2P = (2 - gamma1) * iQSWpos + fQ * gamma2 * iQWVpos;
					QT2N = (2 - gamma1) * iQSWneg + fQ * gamma2 * iQWVneg;
					QT3P = gamma1 * iQSWpos + fQ * (2 - gamma2) * iQWVpos;
					QT3N = gamma1 * iQSWneg + fQ * (2 - gamma2) * iQWVneg;
					oQTpos = QT1P;
					// The positive and negative envelopes each take whichever of the three
					// combinations has the largest magnitude, keeping its sign. Ties keep the
					// earlier candidate, so QT1 wins over QT2 and QT3 when magnitudes are equal.
					if (Math.Abs(QT2P) > Math.Abs(oQTpos))
						oQTpos = QT2P;
					if (Math.Abs(QT3P) > Math.Abs(oQTpos))
						oQTpos = QT3P;
					oQTneg = QT1N;
					if (Math.Abs(QT2N) > Math.Abs(oQTneg))
						oQTneg = QT2N;
					if (Math.Abs(QT3N) > Math.Abs(oQTneg))
						oQTneg = QT3N;
					// gamma3 is applied last, after the envelope is chosen. It scales both signs
					// alike, so it does not change which combination was picked.
					oQTpos = gamma3 * oQTpos;
					oQTneg = gamma3 * oQTneg;
						
					if (iMode == 1)
					{
						uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [4.3];QT", null);
					}
				}
				catch (Exception e)
				{
					// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
					_TrueActionExceptionLog(e);
				}
				_ruleReturnValue = true;
			}
			else if (!_ruleReturnValue)
			{
				// false action
				if (serviceLevelHigh)
				{
					_FalseLog();
				}
				_ruleReturnValue = false;
			}
			if (serviceLevelHigh)
			{
				rts.ExitPredicate(new string[]{"oQTpos", "oQTneg", "oNumErr"},
					new object[]{oQTpos, oQTneg, oNumErr});
			}
			return _ruleReturnValue;
		} // OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_QT
		#endregion OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_QT

		#region OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_2_1_SigmaVm
		/// <summary>
		/// RULE RUNAV_Pt.3 Ch.1 Sec.6 [4.4.2.1];SigmaVm.
		/// Calculates von Misses equivalent stress<para>
		/// Input to rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_2_1_SigmaVm</c>:
		/// <ul>
		/// <li> @param iMode - execution mode switch; 0=silent, 1=full logging.
		/// <li> @param iSigL - Longitudinal normal stress due to primarily hull girder bending [N/mm²]. Intact: see Pt.3 Ch.1 Sec.6 [4.4.2.2]. Damaged: iSigL shall not be negative [see Pt.3 Ch.1 Sec.6 [4.4.2.1]].
		/// <li> @param iTauL - Longitudinal shear stress due to primarily torque moment [N/mm²].
		/// 
		/// </ul>
		/// Output from rule base <c>OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_2_1_SigmaVm</c>:
		/// <ul>
		/// <li> @return true if all conditions were met, otherwise false.
		/// <li> @param oNumErr - The number of errors issued by the rule base.
		/// <li> @param oSigVm1 - Equivalent stress 1 [N/mm²] .
		/// <li> @param oSigVm2 - Equivalent stress 2 [N/mm²] .
		/// </ul>
		/// </para>
		/// </summary>
		public bool OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_2_1_SigmaVm(int iMode, double iSigL, double iTauL, out double oSigVm1, out double oSigVm2, out Int32 oNumErr, MessageLog uMessageLog)
		{
			Boolean _ruleReturnValue = false;
	
			if (rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelHigh = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.High);
			if (serviceLevelHigh)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[]{"iMode", "iSigL", "iTauL",  "uMessageLog" },
					new object[]{iMode, iSigL, iTauL,  uMessageLog });
			}
			
			// Initialise output parameter(s)
	
			oSigVm1 = 0.0;
			oSigVm2 = 0.0;
			oNumErr = 0;
			// Initialise local variable(s)
			Int32 numMsgIn = 0;

			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_2_1_SigmaVm_Executed = true;
			// Pre actions
			try
			{
				// Initialise local variable(s)
				oNumErr = 0;
				numMsgIn = uMessageLog.Count;

				// No inputs are checked, so oNumErr is always 0 here unless something throws.
				oNumErr = uMessageLog.Count - numMsgIn;
			}
			catch (Exception e)
			{
				// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
				_PreActionExceptionLog(e);
			}

			if (oNumErr <= 0)
			{
				// true action
				if (serviceLevelHigh)
				{
					_TrueLog();
				}

				// Task actions
				try
				{
					// These are two combinations of the same normal and shear stress with
					// different weights. For example, SigL = 100 and TauL = 20 give sqrt(10600) ≈
					// 103.0 and sqrt(6200) ≈ 78.7.
					oSigVm1 = Math.Sqrt(iSigL * iSigL + 1.5 * iTauL * iTauL);
					oSigVm2 = Math.Sqrt(0.5 * iSigL * iSigL + 3 * iTauL * iTauL);

					if (iMode == 1)
					{
						uMessageLog.AddInformation("RULE", "RUNAVAL_Pt.3 Ch.1 Sec.6 [4.4.2.1];SigmaVm", null);
					}
				}
				catch (Exception e)
				{
					// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
					_TrueActionExceptionLog(e);
				}
				_ruleReturnValue = true;
			}
			else if (!_ruleReturnValue)
			{
				// false action
				if (serviceLevelHigh)
				{
					_FalseLog();
				}
				_ruleReturnValue = false;
			}
			if (serviceLevelHigh)
			{
				rts.ExitPredicate(new string[]{"oSigVm1", "oSigVm2", "oNumErr"},
					new object[]{oSigVm1, oSigVm2, oNumErr});
			}
			return _ruleReturnValue;
		} // OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_2_1_SigmaVm
		#endregion OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_4_2_1_SigmaVm

		#region OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx
		/// <summary>
		/// RULE RUNAV_Pt.3 Ch.3 Sec.3 [2];SigmaL.
		/// Calculates stresses due to global loads<para> Input to rule base <c>OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx</c>: <ul> <li> @param iMode - execution mode switch; 0=silent, 1=full logging. <li> @param iSagHog - Definition for Sagging or hogging condition [Enum]. <li> @param iN - Number of considered load conditions. <li> @param iYin_m - Transverse distance from centre of area in cross section to considered point [m]. <li> @param iZin_m - Vertical distance from height reference to considered point [m]. <li> @param iM_sw - Still water bending moment [kNm]. <li> @param iM_wv - Wave-induced bending moment [kNm]. <li> @param iM_wh - Horizontal bending moment [kNm]. <li> @param iz_N - Height of neutral axis from base line of the hull [m]. <li> @param iI_y - Moments of inertia of hull-girder about the horizontal transverse axis through centre of area of net scantlings section at load point [m?]. <li> @param iI_z - Moments of inertia of hull-girder about the vertical axis through centre of area of net scantlings section at load point [m?]. </ul> Output from rule base <c>OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx</c>: <ul> <li> @return true if all conditions were met, otherwise false. <li> @param oNumErr - The number of errors issued by the rule base. <li> @param ofQ - Reduction factor [.] . <li> @param oSigL - Normal stress [N/mm²] . <li> @param oGammaS - Partial safety factor for still water bending moment [.] . <li> @param oGammaW - Wave load factor [.] . <li> @param oSig_sw - Normal stress induced by still water bending moment [N/mm²] . <li> @param oSig_wv - Normal stress induced by vertical wave bending moment [N/mm²] . <li> @param oSig_wh - Normal stress due to horizontal wave bending moment [N/mm²] . </ul> </para>
		/// </summary>
		public bool OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx(int iMode, GALDALOR.Nauticus.Hull.Model.RUNAVSagHogCreHolEnum iSagHog, int iN, double iYin_m, double iZin_m, double iM_sw, double iM_wv, double iM_wh, double iz_N, double iI_y, double iI_z, out double ofQ, out double oGammaS, out double oGammaW, out double oSig_sw, out double oSig_wv, out double oSig_wh, out double oSigL, out Int32 oNumErr, MessageLog uMessageLog)
		{
			Boolean _ruleReturnValue = false;

			if (rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelHigh = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.High);
			if (serviceLevelHigh)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[]{"iMode", "iSagHog", "iN", "iYin_m", "iZin_m", "iM_sw", "iM_wv", "iM_wh", "iz_N", "iI_y", "iI_z",  "uMessageLog" },
					new object[]{iMode, iSagHog, iN, iYin_m, iZin_m, iM_sw, iM_wv, iM_wh, iz_N, iI_y, iI_z,  uMessageLog });
			}

			// Initialise output parameter(s)

			ofQ = 0.0;
			oGammaS = 0.0;
			oGammaW = 0.0;
			oSig_sw = 0.0;
			oSig_wv = 0.0;
			oSig_wh = 0.0;
			oSigL = 0.0;
			oNumErr = 0;
			// Initialise local variable(s)
			Int32 numMsgIn = 0;
			double fQ = 0.0;
			double GammaS = 0.0;
			double GammaW = 0.0;
			double temporaryVariable = 0.0;
			double dummyParameter = 0.0;
			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx_Executed = true;
			// Pre actions
			try
			{
				// Initialise local variable(s)
				oNumErr = 0;
				ofQ = 0.0;
				oGammaS = 0.0;
				oGammaW = 0.0;
				oSig_sw = 0.0;
				oSig_wv = 0.0;
				oSig_wh = 0.0;
				oSigL = 0.0;
				numMsgIn = uMessageLog.Count;

				oNumErr = uMessageLog.Count - numMsgIn;
			}
			catch (Exception e)
			{
				// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
				_PreActionExceptionLog(e);
			}

			// The called rule bases are chained with short-circuit &&, so a later one runs only if
			// every earlier one returned true. Each call overwrites oNumErr, so on failure it
			// holds the count from the failing call only. fQ is passed as an out argument to the
			// Gamma rule base too, so the value used below is the one that call leaves, not the
			// one from the fQ rule base.
			if ((oNumErr <= 0) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_fQ(iMode, iN, out fQ, out oNumErr, uMessageLog) && OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, EnumPartialSaftyFactors.GammaSGammaW, iN, out fQ, out GammaS, out GammaW, out temporaryVariable, out oNumErr, uMessageLog) && OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaSW(iMode, iM_sw, 0.0, iZin_m - iz_N, iI_y, out oSig_sw, out dummyParameter, out oNumErr, uMessageLog) && OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaWV(iMode, iM_wv, 0.0, iZin_m - iz_N, iI_y, out oSig_wv, out dummyParameter, out oNumErr, uMessageLog) && OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaWH(iMode, iM_wh, Math.Abs(iYin_m), iI_z, out oSig_wh, out dummyParameter, out oNumErr, uMessageLog))
			{
				// true action
				if (serviceLevelHigh)
				{
					_TrueLog();
				}

				// Task actions
				try
				{
					ofQ = fQ;
					oGammaS = GammaS;
					oGammaW = GammaW;

					// The sign of the vertical wave stress decides whether the combined wave term
					// is added or subtracted. The root of the two squared wave stresses is always
					// non-negative, so the sign comes only from oSig_wv and the horizontal part
					// only adds magnitude. For example, Sig_sw = 100, Sig_wv = -30, Sig_wh = 40,
					// and all factors 1 give 100 - 50 = 50.
					if (oSig_wv < 0)
					{
						oSigL = GammaS * oSig_sw - fQ * GammaW * Math.Sqrt(Math.Pow(oSig_wv, 2) + Math.Pow(oSig_wh, 2));
					}
					else
					{
						oSigL = GammaS * oSig_sw + fQ * GammaW * Math.Sqrt(Math.Pow(oSig_wv, 2) + Math.Pow(oSig_wh, 2));
					}

					if (iMode == 1)
					{
						uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.3 Sec.3 [2];SigmaL", null);
					}
				}
				catch (Exception e)
				{
					// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
					_TrueActionExceptionLog(e);
				}
				_ruleReturnValue = true;
			}
			else if (!_ruleReturnValue)
			{
				// false action
				if (serviceLevelHigh)
				{
					_FalseLog();
				}
				_ruleReturnValue = false;
			}
			if (serviceLevelHigh)
			{
				rts.ExitPredicate(new string[]{"ofQ", "oGammaS", "oGammaW", "oSig_sw", "oSig_wv", "oSig_wh", "oSigL", "oNumErr"},
					new object[]{ofQ, oGammaS, oGammaW, oSig_sw, oSig_wv, oSig_wh, oSigL, oNumErr});
			}
			return _ruleReturnValue;
		} // OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx
		#endregion OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_SigmaLEx

		#region OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx
		/// <summary>
		/// RULE RUNAV_Pt.3 Ch.5 Sec.3 [2];TauL.
		/// Calculates stresses due to global loads<para>
		/// Input to rule base <c>OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx</c>:
		/// <ul>
		/// <li> @param iMode - execution mode switch; 0=silent, 1=full logging.
		/// <li> @param iN - Number of considered load conditions.
		/// <li> @param iFshear - Shear stress correction factor.
		/// <li> @param iQ_sw - Hull girder shear force from still water bending moment [ton].
		/// <li> @param iQ_wv - Hull girder shear force from wave bending moment [ton].
		/// 
		/// </ul>
		/// Output from rule base <c>OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx</c>:
		/// <ul>
		/// <li> @return true if all conditions were met, otherwise false.
		/// <li> @param oNumErr - The number of errors issued by the rule base.
		/// <li> @param oTauSW - Stress in MP [N/mm²].
		/// <li> @param oTauWV - Stress in MP [N/mm²].
		/// <li> @param oTauL - Stress in MP [N/mm²] .
		/// </ul>
		/// </para>
		/// </summary>
		public bool OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx(int iMode, int iN, double iFshear, double iQ_sw, double iQ_wv, out double oTauSW, out double oTauWV, out double oTauL, out Int32 oNumErr, MessageLog uMessageLog)
		{
			Boolean _ruleReturnValue = false;

			if (rts != null)
			{
				bool exhaustive = rts.ExhaustiveEvaluation;
			}
			bool serviceLevelHigh = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.High);
			if (serviceLevelHigh)
			{
				rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(),
					new string[]{"iMode", "iN", "iFshear", "iQ_sw", "iQ_wv",  "uMessageLog" },
					new object[]{iMode, iN, iFshear, iQ_sw, iQ_wv,  uMessageLog });
			}
			
			// Initialise output parameter(s)
	
			oTauSW = 0.0;
			oTauWV = 0.0;
			oTauL = 0.0;
			oNumErr = 0;
			// Initialise local variable(s)
			Int32 numMsgIn = 0;
			double fQ = 0.0;
			double GammaS = 0.0;
			double GammaW = 0.0;
			double temporaryVariable = 0.0;

			OBBEBEX_RUNAVAL_Pt3_Ch01_Sec6_4_OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx_Executed = true;
			// Pre actions
			try
			{
				// Initialise local variable(s)
				oNumErr = 0;
				oTauL = 0.0;
				numMsgIn = uMessageLog.Count;
				// These factors are set to 1 before the calls. They only matter if the Gamma call
				// is never reached, and then the true branch does not run anyway.
				GammaS = 1;
				GammaW = 1;
				temporaryVariable = 1;
				oNumErr = uMessageLog.Count - numMsgIn;
			}
			catch (Exception e)
			{
				// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
				_PreActionExceptionLog(e);
			}

			// This condition works the same way as in SigmaLEx. The calls run in order and stop at
			// the first false one, oNumErr is taken from the last call made, and fQ is the value
			// written by the Gamma call.
			if ((oNumErr <= 0) && OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4_3_fQ(iMode, iN, out fQ, out oNumErr, uMessageLog) && OBBEBEX_RUNAV_Pt3_Ch1_Sec2_4_3_2_Gamma(iMode, EnumPartialSaftyFactors.GammaSGammaW, iN, out fQ, out GammaS, out GammaW, out temporaryVariable, out oNumErr, uMessageLog) && OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauSW(iMode, iQ_sw, iFshear, out oTauSW, out oNumErr, uMessageLog) && OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauWV(iMode, iQ_wv, iFshear, out oTauWV, out oNumErr, uMessageLog))
			{
				// true action
				if (serviceLevelHigh)
				{
					_TrueLog();
				}

				// Task actions
				try
				{
					// The wave shear term is scaled by fQ and GammaW, and the still-water term
					// only by GammaS. Both stresses were already multiplied by iFshear in TauSW
					// and TauWV.
					oTauL = GammaS * oTauSW + fQ * GammaW * (oTauWV);
					if (iMode == 1)
					{
						uMessageLog.AddInformation("RULE", "RUNAV_Pt.3 Ch.5 Sec.3 [2];TauL", null);
					}
				}
				catch (Exception e)
				{
					// An exception has occurred. This is caught here to avoid that the invokation of this rule base propagates the exception.
					_TrueActionExceptionLog(e);
				}
				_ruleReturnValue = true;
			}
			else if (!_ruleReturnValue)
			{
				// false action
				if (serviceLevelHigh)
				{
					_FalseLog();
				}
				_ruleReturnValue = false;
			}
			if (serviceLevelHigh)
			{
				rts.ExitPredicate(new string[]{"oTauSW", "oTauWV", "oTauL", "oNumErr"},
					new object[]{oTauSW, oTauWV, oTauL, oNumErr});
			}
			return _ruleReturnValue;
		} // OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx
		#endregion OBBEBEX_RUNAV_Pt3_Ch5_Sec3_2_TauLEx
		#endregion From_OBBEBEX_RUNAVAL_Pt3_Ch1_Sec6_4
	}
}
