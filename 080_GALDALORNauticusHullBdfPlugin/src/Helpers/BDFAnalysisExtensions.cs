/*
 * Extension methods on a BDF analysis that query the current ship's compartment-and-load dataset.
 * GetLoadingConditions picks the load-condition rows tagged with the analysis id.
 * GetActiveLoadingConditions reorders those rows by the analysis's own id list.
 * GetCompartmentsForLoadingConditions walks the load rows of the chosen conditions to find the
 * compartments they reference. All three are lazy iterators, so the dataset is read only when the
 * result is enumerated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using GALDALOR.Nauticus.Hull.CsisModel;
using static GALDALOR.Nauticus.Hull.CsisModel.CompAndLoadsDS;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Helpers
{
	public static class BDFAnalysisExtensions
	{
		public static IEnumerable<CCompartment> GetCompartmentsForLoadingConditions(this GALDALOR.Nauticus.Hull.BdfPlugin.Model.BDFAnalysis analysis, Predicate<CLoadCondition> filter = null)
		{
			CompAndLoadsDS dataset = Nauticus.Hull.CompAndLoadsPlugin.Model.CompAndLoads.CurrentInstance().CsisShip.CompAndLoads.DataSet;
			// A null filter means every loading condition of the analysis counts.
			if (filter == null)
				filter = x => true;

			// The set removes duplicates, so a compartment loaded by several conditions is yielded
			// once.
			HashSet<string> compIds = new HashSet<string>();

			foreach (var lc in analysis.GetLoadingConditions().Where(x => filter(x)))
				foreach (var load in lc.GetCCompLoadRows())
					if (load.RowState != DataRowState.Deleted && load.RowState != DataRowState.Detached && !load.IsrCompartmentNull())
						compIds.Add(load.rCompartment);

			// Output follows the compartment table's order, not the order of the loads.
			foreach (var comp in dataset.CCompartmentTable)
				if (comp.RowState != DataRowState.Deleted && comp.RowState != DataRowState.Detached && !comp.IsC_OIDNull() && compIds.Contains(comp.C_OID))
					yield return comp;
		}


		public static IEnumerable<CLoadCondition> GetActiveLoadingConditions(this GALDALOR.Nauticus.Hull.BdfPlugin.Model.BDFAnalysis analysis)
		{
            // ToDictionary throws if two conditions of the analysis share a C_OID.
            Dictionary<string, CLoadCondition> loadDict = analysis.GetLoadingConditions().ToDictionary(lc => lc.C_OID, lc => lc);

            // Order and repeats follow the analysis's id list, and ids with no matching row are
            // skipped.
            foreach (var lcString in analysis.LoadingConditions)
            {
                CLoadCondition cl;
                if (loadDict.TryGetValue(lcString, out cl))
                    yield return cl;
            }
        }


        public static IEnumerable<CLoadCondition> GetLoadingConditions(this GALDALOR.Nauticus.Hull.BdfPlugin.Model.BDFAnalysis analysis)
        {
            CompAndLoadsDS dataset = Nauticus.Hull.CompAndLoadsPlugin.Model.CompAndLoads.CurrentInstance().CsisShip.CompAndLoads.DataSet;

            // Rows store the analysis id as text, so the Id is compared in its ToString form.
            string analysisId = analysis.Id.ToString();

            foreach (var lc in dataset.CLoadConditionTable)
                if (lc.RowState != DataRowState.Deleted && lc.RowState != DataRowState.Detached && !lc.IsmFeAnalysisLoadIdNull() && lc.mFeAnalysisLoadId == analysisId)
                    yield return lc;
        }
    }
}
