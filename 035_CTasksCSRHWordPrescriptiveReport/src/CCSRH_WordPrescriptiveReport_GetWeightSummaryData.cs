// 035's GetWeightSummaryData sub-task, written from its RV5 twin (148's SelveRia_GetWeightSummaryData) with the CSR-H result rows (RuleInterfaces.CSRH).
using System;
using System.Linq;
using Scripting;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.CrossSection;
using RuleInterfaces.CSRH;
using BriraTor.Interfaces;
using System.Collections.Generic;

//<Using file="SharedFilesRegistry.cs"/>

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{
    /// <summary>
    /// BriraTor class
    /// 
    /// </summary>	
    public class CCSRH_WordPrescriptiveReport_GetWeightSummaryData : global::GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Inite19cc4e1_30f7_415f_8177_b1fd56e49242 method 
        /// Sets and initializes the action data
        /// </summary>
        public static bool Inite19cc4e1_30f7_415f_8177_b1fd56e49242(ref global::GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabWSLong, ref global::BriraTor.Interfaces.WSLongitudinal WSLongTotal, ref global::BriraTor.Interfaces.WSTransverse WSTrvTotal, ref global::BriraTor.Interfaces.ListWSTransverse WSTrvTable, ref String GlobalDataGroup, ref double XPosInmm, ref RuleInterfaces.CSRH.ListWeightSummaryLong hdf5WSLongArr, ref RuleInterfaces.CSRH.ListWeightSummaryTrv hdf5WSTrvArr, ref global::BriraTor.Interfaces.ListWSLongitudinal wSLongArr, ref global::BriraTor.Interfaces.ListWSTransverse wSTrvArr, ref int index, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="UserMethod">
            Console.WriteLine("Start weight summary");
            // The group path is read back from the context by the HDF5 readers further down, so it
            // has to be set before they run.
            GlobalDataGroup = "GlobalData/" + crossSection.GetCrossSectionName();
            XPosInmm = crossSection.XPos;
            hdf5WSLongArr = new ListWeightSummaryLong();
            hdf5WSTrvArr = new ListWeightSummaryTrv();
            GrTabWSLong = new GroupTable();
            WSLongTotal = new BriraTor.Interfaces.WSLongitudinal();
            WSTrvTable = new BriraTor.Interfaces.ListWSTransverse();
            WSTrvTotal = new BriraTor.Interfaces.WSTransverse();

            // These two lists start out null. The longitudinal list is replaced on each new
            // material, and the transverse list is never filled here.
            wSLongArr = null;
            wSTrvArr = null;
            index = 0;




            return true; //</userCode>
        }
        /// <summary>
        /// prepareCS_properties_loop method 
        /// Prepares the for_each action data
        /// </summary>
        public static bool prepareCS_properties_loop(ref Int32 index, ref bool cSPropertiesODFound, ref bool cSPropertiesOIFound, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="Loop">
            // sets start values to "index" and loop indicators
            index = 0;
            // Both flags start false, so the search loop keeps going until both an OD entry and an
            // OI entry have been seen, or the array runs out.
            cSPropertiesODFound = false;
            cSPropertiesOIFound = false;

            return true; //</userCode>


        }
        /// <summary>
        /// set_CSProperties_OI_OD method 
        /// The actions within the loop
        /// </summary>
        public static bool set_CSProperties_OI_OD(ref RuleInterfaces.CSRH.ListCrossSectionProperties PropertiesArray, ref RuleInterfaces.CSRH.CrossSectionProperties CSPropertiesOD, ref RuleInterfaces.CSRH.CrossSectionProperties CSPropertiesOI, ref Int32 index, ref bool cSPropertiesODFound, ref bool cSPropertiesOIFound, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="Loop">
            // Only uncorroded entries count, meaning a corrosion fraction of zero or less. Within
            // those, a SubtractCutOuts string equal to "True" goes to OD and any other value goes
            // to OI. If several entries match, the last one read before both flags are set wins.
            if(PropertiesArray[index].CorrosionFraction <= 0)
                {
                    if(PropertiesArray[index].SubtractCutOuts == "True")
                    {
                        CSPropertiesOD = PropertiesArray[index];
                        cSPropertiesODFound = true;
                    }
                    else
                    {
                        CSPropertiesOI = PropertiesArray[index];
                        cSPropertiesOIFound = true;
                    }

                }

            // The index moves forward whether or not the entry matched, and the caller's while
            // loop relies on that to end.
            index = index + 1;




            return true; //</userCode>
        }
        /// <summary>
        /// prepare_long_loop method 
        /// Prepares the for_each action data
        /// </summary>
        public static bool prepare_long_loop(ref Int32 index, ref Scripting.ListInt materialList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="Loop">
            // sets start values to "index" and loop indicators
            index = 0;
            // A fresh list is made per loop so that material ids seen in the longitudinal pass do
            // not suppress rows in the transverse pass.
            materialList = new Scripting.ListInt();

            return true; //</userCode>


        }
        /// <summary>
        /// fill_GrTabWSLong method 
        /// The actions within the loop
        /// </summary>
        public static bool fill_GrTabWSLong(ref GALDALOR.ShipRules.Common.GroupTable GrTabWSLong, ref RuleInterfaces.CSRH.CrossSectionProperties CSPropertiesOD, ref RuleInterfaces.CSRH.CrossSectionProperties CSPropertiesOI, ref RuleInterfaces.CSRH.ListWeightSummaryLong hdf5WSLongArr, ref global::BriraTor.Interfaces.ListWSLongitudinal wSLongArr, ref global::BriraTor.Interfaces.WSLongitudinal wSLong, ref Int32 index, ref Scripting.ListInt materialList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="Loop">
          // skip materials that have already been added
            if(!materialList.Contains(hdf5WSLongArr[index].MaterialId))
                {
                    // A new one-element list is built for each material, so every group entry
                    // holds exactly that material's row.
                    wSLong = new BriraTor.Interfaces.WSLongitudinal();
                    wSLongArr = new BriraTor.Interfaces.ListWSLongitudinal();

                    wSLong.Id = hdf5WSLongArr[index].MaterialId;
                    wSLong.Name = hdf5WSLongArr[index].MaterialName;
                    wSLong.PlateAreaOD = hdf5WSLongArr[index].PlateAreaOpDeducted;
                    wSLong.PlateAreaOI = hdf5WSLongArr[index].PlateAreaOpIgnored;
                    wSLong.PlateWeight = hdf5WSLongArr[index].PlateWeightPerM;
                    wSLong.StiffAreaOD = hdf5WSLongArr[index].StiffArea;
                    // The same StiffArea value feeds both the OD and the OI stiffener areas.
                    wSLong.StiffAreaOI = hdf5WSLongArr[index].StiffArea;
                    wSLong.StiffWeight = hdf5WSLongArr[index].StiffWeightPerM;


                    wSLong.TotalAreaOD = wSLong.PlateAreaOD + wSLong.StiffAreaOD;
                    wSLong.TotalAreaOI = wSLong.PlateAreaOI + wSLong.StiffAreaOI;
                    wSLong.TotalWeight = wSLong.PlateWeight + wSLong.StiffWeight;

                    // The percentages divide by the cross-section totals. If no OD or OI entry was
                    // found, the totals stay null and an exception is thrown here. A total of zero
                    // gives infinity or NaN. For example, a total area of 0.8 against 4.0 gives
                    // 20.
                    wSLong.RelAreaOD = wSLong.TotalAreaOD / CSPropertiesOD.TotalArea * 100;
                    wSLong.RelAreaOI = wSLong.TotalAreaOI / CSPropertiesOI.TotalArea * 100;
                    wSLong.RelWeight = wSLong.TotalWeight / CSPropertiesOI.WeightPerMeter * 100;


                    wSLongArr.Add(wSLong);



                    // The material name is the group key. Only the first row per MaterialId is
                    // used, and later rows with the same id are skipped.
                    GrTabWSLong.AddGroupEntry(wSLong.Name, wSLongArr.ToArray());

                    materialList.Add(hdf5WSLongArr[index].MaterialId);
                }

            // The index advances on every call, including for skipped duplicates, so the loop
            // always ends.
            index = index + 1;




            return true; //</userCode>
        }
        /// <summary>
        /// set_total_data method 
        /// Sets and initializes the action data
        /// </summary>
        public static bool set_total_data(ref global::BriraTor.Interfaces.WSLongitudinal WSLongTotal, ref RuleInterfaces.CSRH.CrossSectionProperties CSPropertiesOD, ref RuleInterfaces.CSRH.CrossSectionProperties CSPropertiesOI, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="UserMethod">
            WSLongTotal.Name = "Total";
            // The totals come from the cross-section properties, not from summing the material
            // rows, so they can differ from the sum of the rows.
            WSLongTotal.TotalAreaOD = CSPropertiesOD.TotalArea;
            WSLongTotal.TotalAreaOI = CSPropertiesOI.TotalArea;
            WSLongTotal.TotalWeight = CSPropertiesOI.WeightPerMeter;



            return true; //</userCode>
        }
        /// <summary>
        /// prepare_trv_loop method 
        /// Prepares the for_each action data
        /// </summary>
        public static bool prepare_trv_loop(ref Int32 index, ref Scripting.ListInt materialList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="Loop">
            // sets start values to "index" and loop indicators
            index = 0;
            materialList = new Scripting.ListInt();

            return true; //</userCode>


        }
        /// <summary>
        /// fill_WSTrvTable method 
        /// The actions within the loop
        /// </summary>
        public static bool fill_WSTrvTable(ref global::BriraTor.Interfaces.ListWSTransverse WSTrvTable, ref RuleInterfaces.CSRH.CrossSectionProperties CSPropertiesOI, ref RuleInterfaces.CSRH.ListWeightSummaryTrv hdf5WSTrvArr, ref global::BriraTor.Interfaces.WSTransverse wSTrv, ref Int32 index, ref Scripting.ListInt materialList, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="Loop">
          // skip materials that have already been added
            if(!materialList.Contains(hdf5WSTrvArr[index].MaterialId))
                {
                    wSTrv = new BriraTor.Interfaces.WSTransverse();

                    wSTrv.Id = hdf5WSTrvArr[index].MaterialId;
                    wSTrv.Name = hdf5WSTrvArr[index].MaterialName;
                    wSTrv.Weight = hdf5WSTrvArr[index].Weight;
                    // This is the share of the OI transverse weight. For example, 12 out of 48
                    // gives 25.
                    wSTrv.WeightRel = wSTrv.Weight / CSPropertiesOI.WeightTransverse * 100;


                    WSTrvTable.Add(wSTrv);

                    materialList.Add(hdf5WSTrvArr[index].MaterialId);
                }

            index = index + 1;




            return true; //</userCode>
        }
        /// <summary>
        /// set_total_data623d99db_8610_4183_8d63_d13565d3ff9f method 
        /// Sets and initializes the action data
        /// </summary>
        public static bool set_total_data623d99db_8610_4183_8d63_d13565d3ff9f(ref global::BriraTor.Interfaces.WSTransverse WSTrvTotal, ref RuleInterfaces.CSRH.CrossSectionProperties CSPropertiesOI, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="UserMethod">
            WSTrvTotal.Name = "Total";
            WSTrvTotal.Weight = CSPropertiesOI.WeightTransverse;
            // The total row is fixed at 100 percent, matching the denominator used for each row.
            WSTrvTotal.WeightRel = 100;






            return true; //</userCode>
        }
        /// <summary>
        /// debug_info method 
        /// UserMethodAction
        /// </summary>
        public static bool debug_info(GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="UserMethod">
            Console.WriteLine("Error in weight summary: CrossSectionProperties not found");
            return true; //</userCode>
        }
        /// <summary>
        /// RunLinkCompiled method 
        /// RunLinkAction
        /// </summary>
        public static bool RunLinkCompiled(ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, ref GALDALOR.ShipRules.Common.GroupTable GrTabWSLong, ref global::BriraTor.Interfaces.WSLongitudinal WSLongTotal, ref global::BriraTor.Interfaces.WSTransverse WSTrvTotal, ref global::BriraTor.Interfaces.ListWSTransverse WSTrvTable, ref RuleInterfaces.CSRH.ListCrossSectionProperties PropertiesArray, ref String HDF5Path, GALDALOR.ShipRules.Common.IRuleService Service = null)
        { //<userCode ColorType="RunLink">
            if(Service == null)
            { Service = TaskDiagramBase.GlobalService; }
            
            String GlobalDataGroup = "";
            RuleInterfaces.CSRH.CrossSectionProperties CSPropertiesOD = null;
            RuleInterfaces.CSRH.CrossSectionProperties CSPropertiesOI = null;
            double XPosInmm = 0;
            RuleInterfaces.CSRH.ListWeightSummaryLong hdf5WSLongArr = null;
            RuleInterfaces.CSRH.ListWeightSummaryTrv hdf5WSTrvArr = null;
            global::BriraTor.Interfaces.ListWSLongitudinal wSLongArr = null;
            global::BriraTor.Interfaces.WSLongitudinal wSLong = null;
            global::BriraTor.Interfaces.ListWSTransverse wSTrvArr = null;
            global::BriraTor.Interfaces.WSTransverse wSTrv = null;
            Int32 index = 0;
            bool cSPropertiesODFound = false;
            bool cSPropertiesOIFound = false;
            Scripting.ListInt materialList = null;

            // Init replaces every output table and resets the index. The HDF5 lists it creates are
            // then passed into the reader contexts.
            Inite19cc4e1_30f7_415f_8177_b1fd56e49242(ref crossSection, ref GrTabWSLong, ref WSLongTotal, ref WSTrvTotal, ref WSTrvTable, ref GlobalDataGroup, ref XPosInmm, ref hdf5WSLongArr, ref hdf5WSTrvArr, ref wSLongArr, ref wSTrvArr, ref index, Service);

            // get some CrossSectionProperties
            // first search ODOI not corroded is what we need
            if(PropertiesArray.Count > 0)
            {
                prepareCS_properties_loop(ref index, ref cSPropertiesODFound, ref cSPropertiesOIFound, Service);
                // The loop stops early once both variants are found. The flags are not checked
                // afterwards, so missing properties show up later as null.
                while(index < PropertiesArray.Count && !(cSPropertiesODFound && cSPropertiesOIFound))
                    {
                        set_CSProperties_OI_OD(ref PropertiesArray, ref CSPropertiesOD, ref CSPropertiesOI, ref index, ref cSPropertiesODFound, ref cSPropertiesOIFound, Service);
                    }

                // get some HDF5 data
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext ReadRuleObjectsFromHDF5Context = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                // The reader takes its inputs from named context entries. HDF5Group and
                // ReplaceKeyVariableName name those entries, not literal values.
                ReadRuleObjectsFromHDF5Context["HDF5Path"] = HDF5Path;
                ReadRuleObjectsFromHDF5Context["GlobalDataGroup"] = GlobalDataGroup;
                ReadRuleObjectsFromHDF5Context["hdf5WSLongArr"] = hdf5WSLongArr;
                ReadRuleObjectsFromHDF5Context["XPosInmm"] = XPosInmm;
                #pragma warning disable CS1503, CS4014
                ((global::Allegro.TaskExecution.AtomicTaskActivity)(new global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5   {            HDF5Group = "GlobalDataGroup",                     HDF5Table = "WeightSummaryLong",                     ItemArrayName = "hdf5WSLongArr",                     ItemType="RuleInterfaces.CSRH.WeightSummaryLong",                     ReplaceKeyColumnIndex = 0,                     ReplaceKeyVariableName = "XPosInmm",                     RowCount = -1,                     RowIndexFirst = -1,                
                })).Execute(null, ReadRuleObjectsFromHDF5Context);
                #pragma warning restore CS1503, CS4014
                
                // The result is taken back out of the context because the reader writes its list
                // into the context under ItemArrayName.
                hdf5WSLongArr = (RuleInterfaces.CSRH.ListWeightSummaryLong)ReadRuleObjectsFromHDF5Context["hdf5WSLongArr"];
                
                GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext ReadRuleObjectsFromHDF5Context1 = new GALDALOR.BRIX.Rules.Tasks.DualRuleTaskExecutionContext();
                ReadRuleObjectsFromHDF5Context1["HDF5Path"] = HDF5Path;
                ReadRuleObjectsFromHDF5Context1["GlobalDataGroup"] = GlobalDataGroup;
                ReadRuleObjectsFromHDF5Context1["hdf5WSTrvArr"] = hdf5WSTrvArr;
                ReadRuleObjectsFromHDF5Context1["XPosInmm"] = XPosInmm;
                #pragma warning disable CS1503, CS4014
                ((global::Allegro.TaskExecution.AtomicTaskActivity)(new global::GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5   {            HDF5Group = "GlobalDataGroup",                     HDF5Table = "WeightSummaryTrv",                     ItemArrayName = "hdf5WSTrvArr",                     ItemType="RuleInterfaces.CSRH.WeightSummaryTrv",                     ReplaceKeyColumnIndex = 0,                     ReplaceKeyVariableName = "XPosInmm",                     RowCount = -1,                     RowIndexFirst = -1,                
                })).Execute(null, ReadRuleObjectsFromHDF5Context1);
                #pragma warning restore CS1503, CS4014

                hdf5WSTrvArr = (RuleInterfaces.CSRH.ListWeightSummaryTrv)ReadRuleObjectsFromHDF5Context1["hdf5WSTrvArr"];
                
                // fill structs
                if(hdf5WSLongArr.Count > 0)
                {
                    // The same index variable is shared by the search loop and both fill loops, so
                    // each prepare step has to reset it to 0.
                    prepare_long_loop(ref index, ref materialList, Service);
                    while(index < hdf5WSLongArr.Count)
                        {
                            fill_GrTabWSLong(ref GrTabWSLong, ref CSPropertiesOD, ref CSPropertiesOI, ref hdf5WSLongArr, ref wSLongArr, ref wSLong, ref index, ref materialList, Service);
                        }

                    // Totals are written only when rows exist. Otherwise WSLongTotal stays as Init
                    // created it.
                    set_total_data(ref WSLongTotal, ref CSPropertiesOD, ref CSPropertiesOI, Service);
                }
                if(hdf5WSTrvArr.Count > 0)
                {
                    prepare_trv_loop(ref index, ref materialList, Service);
                    while(index < hdf5WSTrvArr.Count)
                        {
                            fill_WSTrvTable(ref WSTrvTable, ref CSPropertiesOI, ref hdf5WSTrvArr, ref wSTrv, ref index, ref materialList, Service);
                        }

                    set_total_data623d99db_8610_4183_8d63_d13565d3ff9f(ref WSTrvTotal, ref CSPropertiesOI, Service);
                }

            }
            else
            {
                // An empty properties array skips all HDF5 reading, so the tables stay as the
                // empty ones Init created.
                debug_info(Service);

            }


            return true; //</userCode>
        }
    }
}
