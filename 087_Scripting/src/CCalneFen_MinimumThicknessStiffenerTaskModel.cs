/*
 * Computes minimum-thickness results for one stiffener and attaches them to that stiffener.
 * RunLinkCompiled is the entry point. It declares the working locals and passes them by ref
 * through a fixed chain of steps: build a results object from the stiffener's position and actual
 * thicknesses, get the location-based table minimum, derive the flange and web requirements, and
 * add the filled object to the stiffener. The steps share state only through those ref locals and
 * the results object. Later steps read fields that earlier ones write, so the order must be kept.
 * Each step returns true, RunLinkCompiled ignores those values, and it also returns true.
 */
using System;
using System.Globalization;
using System.Threading.Tasks.Dataflow;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Statements;
using GALDALOR.BRIX.Rules.Expressions;
using GALDALOR.BRIX.Rules.Core;
using GALDALOR.BRIX.Rules.Description;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.BRIX.Units;
using System.Threading.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.ShipRules.Common;
using Allegro.Core;
using GALDALOR.Nauticus.Hull.Basis.Core.Validation;
using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.Nauticus.Hull.CsisModel.Instances;
using axes = Allegro.Core.Maths.Axes;
using GALDALOR.Nauticus.Hull.HullGirder;
using GALDALOR.ShipRules.Common.Commands;
using GALDALOR.ShipRules.Common.Core;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.HullModel.Unit;
using GALDALOR.Common.Exceptions;
using coords = GALDALOR.Brix.Units.Enums.CoordinateSystemEnum;



namespace Scripting{
    using MELVENIX = GALDALOR.Nauticus.Hull.Model;
	/// <summary>
    /// Task <c>CCalneFen_MinimumThicknessStiffenerTaskModel</c>
    ///        .
    /// </summary>
	public class CCalneFen_MinimumThicknessStiffenerTaskModel:TaskDiagramBase{



		///<summary>
		///Get static reference for HullRuleBases at
		/// most inner namespace at scripting
		///</summary>
		public static AllRuleBases Rules { get{ return AllRuleBases.Instance; }	}

		
        /// <summary>
        /// Resets the results object and the plate to their defaults, which is null since both are
        /// reference types. Both are replaced later, by Init_Results_object and
        /// Get_Attached_Plate_Result.
        /// </summary>
        public static bool Variableseaea5125_39b7_49e6_87f7_689f8fcef8b6(ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, ref PrPlate prPlate, IRuleService Service = null)
        {
            resultsSM = default(MELVENIX_RV5.StiffenerMinThicknessResults);
            prPlate = default(PrPlate);

            return true;
        }
        
        
        
        /// <summary>
        /// Takes L from the ship's main dimensions and asks the rule base for L1 and L2 from it. It
        /// then creates a fresh results object holding the stiffener's identity, position, profile,
        /// corrosion additions and actual gross and net web and flange thicknesses. XPos comes from
        /// the caller, while YPos and ZPos come from the stiffener's LCP. Requirement fields are
        /// zeroed so a field that no later step fills reads as 0.
        /// </summary>
        public static bool Init_Results_object(ref MELVENIX.Ship Ship, ref PrStiffener prStiffener, ref double XPositionInmm, ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, ref double L, ref double L1, ref double L2, ref double t_min_w_net, IRuleService Service = null)
        {
            L = Ship.MainDimensions.L;
            L1 = 0.0D;
            Rules.L_1_minThk_OK(Ship.MainDimensions.L, out L1); 
            L2 = 0.0D;
            Rules.L_2_minThk_OK(Ship.MainDimensions.L, out L2);
            resultsSM = new MELVENIX_RV5.StiffenerMinThicknessResults();
            resultsSM.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSM.Name = prStiffener.Stiffener.Name;
            resultsSM.XPos = XPositionInmm;
            resultsSM.YPos = prStiffener.LCP.Position.Y;
            resultsSM.ZPos = prStiffener.LCP.Position.Z;
            resultsSM.profileType = prStiffener.ProfileTypeName;
            resultsSM.Dimension = prStiffener.DimensionsString;
            // Converting the enum with the invariant culture stores its name, so every stiffener
            // handled here is recorded with the category text "Primary".
            resultsSM.stiffCategory = System.Convert.ToString(MELVENIX_RV5.EnumStiffenerCategory.Primary, CultureInfo.InvariantCulture);
            resultsSM.L1 = L1;
            resultsSM.L2 = L2;
            resultsSM.ForemostHold = 0;
            resultsSM.tc_w = prStiffener.CorrosionAdditionWeb;
            resultsSM.tc_f = prStiffener.CorrosionAdditionFlange;
            resultsSM.t_act_w_net = prStiffener.WebThicknessNet;
            resultsSM.t_act_w_gr = prStiffener.WebThickness;
            resultsSM.t_act_f_net = prStiffener.FlangeThicknessNet;
            resultsSM.t_act_f_gr = prStiffener.FlangeThickness;
            resultsSM.t_pl_min_net = 0.0D;
            resultsSM.t_pl_act_net = 0.0D;
            resultsSM.t_min_w_net = 0.0D;
            resultsSM.t_max_w_net = 0.0D;
            resultsSM.t_min_f_net = 0.0D;
            resultsSM.SingleSideBulkWeb = 0;
            resultsSM.WaterTightBoundary = "No";
            return true;
        }
        
        
        
        /// <summary>
        /// Classifies the stiffener's location from its boundary, deck and level flags and its
        /// MinZ. It then gets the minimum net thickness for that location and L1, with
        /// trippingBracket always passed as false. The single value t_min_w_f serves as the flange
        /// minimum and is handed by ref to Minimum_Thickness_Web for the web.
        /// </summary>
        public static bool Minimum_thickness_Table2(ref MELVENIX.Ship Ship, ref PrStiffener prStiffener, ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, ref double L1, ref double t_min_w_f, ref bool trippingBracket, ref MELVENIX_RV5.EnumStiffenerLocation stiffenerLocation, ref double t_min_f_gr, IRuleService Service = null)
        {
            t_min_w_f = 0.0D;
            trippingBracket = false;
            Rules.StiffenerLocation_OK(Ship, prStiffener.IsIndependentTankBulkhead, prStiffener.IsOnTankBoundary, prStiffener.IsStructureAboveFreeboardDeck, prStiffener.IsOnDryBulkCargoHoldBoundary, prStiffener.Level1Position, prStiffener.Level2Position, prStiffener.MinZ, out stiffenerLocation); 
            Rules.StiffenerMinimumNetThicknessRule_OK(stiffenerLocation, L1, trippingBracket, out t_min_w_f); 
            // Reads t_act_f_net, which Init_Results_object wrote. A stiffener whose net flange
            // thickness is zero or less gets zero flange requirements instead of a rule value.
            if (resultsSM.t_act_f_net > 0)
            {
                resultsSM.t_min_f_net = t_min_w_f;
                Rules.GetGrossRequiredThickness(t_min_w_f, prStiffener.CorrosionAdditionFlange, prStiffener.IsCorrosionAdditionFlangeOverridden, out t_min_f_gr);
                resultsSM.t_min_f_gr = t_min_f_gr;
            }
            else
            {
                resultsSM.t_min_f_net = 0;
                resultsSM.t_min_f_gr = 0;
            }
            return true;
        }
        
        
        
        /// <summary>
        /// Copies the attached plate's required yielding thickness and its net thickness into the
        /// results. t_pl_min_net must be set here before Minimum_Thickness_Web reads it.
        /// </summary>
        public static bool Get_Attached_Plate_Result(ref PrStiffener prStiffener, ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, ref PrPlate prPlate, IRuleService Service = null)
        {
            prPlate = prStiffener.AttacedPlating;
            resultsSM.t_pl_min_net = prPlate.RequiredThicknessYielding;
            resultsSM.t_pl_act_net = prPlate.NetThickness;
            return true;
        }
        
        
        
        /// <summary>
        /// Combines the table minimum t_min_w_f with the plate's required net thickness through the
        /// rule base to get the web minimum net thickness. It then converts that value to gross
        /// using the web corrosion addition and its override flag. If this ran before
        /// Get_Attached_Plate_Result, it would see t_pl_min_net as 0.
        /// </summary>
        public static bool Minimum_Thickness_Web(ref PrStiffener prStiffener, ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, ref double t_min_w_f, ref double t_min_w_net, ref double t_min_w_gr, IRuleService Service = null)
        {
            t_min_w_net = 0.0D;
            Rules.MinStiffenerWebNetThickness_OK(t_min_w_f, resultsSM.t_pl_min_net, out t_min_w_net); 
            resultsSM.t_min_w_net = t_min_w_net; 
            Rules.GetGrossRequiredThickness(t_min_w_net, prStiffener.CorrosionAdditionWeb, prStiffener.IsCorrosionAdditionWebOverridden, out t_min_w_gr); 
            resultsSM.t_min_w_gr = t_min_w_gr; 
            resultsSM.t_max_w_net = 0.0D;
            return true;
        }
        
        
        
        public static bool Add_Results_Object9aa22370_edea_4e6a_a3b1_b3b4761617ff(ref PrStiffener prStiffener, ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, IRuleService Service = null)
        {
            // This is the last step, so the object added to the stiffener already holds every
            // computed field.
            prStiffener.AddMinThicknessResult(resultsSM);
            return true;
        }

        
        public static bool RunLinkCompiled(ref MELVENIX.Ship Ship, ref PrStiffener prStiffener, ref double XPositionInmm, IRuleService Service = null)
        {
            // Falls back to the inherited GlobalService when the caller passes none; each step
            // then receives this service as its parameter.
            Service = Service ?? GlobalService;
            
            MELVENIX_RV5.StiffenerMinThicknessResults alpha_0 = null;
            PrPlate PrPlate = null;
            double L = 0.0D;
            double L1 = 0.0D;
            double L2 = 0.0D;
            double t_min_w_net = 0.0D;
            double t_min_w_gr = 0.0D;
            double t_min_w_f = 0.0D;
            bool trippingBracket = false;
            MELVENIX_RV5.EnumStiffenerLocation stiffenerLocation = default(MELVENIX_RV5.EnumStiffenerLocation);
            double t_min_f_gr = 0.0D;
            Variableseaea5125_39b7_49e6_87f7_689f8fcef8b6(ref alpha_0, ref PrPlate, Service);
            Init_Results_object(ref Ship, ref prStiffener, ref XPositionInmm, ref alpha_0, ref L, ref L1, ref L2, 
              ref t_min_w_net, Service);
            Minimum_thickness_Table2(ref Ship, ref prStiffener, ref alpha_0, ref L1, ref t_min_w_f, ref trippingBracket, ref stiffenerLocation, 
                ref t_min_f_gr, Service);
            Get_Attached_Plate_Result(ref prStiffener, ref alpha_0, ref PrPlate, Service);
            Minimum_Thickness_Web(ref prStiffener, ref alpha_0, ref t_min_w_f, ref t_min_w_net, ref t_min_w_gr, Service);
            Add_Results_Object9aa22370_edea_4e6a_a3b1_b3b4761617ff(ref prStiffener, ref alpha_0, Service);
			return true;
		}
    }
}
