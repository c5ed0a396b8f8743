/*
 * Builds weight-summary tables for one hull cross section. RunLinkCompiled resets the outputs
 * through Init and picks two cross-section property records from PropertiesArray. It then reads
 * longitudinal and transverse weight rows from an HDF5 file and turns them into per-material rows
 * plus a Total row. The static steps share state only through ref arguments owned by
 * RunLinkCompiled, notably one index counter and a materialList of material ids that each
 * prepare_* step resets before its loop. The longitudinal table is filled only when both records
 * were found, while the transverse table needs only the OI record; with an empty PropertiesArray
 * nothing is read and only an error line is printed.
 */
using GALDALOR.ShipRules.Common;
using System;
using CTasks_RUNAV_WordPrescriptiveReport.Interfaces;
using RuleInterfaces.RU_NAV;
using GALDALOR.Nauticus.Hull.CrossSection;
using CTasks_RUNAV_WordPrescriptiveReport;

namespace CTasks_RUNAV_WordPrescriptiveReport
{
    namespace Source
    {
        public class CRUNAV_WordPrescriptiveReport_GetWeightSummaryData : TaskDiagramBase
        {
            /// <summary>
            /// Runs first in RunLinkCompiled. It builds the HDF5 group path from the cross-section
            /// name (a section named A gives "GlobalData/A") and takes the section's XPos as the
            /// key value for the reads. It also replaces every output table and total row with a
            /// new empty instance, so rows from an earlier run are not carried over.
            /// </summary>
            public static bool Init7f07fb11_db50_4556_8455_71aaf7098861(ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.ShipRules.Common.GroupTable GrTabWSLong, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSLongitudinal WSLongTotal, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSTransverse WSTrvTotal, ref  CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListWSTransverse WSTrvTable, ref  string GlobalDataGroup, ref double XPosInmm, ref  RuleInterfaces.RU_NAV.ListWeightSummaryLong hdf5WSLongArr, ref  RuleInterfaces.RU_NAV.ListWeightSummaryTrv hdf5WSTrvArr, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListWSLongitudinal wSLongArr, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListWSTransverse wSTrvArr, ref int index, GALDALOR.ShipRules.Common.IRuleService Service = null)
            {
                Console.WriteLine("Start weight summary");
                GlobalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName();
                XPosInmm = crossSection.XPos;
                hdf5WSLongArr = new RuleInterfaces.RU_NAV.ListWeightSummaryLong();
                hdf5WSTrvArr = new RuleInterfaces.RU_NAV.ListWeightSummaryTrv();
                GrTabWSLong = new GALDALOR.ShipRules.Common.GroupTable();
                WSLongTotal = new CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSLongitudinal();
                WSTrvTable = new CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListWSTransverse();
                WSTrvTotal = new CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSTransverse();
                wSLongArr = null;
                wSTrvArr = null;
                index = 0;
                return true;
            }
            
            /// <summary>
            /// Puts index back to 0 and clears both found flags so the property scan starts at the
            /// first element.
            /// </summary>
            public static bool prepareCS_properties_loop(ref int index, ref bool cSPropertiesODFound, ref bool cSPropertiesOIFound, GALDALOR.ShipRules.Common.IRuleService Service = null)
            {
                index = 0;
                cSPropertiesODFound = false;
                cSPropertiesOIFound = false;
                return true;
            }
            
            /// <summary>
            /// Classifies one entry: the exact string "True" in SubtractCutOuts makes it the OD
            /// record, and any other value makes it the OI record. A later entry of the same kind
            /// overwrites an earlier one until the caller's loop stops. The loop in RunLinkCompiled
            /// ends only because this step advances index.
            /// </summary>
            public static bool set_CSProperties_OI_OD(ref  RuleInterfaces.RU_NAV.ListCrossSectionProperties PropertiesArray, ref RuleInterfaces.RU_NAV.CrossSectionProperties CSPropertiesOD, ref RuleInterfaces.RU_NAV.CrossSectionProperties CSPropertiesOI, ref int index, ref bool cSPropertiesODFound, ref bool cSPropertiesOIFound, GALDALOR.ShipRules.Common.IRuleService Service = null)
            {
                if (PropertiesArray[index].SubtractCutOuts == "True")
                {
                    CSPropertiesOD = PropertiesArray[index];
                    cSPropertiesODFound = true;
                }
                else
                {
                    CSPropertiesOI = PropertiesArray[index];
                    cSPropertiesOIFound = true;
                }

                index = index + 1;
                return true;
            }
            
            /// <summary>
            /// The property scan left index wherever it stopped, so it is reset here together with
            /// a new empty material-id list.
            /// </summary>
            public static bool prepare_long_loop(ref int index, ref Scripting.ListInt materialList, GALDALOR.ShipRules.Common.IRuleService Service = null)
            {
                index = 0;
                materialList = new Scripting.ListInt();
                return true;
            }
            
            /// <summary>
            /// Handles one HDF5 longitudinal row per call and advances index whether or not the row
            /// is used. Only the first row seen for a MaterialId produces output, and later rows
            /// with the same id are skipped. A kept row becomes a WSLongitudinal whose totals add
            /// plate and stiffener parts and whose relative values are percentages of the
            /// cross-section totals.
            /// </summary>
            public static bool fill_GrTabWSLong(ref GALDALOR.ShipRules.Common.GroupTable GrTabWSLong, ref RuleInterfaces.RU_NAV.CrossSectionProperties CSPropertiesOD, ref RuleInterfaces.RU_NAV.CrossSectionProperties CSPropertiesOI, ref  RuleInterfaces.RU_NAV.ListWeightSummaryLong hdf5WSLongArr, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListWSLongitudinal wSLongArr, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSLongitudinal wSLong, ref int index, ref Scripting.ListInt materialList, GALDALOR.ShipRules.Common.IRuleService Service = null)
            {
                if (!materialList.Contains(hdf5WSLongArr[index].MaterialId))
                {
                    wSLong = new CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSLongitudinal();
                    // A new list is made per material, so each group entry added below holds only
                    // this one row. The list the caller passed in is replaced, not appended to.
                    wSLongArr = new CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListWSLongitudinal();

                    wSLong.Id = hdf5WSLongArr[index].MaterialId;
                    wSLong.Name = hdf5WSLongArr[index].MaterialName;

                    // OD fields take the opening-deducted plate area and OI fields the
                    // opening-ignored one, while weights are per-metre values.
                    wSLong.PlateAreaOD = hdf5WSLongArr[index].PlateAreaOpDeducted;
                    wSLong.PlateAreaOI = hdf5WSLongArr[index].PlateAreaOpIgnored;
                    wSLong.PlateWeight = hdf5WSLongArr[index].PlateWeightPerM;

                    wSLong.StiffAreaOD = hdf5WSLongArr[index].StiffArea; // does not change with OI or OD
                    wSLong.StiffAreaOI = hdf5WSLongArr[index].StiffArea; // does not change with OI or OD
                    wSLong.StiffWeight = hdf5WSLongArr[index].StiffWeightPerM;

                    wSLong.TotalAreaOD = wSLong.PlateAreaOD + wSLong.StiffAreaOD;
                    wSLong.TotalAreaOI = wSLong.PlateAreaOI + wSLong.StiffAreaOI;
                    wSLong.TotalWeight = wSLong.PlateWeight + wSLong.StiffWeight;

                    // Example: TotalAreaOD 0.5 and CSPropertiesOD.TotalArea 2.0 give RelAreaOD =
                    // 0.5 / 2.0 * 100 = 25. RelWeight is measured against the OI record's
                    // WeightPerMeter.
                    wSLong.RelAreaOD = wSLong.TotalAreaOD / CSPropertiesOD.TotalArea * 100;
                    wSLong.RelAreaOI = wSLong.TotalAreaOI / CSPropertiesOI.TotalArea * 100;
                    wSLong.RelWeight = wSLong.TotalWeight / CSPropertiesOI.WeightPerMeter * 100;

                    wSLongArr.Add(wSLong);

                    // Each group entry is keyed by the material name and holds that material's
                    // one-element array.
                    GrTabWSLong.AddGroupEntry(wSLong.Name, wSLongArr.ToArray());

                    // Recording the id after the row is stored is what makes the Contains check
                    // above skip repeated materials.
                    materialList.Add(hdf5WSLongArr[index].MaterialId);
                }
                index = index + 1;
                return true;
            }
            
            /// <summary>
            /// The longitudinal Total row copies the section-level totals straight from the
            /// property records rather than summing the material rows. Its relative fields are not
            /// set here and keep the values of the instance made in Init.
            /// </summary>
            public static bool set_total_data(ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSLongitudinal WSLongTotal, ref RuleInterfaces.RU_NAV.CrossSectionProperties CSPropertiesOD, ref RuleInterfaces.RU_NAV.CrossSectionProperties CSPropertiesOI, GALDALOR.ShipRules.Common.IRuleService Service = null)
            {
                WSLongTotal.Name = "Total";
                WSLongTotal.TotalAreaOD = CSPropertiesOD.TotalArea;
                WSLongTotal.TotalAreaOI = CSPropertiesOI.TotalArea;
                WSLongTotal.TotalWeight = CSPropertiesOI.WeightPerMeter;
                return true;
            }
            
            /// <summary>
            /// Resets index and the material-id list so transverse de-duplication is independent of
            /// the longitudinal pass. An id already used there is still accepted here.
            /// </summary>
            public static bool prepare_trv_loop(ref int index, ref Scripting.ListInt materialList, GALDALOR.ShipRules.Common.IRuleService Service = null)
            {
                index = 0;
                materialList = new Scripting.ListInt();
                return true;
            }
            
            /// <summary>
            /// Uses the same first-row-per-MaterialId rule as fill_GrTabWSLong, but appends rows
            /// straight to WSTrvTable. WeightRel is a percentage of the OI record's
            /// WeightTransverse: for example, Weight 30 against 120 gives 25.
            /// </summary>
            public static bool fill_WSTrvTable(ref  CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListWSTransverse WSTrvTable, ref RuleInterfaces.RU_NAV.CrossSectionProperties CSPropertiesOI, ref  RuleInterfaces.RU_NAV.ListWeightSummaryTrv hdf5WSTrvArr, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSTransverse wSTrv, ref int index, ref Scripting.ListInt materialList, GALDALOR.ShipRules.Common.IRuleService Service = null)
            {
                if (!materialList.Contains(hdf5WSTrvArr[index].MaterialId))
                {
                    wSTrv = new CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSTransverse()
                    {
                        Id = hdf5WSTrvArr[index].MaterialId,
                        Name = hdf5WSTrvArr[index].MaterialName,
                        Weight = hdf5WSTrvArr[index].Weight
                    };

                    wSTrv.WeightRel = wSTrv.Weight / CSPropertiesOI.WeightTransverse * 100;

                    WSTrvTable.Add(wSTrv);

                    materialList.Add(hdf5WSTrvArr[index].MaterialId);
                }
                index = index + 1;
                return true;
            }
            
            /// <summary>
            /// The transverse Total row holds the section's transverse weight. WeightRel is fixed
            /// at 100 because that weight is the base of every row's percentage.
            /// </summary>
            public static bool set_total_data3b58b0d7_6dd8_46ad_85e6_201d0948fa0b(ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSTransverse WSTrvTotal, ref RuleInterfaces.RU_NAV.CrossSectionProperties CSPropertiesOI, GALDALOR.ShipRules.Common.IRuleService Service = null)
            {
                WSTrvTotal.Name = "Total";
                WSTrvTotal.Weight = CSPropertiesOI.WeightTransverse;
                WSTrvTotal.WeightRel = 100;
                return true;
            }
            
            
            /// <summary>
            /// Reached only when PropertiesArray is empty; it prints the message and still returns
            /// true.
            /// </summary>
            public static bool debug_info(GALDALOR.ShipRules.Common.IRuleService Service = null)
            {
                Console.WriteLine("Error in weight summary: CrossSectionProperties not found");
                return true;
            }
            
        /// <summary>
        /// Returns true on every path, including the empty-properties case. Callers therefore see
        /// missing data only as empty tables and console output.
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.ShipRules.Common.GroupTable GrTabWSLong, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSLongitudinal WSLongTotal, ref CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSTransverse WSTrvTotal, ref  CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListWSTransverse WSTrvTable, ref  RuleInterfaces.RU_NAV.ListCrossSectionProperties PropertiesArray, ref string HDF5Path, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Prevent failure if the Rule Service is not available
            Service = Service ?? GlobalService;
            string GlobalDataGroup = "";
            RuleInterfaces.RU_NAV.CrossSectionProperties CSPropertiesOD = null;
            RuleInterfaces.RU_NAV.CrossSectionProperties CSPropertiesOI = null;
            double XPosInmm = 0;
            RuleInterfaces.RU_NAV.ListWeightSummaryLong hdf5WSLongArr = null;
            RuleInterfaces.RU_NAV.ListWeightSummaryTrv hdf5WSTrvArr = null;
            CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListWSLongitudinal wSLongArr = null;
            CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSLongitudinal wSLong = null;
            CTasks_RUNAV_WordPrescriptiveReport.Interfaces.ListWSTransverse wSTrvArr = null;
            CTasks_RUNAV_WordPrescriptiveReport.Interfaces.WSTransverse wSTrv = null;
            int index = 0;
            bool cSPropertiesODFound = false;
            bool cSPropertiesOIFound = false;
            Scripting.ListInt materialList = null;
            
            // Must run before the reads because it sets GlobalDataGroup and XPosInmm, which are
            // placed into the read contexts.
            Init7f07fb11_db50_4556_8455_71aaf7098861(ref crossSection, ref GrTabWSLong, ref WSLongTotal, ref WSTrvTotal, ref WSTrvTable, ref GlobalDataGroup, ref XPosInmm, ref hdf5WSLongArr, ref hdf5WSTrvArr, ref wSLongArr, ref wSTrvArr, ref index, Service);
            if (PropertiesArray.Count > 0)
            {
                prepareCS_properties_loop(ref index, ref cSPropertiesODFound, ref cSPropertiesOIFound, Service);
                // Stops early once both OD and OI are set. If either is never found, it stays null
                // and the fill steps below that need it are skipped.
                while (index < PropertiesArray.Count && !(cSPropertiesODFound && cSPropertiesOIFound))
                {
                    set_CSProperties_OI_OD(ref PropertiesArray, ref CSPropertiesOD, ref CSPropertiesOI, ref index, ref cSPropertiesODFound, ref cSPropertiesOIFound, Service);
                }
                // Each HDF5 read gets its own execution context: inputs go in under named keys,
                // and the result is taken back from the key given as ItemArrayName.
                var tempVar = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tempVar["HDF5Path"] = HDF5Path;
                tempVar["GlobalDataGroup"] = GlobalDataGroup;
                tempVar["hdf5WSLongArr"] = hdf5WSLongArr;
                tempVar["XPosInmm"] = XPosInmm;
                new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
                {
                    // HDF5Group, ItemArrayName and ReplaceKeyVariableName are set to the same
                    // strings as the context keys filled just above.
                    HDF5Group = "GlobalDataGroup",
                        HDF5Table = "WeightSummaryLong",
                        ItemArrayName = "hdf5WSLongArr",
                        ItemType = "Scripting.WeightSummaryLong",
                        ReplaceKeyColumnIndex = 0,
                        ReplaceKeyVariableName = "XPosInmm",
                        RowCount = -1,
                        RowIndexFirst = -1
                }.Execute(null, tempVar);
                // The list is taken back from the context and cast; the instance from Init was
                // only the starting value under that key.
                hdf5WSLongArr = (RuleInterfaces.RU_NAV.ListWeightSummaryLong)tempVar["hdf5WSLongArr"];
                var tempVar2 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                tempVar2["HDF5Path"] = HDF5Path;
                tempVar2["GlobalDataGroup"] = GlobalDataGroup;
                tempVar2["hdf5WSTrvArr"] = hdf5WSTrvArr;
                tempVar2["XPosInmm"] = XPosInmm;
                new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5()
                {
                    HDF5Group = "GlobalDataGroup",
                    HDF5Table = "WeightSummaryTrv",
                    ItemArrayName = "hdf5WSTrvArr",
                    ItemType = "Scripting.WeightSummaryTrv",
                    ReplaceKeyColumnIndex = 0,
                    ReplaceKeyVariableName = "XPosInmm",
                    RowCount = -1,
                    RowIndexFirst = -1
                }.Execute(null, tempVar2);
                hdf5WSTrvArr = (RuleInterfaces.RU_NAV.ListWeightSummaryTrv)tempVar2["hdf5WSTrvArr"];
                // Needs both records because relative areas divide by the OD and OI totals. index
                // still holds the scan position, so prepare_long_loop resets it first.
                if (hdf5WSLongArr.Count > 0 && cSPropertiesODFound && cSPropertiesOIFound)
                {
                    prepare_long_loop(ref index, ref materialList, Service);
                    while (index < hdf5WSLongArr.Count)
                    {
                        fill_GrTabWSLong(ref GrTabWSLong, ref CSPropertiesOD, ref CSPropertiesOI, ref hdf5WSLongArr, ref wSLongArr, ref wSLong, ref index, ref materialList, Service);
                    }
                    set_total_data(ref WSLongTotal, ref CSPropertiesOD, ref CSPropertiesOI, Service);
                }
                // Transverse percentages use only the OI record, so this block can run even when
                // no OD record was found.
                if (hdf5WSTrvArr.Count > 0 && cSPropertiesOIFound)
                {
                    prepare_trv_loop(ref index, ref materialList, Service);
                    while (index < hdf5WSTrvArr.Count)
                    {
                        fill_WSTrvTable(ref WSTrvTable, ref CSPropertiesOI, ref hdf5WSTrvArr, ref wSTrv, ref index, ref materialList, Service);
                    }
                    set_total_data3b58b0d7_6dd8_46ad_85e6_201d0948fa0b(ref WSTrvTotal, ref CSPropertiesOI, Service);
                }
            }
            else
            {
                debug_info(Service);
            }
            return true;
        }
        }
    }
}
