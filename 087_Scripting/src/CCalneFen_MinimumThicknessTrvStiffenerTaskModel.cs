/*
 * Computes minimum-thickness results for one stiffener span from the panel calculation component
 * and attaches them to that span. RunLinkCompiled passes ref locals through a fixed chain of
 * steps: build a results object from the span's geometry and thicknesses, flag dry-cargo main
 * frames and the foremost hold, look up the location-based table minimum, derive flange and web
 * requirements using the attached plate, and add the object to the span. The steps share state
 * only through those locals and the results object. Later steps read fields that earlier ones set,
 * so the order matters. Each step returns true, and RunLinkCompiled ignores those values.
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
using GALDALOR.ShipRules.Common.Actions;
using GALDALOR.ShipRules.Common.Core;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.Nauticus.Hull.HullModel.Unit;
using GALDALOR.Common.Exceptions;
using coords = GALDALOR.Brix.Units.Enums.CoordinateSystemEnum;



namespace Scripting{
    using MELVENIX = GALDALOR.Nauticus.Hull.Model;
	/// <summary>
    /// Task <c>CCalneFen_MinimumThicknessTrvStiffenerTaskModel</c>
    ///        .
    /// </summary>
	public class CCalneFen_MinimumThicknessTrvStiffenerTaskModel:TaskDiagramBase{



		///<summary>
		///Get static reference for HullRuleBases at
		/// most inner namespace at scripting
		///</summary>
		public static AllRuleBases Rules { get{ return AllRuleBases.Instance; }	}
        
        
        
        /// <summary>
        /// Creates a results object and clears the hold flag, the bulk-carrier flag and the vessel
        /// area. Get_Location relies on specialBulkCarrierStiffener starting false here, because it
        /// only ever sets that flag to true.
        /// </summary>
        public static bool Variablesaa9530ff_be3c_4225_a1b5_1912ca670bd5(ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, ref bool ForemostHold, ref bool specialBulkCarrierStiffener, ref VesselAreaEnum vesselArea, IRuleService Service = null)
        {
            resultsSM = new MELVENIX_RV5.StiffenerMinThicknessResults();
            ForemostHold = false;
            specialBulkCarrierStiffener = false;
            vesselArea = default(VesselAreaEnum);

            return true;
        }
        
        
        
        /// <summary>
        /// Takes L from the ship and gets L1 and L2 through the rule base. It then builds a new
        /// results object from the span: identity, LCP position, start and end points in Y and Z,
        /// profile data, corrosion additions and actual gross and net web and flange thicknesses.
        /// All requirement fields and both flags are zeroed. Because this replaces resultsSM
        /// outright, anything written to the previous object is dropped.
        /// </summary>
        public static bool Init_Results_objectd2a2c59b_2c27_4ac2_8e87_b15e535d1fc8(ref MELVENIX.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, ref bool ForemostHold, ref double L, ref double L1, ref double L2, ref double t_min_f_gr, ref double t_min_w_net, ref double t_min_w_gr, IRuleService Service = null)
        {
            L = Ship.MainDimensions.L;
            L1 = 0.0D;
            Rules.L_1_minThk_OK(Ship.MainDimensions.L, out L1); 
            L2 = 0.0D;
            Rules.L_2_minThk_OK(Ship.MainDimensions.L, out L2);
            resultsSM = new MELVENIX_RV5.StiffenerMinThicknessResults();
            resultsSM.StiffenerScriptID = pcStiffenerSpan.ScriptId;
            resultsSM.Name = pcStiffenerSpan.Name;
            resultsSM.XPos = XPositionInmm;
            resultsSM.YPos = pcStiffenerSpan.PcLCP.pcPosition.Y;
            resultsSM.ZPos = pcStiffenerSpan.PcLCP.pcPosition.Z;
            resultsSM.StartY = pcStiffenerSpan.pcStartPoint.Y;
            resultsSM.StartZ = pcStiffenerSpan.pcStartPoint.Z;
            resultsSM.EndY = pcStiffenerSpan.pcEndPoint.Y;
            resultsSM.EndZ = pcStiffenerSpan.pcEndPoint.Z;
            resultsSM.profileType = pcStiffenerSpan.ProfileTypeName;
            resultsSM.Dimension = pcStiffenerSpan.ProfileDimensionString;
            // Converting the enum with the invariant culture stores its name, so the category is
            // always the text "Primary".
            resultsSM.stiffCategory = System.Convert.ToString(MELVENIX_RV5.EnumStiffenerCategory.Primary, CultureInfo.InvariantCulture);
            resultsSM.L1 = L1;
            resultsSM.L2 = L2;
            resultsSM.ForemostHold = 0;
            resultsSM.tc_w = pcStiffenerSpan.CorrosionAdditionWeb;
            resultsSM.tc_f = pcStiffenerSpan.CorrosionAdditionFlange;
            resultsSM.t_act_w_net = pcStiffenerSpan.WebThicknessNet;
            resultsSM.t_act_w_gr = pcStiffenerSpan.WebThickness;
            resultsSM.t_act_f_net = pcStiffenerSpan.FlangeThicknessNet;
            resultsSM.t_act_f_gr = pcStiffenerSpan.FlangeThickness;
            resultsSM.t_min_w_gr = 0.0D;
            resultsSM.t_pl_min_net = 0.0D;
            resultsSM.t_pl_act_net = 0.0D;
            resultsSM.t_min_w_net = 0.0D;
            resultsSM.t_max_w_net = 0.0D;
            resultsSM.t_min_f_net = 0.0D;
            resultsSM.t_min_f_gr = 0.0D;
            resultsSM.SingleSideBulkWeb = 0;
            resultsSM.WaterTightBoundary = "No";
            resultsSM.SpanId = pcStiffenerSpan.SpanId;
            // This overwrites the StiffenerScriptID set from the span's own ScriptId above. The
            // stored ID is therefore that of pcStiffenerSpan.PcStiffener, while SpanId identifies
            // the span.
            resultsSM.StiffenerScriptID = pcStiffenerSpan.PcStiffener.ScriptId;
            return true;
        }
        
        
        
        /// <summary>
        /// Runs after Init_Results_object, whose new object starts with SingleSideBulkWeb and
        /// ForemostHold at 0. On a dry-cargo ship, a span that is a main frame gets
        /// SingleSideBulkWeb = 1. Only such a span can also get ForemostHold = 1, when it lies in
        /// the foremost hold. Example: a main frame in the foremost hold of a dry-cargo ship ends
        /// with both fields at 1. A span in that hold that is not a main frame keeps both at 0.
        /// </summary>
        public static bool Get_Location(ref MELVENIX.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, ref bool ForemostHold, ref bool specialBulkCarrierStiffener, IRuleService Service = null)
        {
            if (Ship.ApplicableRules.IsDryCargo && pcStiffenerSpan.IsMainFrame) 
                {
                    resultsSM.SingleSideBulkWeb = 1;
                    specialBulkCarrierStiffener = true;
                }
                // Reset on every call, so a true value passed in is kept only if this span
                // qualifies again.
                ForemostHold = false;
                if (specialBulkCarrierStiffener && pcStiffenerSpan.IsInForemostHold) 
                {
                    ForemostHold = true;
                    resultsSM.ForemostHold = 1;
                }
            return true;
        }
        
        
        
        /// <summary>
        /// Classifies the span's location from its boundary, deck and level flags and its MinZ. It
        /// then gets the minimum net thickness for that location and L1, with trippingBracket
        /// always passed as false. t_min_w_f is used directly as the flange minimum and is passed
        /// on by ref for the web.
        /// </summary>
        public static bool Minimum_thickness_Table23066f0ed_a2a9_4a56_8586_9a64b3014cb8(ref MELVENIX.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, ref double L1,  ref double t_min_w_f, ref bool trippingBracket, ref MELVENIX_RV5.EnumStiffenerLocation stiffenerLocation, ref double t_min_f_gr, IRuleService Service = null)
        {
            t_min_w_f = 0.0D;
            trippingBracket = false;
            // MinZ is divided by 1000 before classification, so a span with MinZ 12500 is
            // classified with 12.5.
            Rules.StiffenerLocation_OK(Ship, 
                                        pcStiffenerSpan.IsIndependentTankBulkhead, 
                                        pcStiffenerSpan.IsOnTankBoundary, 
                                        pcStiffenerSpan.IsStructureAboveFreeboardDeck, 
                                        pcStiffenerSpan.IsOnDryBulkCargoHoldBoundary, 
                                        pcStiffenerSpan.Level1Position, 
                                        pcStiffenerSpan.Level2Position, 
                                        pcStiffenerSpan.MinZ / 1000.0d, 
                                        out stiffenerLocation); 
            Rules.StiffenerMinimumNetThicknessRule_OK(stiffenerLocation, L1, trippingBracket, out t_min_w_f); 
            // Reads t_act_f_net, which Init_Results_object set. A span with zero or negative net
            // flange thickness gets zero flange requirements.
            if (resultsSM.t_act_f_net > 0)
            {
                resultsSM.t_min_f_net = t_min_w_f;
                Rules.GetGrossRequiredThickness(t_min_w_f,
                                                pcStiffenerSpan.CorrosionAdditionFlange,
                                                pcStiffenerSpan.IsCorrosionAdditionFlangeOverridden,
                                                out t_min_f_gr);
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
        /// Takes the span's attached plating and records its required yielding thickness and its
        /// net thickness. t_pl_min_net must be filled here before the web step reads it.
        /// </summary>
        public static bool Get_Attached_Plate_Result2abb8349_a342_4bf5_99bc_3ac5d15a2286(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate, IRuleService Service = null)
        {
            pcPlate = pcStiffenerSpan.AttachedPlating;
            resultsSM.t_pl_min_net = pcPlate.RequiredThicknessYielding;
            resultsSM.t_pl_act_net = pcPlate.NetThickness;
            return true;
        }
        
        
        
        /// <summary>
        /// Derives the web minimum net thickness from the table minimum and the plate's required
        /// thickness through the rule base. It then gets the gross value from the web corrosion
        /// addition and its override flag. If this ran before the plate step, it would see
        /// t_pl_min_net as 0.
        /// </summary>
        public static bool Minimum_and_Thickness_Web(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, ref double t_min_w_f, ref double t_min_w_net, ref double t_min_w_gr, IRuleService Service = null)
        {
            t_min_w_net = 0.0D;
            Rules.MinStiffenerWebNetThickness_OK(t_min_w_f, resultsSM.t_pl_min_net, out t_min_w_net); 
            resultsSM.t_min_w_net = t_min_w_net; 
            Rules.GetGrossRequiredThickness(t_min_w_net, 
                                            pcStiffenerSpan.CorrosionAdditionWeb, 
                                            pcStiffenerSpan.IsCorrosionAdditionWebOverridden, 
                                            out t_min_w_gr); 
            resultsSM.t_min_w_gr = t_min_w_gr; 
            resultsSM.t_max_w_net = 0.0D;
            return true;
        }
        
        
        
        public static bool Add_Results_Object3b43ac5b_472d_4dbf_8ab5_707910a040e6(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref MELVENIX_RV5.StiffenerMinThicknessResults resultsSM, IRuleService Service = null)
        {
            // This is the final step, so the object attached to the span already holds every
            // computed field.
            pcStiffenerSpan.AddMinThicknessResult(resultsSM);
            return true;
        }

        
        public static bool RunLinkCompiled(ref MELVENIX.Ship Ship, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStiffenerSpan pcStiffenerSpan, ref double XPositionInmm, IRuleService Service = null)
        {
            // Falls back to the inherited GlobalService when the caller passes none; each step
            // receives this service as its parameter.
            Service = Service ?? GlobalService;
            
            MELVENIX_RV5.StiffenerMinThicknessResults alpha_0 = null;
            bool ForemostHold = false;
            bool specialBulkCarrierStiffener = false;
            VesselAreaEnum vesselArea = default(VesselAreaEnum);
            double L = 0.0D;
            double L1 = 0.0D;
            double L2 = 0.0D;
            double t_min_w_gr = 0.0D;
            double t_min_w_net = 0.0D;
            bool trippingBracket = false;
            MELVENIX_RV5.EnumStiffenerLocation stiffenerLocation = default(MELVENIX_RV5.EnumStiffenerLocation);
            double t_min_f_gr = 0.0D;
            double t_min_w_f = 0.0D;
            OBBEBEX.ShipRules.PanelCalcComponent.IPcPlate pcPlate = null;
            // alpha_0 is the shared results object. Each step receives it by ref, and
            // Init_Results_object replaces the instance that this first step creates.
            Variablesaa9530ff_be3c_4225_a1b5_1912ca670bd5(ref alpha_0, ref ForemostHold, ref specialBulkCarrierStiffener, ref vesselArea, Service);
            Init_Results_objectd2a2c59b_2c27_4ac2_8e87_b15e535d1fc8(ref Ship, ref pcStiffenerSpan, ref XPositionInmm, ref alpha_0, ref ForemostHold, ref L, ref L1, ref L2, 
              ref t_min_f_gr, ref t_min_w_net, ref t_min_w_gr, Service);
            Get_Location(ref Ship, ref pcStiffenerSpan, ref alpha_0, ref ForemostHold, ref specialBulkCarrierStiffener, Service);
            Minimum_thickness_Table23066f0ed_a2a9_4a56_8586_9a64b3014cb8(ref Ship, ref pcStiffenerSpan, ref alpha_0, ref L1, ref t_min_w_f, ref trippingBracket, ref stiffenerLocation,
              ref t_min_f_gr, Service);
            Get_Attached_Plate_Result2abb8349_a342_4bf5_99bc_3ac5d15a2286(ref pcStiffenerSpan, ref alpha_0, ref pcPlate, Service);
            Minimum_and_Thickness_Web(ref pcStiffenerSpan, ref alpha_0, ref t_min_w_f, ref t_min_w_net, ref t_min_w_gr, Service);
            Add_Results_Object3b43ac5b_472d_4dbf_8ab5_707910a040e6(ref pcStiffenerSpan, ref alpha_0, Service);

			return true;
		}
    }
}
