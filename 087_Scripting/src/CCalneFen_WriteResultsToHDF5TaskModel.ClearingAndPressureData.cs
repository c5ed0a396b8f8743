/*
 * Static steps of a partial task class that writes rule-check results into an HDF5 file, each
 * taking its inputs by ref and returning true. Clear_Result_Lists empties the plate, stiffener,
 * main frame, welding, connection, impact and summary result lists so each pass starts with no
 * rows. Set_buckling_root_path and Write_EPP_pressure_data both key their HDF5 groups on the
 * cross-section name, under "Buckling/" and "Yielding/". Write_EPP_pressure_data and
 * Clear_pr_objects both load the cross section's prescriptive object into the caller's variable.
 * Only Call_CCalneFen_WriteExecutedRules_190001 forwards Service to another call.
 */
namespace Scripting
{
    public partial class CCalneFen_WriteResultsToHDF5TaskModel
    {

        /// <summary>
        /// Calls Clear on each list it receives, in two groups: lists that belong to one cross
        /// section and lists that hold results across the ship. No list is replaced, so the caller
        /// keeps the same list objects, now empty. The method has no branch and returns true after
        /// the last Clear.
        /// </summary>
        public static bool Clear_Result_Lists(ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingResults bucklingResultsPlatesArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults bucklingResultsTrvStiffenersArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerBucklingResults bucklingResultsStiffenerSpansArray,
             ref RuleInterfaces.MELVENIX_RV5.ListMainFrameBucklingResults bucklingResultsMainFrameArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsTrvStiffenersArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerIntermediateBucklingResults bucklingIntermediateResultsStiffenerSpansArray,
             ref RuleInterfaces.MELVENIX_RV5.ListMainFrameIntermediateBucklingResults bucklingIntermediateResultsMainFrameArray,
             ref RuleInterfaces.MELVENIX_RV5.ListPlateSlendernessResults slendernessResultsPlatesArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsTrvStiffenersArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsStiffenerSpansArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerSlendernessResults slendernessResultsMainFramesArray,
             ref RuleInterfaces.MELVENIX_RV5.ListPlateYieldingResults yieldingResultsPlatesArray,
             ref RuleInterfaces.MELVENIX_RV5.ListPlateYieldingResults yieldingResultsEPPArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults yieldingResultsTrvStiffenersArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerYieldingResults yieldingResultsStiffenerSpansArray,
             ref RuleInterfaces.MELVENIX_RV5.ListMainFrameYieldingResults yieldingResultsMainFramesArray,
             ref RuleInterfaces.MELVENIX_RV5.ListMainFrameBracketYieldingResults yieldingResultsMainFrameBracketsArray,
             ref RuleInterfaces.MELVENIX_RV5.ListPlateMinThicknessResults minThicknessResultsPlatesArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsTrvStiffenersArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsStiffenersSpanArray,
             ref RuleInterfaces.MELVENIX_RV5.ListStiffenerMinThicknessResults minThicknessResultsMainFramesArray,
             ref RuleInterfaces.MELVENIX_RV5.ListPlateEffectiveThicknessResults effThicknessResultsPlatesArray,
             ref RuleInterfaces.MELVENIX_RV5.ListWeldingPlateResults weldingPlateResultsArray,
             ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsArray,
             ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsAftArray,
             ref RuleInterfaces.MELVENIX_RV5.ListWeldingStiffenerResults weldingStiffenerResultsFwdArray,
             ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsArray,
             ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsAftArray,
             ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthData connectionStrengthResultsFwdArray,
             ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsArray,
             ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsAftArray,
             ref RuleInterfaces.MELVENIX_RV5.ListConnectionStrengthDataImpact connectionStrengthImpactResultsFwdArray,
             ref RuleInterfaces.MELVENIX_RV5.ListBowImpactPlates bowImpactPlateResultsArray,
             ref RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener bowImpactTrvStiffenerResultsArray,
             ref RuleInterfaces.MELVENIX_RV5.ListBowImpactStiffener bowImpactStiffenerSpanResultsArray,
             ref RuleInterfaces.MELVENIX_RV5.ListPlateGrabResults grabResultsPlatesArray,
             ref RuleInterfaces.MELVENIX_RV5.ListPlateYieldingResults highestTminPlates,
             ref RuleInterfaces.MELVENIX_RV5.ListPlateBucklingSummary weakestBucklingPlates,
             GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Clear LISTS per cross section
            yieldingResultsTrvStiffenersArray.Clear();
            yieldingResultsStiffenerSpansArray.Clear();
            yieldingResultsMainFramesArray.Clear();
            yieldingResultsMainFrameBracketsArray.Clear();

            // Each ordinary buckling list is cleared together with its intermediate-results list
            // for the same member kind: transverse stiffeners, stiffener spans and main frames.
            bucklingResultsTrvStiffenersArray.Clear();
            bucklingIntermediateResultsTrvStiffenersArray.Clear();
            bucklingResultsStiffenerSpansArray.Clear();
            bucklingIntermediateResultsStiffenerSpansArray.Clear();
            bucklingResultsMainFrameArray.Clear();
            bucklingIntermediateResultsMainFrameArray.Clear();

            minThicknessResultsTrvStiffenersArray.Clear();
            minThicknessResultsStiffenersSpanArray.Clear();
            minThicknessResultsMainFramesArray.Clear();

            slendernessResultsTrvStiffenersArray.Clear();
            slendernessResultsStiffenerSpansArray.Clear();
            slendernessResultsMainFramesArray.Clear();

            // Only the stiffener bow impact lists are cleared in this group. The plate bow impact
            // list is cleared with the global lists further down.
            bowImpactTrvStiffenerResultsArray.Clear();
            bowImpactStiffenerSpanResultsArray.Clear();

            // Clear global lists
            bucklingResultsPlatesArray.Clear();
            slendernessResultsPlatesArray.Clear();
            yieldingResultsPlatesArray.Clear();
            yieldingResultsEPPArray.Clear();
            grabResultsPlatesArray.Clear();
            minThicknessResultsPlatesArray.Clear();
            effThicknessResultsPlatesArray.Clear();

            // The welding and connection strength lists come in plain, aft and fwd variants. All
            // three variants are cleared, so no rows are left from a previous run on either side.
            weldingPlateResultsArray.Clear();
            weldingStiffenerResultsArray.Clear();
            weldingStiffenerResultsAftArray.Clear();
            weldingStiffenerResultsFwdArray.Clear();

            connectionStrengthResultsArray.Clear();
            connectionStrengthResultsAftArray.Clear();
            connectionStrengthResultsFwdArray.Clear();
            connectionStrengthImpactResultsArray.Clear();
            connectionStrengthImpactResultsAftArray.Clear();
            connectionStrengthImpactResultsFwdArray.Clear();

            bowImpactPlateResultsArray.Clear();
            grabResultsPlatesArray.Clear();

            // These two summary lists use the plate yielding and buckling summary types. They are
            // cleared as well, so any highest or weakest entries are gathered from scratch.
            highestTminPlates.Clear();
            weakestBucklingPlates.Clear();

            return true;
        }



        /// <summary>
        /// Call execution framework for update execution link.
        /// </summary>
        public static bool Call_CCalneFen_WriteExecutedRules_190001(ref string HDF5Path,
                ref string XPos,
                ref GALDALOR.Nauticus.Hull.Model.Ship theShip,
                GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The arguments are passed in a different order from this method's parameters: XPos,
            // then theShip, then HDF5Path. Service is forwarded unchanged. Nothing is read back
            // from the call, so true is returned whenever it completes without throwing.
            CCalneFen_WriteExecutedRules.RunLinkCompiled(ref XPos, ref theShip, ref HDF5Path, Service);

            return true;
        }
        /// <summary>
        /// Overwrites the caller's bucklingGroupRootPath with a path built from the cross-section
        /// name. The input value is never read.
        /// </summary>
        public static bool Set_buckling_root_path(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
                 ref string bucklingGroupRootPath,
                 GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // For example, a cross section named "S1" gives the group path "Buckling/S1".
            bucklingGroupRootPath = "Buckling/" + crossSection.GetCrossSectionName();
            return true;
        }

        /// <summary>
        /// Loads the prescriptive analysis object into the caller's prCrossSection before writing,
        /// so the caller's variable is updated as a side effect. It then writes that object's
        /// EppPressureData results as rows into the HDF5 file.
        /// </summary>
        public static bool Write_EPP_pressure_data(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
             ref string HDF5Path,
             ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
             GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The explicit cast throws InvalidCastException if the returned object is not a
            // PrCrossSection. If it is null, the cast succeeds, but reading ResultsContainer on
            // the next statement then throws.
            prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveObject);

            // The group is "Yielding/" plus the cross-section name, the same naming pattern
            // Set_buckling_root_path uses under "Buckling/". The rows are the EppPressureData
            // entries held in the prescriptive object's results container.
            GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5.WriteRows(HDF5Path,
               "Yielding/" + crossSection.GetCrossSectionName() /* GroupName */,
               "EppPressureData" /* RuleObjectName */,
               prCrossSection.ResultsContainer.GetResults<GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.Results.EppPressureData>() /* RuleObjects */);

            return true;
        }

        /// <summary>
        /// Only sets the caller's prCrossSection to the cross section's prescriptive analysis
        /// object, using the same lookup and cast as Write_EPP_pressure_data. No list or result
        /// container is emptied here.
        /// </summary>
        public static bool Clear_pr_objects(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection,
           ref GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection prCrossSection,
           GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // The same cast rule holds as in Write_EPP_pressure_data: a returned object of another
            // type throws InvalidCastException. A null result is stored in prCrossSection without
            // an error here.
            prCrossSection = (GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent.PrCrossSection)crossSection.GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.PrescriptiveObject);

            return true;
        }

    }
}
