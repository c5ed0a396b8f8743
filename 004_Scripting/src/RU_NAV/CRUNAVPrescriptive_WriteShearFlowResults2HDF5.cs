using System;
using GALDALOR.Nauticus.Hull.CrossSection;
using GALDALOR.ShipRules.Common;
using RuleInterfaces.RU_NAV;

// Own code missing from every part: the RU-NAV shear-flow results writer that 004's WriteResultsToHDF5TaskModel calls
// with (crossSection, XPositionInmm, HDF5Path, shipHM), as RV5's (087 CCalneFen_WriteShearFlowResults2HDF5, same
// arguments) and CSR-H's (025) write it: the section's shear-flow facade figures, one row per position, to
// GlobalData/<section>/TorsionalCharacteristics, with a second table for a container ship under S11A. RU_NAV's
// ShearFlowResults row holds the shear centre and accumulated shear forces (no Mx, Iww or torsion constant), so
// those are the columns written. (In src/RU_NAV: the HSLC project compiles only 004's AllRuleBases*.cs and OBBEBEX_ruleBase_AllClass.cs, 004's predicates.)
namespace Scripting
{
    public class CRUNAVPrescriptive_WriteShearFlowResults2HDF5 : TaskDiagramBase
    {
        public static AllRuleBases Rules => AllRuleBases.Instance;

        public static bool Populate_array(ref MCrossSection crossSection, ref double XPositionInmm, MEnumAnalysisObjectType type, ref ListShearFlowResults PropertiesArray, ref bool bOK, IRuleService Service = null)
        {
            var sFlow = crossSection.GetAnalysisObject(type) as GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowSection;
            bOK = sFlow != null;
            if (bOK)
            {
                PropertiesArray.Add(new ShearFlowResults
                {
                    AccumulatedFy = sFlow.AccumulatedFy.GetDisplayUnitAmount(),
                    AccumulatedFz = sFlow.AccumulatedFz.GetDisplayUnitAmount(),
                    ShearCentreY = sFlow.ShearCentreY.GetDisplayUnitAmount(),
                    ShearCentreZ = sFlow.ShearCentreZ.GetDisplayUnitAmount(),
                    XPos = XPositionInmm,
                });
            }
            return true;
        }

        private static void Write(string HDF5Path, string GlobalDataGroup, string table, ListShearFlowResults PropertiesArray, double XPositionInmm)
        {
            var context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
            context["HDF5Path"] = HDF5Path;
            context["GlobalDataGroup"] = GlobalDataGroup;
            context["PropertiesArray"] = PropertiesArray;
            context["XPositionInmm"] = XPositionInmm;
            new WriteRuleObjectsToHDF5()
            {
                HDF5Group = "GlobalDataGroup",
                HDF5Table = table,
                ItemArrayName = "PropertiesArray",
                ItemType = "RuleInterfaces.RU_NAV.ShearFlowResults",
                ReplaceKeyColumnIndex = 0,
                ReplaceKeyVariableName = "XPositionInmm",
                ReplaceRemoveRows = false,
                RowCount = -1,
                RowIndexFirst = -1,
                Mode = HDF5Mode.Update,
            }.Execute(null, context);
        }

        public static bool RunLinkCompiled(ref MCrossSection crossSection, ref double XPositionInmm, ref string HDF5Path, ref GALDALOR.Nauticus.Hull.Model.Ship shipHM, IRuleService Service = null)
        {
            Service = Service ?? GlobalService;
            string GlobalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName();
            bool bOK = false;
            var PropertiesArray = new ListShearFlowResults();
            Populate_array(ref crossSection, ref XPositionInmm, MEnumAnalysisObjectType.MShearFlowSection, ref PropertiesArray, ref bOK, Service);
            if (bOK)
                Write(HDF5Path, GlobalDataGroup, "TorsionalCharacteristics", PropertiesArray, XPositionInmm);
            if (shipHM.ApplicableRules.IsContainerWithS11A)
            {
                var PropertiesArrayS11A = new ListShearFlowResults();
                Populate_array(ref crossSection, ref XPositionInmm, MEnumAnalysisObjectType.MShearFlowSectionS11A, ref PropertiesArrayS11A, ref bOK, Service);
                if (bOK)
                    Write(HDF5Path, GlobalDataGroup, "TorsionalCharacteristicsS11A", PropertiesArrayS11A, XPositionInmm);
            }
            return true;
        }
    }
}
