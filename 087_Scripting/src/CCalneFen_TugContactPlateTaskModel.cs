/*
 * Adds a tug-contact plate thickness requirement to each elementary plate panel (EPP) that lies in
 * the ship's tug contact zone. It applies only to side plates when the ship's applicable rules
 * enable berthing-tug checks. The plate's vertical extent is tested against the zone first. Each
 * EPP marked for calculation is then tested on its own extent. For every EPP inside the zone, a
 * PlateYieldingResults object is created, filled with the tug contact pressure and the required
 * thickness, and added to that EPP.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using RuleInterfaces.MELVENIX_RV5;
using System.Runtime.CompilerServices;
using GALDALOR.ShipRules.RuleServiceLibrary.Extensions;

namespace Scripting
{
    public class CCalneFen_TugContactPlateTaskModel : TaskDiagramBase
    {
        public static AllRuleBases Rules {
            get {
                return AllRuleBases.Instance;
            }
        }
        /// <summary>
        /// Orders the plate's end Z coordinates so the zone test always gets a range with min ≤
        /// max. For example, a start Z of 8000 and an end Z of 3000 give a min of 3000 and a max of
        /// 8000.
        /// </summary>
        public static bool Premise5a245615_1cf1_4c8b_955b_702a7a745f73(ref Ship theShip, ref PrPlate prPlate, ref double XPositionInmm, ref bool isPlateWithinTugContactZone, ref double minZ, ref double maxZ, IRuleService Service = null)
        {
            if (prPlate.StartPoint.Z <= prPlate.EndPoint.Z)
            {
                minZ = prPlate.StartPoint.Z;
                maxZ = prPlate.EndPoint.Z;
            }
            else
            {
                minZ = prPlate.EndPoint.Z;
                maxZ = prPlate.StartPoint.Z;
            }
            isPlateWithinTugContactZone = theShip.TugContactData.IsInTugContactZone(XPositionInmm, minZ, maxZ);
            return true;
        }

        /// <summary>
        /// Applies the same ordering to the EPP's end points. The flag is preset to false and then
        /// replaced by the zone test result.
        /// </summary>
        public static bool Premisec8a619d8_297c_4bb1_aef1_6ba30364c10a(ref Ship theShip, ref double XPositionInmm, ref PrEPP prEPP, ref bool isEppWithinTugContactZone, ref double minZepp, ref double maxZepp, IRuleService Service = null)
        {
            isEppWithinTugContactZone = false;
            if ((prEPP.StartPoint.Z <= prEPP.EndPoint.Z))
            {
                minZepp = prEPP.StartPoint.Z;
                maxZepp = prEPP.EndPoint.Z;
            }
            else
            {
                minZepp = prEPP.EndPoint.Z;
                maxZepp = prEPP.StartPoint.Z;
            }
            isEppWithinTugContactZone = theShip.TugContactData.IsInTugContactZone(XPositionInmm, minZepp, maxZepp);
            return true;
        }

        /// <summary>
        /// Creates a new result object and copies identity, geometry and material data from the
        /// EPP. Calculate_required_thickness needs this object, so this step must come first.
        /// </summary>
        public static bool Initialize_yielding_result_object(ref Ship theShip, ref PrPlate prPlate, ref double XPositionInmm, ref PrEPP prEPP, ref PlateYieldingResults resultsPY, IRuleService Service = null)
        {
            resultsPY = new PlateYieldingResults();
            resultsPY.PlateScriptID = prPlate.ScriptId;
            resultsPY.Name = prPlate.Name;
            resultsPY.EPPId = prEPP.Id;
            resultsPY.XPos = XPositionInmm;
            resultsPY.StartY = prEPP.StartPoint.Y;
            resultsPY.StartZ = prEPP.StartPoint.Z;
            resultsPY.EndY = prEPP.EndPoint.Y;
            resultsPY.EndZ = prEPP.EndPoint.Z;
            resultsPY.s = prEPP.ShortSideLength;
            // The long side length is divided by 1000; for example, 2500 becomes 2.5.
            resultsPY.l_epp = prEPP.LongSideLength / 1000;
            resultsPY.y_l = prEPP.LCP.Position.Y;
            resultsPY.z_l = prEPP.LCP.Position.Z;
            resultsPY.R = 0;
            resultsPY.s_b = 0;
            // Net thickness is gross thickness minus the EPP's corrosion addition; for example, 15
            // − 1.5 gives 13.5.
            resultsPY.t_act_net = prEPP.prPlate.GrossThickness - prEPP.CorrosionAddition;
            resultsPY.t_act_gr = prEPP.prPlate.GrossThickness;
            resultsPY.t_c = prEPP.CorrosionAddition;
            resultsPY.Steel = prEPP.prPlate.Steel;
            resultsPY.R_eH = prEPP.Yield;
            resultsPY.Eff = prEPP.prPlate.BendingEfficiency;
            resultsPY.ShearEff = prEPP.prPlate.ShearEfficiency;
            // The load scenario, condition, case and type fields are set to "-". The design load
            // set is labelled "Tug contact".
            resultsPY.loadScenario = "-";
            resultsPY.loadCondition = "-";
            resultsPY.loadCase = "-";
            resultsPY.SagHog = "-";
            resultsPY.DesignLoadSet = "Tug contact";
            resultsPY.LoadType = "-";
            resultsPY.Draught = theShip.MainDimensions.T;
            return true;
        }

        /// <summary>
        /// Works in a chain. The material factor k comes from steel type, yield, tensile strength
        /// and name. The tug contact force comes from the ship. The net required thickness follows
        /// from force and k. The gross thickness is then found with the EPP's corrosion addition.
        /// The force and both thicknesses are written into the result object.
        /// </summary>
        public static bool Calculate_required_thickness(ref Ship theShip, ref PrPlate prPlate, ref PrEPP prEPP, ref PlateYieldingResults resultsPY, ref double k_factor, ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType, ref double tensileRm, ref string materialName, ref double P_fl, ref double treq_net, ref double treq_gr, IRuleService Service = null)
        {
            steelType = prEPP.prPlate.Plate.Material.MaterialTypeId;
            tensileRm = prEPP.prPlate.Plate.Material.TensileStrength;
            materialName = prEPP.prPlate.Plate.Material.Name;
            Rules.MaterialFactor_k_OK(steelType, prEPP.Yield, tensileRm, materialName, out k_factor);
            P_fl = 0;
            Rules.TugContactForce(theShip, out P_fl);
            resultsPY.P = P_fl;
            treq_net = 0;
            Rules.NetReqThicknessTugContactZone(P_fl, k_factor, out treq_net);
            resultsPY.t_min_net = treq_net;
            treq_gr = 0;
            // The override flag lets the rule base treat an overridden corrosion addition
            // differently when converting net to gross.
            Rules.GetGrossRequiredThickness(treq_net, prEPP.CorrosionAddition, prEPP.IsCorrosionAdditionOverridden, out treq_gr);
            resultsPY.t_min_gr = treq_gr;
            return true;
        }

        /// <summary>
        /// Attaches the completed result to the EPP. RunLinkCompiled calls this last, so the result
        /// is fully filled when added.
        /// </summary>
        public static bool Add_yielding_result_object(ref PrEPP prEPP, ref PlateYieldingResults resultsPY, IRuleService Service = null)
        {
            prEPP.AddYieldingResult(resultsPY);
            return true;
        }

        /// <summary>
        /// Two gates come first: the plate must be on the side, and the applicable rules must
        /// enable berthing-tug checks. The plate's own Z range must then fall in the zone before
        /// any EPP is examined.
        /// </summary>
        public static bool RunLinkCompiled(ref Ship theShip, ref PrPlate prPlate, ref double XPositionInmm, IRuleService Service = null)
        {
            if (Service == null)
            {
                Service = GlobalService;
            }

            if ((prPlate.IsSide && theShip.ApplicableRules.IsBerthingTugForSideFrameSPM))
            {
                var isPlateWithinTugContactZone = false;
                var minZ = 0.0;
                var maxZ = 0.0;
                Premise5a245615_1cf1_4c8b_955b_702a7a745f73(ref theShip, ref prPlate, ref XPositionInmm, ref isPlateWithinTugContactZone, ref minZ, ref maxZ, Service);
                if (isPlateWithinTugContactZone)
                {
                    var eppCount = prPlate.EPPs.Count;
                    for (var eppIndex = 0; eppIndex < eppCount; eppIndex++)
                    {
                        PrEPP prEPP = prPlate.EPPs[eppIndex];
                        // EPPs with CalculateThisEPP false get no tug contact result.
                        if (prEPP.CalculateThisEPP)
                        {
                            var isEppWithinTugContactZone = false;
                            var minZepp = 0.0;
                            var maxZepp = 0.0;
                            Premisec8a619d8_297c_4bb1_aef1_6ba30364c10a(ref theShip, ref XPositionInmm, ref prEPP, ref isEppWithinTugContactZone, ref minZepp, ref maxZepp, Service);
                            if (isEppWithinTugContactZone)
                            {
                                // Fresh locals for each EPP, so every EPP gets its own result
                                // object and values.
                                PlateYieldingResults resultsPY = null;
                                var k_factor = 0.0;
                                GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType steelType = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumSteelType);
                                var tensileRm = 0.0;
                                var materialName = "";
                                var P_fl = 0.0;
                                var treq_net = 0.0;
                                var treq_gr = 0.0;
                                Initialize_yielding_result_object(ref theShip, ref prPlate, ref XPositionInmm, ref prEPP, ref resultsPY, Service);
                                Calculate_required_thickness(ref theShip, ref prPlate, ref prEPP, ref resultsPY, ref k_factor, ref steelType, ref tensileRm, ref materialName, ref P_fl, ref treq_net, ref treq_gr, Service);
                                Add_yielding_result_object(ref prEPP, ref resultsPY, Service);
                            }
                        }
                    }
                }
            }
            return true;
        }

    }
}
