// Begin Custom using statements:
#region Custom using statements
using RuleInterfaces.MELVENIX_RV5;
using System;
using Allegro.TaskExecution;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.CLRImport;
#endregion

namespace Scripting {
	/// <summary>
	/// Computes the fatigue stress ranges for one load case at one FEM hot spot and writes every
	/// intermediate result back onto theCase. RunLinkCompiled runs the four helpers in a fixed
	/// order: thickness factor, mean-stress factors, per-component stress ranges, and then the
	/// governing maximum. Each later step reads fields that an earlier one has stored on theCase,
	/// so the order cannot be changed.
	/// </summary>
	public class CDNVGL_FEMFatigue_OBBEBEX_FEMStressRange : TaskDiagramBase {
		#region Properties
		public static Scripting.AllRuleBases Rules { get { return Scripting.AllRuleBases.Instance;} }
		#endregion

		#region Helper functions
		/// <summary>
		/// Picks the thickness input by hot spot type. DoubleSide hot spots pass t_3 to
		/// Rules.Get_f_thick, and every other type passes t_1; t_a and JointCat are passed in both
		/// cases. The result is returned through f_thick and also stored on theCase.
		/// </summary>
		public static bool Factor_f_thick
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase,
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref double f_thick,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			    // Hotspot location
			    if (theHotSpot.HSlocNo == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.DoubleSide)
			    {
			        Rules.Get_f_thick(theHotSpot.t_3, theHotSpot.t_a, theHotSpot.JointCat, out f_thick); //DS - case 3
			    }
			    else
			    {
			        Rules.Get_f_thick(theHotSpot.t_1, theHotSpot.t_a, theHotSpot.JointCat, out f_thick);
			    }
			    
			}
			#endregion

			#region Variable results
			// DeltaSigmaFS_1_and_2 reads theCase.f_thick, not its own f_thick argument, so this
			// assignment must happen before that method runs.
			theCase.f_thick = f_thick;
			#endregion
			#endregion
            return true;
		}
		
		/// <summary>
		/// Mean stress is disregarded only when the hot spot is DoubleIntercostalEit and its
		/// DisregardMeanStress flag is set; every other type passes false to Rules.GetFmean. The
		/// f_mean out parameter is reused as scratch, so after the call it holds only the last
		/// factor computed, and the stored fields on theCase are the real results.
		/// </summary>
		public static bool f_mean_factors
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase,
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref bool alsoCalculateLeftSide,
			ref double f_mean,
			ref bool disRegardMeanStress,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			
			    // Hot spot location
			    disRegardMeanStress = theHotSpot.HSlocNo == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.DoubleIntercostalEit
			        && theHotSpot.DisregardMeanStress;
			
			    Rules.GetFmean(disRegardMeanStress, theCase.Sigma_mean_1, theHotSpot.f_e, theCase.delta_SigmaHS1, out f_mean);
			    theCase.f_mean_1 = f_mean;
			
			    Rules.GetFmean(disRegardMeanStress, theCase.Sigma_mean_2, theHotSpot.f_e, theCase.delta_SigmaHS2, out f_mean);
			    theCase.f_mean_2 = f_mean;
			
			    // If combined hot spot
			    if (alsoCalculateLeftSide)
			    {
			        // The left-side factors are computed and stored only for combined hot spots.
			        // Otherwise the f_mean_*Left fields keep whatever values they had before.
			        Rules.GetFmean(disRegardMeanStress, theCase.Sigma_mean_1Left, theHotSpot.f_e, theCase.delta_SigmaHS1Left, out f_mean);
			        theCase.f_mean_1Left = f_mean;
			
			        Rules.GetFmean(disRegardMeanStress, theCase.Sigma_mean_2Left, theHotSpot.f_e, theCase.delta_SigmaHS2Left, out f_mean);
			        theCase.f_mean_2Left = f_mean;
			     }
			
			}
			#endregion
			#endregion
            return true;
		}
		
		/// <summary>
		/// Computes stress range 1 from Km_marked with the first mean factor, and stress range 2
		/// from Kp with the second. Both use theCase.f_thick, which Factor_f_thick set, and
		/// theCase.f_mean_*, which f_mean_factors set. The f_thick parameter is not read here.
		/// </summary>
		public static bool DeltaSigmaFS_1_and_2
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase,
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref bool alsoCalculateLeftSide,
			ref double f_thick,
			ref double DelSigFS,
			ref double fmaterial,
			ref double fw,
			ref double Km_marked,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			
			    // The weld and material factors are fixed at 1 for every call before they are
			    // passed to Rules.Get_DeltaSigmaFS.
			    fw = 1;
			    fmaterial = 1;
			
			    theCase.f_c = theHotSpot.f_c;
			
			    // Hot spot location
			    Rules.GetKm_marked(theHotSpot.Km, theCase.delta_SigmaHS1_bending, theCase.delta_SigmaHS1, out Km_marked);
			    theCase.Km_marked = Km_marked;
			    Rules.Get_DeltaSigmaFS(theCase.Km_marked, theCase.f_mean_1, theCase.f_thick, fmaterial, fw, theHotSpot.f_c, theHotSpot.f_e,
			                                             theCase.delta_SigmaHS1, out DelSigFS);
			    theCase.delta_SigmaFS1 = DelSigFS;
			
			    Rules.Get_DeltaSigmaFS(theHotSpot.Kp, theCase.f_mean_2, theCase.f_thick, fmaterial, fw, theHotSpot.f_c, theHotSpot.f_e, theCase.delta_SigmaHS2, out DelSigFS);
			    theCase.delta_SigmaFS2 = DelSigFS;
			
			    // Method 1: Maximum
			    if (theHotSpot.HSlocNo == GALDALOR.Nauticus.Hull.SinglePanelFatigueModel.Enums.FEMFatigueHotSpotType.DoubleSide)
			    {
			        // For DoubleSide hot spots each range is also computed with the other stress
			        // component, and the larger value is kept. For example, if FS1 from HS1 is 80
			        // and the Km_marked result on HS2 is 90, then FS1 becomes 90 and the Km_marked
			        // value from HS2 replaces the stored one.
			        Rules.GetKm_marked(theHotSpot.Km, theCase.delta_SigmaHS2_bending, theCase.delta_SigmaHS2, out Km_marked);
			        Rules.Get_DeltaSigmaFS(Km_marked, theCase.f_mean_2, theCase.f_thick, fmaterial, fw, theHotSpot.f_c, theHotSpot.f_e, theCase.delta_SigmaHS2, out DelSigFS);
			        if (DelSigFS > theCase.delta_SigmaFS1)
			        {
			           theCase.delta_SigmaFS1 = DelSigFS;
			           theCase.Km_marked = Km_marked;
			        }
			
			        Rules.Get_DeltaSigmaFS(theHotSpot.Kp, theCase.f_mean_1, theCase.f_thick, fmaterial, fw, theHotSpot.f_c, theHotSpot.f_e, theCase.delta_SigmaHS1, out DelSigFS);
			        // Kp applied to HS1 competes with the existing FS2, and only the maximum is
			        // kept.
			        theCase.delta_SigmaFS2 = Math.Max(theCase.delta_SigmaFS2, DelSigFS);
			    }
			
			     if (alsoCalculateLeftSide) // Combined hot spot
			     {
			         // The left side gets its own Km_marked, stored in Km_marked_left. It is
			         // calculated only for combined hot spots.
			         Rules.GetKm_marked(theHotSpot.Km, theCase.delta_SigmaHS1_bending_Left, theCase.delta_SigmaHS1Left, out Km_marked);
			         theCase.Km_marked_left = Km_marked;
			         Rules.Get_DeltaSigmaFS(theCase.Km_marked_left, theCase.f_mean_1Left, theCase.f_thick, fmaterial, fw, theHotSpot.f_c, theHotSpot.f_e,
			                                                  theCase.delta_SigmaHS1Left, out DelSigFS);
			         theCase.delta_SigmaFS1Left = DelSigFS;
			
			         Rules.Get_DeltaSigmaFS(theHotSpot.Kp, theCase.f_mean_2Left, theCase.f_thick, fmaterial, fw, theHotSpot.f_c, theHotSpot.f_e, theCase.delta_SigmaHS2Left, out DelSigFS);
			         theCase.delta_SigmaFS2Left = DelSigFS;
			     }
			}
			#endregion
			#endregion
            return true;
		}
		
		/// <summary>
		/// Takes the governing range as the maximum of all computed components. For example, FS1=80
		/// and FS2=95 give 95; with the left side enabled and values of 100 and 70 there,
		/// delta_SigmaFS becomes 100.
		/// </summary>
		public static bool DeltaSigmaFS
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase,
			ref bool alsoCalculateLeftSide,
			ref double delta_SigmaFSLeft,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			#region LOCAL CODE TO PRODUCE EACH OUTPUT:
			#region Custom code
			{
			    theCase.delta_SigmaFS = Math.Max(theCase.delta_SigmaFS1, theCase.delta_SigmaFS2);
			
			     if (alsoCalculateLeftSide) // Combined hot spot
			     {
			        delta_SigmaFSLeft = Math.Max(theCase.delta_SigmaFS1Left, theCase.delta_SigmaFS2Left);
			        theCase.delta_SigmaFS = Math.Max(theCase.delta_SigmaFS, delta_SigmaFSLeft);
			     }
			   }
			#endregion
			#endregion
            return true;
		}
		
		/// <summary>
		/// Runs the four helpers in their required order and passes the shared ref locals between
		/// them. The f_mean and disRegardMeanStress locals are only scratch, because every result
		/// that later code needs is kept on theCase.
		/// </summary>
		public static bool RunLinkCompiled
		(
			ref RuleInterfaces.MELVENIX_RV5.FEMLoadCase theCase,
			ref RuleInterfaces.MELVENIX_RV5.FEMHotSpot theHotSpot,
			ref bool alsoCalculateLeftSide,
			GALDALOR.ShipRules.Common.IRuleService Service = null
		) 
		{
			// Note: The output parameters of this or called methods
			// won't be updated until the execution successfully completes

			// Don't change this. It makes our Service variable point to global if null.
			Service ??= GlobalService;

			double f_thick = default(double);
			double f_mean = default(double);
			bool disRegardMeanStress = default(bool);
			double delta_SigmaFS1Left = default(double);
			double fw = default(double);
			double fmaterial = default(double);
			double delta_SigmaFSLeft = default(double);
			double Km_marked = default(double);
			
			f_thick = new double();
			f_mean = new double();
			disRegardMeanStress = new bool();
			delta_SigmaFS1Left = new double();
			fw = new double();
			fmaterial = new double();
			delta_SigmaFSLeft = new double();
			Km_marked = new double();

			Factor_f_thick(ref theCase, ref theHotSpot, ref f_thick, Service);
			f_mean_factors(ref theCase, ref theHotSpot, ref alsoCalculateLeftSide, ref f_mean, ref disRegardMeanStress, Service);
			// delta_SigmaFS1Left is passed as the scratch DelSigFS slot, so it holds the last
			// range computed and not a left-side result.
			DeltaSigmaFS_1_and_2(ref theCase, ref theHotSpot, ref alsoCalculateLeftSide, ref f_thick, ref delta_SigmaFS1Left, ref fmaterial, ref fw, ref Km_marked, Service);
			DeltaSigmaFS(ref theCase, ref alsoCalculateLeftSide, ref delta_SigmaFSLeft, Service);
			return true;
		}
		
		#endregion
	}
}
