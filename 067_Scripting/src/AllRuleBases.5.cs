using System;
using System.Linq;
using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules;
using GALDALOR.ShipRules.Common.Commands;
namespace Scripting {
    public partial class AllRuleBases {
        /// <summary>
        /// May be null. Every rule below then skips tracing and runs the table alone.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
        private IRuleRuntimeServices rts;
#endif
        
		// For table decisions
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool Ka_OST_OK_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool KaFatigue_FSM_OK_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool KaFatigue_HSM_OK_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool KaFatigue_OST_OK_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool Kp_FSM_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool Kp_HSA_OK_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool Kp_HSM_OK_Tablerule_Executed;
#endif
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public bool Kp_OSA_OK_Tablerule_Executed;
#endif

		
		/// <summary>
		/// Table rule: picks ka from the sign of y, the fxl band and the load case (14/15 or
		/// 16/17). It returns false with ka = 0 when no row matches, including any other LC, a NaN
		/// y or a NaN fxl.
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.7.cs
		private bool ka_OST_OK(Int32 LC, Double y, Double fxl, Double fyb, Double fT, out Double ka) {
			var success_local_21a60ce187e5 = false;
			var bGenerateByproducts_local_21a60ce187e5 = rts == default(IRuleRuntimeServices) ? false : rts.ExhaustiveEvaluation;
			// Tracing runs only at Debug level. EnterPredicate here and ExitPredicate at the end
			// must stay paired under the same flag.
			var bDetailedTrace_local_21a60ce187e5 = rts != default(IRuleRuntimeServices) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (bDetailedTrace_local_21a60ce187e5) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] {"LC","y","fxl","fyb","fT"}, new Object[] {LC,y,fxl,fyb,fT});}
			// An out value must be set on every path, so a failed lookup reports ka = 0 rather
			// than a stale value.
			ka = 0;
			var lastSubtraceSucceeded_local_21a60ce187e5 = false;
			// This is set before any row is tried, so it stays true even when the lookup fails.
			// Nothing here resets it.
			Ka_OST_OK_Tablerule_Executed=true;
			try {
				// Start as matched. Each branch that has no row clears this, so the final else
				// arms alone decide failure.
				lastSubtraceSucceeded_local_21a60ce187e5=true;
				
				// A NaN y passes neither this test nor the y < 0 test, so it falls to the final
				// else and fails.
				if ( y >= 0 ) {  
					// Bands share their edges and the first test wins, so fxl = 0.2 lands here and
					// fxl = 0.8 in the middle band. There is no lower bound, so negative fxl also
					// uses this row. At both edges the formulas give 1, so the choice does not
					// change ka.
					if ( 0.2 >= fxl ) {  
						if ( 14 == LC || 15 == LC ) {  
							// Example: fxl = 0.1 and fyb = 0.5 give 1 + 3.5 * 0.5 * 0.5 = 1.875.
							ka = ( 1 + (( 3.5 ) * ( ( 1 - fyb ) * ( ( 1 - 5 * fxl ) ) ))); } else 
						if ( 16 == LC || 17 == LC ) {  
							// Example: fxl = 0.1, fT = 0.5 and fyb = 0.5 give 1 + (3.5 - 1.5 *
							// 0.5) * 0.5 = 2.375.
							ka = 1 + (( ( 3.5 - (( ( ( 4 * fT ) - 0.5 ) ) * fyb )) ))  * ( ( ( 1 - 5 * fxl ) )); } else {lastSubtraceSucceeded_local_21a60ce187e5=false;}} else 
					if ( 0.2 <= fxl && 0.8 >= fxl ) {  
						if ( 14 == LC || 15 == LC ) {  
							ka = 1; } else 
						if ( 16 == LC || 17 == LC ) {  
							ka = 1; } else {lastSubtraceSucceeded_local_21a60ce187e5=false;}} else 
					if ( fxl >= 0.8 ) {  
						if ( 14 == LC || 15 == LC ) {  
							ka = 1; } else 
						if ( 16 == LC || 17 == LC ) {  
							ka = ( 1 + (( 4 * (( 1 - fT ) * ( fyb * ( ( 5 * fxl - 4 ) )))))); } else {lastSubtraceSucceeded_local_21a60ce187e5=false;}} else {lastSubtraceSucceeded_local_21a60ce187e5=false;}} else 
				if ( y < 0 ) {  
					if ( 0.2 >= fxl ) {  
						if ( 14 == LC || 15 == LC ) {  
							ka = 1 + (( ( 3.5 - (( ( ( 4 * fT ) - 0.5 ) ) * fyb )) ))  * ( ( ( 1 - 5 * fxl ) )); } else 
						if ( 16 == LC || 17 == LC ) {  
							ka = ( 1 + (( 3.5 ) * ( ( 1 - fyb ) * ( ( 1 - 5 * fxl ) ) ))); } else {lastSubtraceSucceeded_local_21a60ce187e5=false;}} else 
					if ( 0.2 <= fxl && 0.8 >= fxl ) {  
						if ( 14 == LC || 15 == LC ) {  
							ka = 1; } else 
						if ( 16 == LC || 17 == LC ) {  
							ka = 1; } else {lastSubtraceSucceeded_local_21a60ce187e5=false;}} else 
					if ( fxl >= 0.8 ) {  
						if ( 14 == LC || 15 == LC ) {  
							ka = ( 1 + (( 4 * (( 1 - fT ) * ( fyb * ( ( 5 * fxl - 4 ) )))))); } else 
						if ( 16 == LC || 17 == LC ) {  
							ka = 1; } else {lastSubtraceSucceeded_local_21a60ce187e5=false;}} else {lastSubtraceSucceeded_local_21a60ce187e5=false;}} else {lastSubtraceSucceeded_local_21a60ce187e5=false;}
				 
				
				
				
			} 
			catch (System.Exception e) {
        		// The exception is logged, not rethrown. Success then comes from the flag as it
        		// stood, so a throw after the flag was set still returns true.
        		_PreActionExceptionLog(e);
			}
			finally {
		       		// The result is copied in finally so that the logged-exception path yields a
		       		// result too.
		       		success_local_21a60ce187e5 = lastSubtraceSucceeded_local_21a60ce187e5;
	       	}
			if( success_local_21a60ce187e5 ) { 
				if (bDetailedTrace_local_21a60ce187e5 ) {  _TrueLog();}
			} else {
				if (!success_local_21a60ce187e5 ) {if (bDetailedTrace_local_21a60ce187e5) _FalseLog();success_local_21a60ce187e5=false;}
			}
			if (bDetailedTrace_local_21a60ce187e5) {rts.ExitPredicate(new string[]{"ka"}, new object[]{ka});}
			return success_local_21a60ce187e5;
		}
#endif
		
		
		/// <summary>
		/// Fatigue table for LC 4/5 only. Cb is accepted but does not enter any row.
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.7.cs
		private bool kaFatigue_FSM_OK(Int32 LC, Double fxl, Double fyb, Double fT, Double Cb, out Double ka) {
			var success_local_3aa2ff305cf9 = false;
			var bGenerateByproducts_local_3aa2ff305cf9 = rts == default(IRuleRuntimeServices) ? false : rts.ExhaustiveEvaluation;
			var bDetailedTrace_local_3aa2ff305cf9 = rts != default(IRuleRuntimeServices) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (bDetailedTrace_local_3aa2ff305cf9) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] {"LC","fxl","fyb","fT","Cb"}, new Object[] {LC,fxl,fyb,fT,Cb});}
			ka = 0;
			var lastSubtraceSucceeded_local_3aa2ff305cf9 = false;
			KaFatigue_FSM_OK_Tablerule_Executed=true;
			try {
				lastSubtraceSucceeded_local_3aa2ff305cf9=true;
				
				// The lower edges here are strict, so fxl = 0.2 goes to the middle band and fxl =
				// 0.9 to the last. At both points the neighbouring formulas equal 1.
				if ( fxl < 0.2 ) {  
					if ( 4 == LC || 5 == LC ) {  
						ka = 1 + ( ( 3.5 - 2 * fT ) ) * ( ( 1 - 5 * fxl ) ) * ( ( 1 - fyb ) ); } else {lastSubtraceSucceeded_local_3aa2ff305cf9=false;}} else 
				if ( 0.2 <= fxl && 0.9 > fxl ) {  
					if ( 4 == LC || 5 == LC ) {  
						ka = 1; } else {lastSubtraceSucceeded_local_3aa2ff305cf9=false;}} else 
				if ( fxl >= 0.9 ) {  
					if ( 4 == LC || 5 == LC ) {  
						// Example: fxl = 0.95 and fyb = 0.2 give 1 + 15 * 0.8 * 0.05 = 1.6.
						ka = ( 1 + (( 15 * (( ( 1 - fyb )) * ( ( fxl - 0.9 ) )))));}  
				         else {lastSubtraceSucceeded_local_3aa2ff305cf9=false;}} else {lastSubtraceSucceeded_local_3aa2ff305cf9=false;}
				 
				
				
				
			} 
			catch (System.Exception e) {
        		_PreActionExceptionLog(e);
			}
			finally {
		       		success_local_3aa2ff305cf9 = lastSubtraceSucceeded_local_3aa2ff305cf9;
	       	}
			if( success_local_3aa2ff305cf9 ) { 
				if (bDetailedTrace_local_3aa2ff305cf9 ) {  _TrueLog();}
			} else {
				if (!success_local_3aa2ff305cf9 ) {if (bDetailedTrace_local_3aa2ff305cf9) _FalseLog();success_local_3aa2ff305cf9=false;}
			}
			if (bDetailedTrace_local_3aa2ff305cf9) {rts.ExitPredicate(new string[]{"ka"}, new object[]{ka});}
			return success_local_3aa2ff305cf9;
		}
#endif
		
		
		/// <summary>
		/// Fatigue table for LC 0/1 only. Cb is accepted but does not enter any row.
		/// </summary>
#if RV5_REPEAT // one copy: 160_Scripting/src/AllRuleBases.7.cs
		private bool kaFatigue_HSM_OK(Int32 LC, Double fxl, Double fyb, Double fT, Double Cb, out Double ka) {
			var success_local_1efb184d80c8 = false;
			var bGenerateByproducts_local_1efb184d80c8 = rts == default(IRuleRuntimeServices) ? false : rts.ExhaustiveEvaluation;
			var bDetailedTrace_local_1efb184d80c8 = rts != default(IRuleRuntimeServices) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (bDetailedTrace_local_1efb184d80c8) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] {"LC","fxl","fyb","fT","Cb"}, new Object[] {LC,fxl,fyb,fT,Cb});}
			ka = 0;
			var lastSubtraceSucceeded_local_1efb184d80c8 = false;
			KaFatigue_HSM_OK_Tablerule_Executed=true;
			try {
				lastSubtraceSucceeded_local_1efb184d80c8=true;
				
				if ( fxl < 0.2 ) {  
					if ( 0 == LC || 1 == LC ) {  
						// At fxl = 0.2 the fyb terms cancel and 3fT - 3fT leaves ka = 1, which
						// matches the middle band.
						ka = ( 1 + 3 * fT - (1 + fT) * fyb + (5 * (1 + fT) * fyb - 15 * fT) * fxl ); } else {lastSubtraceSucceeded_local_1efb184d80c8=false;}} else 
				if ( 0.2 <= fxl && 0.6 > fxl) {  
					if ( 0 == LC || 1 == LC ) {  
						ka = 1; } else {lastSubtraceSucceeded_local_1efb184d80c8=false;}} else 
				if ( fxl >= 0.6 ) {  
					if ( 0 == LC || 1 == LC ) {  
						// This equals 1 at fxl = 0.6. Example: fxl = 0.7, fT = 0.5 and fyb = 0.5
						// give 1 + 0.1 * (5.875 - 9.75 + 2) = 0.8125.
						ka = 1+(fxl - 0.6)*((13.5-3.5*fT)*fyb + ((14.5*fT-17) + (40*(1-fyb)*(fxl-0.6))));} else {lastSubtraceSucceeded_local_1efb184d80c8=false;}} else {lastSubtraceSucceeded_local_1efb184d80c8=false;}
				 
				
				
				
			} 
			catch (System.Exception e) {
        		_PreActionExceptionLog(e);
			}
			finally {
		       		success_local_1efb184d80c8 = lastSubtraceSucceeded_local_1efb184d80c8;
	       	}
			if( success_local_1efb184d80c8 ) { 
				if (bDetailedTrace_local_1efb184d80c8 ) {  _TrueLog();}
			} else {
				if (!success_local_1efb184d80c8 ) {if (bDetailedTrace_local_1efb184d80c8) _FalseLog();success_local_1efb184d80c8=false;}
			}
			if (bDetailedTrace_local_1efb184d80c8) {rts.ExitPredicate(new string[]{"ka"}, new object[]{ka});}
			return success_local_1efb184d80c8;
		}
#endif
		
		
		/// <summary>
		/// Fatigue counterpart of ka_OST_OK, with the same banding, the same y mirroring and the
		/// same failure cases.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
		private bool kaFatigue_OST_OK(Int32 LC, Double y, Double fxl, Double fyb, Double fT, out Double ka) {
			var success_local_7e39972cc855 = false;
			var bGenerateByproducts_local_7e39972cc855 = rts == default(IRuleRuntimeServices) ? false : rts.ExhaustiveEvaluation;
			var bDetailedTrace_local_7e39972cc855 = rts != default(IRuleRuntimeServices) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (bDetailedTrace_local_7e39972cc855) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] {"LC","y","fxl","fyb","fT"}, new Object[] {LC,y,fxl,fyb,fT});}
			ka = 0;
			var lastSubtraceSucceeded_local_7e39972cc855 = false;
			KaFatigue_OST_OK_Tablerule_Executed=true;
			try {
				lastSubtraceSucceeded_local_7e39972cc855=true;
				
				if ( y >= 0 ) {  
					if ( 0.2 >= fxl ) {  
						if ( 14 == LC || 15 == LC ) {  
							// At fxl = 0.2 the bracket is 3.5 - 2fT + 2fT - 3.5 = 0, so ka = 1 and
							// matches the middle band.
							ka = 1 + (( ( 3.5 - 2 * fT + (10 * fT - 17.5) * fxl ) ))  * ( ( ( ( 1 - fyb )) ) ); } else 
						if ( 16 == LC || 17 == LC ) {  
							// At fxl = 0.2 the fT and fyb terms cancel to ka = 1. At 0.8 the
							// last-band formula also gives 1.
							ka = ( 1 + ( 3.5 - 2 * fT  - 1.5 * fyb) + (10 * fT - 17.5 + 7.5 *fyb)*fxl); } else {lastSubtraceSucceeded_local_7e39972cc855=false;}} else 
					if ( 0.2 <= fxl && 0.8 >= fxl ) {  
						if ( 14 == LC || 15 == LC ) {  
							ka = 1; } else 
						if ( 16 == LC || 17 == LC ) {  
							ka = 1; } else {lastSubtraceSucceeded_local_7e39972cc855=false;}} else 
					if ( fxl >= 0.8 ) {  
						if ( 14 == LC || 15 == LC ) {  
							ka = 1; } else 
						if ( 16 == LC || 17 == LC ) {  
							ka = 1 + 2 * (1 - fT) * (5 * fxl - 4)*fyb; } else {lastSubtraceSucceeded_local_7e39972cc855=false;}} else {lastSubtraceSucceeded_local_7e39972cc855=false;}} else 
				if ( y < 0 ) {  
					if ( 0.2 >= fxl ) {  
						if ( 14 == LC || 15 == LC ) {  
							ka = 1 + ( 3.5 - 2 * fT  - 1.5 * fyb) + (10 * fT - 17.5 + 7.5 * fyb)*fxl; } else 
						if ( 16 == LC || 17 == LC ) {  
							ka = 1 + (( ( 3.5 - 2 * fT + (10 * fT - 17.5) * fxl ) ))  * ( ( ( ( 1 - fyb )) ) ); } else {lastSubtraceSucceeded_local_7e39972cc855=false;}} else 
					if ( 0.2 <= fxl && 0.8 >= fxl ) {  
						if ( 14 == LC || 15 == LC ) {  
							ka = 1; } else 
						if ( 16 == LC || 17 == LC ) {  
							ka = 1; } else {lastSubtraceSucceeded_local_7e39972cc855=false;}} else 
					if ( fxl >= 0.8 ) {  
						if ( 14 == LC || 15 == LC ) {  
							ka = 1 + 2 * (1 - fT) * (5 * fxl - 4)*fyb; } else 
						if ( 16 == LC || 17 == LC ) {  
							ka = 1; } else {lastSubtraceSucceeded_local_7e39972cc855=false;}} else {lastSubtraceSucceeded_local_7e39972cc855=false;}} else {lastSubtraceSucceeded_local_7e39972cc855=false;}
				 
				
				
				
			} 
			catch (System.Exception e) {
        		_PreActionExceptionLog(e);
			}
			finally {
		       		success_local_7e39972cc855 = lastSubtraceSucceeded_local_7e39972cc855;
	       	}
			if( success_local_7e39972cc855 ) { 
				if (bDetailedTrace_local_7e39972cc855 ) {  _TrueLog();}
			} else {
				if (!success_local_7e39972cc855 ) {if (bDetailedTrace_local_7e39972cc855) _FalseLog();success_local_7e39972cc855=false;}
			}
			if (bDetailedTrace_local_7e39972cc855) {rts.ExitPredicate(new string[]{"ka"}, new object[]{ka});}
			return success_local_7e39972cc855;
		}
#endif
		
		
		/// <summary>
		/// Pressure table for LC 4/5 only. fxl must lie in [0, 1]; outside that range, or for any
		/// other LC, it returns false with kp = 0.
		/// </summary>
		private bool kp_FSM_OK(Int32 LC, Double fxl, Double fT, Double fyb, out Double kp) {
			var success_local_30d8b61d7a1c = false;
			var bGenerateByproducts_local_30d8b61d7a1c = rts == default(IRuleRuntimeServices) ? false : rts.ExhaustiveEvaluation;
			var bDetailedTrace_local_30d8b61d7a1c = rts != default(IRuleRuntimeServices) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (bDetailedTrace_local_30d8b61d7a1c) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] {"LC","fxl","fT","fyb"}, new Object[] {LC,fxl,fT,fyb});}
			kp = 0;
			var lastSubtraceSucceeded_local_30d8b61d7a1c = false;
			Kp_FSM_Tablerule_Executed=true;
			try {
				lastSubtraceSucceeded_local_30d8b61d7a1c=true;
				
				// The band edges move with fT. They stay in ascending order only while fT <= 1.5,
				// where 0.35 - 0.1fT <= 0.5 - 0.2fT. Shared edges go to the earlier band.
				if ( 0 <= fxl && 0.35-0.1*fT >= fxl ) {  
					if ( 4 == LC || 5 == LC ) {  
						// The result of InterpolateValue_OK is not checked, so this row counts as
						// matched whatever that call returns.
						InterpolateValue_OK( 0, 0.35 - 0.1 * fT, -0.75 - 0.25 * fyb, -1, fxl, out kp); } else {lastSubtraceSucceeded_local_30d8b61d7a1c=false;}} else 
				if ( 0.35-0.1*fT <= fxl && 0.5-0.2*fT >= fxl ) {  
					if ( 4 == LC || 5 == LC ) {  
						InterpolateValue_OK( 0.35 - 0.1 * fT, 0.5 - 0.2 * fT, -1, 1, fxl, out kp); } else {lastSubtraceSucceeded_local_30d8b61d7a1c=false;}} else 
				if ( 0.5-0.2*fT <= fxl && 0.75 >= fxl ) {  
					if ( 4 == LC || 5 == LC ) {  
						kp = 1; } else {lastSubtraceSucceeded_local_30d8b61d7a1c=false;}} else 
				if ( 0.75 <= fxl && 0.8 >= fxl ) {  
					if ( 4 == LC || 5 == LC ) {  
						InterpolateValue_OK( 0.75, 0.8, 1, -1, fxl, out kp); } else {lastSubtraceSucceeded_local_30d8b61d7a1c=false;}} else 
				if ( 0.8 <= fxl && 1 >= fxl ) {  
					if ( 4 == LC || 5 == LC ) {  
						InterpolateValue_OK( 0.8, 1, -1, -0.75 - 0.25 * fyb, fxl, out kp); } else {lastSubtraceSucceeded_local_30d8b61d7a1c=false;}} else {lastSubtraceSucceeded_local_30d8b61d7a1c=false;}
				 
				
				
				
			} 
			catch (System.Exception e) {
        		_PreActionExceptionLog(e);
			}
			finally {
		       		success_local_30d8b61d7a1c = lastSubtraceSucceeded_local_30d8b61d7a1c;
	       	}
			if( success_local_30d8b61d7a1c ) { 
				if (bDetailedTrace_local_30d8b61d7a1c ) {  _TrueLog();}
			} else {
				if (!success_local_30d8b61d7a1c ) {if (bDetailedTrace_local_30d8b61d7a1c) _FalseLog();success_local_30d8b61d7a1c=false;}
			}
			if (bDetailedTrace_local_30d8b61d7a1c) {rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});}
			return success_local_30d8b61d7a1c;
		}
		
		
		/// <summary>
		/// Pressure table for LC 2/3 only, with fxl limited to [0, 1]. The edges stay ordered while
		/// fT &lt;= 1, where 0.3 - 0.1fT &lt;= 0.5 - 0.2fT.
		/// </summary>
		private bool kp_HSA_OK(Int32 LC, Double fxl, Double fT, Double fyb, out Double kp) {
			var success_local_0d93151576c7 = false;
			var bGenerateByproducts_local_0d93151576c7 = rts == default(IRuleRuntimeServices) ? false : rts.ExhaustiveEvaluation;
			var bDetailedTrace_local_0d93151576c7 = rts != default(IRuleRuntimeServices) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (bDetailedTrace_local_0d93151576c7) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] {"LC","fxl","fT","fyb"}, new Object[] {LC,fxl,fT,fyb});}
			kp = 0;
			var lastSubtraceSucceeded_local_0d93151576c7 = false;
			Kp_HSA_OK_Tablerule_Executed=true;
			try {
				lastSubtraceSucceeded_local_0d93151576c7=true;
				
				if ( 0 <= fxl && 0.3-0.1*fT >= fxl ) {  
					if ( 2 == LC || 3 == LC ) {  
						InterpolateValue_OK( 0, 0.3 - 0.1 * fT, 1.5 - fT - 0.5 * fyb, -1, fxl, out kp); } else {lastSubtraceSucceeded_local_0d93151576c7=false;}} else 
				if ( 0.3-0.1*fT <= fxl && 0.5-0.2*fT >= fxl ) {  
					if ( 2 == LC || 3 == LC ) {  
						InterpolateValue_OK( 0.3 - 0.1 * fT, 0.5 - 0.2 * fT, -1, 1, fxl, out kp); } else {lastSubtraceSucceeded_local_0d93151576c7=false;}} else 
				if ( 0.5-0.2*fT <= fxl && 0.8-0.2*fT >= fxl ) {  
					if ( 2 == LC || 3 == LC ) {  
						kp = 1; } else {lastSubtraceSucceeded_local_0d93151576c7=false;}} else 
				if ( 0.8-0.2*fT <= fxl && 0.9-0.2*fT >= fxl ) {  
					if ( 2 == LC || 3 == LC ) {  
						InterpolateValue_OK( 0.8 - 0.2 * fT, 0.9 - 0.2 * fT, 1, -1, fxl, out kp); } else {lastSubtraceSucceeded_local_0d93151576c7=false;}} else 
				if ( 0.9-0.2*fT <= fxl && 1 >= fxl ) {  
					if ( 2 == LC || 3 == LC ) {  
						// The last band is a constant. It matches the -1 end value of the band
						// before, so fxl at the shared edge gives the same kp.
						kp = -1; } else {lastSubtraceSucceeded_local_0d93151576c7=false;}} else {lastSubtraceSucceeded_local_0d93151576c7=false;}
				 
				
				
				
			} 
			catch (System.Exception e) {
        		_PreActionExceptionLog(e);
			}
			finally {
		       		success_local_0d93151576c7 = lastSubtraceSucceeded_local_0d93151576c7;
	       	}
			if( success_local_0d93151576c7 ) { 
				if (bDetailedTrace_local_0d93151576c7 ) {  _TrueLog();}
			} else {
				if (!success_local_0d93151576c7 ) {if (bDetailedTrace_local_0d93151576c7) _FalseLog();success_local_0d93151576c7=false;}
			}
			if (bDetailedTrace_local_0d93151576c7) {rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});}
			return success_local_0d93151576c7;
		}
		
		
		/// <summary>
		/// Pressure table for LC 0/1 only, with fxl limited to [0, 1]. It returns false with kp = 0
		/// otherwise.
		/// </summary>
		public bool kp_HSM_OK(Int32 LC, Double fxl, Double fT, Double fyb, out Double kp) {
			var success_local_e6bd06bcc612 = false;
			var bGenerateByproducts_local_e6bd06bcc612 = rts == default(IRuleRuntimeServices) ? false : rts.ExhaustiveEvaluation;
			var bDetailedTrace_local_e6bd06bcc612 = rts != default(IRuleRuntimeServices) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (bDetailedTrace_local_e6bd06bcc612) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] {"LC","fxl","fT","fyb"}, new Object[] {LC,fxl,fT,fyb});}
			kp = 0;
			var lastSubtraceSucceeded_local_e6bd06bcc612 = false;
			Kp_HSM_OK_Tablerule_Executed=true;
			try {
				lastSubtraceSucceeded_local_e6bd06bcc612=true;
				
				// The edges depend on fT. 0.35 - 0.1fT stays at or below 0.8 - 0.2fT only while fT
				// <= 4.5. Shared edges go to the earlier band.
				if ( 0 <= fxl && 0.3-0.1*fT >= fxl ) {  
					if ( 0 == LC || 1 == LC ) {  
						InterpolateValue_OK( 0, 0.3 - 0.1 * fT, -0.25 * fT * (1 + fyb), -1, fxl, out kp); } else {lastSubtraceSucceeded_local_e6bd06bcc612=false;}} else 
				if ( 0.3-0.1*fT <= fxl && 0.35-0.1*fT >= fxl ) {  
					if ( 0 == LC || 1 == LC ) {  
						InterpolateValue_OK( 0.3 - 0.1 * fT, 0.35 - 0.1 * fT, -1, 1, fxl, out kp); } else {lastSubtraceSucceeded_local_e6bd06bcc612=false;}} else 
				if ( 0.35-0.1*fT <= fxl && 0.8-0.2*fT >= fxl ) {  
					if ( 0 == LC || 1 == LC ) {  
						kp = 1; } else {lastSubtraceSucceeded_local_e6bd06bcc612=false;}} else 
				if ( 0.8-0.2*fT <= fxl && 0.9-0.2*fT >= fxl ) {  
					if ( 0 == LC || 1 == LC ) {  
						InterpolateValue_OK( 0.8 - 0.2 * fT, 0.9 - 0.2 * fT, 1, -1, fxl, out kp); } else {lastSubtraceSucceeded_local_e6bd06bcc612=false;}} else 
				if ( 0.9-0.2*fT <= fxl && 1 >= fxl ) {  
					if ( 0 == LC || 1 == LC ) {  
						kp = -1; } else {lastSubtraceSucceeded_local_e6bd06bcc612=false;}} else {lastSubtraceSucceeded_local_e6bd06bcc612=false;}
				 
				
				
				
			} 
			catch (System.Exception e) {
        		_PreActionExceptionLog(e);
			}
			finally {
		       		success_local_e6bd06bcc612 = lastSubtraceSucceeded_local_e6bd06bcc612;
	       	}
			if( success_local_e6bd06bcc612 ) { 
				if (bDetailedTrace_local_e6bd06bcc612 ) {  _TrueLog();}
			} else {
				if (!success_local_e6bd06bcc612 ) {if (bDetailedTrace_local_e6bd06bcc612) _FalseLog();success_local_e6bd06bcc612=false;}
			}
			if (bDetailedTrace_local_e6bd06bcc612) {rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});}
			return success_local_e6bd06bcc612;
		}
		
		
		/// <summary>
		/// Pressure table for LC 18 to 21, with fxl limited to [0, 1]. As in the ka tables, the
		/// sign of y swaps the 18/19 and 20/21 rows.
		/// </summary>
		private bool kp_OSA_OK(Int32 LC, Double y, Double fxl, Double fT, Double fyb, out Double kp) {
			var success_local_c3d299a3cacd = false;
			var bGenerateByproducts_local_c3d299a3cacd = rts == default(IRuleRuntimeServices) ? false : rts.ExhaustiveEvaluation;
			var bDetailedTrace_local_c3d299a3cacd = rts != default(IRuleRuntimeServices) && rts.ServiceLevel == RuntimeServiceLevel.Debug;
			if (bDetailedTrace_local_c3d299a3cacd) {rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new String[] {"LC","y","fxl","fT","fyb"}, new Object[] {LC,y,fxl,fT,fyb});}
			kp = 0;
			var lastSubtraceSucceeded_local_c3d299a3cacd = false;
			Kp_OSA_OK_Tablerule_Executed=true;
			try {
				lastSubtraceSucceeded_local_c3d299a3cacd=true;
				
				// A NaN y or fxl matches no row and fails.
				if ( y >= 0 ) {  
					if ( 0 <= fxl && 0.1 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							InterpolateValue_OK( 0, 0.1, 0.75 - 0.5 * fyb, fT - 0.25 + (1.25 - fT) * fyb, fxl, out kp); 
							// Every row clamps kp to [-1, 1] after computing it. Max comes first,
							// so a result below -1 becomes -1 and one above 1 becomes 1.
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							InterpolateValue_OK( 0, 0.1, 0.75, fT - 0.25 + (0.35 * fT - 0.47) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else 
					if ( 0.1 <= fxl && 0.35 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							InterpolateValue_OK( 0.1, 0.35, fT - 0.25 + (1.25 - fT) * fyb, 1, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							InterpolateValue_OK( 0.1, 0.35, fT - 0.25 + (0.35 * fT - 0.47) * fyb, 1 + (2.7 * fT - 3.2) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else 
					if ( 0.35 <= fxl && 0.4 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							InterpolateValue_OK( 0.35, 0.4, 1, 1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							InterpolateValue_OK( 0.35, 0.4, 1 + (2.7 * fT - 3.2) * fyb, 1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else 
					if ( 0.4 <= fxl && 0.55 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							InterpolateValue_OK( 0.4, 0.55, 1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb, 1.5 - fT + (fT - 1.07) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							InterpolateValue_OK( 0.4, 0.55, 1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb, 1.5 - fT + (2.7 * fT - 3.2) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else 
					if ( 0.55 <= fxl && 0.85 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							InterpolateValue_OK( 0.55, 0.85, 1.5 - fT + (fT - 1.07) * fyb, 0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							InterpolateValue_OK( 0.55, 0.85, 1.5 - fT + (2.7 * fT - 3.2) * fyb, 0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else 
					if ( 0.85 <= fxl && 1 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							// Example: fT = 0 and fyb = 0 give -1.25, which the clamp turns into
							// -1.
							kp = 0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb;
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							kp = 0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb;
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else 
				if ( y < 0 ) {  
					if ( 0 <= fxl && 0.1 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							InterpolateValue_OK( 0, 0.1, 0.75, fT - 0.25 + (0.35 * fT - 0.47) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							InterpolateValue_OK( 0, 0.1, 0.75 - 0.5 * fyb, fT - 0.25 + (1.25 - fT) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else 
					if ( 0.1 <= fxl && 0.35 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							InterpolateValue_OK( 0.1, 0.35, fT - 0.25 + (0.35 * fT - 0.47) * fyb, 1 + (2.7 * fT - 3.2) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							InterpolateValue_OK( 0.1, 0.35, fT - 0.25 + (1.25 - fT) * fyb, 1, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else 
					if ( 0.35 <= fxl && 0.4 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							InterpolateValue_OK( 0.35, 0.4, 1 + (2.7 * fT - 3.2) * fyb, 1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							InterpolateValue_OK( 0.35, 0.4, 1, 1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else 
					if ( 0.4 <= fxl && 0.55 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							InterpolateValue_OK( 0.4, 0.55, 1.25 - 0.5 * fT + (2.7 * fT - 3.2) * fyb, 1.5 - fT + (2.7 * fT - 3.2) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							InterpolateValue_OK( 0.4, 0.55, 1.25 - 0.5 * fT + (0.5 * fT - 0.25) * fyb, 1.5 - fT + (fT - 1.07) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else 
					if ( 0.55 <= fxl && 0.85 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							InterpolateValue_OK( 0.55, 0.85, 1.5 - fT + (2.7 * fT - 3.2) * fyb, 0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb, fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							InterpolateValue_OK( 0.55, 0.85, 1.5 - fT + (fT - 1.07) * fyb, 0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb,
fxl, out kp); 
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else 
					if ( 0.85 <= fxl && 1 >= fxl ) {  
						if ( 18 == LC || 19 == LC ) {  
							kp = 0.5 * fT - 1.25 + (0.2 - 0.1 * fT) * fyb;
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else 
						if ( 20 == LC || 21 == LC ) {  
							kp = 0.5 * fT - 1.25 + (0.25 - 0.5 * fT) * fyb;
							kp = Math.Max(kp, -1); kp = Math.Min(kp, 1); } else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}} else {lastSubtraceSucceeded_local_c3d299a3cacd=false;}
				 
				
				
				
			} 
			catch (System.Exception e) {
        		_PreActionExceptionLog(e);
			}
			finally {
		       		success_local_c3d299a3cacd = lastSubtraceSucceeded_local_c3d299a3cacd;
	       	}
			if( success_local_c3d299a3cacd ) { 
				if (bDetailedTrace_local_c3d299a3cacd ) {  _TrueLog();}
			} else {
				if (!success_local_c3d299a3cacd ) {if (bDetailedTrace_local_c3d299a3cacd) _FalseLog();success_local_c3d299a3cacd=false;}
			}
			if (bDetailedTrace_local_c3d299a3cacd) {rts.ExitPredicate(new string[]{"kp"}, new object[]{kp});}
			return success_local_c3d299a3cacd;
		}
    }
}
