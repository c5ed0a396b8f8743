/*
 * Reads the shear-flow properties of one hull cross section at a position the caller gives and
 * writes them as a row to an HDF5 file. RunLinkCompiled runs the steps in order: it creates the
 * result lists and the group path, fills a list from the section's MShearFlowSection analysis
 * object, and on success hands a context of named values to WriteRuleObjectsToHDF5 in update mode.
 * When the ship's rules flag a container ship with S11A, it repeats the fill and write with the
 * S11A analysis object into a separate table. The helpers pass every value through ref parameters,
 * so RunLinkCompiled's locals carry the state between steps.
 */
using System;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.MELVENIX_RV5;
using RuleInterfaces.MELVENIX_RV5.RuleLib;

namespace Scripting
{
    public class CCalneFen_WriteShearFlowResults2HDF5 : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Returns the shared AllRuleBases.Instance on each access; nothing is cached here.
        /// </summary>
        static public AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        /// <summary>
        /// Must run before either populate step, because it replaces both lists with new empty
        /// ones. The group path joins a fixed prefix and the cross-section name, so a section named
        /// S1 gives GlobalData/S1. It always returns true.
        /// </summary>
        static public bool Initialize8211a5a9_1c66_4c0b_acdf_1e335551aee6(ref MCrossSection crossSection, ref ListShearFlowResults PropertiesArray, ref ListShearFlowResults PropertiesArrayS11A, ref string GlobalDataGroup, IRuleService Service = null)
        {
            PropertiesArray = new ListShearFlowResults();
            PropertiesArrayS11A = new ListShearFlowResults();

            GlobalDataGroup = "GlobalData" + "/" + crossSection.GetCrossSectionName();

            return true;
        }
        static public bool Populate_array(ref MCrossSection crossSection, ref double XPositionInmm, ref ListShearFlowResults PropertiesArray, ref ShearFlowResults Properties, ref bool bOK, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection sFlow, IRuleService Service = null)
        {
            // The as-cast gives null when no shear-flow object is returned or the object is of
            // another type; that case sets bOK to false and leaves the list and Properties
            // unchanged.
            sFlow = crossSection.GetAnalysisObject(MEnumAnalysisObjectType.MShearFlowSection) as GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection;
            if (sFlow != null)
            {
                // A new instance on each call keeps rows already in the list from being changed by
                // later fills.
                Properties = new ShearFlowResults();
                // Values come through GetDisplayUnitAmount, except Iww, which is cast straight to
                // double without that conversion.
                Properties.AccumulatedFy = sFlow.AccumulatedFy.GetDisplayUnitAmount();
                Properties.AccumulatedFz = sFlow.AccumulatedFz.GetDisplayUnitAmount();
                Properties.AccumulatedMx = sFlow.AccumulatedMx.GetDisplayUnitAmount();
                Properties.Iww = (double)sFlow.Iww;
                Properties.ShearCentreY = sFlow.ShearCentreY.GetDisplayUnitAmount();
                Properties.ShearCentreZ = sFlow.ShearCentreZ.GetDisplayUnitAmount();
                Properties.TorsionI = sFlow.TorsionI.GetDisplayUnitAmount();
                Properties.XPos=XPositionInmm;
                PropertiesArray.Add(Properties);
                bOK =  true;
            }
            else {bOK =  false;}


             return true;
        }
        /// <summary>
        /// Does the same fill as Populate_array, but reads the S11A shear-flow object, appends to
        /// the separate S11A list, and overwrites the caller's Properties and bOK.
        /// </summary>
        static public bool Populate_array9921f838_a563_4aee_8aa6_6332d9bea364(ref MCrossSection crossSection, ref double XPositionInmm, ref ListShearFlowResults PropertiesArrayS11A, ref ShearFlowResults Properties, ref bool bOK, ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection sFlowS11A, IRuleService Service = null)
        {
            sFlowS11A = crossSection.GetAnalysisObject(MEnumAnalysisObjectType.MShearFlowSectionS11A) as GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection;
            if (sFlowS11A != null)
            {
                Properties = new ShearFlowResults();
                Properties.AccumulatedFy = sFlowS11A.AccumulatedFy.GetDisplayUnitAmount();
                Properties.AccumulatedFz = sFlowS11A.AccumulatedFz.GetDisplayUnitAmount();
                Properties.AccumulatedMx = sFlowS11A.AccumulatedMx.GetDisplayUnitAmount();
                Properties.Iww = (double)sFlowS11A.Iww;
                Properties.ShearCentreY = sFlowS11A.ShearCentreY.GetDisplayUnitAmount();
                Properties.ShearCentreZ = sFlowS11A.ShearCentreZ.GetDisplayUnitAmount();
                Properties.TorsionI = sFlowS11A.TorsionI.GetDisplayUnitAmount();
                Properties.XPos=XPositionInmm;
                PropertiesArrayS11A.Add(Properties);
                bOK =  true;
            }
            else {bOK =  false;}


             return true;
        }
        static public bool RunLinkCompiled(ref MCrossSection crossSection, ref double XPositionInmm, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, IRuleService Service = null)
        {
            // Falls back to the global service when the caller passes none.
            Service = Service ?? TaskDiagramBase.GlobalService;
            ListShearFlowResults PropertiesArray= null;       
            ListShearFlowResults PropertiesArrayS11A= null;       
            ShearFlowResults Properties= null;       
            bool bOK= false;       
            String GlobalDataGroup= "";       
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection sFlow= null;      

            // Order matters: Populate_array calls Add on PropertiesArray, which stays null until
            // this call creates it.
            Initialize8211a5a9_1c66_4c0b_acdf_1e335551aee6(ref crossSection, ref PropertiesArray, ref PropertiesArrayS11A, ref GlobalDataGroup, Service);
            Populate_array(ref crossSection, ref XPositionInmm, ref PropertiesArray, ref Properties, ref bOK, ref sFlow, Service);
            // No file write happens for this position when the section has no shear-flow object.
            if (bOK)
            {
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context=new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                context["HDF5Path"] = HDF5Path;
                context["GlobalDataGroup"] = GlobalDataGroup;
                context["PropertiesArray"] = PropertiesArray;
                context["XPositionInmm"] = XPositionInmm;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
                {
                    // HDF5Group, ItemArrayName and ReplaceKeyVariableName hold strings equal to
                    // the context keys set above, not the values themselves; keep both sides in
                    // step when renaming either.
                    HDF5Group="GlobalDataGroup",
                    HDF5Table="TorsionalCharacteristics",
                    ItemArrayName="PropertiesArray",
                    ItemType="RuleInterfaces.MELVENIX_RV5.ShearFlowResults",
                    ReplaceKeyColumnIndex=0,
                    ReplaceKeyVariableName="XPositionInmm",
                    ReplaceRemoveRows=false,
                    RowCount=-1,
                    RowIndexFirst=-1,
                    Mode=GALDALOR.ShipRules.Common.HDF5Mode.Update,
                }
.Execute(null, context);
            }
            // theShip must be non-null because it is dereferenced here; the S11A pass runs only
            // when this flag is set, whether or not the first write happened.
            if (theShip.ApplicableRules.IsContainerWithS11A)
            {
                GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection sFlowS11A= null;      

                // bOK is reused, so this call overwrites the first step's result before the check
                // below.
                Populate_array9921f838_a563_4aee_8aa6_6332d9bea364(ref crossSection, ref XPositionInmm, ref PropertiesArrayS11A, ref Properties, ref bOK, ref sFlowS11A, Service);
                if (bOK)
                {
                    GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext context=new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                    context["HDF5Path"] = HDF5Path;
                    context["GlobalDataGroup"] = GlobalDataGroup;
                    context["PropertiesArrayS11A"] = PropertiesArrayS11A;
                    context["XPositionInmm"] = XPositionInmm;
                    new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
                    {
                        // Uses the same writer settings as the first write, but the row goes to
                        // the TorsionalCharacteristicsS11A table, taken from the S11A list.
                        HDF5Group="GlobalDataGroup",
                        HDF5Table="TorsionalCharacteristicsS11A",
                        ItemArrayName="PropertiesArrayS11A",
                        ItemType="RuleInterfaces.MELVENIX_RV5.ShearFlowResults",
                        ReplaceKeyColumnIndex=0,
                        ReplaceKeyVariableName="XPositionInmm",
                        ReplaceRemoveRows=false,
                        RowCount=-1,
                        RowIndexFirst=-1,
                        Mode=GALDALOR.ShipRules.Common.HDF5Mode.Update,
                    }
.Execute(null, context);
                }
            }

            // Returns true whether or not either write took place.
            return true;
        }
    }
}
