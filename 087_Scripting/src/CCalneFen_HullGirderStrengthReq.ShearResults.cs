/*
 * Turns per-plate shear check values into report records, orders them, and reduces them to one
 * critical record per plate; it also forwards a call to the yielding-strength routine. For each
 * plate, Save_to_shearStressPlateReq appends a positive and a negative record to a shared list.
 * sort_plate_req__results then orders that list so records of one panel and plate sit next to each
 * other. aggregate_plate_req__results relies on that order: it scans consecutive runs and keeps
 * the record with the smallest permissible shear force from each run.
 */
using System;



using MELVENIX_RV5 = RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;


namespace Scripting
{
    public partial class CCalneFen_HullGirderStrengthReq : TaskDiagramBase
    {
        /// <summary>
        /// Always appends exactly two records, "Pos" then "Neg". Both share the plate's location
        /// and identifiers and differ only in their sign-specific force, factor and status inputs.
        /// </summary>
        public static bool Save_to_shearStressPlateReq(
            ref Double XPositionInmm,
            ref MELVENIX_RV5.ListShearStressRequirementPlateLevel shearStressPlateReqArray,
            ref Double Q_R,
            ref Double Q_sw_pos,
            ref DNVRV5LoadingCondition lc,
            ref Double f_har_pos,
            ref Double f_har_neg,
            ref Double Q_wv_neg,
            ref CSRHLoadScenarioEnum loadScenario,
            ref bool statusOK_pos,
            ref Double Q_wv_pos,
            ref Double Q_sw_neg,
            ref double Qsw_perm_pos,
            ref bool statusOK_neg,
            ref MELVENIX_RV5.ShearStressRequirementPlateLevel shearStressPlateReqNeg,
            ref MELVENIX_RV5.ShearStressRequirementPlateLevel shearStressPlateReqPos,
            ref Double Q_R_plate,
            ref MPlate mPlate,
            ref MPanel mPanel,
            ref double Qsw_perm_neg,
            IRuleService Service = null)
        {

            shearStressPlateReqPos = new ShearStressRequirementPlateLevel();
            shearStressPlateReqArray.Add(shearStressPlateReqPos);
            // Each record stores the plate's start and end Y/Z coordinates, so it can be traced
            // back to the geometry without the model.
            shearStressPlateReqPos.XPos = XPositionInmm;
            shearStressPlateReqPos.Panel_ScriptID = mPanel.ScriptId;
            shearStressPlateReqPos.Panel = mPanel.Name;
            shearStressPlateReqPos.Plate_ScriptID = mPlate.ScriptId;
            shearStressPlateReqPos.Plate = mPlate.Name;
            shearStressPlateReqPos.StartY = mPlate.StartPoint.Y;
            shearStressPlateReqPos.StartZ = mPlate.StartPoint.Z;
            shearStressPlateReqPos.EndY = mPlate.EndPoint.Y;
            shearStressPlateReqPos.EndZ = mPlate.EndPoint.Z;
            shearStressPlateReqPos.LoadScenario = loadScenario.ToString();
            shearStressPlateReqPos.LoadCondition = lc.Name;
            shearStressPlateReqPos.PosNeg = "Pos";
            // The record's Q_R comes from Q_R_plate, not from the Q_R argument.
            shearStressPlateReqPos.Q_R = Q_R_plate;
            shearStressPlateReqPos.Q_sw = Q_sw_pos;
            shearStressPlateReqPos.Q_wv = Q_wv_pos;
            shearStressPlateReqPos.f_har = f_har_pos;
            shearStressPlateReqPos.Qsw_perm = Qsw_perm_pos;

            // Defaults to "No!" and becomes "Yes" only when the status flag is exactly true.
            shearStressPlateReqPos.PermVertShearForceOK = "No!";
            if (statusOK_pos == true)
            {
                shearStressPlateReqPos.PermVertShearForceOK = "Yes";
            }


            // Mirrors the positive record, taking the negative-side shear, wave, factor and
            // permissible values.
            shearStressPlateReqNeg = new ShearStressRequirementPlateLevel();
            shearStressPlateReqArray.Add(shearStressPlateReqNeg);
            shearStressPlateReqNeg.XPos = XPositionInmm;
            shearStressPlateReqNeg.Panel_ScriptID = mPanel.ScriptId;
            shearStressPlateReqNeg.Panel = mPanel.Name;
            shearStressPlateReqNeg.Plate_ScriptID = mPlate.ScriptId;
            shearStressPlateReqNeg.Plate = mPlate.Name;
            shearStressPlateReqNeg.StartY = mPlate.StartPoint.Y;
            shearStressPlateReqNeg.StartZ = mPlate.StartPoint.Z;
            shearStressPlateReqNeg.EndY = mPlate.EndPoint.Y;
            shearStressPlateReqNeg.EndZ = mPlate.EndPoint.Z;
            shearStressPlateReqNeg.LoadScenario = loadScenario.ToString();
            shearStressPlateReqNeg.LoadCondition = lc.Name;
            shearStressPlateReqNeg.PosNeg = "Neg";
            shearStressPlateReqNeg.Q_R = Q_R_plate;
            shearStressPlateReqNeg.Q_sw = Q_sw_neg;
            shearStressPlateReqNeg.Q_wv = Q_wv_neg;
            shearStressPlateReqNeg.f_har = f_har_neg;
            shearStressPlateReqNeg.Qsw_perm = Qsw_perm_neg;

            shearStressPlateReqNeg.PermVertShearForceOK = "No!";
            if (statusOK_neg == true)
            {
                shearStressPlateReqNeg.PermVertShearForceOK = "Yes";
            }

            // Returns true whatever the inputs, so the result carries no status.
            return true;
        }


    /// <summary>
    /// Sorts the list in place by one composite key, so later grouping sees related records side by
    /// side.
    /// </summary>
    public static bool sort_plate_req__results(
            ref MELVENIX_RV5.ListShearStressRequirementPlateLevel shearStressPlateReqArray,
            IRuleService Service = null)
        {

            // The key is Panel_ScriptID;Plate;LoadScenario;LoadCondition;PosNeg compared as a
            // single string. Numeric-looking parts therefore order lexically, for example "10;..."
            // before "9;...".
            Comparison<ShearStressRequirementPlateLevel> comparison = (ShearStressRequirementPlateLevel e1, ShearStressRequirementPlateLevel e2)
        =>  (e1.Panel_ScriptID + ";" + e1.Plate + ";" + e1.LoadScenario.ToString() + ";" + e1.LoadCondition.ToString() + ";" + e1.PosNeg).
        CompareTo(e2.Panel_ScriptID + ";" + e2.Plate + ";" + e2.LoadScenario.ToString() + ";" + e2.LoadCondition.ToString() + ";" + e2.PosNeg);
           shearStressPlateReqArray.Sort(comparison);


            return true;
        }


    /// <summary>
    /// Groups only consecutive records that share Panel_ScriptID;Plate_ScriptID, so the list must
    /// already be ordered with each plate's records adjacent. The loop variables and the last key
    /// are handed back through the ref parameters.
    /// </summary>
    public static bool aggregate_plate_req__results(
            ref string xStr,
            ref MELVENIX_RV5.ListShearStressRequirementPlateLevel shearStressPlateReqAggArray,
            ref MELVENIX_RV5.ListShearStressRequirementPlateLevel shearStressPlateReqArray,
            ref MELVENIX_RV5.ShearStressRequirementPlateLevel criticalShearStress,
            ref int i,                        
            ref string xStr2,
            ref MELVENIX_RV5.ShearStressRequirementPlateLevel shearStress,
            IRuleService Service = null)
        {
            // An empty key marks "no group started yet". A real key can never be empty, because it
            // always contains ";".
            xStr = "";
            criticalShearStress = null;
            

            // Runs one step past the end so the extra pass, with an empty key, flushes the last
            // group. For keys A,A,B with Qsw_perm 5,3,7, the output is the second A record, then
            // the B record. An empty input list adds nothing.
            for (i = 0; i < shearStressPlateReqArray.Count + 1; i = i + 1)
            {
                
                if (i < shearStressPlateReqArray.Count)
                {        
                     shearStress = shearStressPlateReqArray[i];
                     xStr2 = shearStress.Panel_ScriptID + ";" + shearStress.Plate_ScriptID;
                }
                else
                {
                    xStr2 = "";
                }

                // On the first record, adopts its key so that record joins, rather than closes, a
                // group.
                if (xStr == "")
                {
                    xStr = xStr2;
                }

                // A key change closes the current group: its critical record is stored, and the
                // new record starts the next group. On the sentinel pass there is no new record to
                // start one.
                if (xStr != xStr2)
                {

                    if (!(criticalShearStress == null))
                    {
                        shearStressPlateReqAggArray.Add(criticalShearStress);
                        criticalShearStress = null;
                    }
                    xStr = xStr2;
                    if (i < shearStressPlateReqArray.Count)
                    {
                        criticalShearStress = shearStress;
                    }
                }
                else
                {
                    if (!(criticalShearStress  == null))
                    {
                        // The strict comparison keeps the earliest record among ties with the same
                        // Qsw_perm.
                        if (shearStress.Qsw_perm < criticalShearStress.Qsw_perm)
                        {
                            criticalShearStress  = shearStress;
                        }
                    }
                    else
                    {
                        criticalShearStress  = shearStress;
                    }
                }
            }

            return true;
        }


        /// <summary>
        /// Passes its arguments straight through, in the target's own parameter order, and returns
        /// true without checking any outcome of the call.
        /// </summary>
        public static bool Call_CCalneFen_HullGirderYieldingStrength_190001(
            ref MCrossSection crossSection,
            ref string HDF5Path,
            ref Double scalingFactorSagMwv,
            ref Double scalingFactorHogMwv,
            ref Double scalingFactorIt,
            ref Double XPositionInmm,
            ref GALDALOR.Nauticus.Hull.Model.Ship Ship,
            ref string HDF5Group,
            IRuleService  Service = null)
        {

            // Ship and cross-section come first here, while the caller passes them in a different
            // order. The HDF5 path and group go last.
            CCalneFen_HullGirderYieldingStrength.RunLinkCompiled(
                ref Ship,
                ref crossSection,
                ref XPositionInmm,
                ref scalingFactorSagMwv,
                ref scalingFactorHogMwv,
                ref scalingFactorIt,
                ref HDF5Path,
                ref HDF5Group,
                Service);

            return true;
        }
    }

}
