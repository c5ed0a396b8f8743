/*
 * Adds a tug-contact section modulus requirement to a side stiffener whose position lies in the
 * ship's tug contact zone. It applies only when the applicable rules enable berthing-tug checks. A
 * StiffenerYieldingResults object is created and filled with the stiffener's identity, spans and
 * actual properties. It then receives the tug contact force and the required net section modulus,
 * and is added to the stiffener. The steps run in that fixed order, passing shared ref locals from
 * RunLinkCompiled.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using System.Runtime.CompilerServices;
using GALDALOR.ShipRules.RuleServiceLibrary.Extensions;

namespace Scripting
{
    public class CCalneFen_TugContactStiffenerTaskModel : TaskDiagramBase
    {
        public static AllRuleBases Rules {
            get {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// A stiffener is tested as a single point: its position Z is passed as both the lower and
        /// the upper bound of the zone range.
        /// </summary>
        public static bool Premiseb459142e_fd88_4801_9f1e_a38ba7a95857(ref Ship theShip, ref PrStiffener prStiffener, ref double XPositionInmm, ref bool isStiffenerWithinTugContactZone, IRuleService Service = null)
        {
            isStiffenerWithinTugContactZone = false;
            isStiffenerWithinTugContactZone = theShip.TugContactData.IsInTugContactZone(XPositionInmm, prStiffener.Stiffener.Position.Z, prStiffener.Stiffener.Position.Z);
            return true;
        }

        /// <summary>
        /// Builds the result object before the calculation step, which needs it to be non-null.
        /// Only l_shr is written back to the caller here; the l_bdg local is filled by the next
        /// step.
        /// </summary>
        public static bool Initialize_yielding_result_object2b1ff92b_a54d_4d45_bf6e_63048138fedc(ref Ship theShip, ref PrStiffener prStiffener, ref double XPositionInmm, ref StiffenerYieldingResults resultsSY, ref double l_shr, ref double l_bdg, IRuleService Service = null)
        {
            resultsSY = new StiffenerYieldingResults();
            resultsSY.StiffenerScriptID = prStiffener.Stiffener.ScriptId;
            resultsSY.Name = prStiffener.Stiffener.Name;
            resultsSY.profileType = prStiffener.ProfileTypeName;
            resultsSY.Dimension = prStiffener.DimensionsString;
            resultsSY.stiffCategory = EnumStiffenerCategory.Normal.ToString();
            resultsSY.XPos = XPositionInmm;
            resultsSY.YPos = prStiffener.Stiffener.Position.Y;
            resultsSY.ZPos = prStiffener.Stiffener.Position.Z;
            resultsSY.s = prStiffener.Spacing;
            resultsSY.Steel = prStiffener.Steel;
            resultsSY.R_eH = prStiffener.Yield;
            resultsSY.t_c_w = prStiffener.CorrosionAdditionWeb;
            resultsSY.t_c_f = prStiffener.CorrosionAdditionFlange;
            resultsSY.loadScenario = "-";
            resultsSY.loadCondition = "-";
            resultsSY.loadCase = "-";
            resultsSY.Requirement = "Tug contact";
            resultsSY.SagHog = "-";
            resultsSY.DesignLoadSet = "Tug contact";
            resultsSY.LoadType = "-";
            resultsSY.Draught = theShip.MainDimensions.T;
            // The shear span comes from the rule base, using effective shear span, web spacing and
            // spacing. It is returned through l_shr and stored on the result.
            Rules.l_shr_OK(prStiffener.EffectiveShearSpan, prStiffener.WebSpacing, prStiffener.Spacing, out l_shr);
            resultsSY.l_shr = l_shr;
            // The effective bending span is divided by 1000 before storing; for example, 3200
            // becomes 3.2.
            resultsSY.l_bdg = prStiffener.EffectiveBendingSpan / 1000;
            resultsSY.t_w_act_net = prStiffener.WebThicknessNet;
            resultsSY.Z_act_gross = prStiffener.ActualGrossSectionModulusYielding;
            resultsSY.Z_act_net = prStiffener.ActualNetSectionModulusYielding;
            resultsSY.Phi_w = prStiffener.AngleBetweenWebAndPlate;
            return true;
        }

        /// <summary>
        /// The material factor k comes from the stiffener material and yield. With the bending span
        /// scaled as above and the tug contact force, the rule base returns the required net
        /// section modulus. Both the force and the requirement are stored on the result.
        /// </summary>
        public static bool Calculate_required_net_section_modulus2a324004_647d_445f_be25_df5cec6af2d0(ref Ship theShip, ref PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, ref double k, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref double tensileRm, ref string materialName, ref double l_bdg, ref double P_fl, ref double Z_req, IRuleService Service = null)
        {
            steelType = prStiffener.Stiffener.Material.MaterialTypeId;
            tensileRm = prStiffener.Stiffener.Material.TensileStrength;
            materialName = prStiffener.Stiffener.Material.Name;
            Rules.MaterialFactor_k_OK(steelType, prStiffener.Yield, tensileRm, materialName, out k);
            l_bdg = prStiffener.EffectiveBendingSpan / 1000;
            P_fl = 0;
            Rules.TugContactForce(theShip, out P_fl);
            resultsSY.P = P_fl;
            Z_req = 0;
            Rules.NetReqSectionModulusTugContactZone(P_fl, l_bdg, k, out Z_req);
            resultsSY.Z_min_net = Z_req;
            return true;
        }

        /// <summary>
        /// Attaches the filled result to the stiffener. It is called last, so the result holds the
        /// force and requirement when added.
        /// </summary>
        public static bool Add_yielding_result_object4a412960_b11f_422c_b0f1_91adab3d9a94(ref PrStiffener prStiffener, ref StiffenerYieldingResults resultsSY, IRuleService Service = null)
        {
            prStiffener.AddYieldingResult(resultsSY);
            return true;
        }

        public static bool RunLinkCompiled(ref Ship theShip, ref PrStiffener prStiffener, ref double XPositionInmm, IRuleService Service = null)
        {
            if (Service == null)
            {
                Service = GlobalService;
            }

            // Non-side stiffeners, and ships without berthing-tug checks in their applicable
            // rules, get no tug contact result.
            if ((prStiffener.IsSide && theShip.ApplicableRules.IsBerthingTugForSideFrameSPM))
            {
                var isStiffenerWithinTugContactZone = false;
                Premiseb459142e_fd88_4801_9f1e_a38ba7a95857(ref theShip, ref prStiffener, ref XPositionInmm, ref isStiffenerWithinTugContactZone, Service);
                if (isStiffenerWithinTugContactZone)
                {
                    StiffenerYieldingResults resultsSY = null;
                    var l_shr = 0.0;
                    var l_bdg = 0.0;
                    var k = 0.0;
                    GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType);
                    var tensileRm = 0.0;
                    var materialName = "";
                    var P_fl = 0.0;
                    var Z_req = 0.0;
                    Initialize_yielding_result_object2b1ff92b_a54d_4d45_bf6e_63048138fedc(ref theShip, ref prStiffener, ref XPositionInmm, ref resultsSY, ref l_shr, ref l_bdg, Service);
                    Calculate_required_net_section_modulus2a324004_647d_445f_be25_df5cec6af2d0(ref theShip, ref prStiffener, ref resultsSY, ref k, ref steelType, ref tensileRm, ref materialName, ref l_bdg, ref P_fl, ref Z_req, Service);
                    Add_yielding_result_object4a412960_b11f_422c_b0f1_91adab3d9a94(ref prStiffener, ref resultsSY, Service);
                }
            }
            return true;
        }

    }
}
