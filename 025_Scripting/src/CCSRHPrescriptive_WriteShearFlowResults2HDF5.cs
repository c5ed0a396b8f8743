/*
 * Reads the torsional and shear flow results of one hull cross-section and writes them as a row of
 * an HDF5 table. RunLinkCompiled first calls the initializer, which creates an empty result list
 * and builds the group path from the section name. It then calls Populate_array, which fetches the
 * section's shear flow analysis object and adds one ShearFlowResults record tagged with the x
 * position. Only when that record was added does it fill a task execution context and run a
 * WriteRuleObjectsToHDF5 task whose settings refer to the context entries by name.
 */
using System;
using GALDALOR.ShipRules.Common;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade;

namespace Scripting
{
    public class CCSRHPrescriptive_WriteShearFlowResults2HDF5 : TaskDiagramBase
    {
        public static AllRuleBases Rules => AllRuleBases.Instance;

        public static bool Initializeffd06a87_902e_464d_9570_439654982d12(
            ref MCrossSection crossSection,
            ref RuleInterfaces.CSRH.ListShearFlowResults PropertiesArray,
            ref System.String GlobalDataGroup, 
            IRuleService Service=null
        )
        {
            // A new list on each run means the written array holds only the record added for this
            // section.
            PropertiesArray = new RuleInterfaces.CSRH.ListShearFlowResults();
            // A section named "S1", for example, gives the group path "GlobalData/S1".
            GlobalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName();
            return true;
        }

        public static bool Populate_array(
            ref MCrossSection crossSection,
            ref System.Double XPositionInmm,
            ref RuleInterfaces.CSRH.ListShearFlowResults PropertiesArray,
            ref RuleInterfaces.CSRH.ShearFlowResults Properties,
            ref System.Boolean bOK,
            ref MShearFlowSection sFlow, 
            IRuleService Service=null
        )
        {
            sFlow = (MShearFlowSection)crossSection.GetAnalysisObject(MEnumAnalysisObjectType.ShearFlowSection);
            // With no shear flow analysis object nothing is added and bOK is set false, which
            // stops RunLinkCompiled from writing.
            if (sFlow != null)
            {
                Properties = new RuleInterfaces.CSRH.ShearFlowResults();
                // Unit-bearing values are converted to display units before storing.
                Properties.AccumulatedFy = sFlow.AccumulatedFy.GetDisplayUnitAmount();
                Properties.AccumulatedFz = sFlow.AccumulatedFz.GetDisplayUnitAmount();
                Properties.AccumulatedMx = sFlow.AccumulatedMx.GetDisplayUnitAmount();
                // Iww is copied as is, without display unit conversion.
                Properties.Iww = sFlow.Iww;
                Properties.ShearCentreY = sFlow.ShearCentreY.GetDisplayUnitAmount();
                Properties.ShearCentreZ = sFlow.ShearCentreZ.GetDisplayUnitAmount();
                Properties.TorsionI = sFlow.TorsionI.GetDisplayUnitAmount();
                // XPos carries the position in mm, which RunLinkCompiled also uses as the replace
                // key.
                Properties.XPos = XPositionInmm;
                PropertiesArray.Add(Properties);
                bOK = true;
            }
            else
            {
                bOK = false;
            }
            // Returns true in both branches, so callers must read bOK for the outcome.
            return true;
        }

        public static bool RunLinkCompiled(
            ref MCrossSection crossSection,
            ref System.Double XPositionInmm,
            ref System.String HDF5Path, 
            IRuleService Service=null
        )
        {
            // Without a passed service, the class-wide GlobalService is used.
            Service = Service ?? GlobalService;
            RuleInterfaces.CSRH.ListShearFlowResults PropertiesArray = null;
            RuleInterfaces.CSRH.ShearFlowResults Properties = null;
            System.Boolean bOK = false;
            System.String GlobalDataGroup = "";
            MShearFlowSection sFlow = null;

            Initializeffd06a87_902e_464d_9570_439654982d12(ref crossSection, ref PropertiesArray, ref GlobalDataGroup, Service);
            Populate_array(ref crossSection, ref XPositionInmm, ref PropertiesArray, ref Properties, ref bOK, ref sFlow, Service);
            if (bOK)
            {
                var Context = new DualRuleTaskExecutionContext();
                // These key names must match the strings given to the write task below.
                Context["HDF5Path"] = HDF5Path;
                Context["GlobalDataGroup"] = GlobalDataGroup;
                Context["PropertiesArray"] = PropertiesArray;
                Context["XPositionInmm"] = XPositionInmm;
                // HDF5Group, ItemArrayName and ReplaceKeyVariableName hold context key names, not
                // the values themselves.
                var wi = new WriteRuleObjectsToHDF5() {
                    HDF5Group="GlobalDataGroup",
                    HDF5Table="TorsionalCharacteristics",
                    ItemArrayName="PropertiesArray",
                    ItemType="ShearFlowResults",
                    ReplaceKeyColumnIndex=0,
                    ReplaceKeyVariableName="XPositionInmm",
                    ReplaceRemoveRows=false,
                    RowCount=-1,
                    RowIndexFirst=-1,
                    Mode=HDF5Mode.Overwrite,
                };
                wi.Execute(null, Context);
            }

            // Returns true even when nothing was written.
            return true;
        }
    }
}
