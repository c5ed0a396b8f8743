/*
 * Builds a weight table in GrTabWsPc with one entry for each structure part whose weight summary
 * table is selected in the report content, plus one nested row for each material read from HDF5.
 * RunLinkCompiled walks PcStructureParts and rescans ContentSelection for each part. On a match,
 * InitTrvBhdLoopVars adds the part's entry and sets the HDF5 group path, a ReadRuleObjectsFromHDF5
 * task loads the WeightSummaryPc rows, and AddMaterialRow turns each row into a report row under
 * that entry. The loop variables are declared once outside the loop and reset for each part by the
 * helpers, so those resets must stay. Console messages mark the start, each part's outcome and the
 * end.
 */
using GALDALOR.Nauticus.Hull.Report.ObjectModel;
using OBBEBEX.ShipRules.PanelCalcComponent;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.WordContentControlReport;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using CTasks_MELVENIX_RV5_WordTrvBhdReport.Interfaces; // Needed for handling ListWsPcReport and WsPcReport

namespace CTasks_MELVENIX_RV5_WordTrvBhdReport.Source
{
    public class CDNV_RV5_WordTrvBhdReport_GetWeightSummary : TaskDiagramBase
    {
        public static bool Declared5f52239_d353_4ea2_8ef4_088b9746efca(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            System.Console.WriteLine("Start: GetWeightSummary");
            return true;
        }
        /// <summary>
        /// Must run for every part. It clears isIncluded, which would otherwise stay true from the
        /// previous match and include the next part without checking its leaves.
        /// </summary>
        public static bool PrepareLeavesLoopc71940c1_78f8_4926_ba48_1e276a1fba3b(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref bool isIncluded, ref int iLeaf, ref int LeavesCount, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            isIncluded = false;
            iLeaf = 0;
            LeavesCount = ContentSelection.Length;
            return true;
        }
        /// <summary>
        /// A leaf matches when its table is selected, its frame name equals the part name exactly
        /// (string ==, ordinal), and its group name begins with "Weight summary". StartsWith with a
        /// string argument uses the current culture's comparison rules.
        /// </summary>
        public static bool CheckLeaf14e5643a_2ce2_448c_a5f0_3c3a587f7ddf(ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref bool isIncluded, ref int iLeaf, ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            leaf = ContentSelection[iLeaf];
            if ((leaf.TableSelected && (leaf.FrameName == pcStructurePart.Name) && leaf.GroupName.StartsWith("Weight summary")))
            {
                isIncluded = true;
            }
            iLeaf = iLeaf + 1;
            return true;
        }
        /// <summary>
        /// Resets the per-part state and files the part in GrTabWsPc before any HDF5 read, so a
        /// part with no rows still gets an entry. The group path is "GlobalData/" plus the part
        /// name plus "/"; for a part named P1 it is GlobalData/P1/.
        /// </summary>
        public static bool InitTrvBhdLoopVars(ref GALDALOR.ShipRules.Common.GroupTable GrTabWsPc, ref string wsHdf5Path, ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref RuleInterfaces.MELVENIX_RV5.ListWeightSummaryPc wsHdf5List, ref RuleInterfaces.MELVENIX_RV5.WeightSummaryPc wsHdf5, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListWsPcReport wsReportList, ref double wsTotalWeight, ref GALDALOR.ShipRules.Common.GroupEntry GrTabTrvBhdWsPc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            System.Console.WriteLine("Transverse bulkhead: " + pcStructurePart.Name);
            wsHdf5Path = "GlobalData/" + pcStructurePart.Name + "/";
            wsReportList = new ListWsPcReport();
            wsHdf5List = new ListWeightSummaryPc();
            wsHdf5 = new WeightSummaryPc();
            wsTotalWeight = 0.0;
            GrTabTrvBhdWsPc = new GroupEntry();
            // Formats the total weight right-aligned in 12 characters with two decimals, so 1234.5
            // becomes "     1234.50" with the current culture's decimal separator. The returned
            // entry becomes the parent of the material rows.
            GrTabTrvBhdWsPc = GrTabWsPc.AddGroupEntry(pcStructurePart.Name, string.Format("{0,12:F2}", pcStructurePart.WeightTotal));
            return true;
        }
        /// <summary>
        /// Builds one report row from one HDF5 row and nests it under the part's entry as a
        /// one-element array keyed by material name. wsReportList is recreated on each call, so
        /// rows do not accumulate across materials.
        /// </summary>
        public static bool AddMaterialRow(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref RuleInterfaces.MELVENIX_RV5.WeightSummaryPc wsHdf5, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.ListWsPcReport wsReportList, ref CTasks_CSRH_WordTrvBhdReport.Interfaces.WsPcReport wsReport, ref GALDALOR.ShipRules.Common.GroupEntry GrTabTrvBhdWsPc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            wsReportList = new ListWsPcReport();
            wsReport = new WsPcReport();
            wsReport.Name = wsHdf5.MaterialName;
            wsReport.PlateWeight = wsHdf5.PlateWeight;
            wsReport.StiffenerWeight = wsHdf5.StiffenerWeight;
            wsReport.TotalWeight = wsHdf5.PlateWeight + wsHdf5.StiffenerWeight;
            // Example: plate 30 and stiffener 20 give a total of 50; with a part weight of 200 the
            // share is 50 / 200 * 100 = 25. A part weight of 0 gives infinity or NaN, because
            // double division throws nothing.
            wsReport.TotalWeightRel = (wsReport.TotalWeight / pcStructurePart.WeightTotal) * 100.0;
            wsReportList.Add(wsReport);
            GrTabTrvBhdWsPc.AddGroupEntry(wsReport.Name, wsReportList.ToArray());
            return true;
        }
        public static bool Log(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, ref GALDALOR.ShipRules.Common.GroupEntry GrTabTrvBhdWsPc, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Reports the size of the part entry's Entries collection after the material rows were
            // added.
            System.Console.WriteLine("Added " + GrTabTrvBhdWsPc.Entries.Count.ToString() + " materials for: " + pcStructurePart.Name);
            return true;
        }
        public static bool Log32997ec8_bcc3_4ad7_ae60_0dfe1b49b2df(ref OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            System.Console.WriteLine("No weight summary for: " + pcStructurePart.Name);
            return true;
        }
        public static bool Log96069976_4f38_4459_8455_86fedb985a43(GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            System.Console.WriteLine("Ended: GetWeightSummary");
            return true;
        }
        public static bool RunLinkCompiled(ref string HDF5Path, ref GALDALOR.ShipRules.Common.GroupTable GrTabWsPc, ref System.Collections.Generic.List<OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart> PcStructureParts, ref GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf[] ContentSelection, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            if (Service == null) Service = GlobalService;
          string wsHdf5Path = "";
          OBBEBEX.ShipRules.PanelCalcComponent.IPcStructurePart pcStructurePart = null;
          ListWeightSummaryPc wsHdf5List = null;
          WeightSummaryPc wsHdf5 = null;
          ListWsPcReport wsReportList = null;
          WsPcReport wsReport = null;
          double wsTotalWeight = 0.0;
          GroupEntry GrTabTrvBhdWsPc = null;
          bool isIncluded = false;
          int iLeaf = 0;
          int LeavesCount = 0;
          Declared5f52239_d353_4ea2_8ef4_088b9746efca(Service);
          {
              int iPcStructurePart = 0;
              // Reads the part count once before the loop, so the list must not change while the
              // loop runs.
              int pcStructurePartCount = PcStructureParts.Count;
              iPcStructurePart = 0;
              for (; iPcStructurePart < pcStructurePartCount; iPcStructurePart++)
              {
                  pcStructurePart = PcStructureParts[iPcStructurePart];
                  PrepareLeavesLoopc71940c1_78f8_4926_ba48_1e276a1fba3b( ref ContentSelection, ref isIncluded, ref iLeaf, ref LeavesCount, Service);
                  while (iLeaf < LeavesCount && !isIncluded)
                  {
                      GALDALOR.Nauticus.Hull.Report.ObjectModel.WordReportContentLeaf leaf = null;
                      CheckLeaf14e5643a_2ce2_448c_a5f0_3c3a587f7ddf( ref ContentSelection, ref pcStructurePart, ref isIncluded, ref iLeaf, ref leaf, Service);
                  }
                  // Parts without a selected weight summary table are skipped without any log
                  // line.
                  if (isIncluded)
                  {
                      InitTrvBhdLoopVars( ref GrTabWsPc, ref wsHdf5Path, ref pcStructurePart, ref wsHdf5List, ref wsHdf5, ref wsReportList, ref wsTotalWeight, ref GrTabTrvBhdWsPc, Service);
                      {
                    // ItemArrayName below and the readback after Execute both use the key
                    // wsHdf5List, so the two must change together.
                    DualRuleTaskExecutionContext executionContext = new DualRuleTaskExecutionContext();
                        executionContext["HDF5Path"] = HDF5Path;
                        executionContext["wsHdf5Path"] = wsHdf5Path;
                        executionContext["wsHdf5List"] = wsHdf5List;
                        GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 task = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5(); // ReadRuleObjectsFromHDF5

                        // Setup the inline task arguments
                        task.HDF5Group = "wsHdf5Path"; // Group name expression in HDF5 file
                        task.HDF5Table = "WeightSummaryPc"; // Object type of rule objects in HDF5 file
                        task.ReplaceKeyColumnIndex = -1;
                        task.RowCount = -1;
                        task.RowIndexFirst = -1;
                        task.ItemArrayName = "wsHdf5List"; // Name value of output array of objects (accessible afterwards)
                        task.ItemType = "Scripting.WeightSummaryPc"; // Data type of rule objects in output ObjectArray

                        // Run the task
                        task.Execute(null, executionContext);


                        // Replaces the empty list created by InitTrvBhdLoopVars; the cast throws
                        // InvalidCastException if the entry has another type.
                        wsHdf5List = (ListWeightSummaryPc )executionContext["wsHdf5List"];
                      }
                      // An empty result only logs "No weight summary"; the part's entry, already
                      // added with its total weight, stays in GrTabWsPc.
                      if (wsHdf5List.Count > 0)
                      {
                          {
                              int iWsHdf5 = 0;
                              int wsHdf5Count = wsHdf5List.Count;
                              iWsHdf5 = 0;
                              for (; iWsHdf5 < wsHdf5Count; iWsHdf5++)
                              {
                                  wsHdf5 = wsHdf5List[ iWsHdf5 ];
                                  AddMaterialRow( ref pcStructurePart, ref wsHdf5, ref wsReportList, ref wsReport, ref GrTabTrvBhdWsPc, Service);
                              }
                          }
                          Log( ref pcStructurePart, ref GrTabTrvBhdWsPc, Service);
                      }
                      else
                      {
                          Log32997ec8_bcc3_4ad7_ae60_0dfe1b49b2df( ref pcStructurePart, Service);
                      }
                  }
              }
          }
          Log96069976_4f38_4459_8455_86fedb985a43(Service);
      return true;
        }
    }
}
