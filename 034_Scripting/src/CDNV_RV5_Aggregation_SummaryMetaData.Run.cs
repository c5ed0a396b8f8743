/*
 * Writes metadata tables into an HDF5 file for many result groups, from cross-section and hull
 * girder through buckling, corrosion, yielding, fatigue, ice class, connection strength and
 * welding. RunLinkCompiled walks the groups in a fixed order. A Path_for_* helper first rewrites
 * the shared metaPath local, then one CreateMetaData task per table is set up and run, each with a
 * fresh DualRuleTaskExecutionContext holding HDF5Path and metaPath. Where a table needs extra
 * attributes, a Custom_* helper fills a CustomMetaDataAttributesList by ref just before it, and
 * some lists are changed and reused for the next table. The corrugated table alone is written from
 * a row list with WriteRuleObjectsToHDF5.
 */
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Model;
using System.Collections.Generic;

namespace Scripting
{
    public partial class CDNV_RV5_Aggregation_SummaryMetaData : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        /// <summary>
        /// Runs every metadata step in sequence and returns true after the last welding task. The
        /// shown body has no other return, so a failure in a helper or task reaches the caller as
        /// an exception, never as false. theShip and all seven flags are passed by ref and are only
        /// forwarded to Custom_* helpers, which can therefore change the caller's values. The only
        /// flag the method tests itself is isTrvBhd, for the two PC corrosion tables. Service is
        /// optional and falls back to the global service.
        /// </summary>
        public static bool RunLinkCompiled(
            ref string HDF5Path,
            ref Ship theShip,
            ref bool isFromV20,
            ref bool anyFatigueResults,
            ref bool anyPrescriptiveResults,
            ref bool calculatePermissibleKfactors,
            ref bool isTrvBhd,
            GALDALOR.ShipRules.Common.IRuleService Service = null
        )
        {
            // Resolves the service once, so every helper and task below gets the same instance.
            // With no argument, the shared GlobalService of TaskDiagramBase is used. If that is
            // null as well, Service stays null and is passed on unchanged; nothing here checks for
            // it.
            Service = Service ?? GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;
            // Called once with the resolved service, ahead of every Path_for_*, Custom_* and task
            // call below. Any setup it does therefore comes before all of them, and calls moved
            // above it would run before that setup.
            DeclareAndInit(Service);

            // CrossSect
            string metaPath = "";
            // metaPath starts as an empty string and is passed by ref, so the cross-section tables
            // read whatever Path_for_CrossSect leaves in it. Each later Path_for_* call overwrites
            // the same local, so a table is written under the path set by the nearest such call
            // above it. Adding a table between two calls puts it in that group's path.
            Path_for_CrossSect(ref metaPath, Service);

            // ML_Crosssect       
            {
                // Every table follows this pattern: a new CreateMetaData task, the name of the
                // interface whose metadata is wanted, and a fresh context. The task is not given
                // values directly. It gets key names through H5PathVariableName,
                // TablePathVariableName and, where used, CustomMetaDataAttributesVariableName, and
                // looks the values up in the context. Each key written into the context must
                // therefore be the same string as the name given to the task.
                var metaPropTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                metaPropTask.InterfaceTypeName = "CrossSectionPropertiesView";
                // A new context per task means entries set for one table, such as a custom
                // attribute list, are never present in the next table's context. Each block must
                // therefore add every entry its task needs.
                var taskCtx = new DualRuleTaskExecutionContext();

                // The file path goes in under the key HDF5Path, and the next line gives the task
                // that same key name. Renaming one without the other breaks the pairing.
                taskCtx["HDF5Path"] = HDF5Path;
                metaPropTask.H5PathVariableName = "HDF5Path";

                // The current group path is stored under the key metaPath. The value is copied
                // into the context at this moment, so a later Path_for_* call does not change what
                // this task receives.
                taskCtx["metaPath"] = metaPath;
                metaPropTask.TablePathVariableName = "metaPath";

                // TableNames is the name of the table this task writes. Here it is a single name.
                // Some blocks further down list two names in one string.
                metaPropTask.TableNames = "metaCrossSectProp";

                // Service is assigned on every task before Execute. The context is handed to
                // Execute and not kept once the block closes.
                metaPropTask.Service = Service;
                metaPropTask.Execute(taskCtx);
            }

            // ML_Crosssect       
            {
                var metaPropTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Uses the same path and context layout as the cross-section properties table, but
                // a different interface type and table name. Both tables end up under the path
                // Path_for_CrossSect set.
                metaPropTask.InterfaceTypeName = "TorsionalCharacteristicsView";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                metaPropTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                metaPropTask.TablePathVariableName = "metaPath";

                metaPropTask.TableNames = "metaTorsionalCharacteristics";

                metaPropTask.Service = Service;
                metaPropTask.Execute(taskCtx);
            }

            // PrepDataAccess
            {
                // The three weight summary tables (long, transverse and Pc) still use the
                // CrossSect path, because no Path_for_* call comes between them and the two blocks
                // above.
                var metaPropTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                metaPropTask.InterfaceTypeName = "WeightSummaryLong";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                metaPropTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                metaPropTask.TablePathVariableName = "metaPath";

                metaPropTask.TableNames = "metaWeightSummaryLong";
                metaPropTask.Service = Service;
                metaPropTask.Execute(taskCtx);
            }

            // PrepDataAccess
            {
                var metaPropTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Same as the long weight summary block except for the interface type and table
                // name. No custom attributes are supplied.
                metaPropTask.InterfaceTypeName = "WeightSummaryTrv";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                metaPropTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                metaPropTask.TablePathVariableName = "metaPath";

                metaPropTask.TableNames = "metaWeightSummaryTrv";
                metaPropTask.Service = Service;
                metaPropTask.Execute(taskCtx);
            }

            //  PrepDataAccess
            {
                var metaPropTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Last table under the CrossSect path. The next statement replaces metaPath.
                metaPropTask.InterfaceTypeName = "WeightSummaryPc";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                metaPropTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                metaPropTask.TablePathVariableName = "metaPath";

                metaPropTask.TableNames = "metaWeightSummaryPc";
                metaPropTask.Service = Service;
                metaPropTask.Execute(taskCtx);
            }

            // From here on, the hull girder path replaces the CrossSect one. Every table up to the
            // Path_for_Summary call is written under it.
            Path_for_HG(ref metaPath, Service);

            //ML_HullSectionModulus 
            List<GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData> MetaTable = null;
            // Four attribute lists start as null. The next call fills three of them, and the
            // auto-detect list waits for its own helper further down. A list still null when its
            // block runs is stored in the context as null.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customHighTensileSteelAttributes = null, customHighTensileSteelAutoDetectAttributes = null, customMinHullGirderSectionReqAttributes = null, customHGSectModReqAttributes = null;

            // theShip and three lists go by ref, so the helper can read ship data and assign the
            // lists. customHighTensileSteelAutoDetectAttributes is not an argument, so it stays
            // null until its own helper runs.
            Custom_attributes_for_HighTensionSteel_(ref theShip, ref customHighTensileSteelAttributes, ref customMinHullGirderSectionReqAttributes, ref customHGSectModReqAttributes, Service);

            //Shipdata.HullSection.HighTensionSteel.metaData
            {
                // Unlike the cross-section blocks, this task also gets a custom attribute list.
                // The list is stored under a key, and CustomMetaDataAttributesVariableName is set
                // to the same key so the task can find it.
                var hTextentTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hTextentTask.InterfaceTypeName = "HighTensionSteel";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                hTextentTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hTextentTask.TablePathVariableName = "metaPath";

                hTextentTask.TableNames = "metaHTextent";

                // The key string matches the variable's name. This is the convention every
                // attribute-carrying block below follows, with one exception in the slenderness
                // group.
                taskCtx["customHighTensileSteelAttributes"] = customHighTensileSteelAttributes;
                hTextentTask.CustomMetaDataAttributesVariableName = "customHighTensileSteelAttributes";
                hTextentTask.Service = Service;
                hTextentTask.Execute(taskCtx);
            }

            // Runs only after the HighTensionSteel table has been written, so that table cannot be
            // affected by this list. The list goes only to the auto-detect table that follows.
            Custom_attributes_for_HighTensionSteel_AutoDetect(ref customHighTensileSteelAutoDetectAttributes, Service);

            // Shipdata.HullSection.HighTensionSteelAutoDetect.metaData
            {
                var hTextentTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The auto-detect interface gets its own table name and list, under the same hull
                // girder path as the table above.
                hTextentTask.InterfaceTypeName = "HighTensionSteelAutoDetect";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                hTextentTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hTextentTask.TablePathVariableName = "metaPath";

                hTextentTask.TableNames = "metaHTextentAutoDetect";

                taskCtx["customHighTensileSteelAutoDetectAttributes"] = customHighTensileSteelAutoDetectAttributes;
                hTextentTask.CustomMetaDataAttributesVariableName = "customHighTensileSteelAutoDetectAttributes";
                hTextentTask.Service = Service;
                hTextentTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.MinReqSectionModulus  
            {
                // MinHullGirderSectionReq uses one of the lists filled by the first high tensile
                // steel helper call. No new helper runs between that call and this block.
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "MinHullGirderSectionReq";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaMinHullGirderSectionReq";

                taskCtx["customMinHullGirderSectionReqAttributes"] = customMinHullGirderSectionReqAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customMinHullGirderSectionReqAttributes";
                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.HullGirderSMReq.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // HGSectModReq uses the last of the three lists from that earlier helper call. The
                // table name differs from the interface name.
                hGTask.InterfaceTypeName = "HGSectModReq";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaSectionModulusReq";

                taskCtx["customHGSectModReqAttributes"] = customHGSectModReqAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customHGSectModReqAttributes";
                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            // Shipdata.HullSection.S11AMinIreq.metaData
            {
                // S11AMinIreq takes no custom attributes, so its context holds only HDF5Path and
                // metaPath.
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "S11AMinIreq";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaS11AMinIreq ";
                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            // Shipdata.HullSection.ShearStress.metaData
            {
                // ShearStress through IceTauAHgRequirement are ten plain tables written one after
                // another under the hull girder path. They differ only in interface type and table
                // name, and none carries a custom list.
                var stressTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                stressTask.InterfaceTypeName = "ShearStress";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                stressTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                stressTask.TablePathVariableName = "metaPath";

                stressTask.TableNames = "metaShearStress";
                stressTask.Service = Service;
                stressTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.ShearStressReq.metaData
            {
                var stressTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The requirement table gets its own interface and table name, with no attribute
                // list.
                stressTask.InterfaceTypeName = "ShearStressRequirement";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                stressTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                stressTask.TablePathVariableName = "metaPath";

                stressTask.TableNames = "metaShearStressReq";
                stressTask.Service = Service;
                stressTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.ShearStressReqPlateLevel.metaData
            {
                var stressTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Plate-level shear requirements form a separate interface and table from the
                // section-level requirement above.
                stressTask.InterfaceTypeName = "ShearStressRequirementPlateLevel";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                stressTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                stressTask.TablePathVariableName = "metaPath";

                stressTask.TableNames = "metaShearStressReqPlateLevel";
                stressTask.Service = Service;
                stressTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.SigmaHgReq.metaData
            {
                var sigmaTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The SigmaHg and TauHg requirements each come as a plain variant and an S11A
                // variant, and every variant has its own interface and table.
                sigmaTask.InterfaceTypeName = "SigmaHgRequirement";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                sigmaTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                sigmaTask.TablePathVariableName = "metaPath";

                sigmaTask.TableNames = "metaSigmaHg";
                sigmaTask.Service = Service;
                sigmaTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.SigmaHgS11AReq.metaData
            {
                var sigmaTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // S11A variant of the SigmaHg requirement, written under the same path with no
                // custom list.
                sigmaTask.InterfaceTypeName = "SigmaHgRequirementS11A";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                sigmaTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                sigmaTask.TablePathVariableName = "metaPath";

                sigmaTask.TableNames = "metaSigmaHgS11A";
                sigmaTask.Service = Service;
                sigmaTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.TauHgReq.metaData
            {
                var tauTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // TauHg requirement follows the same two-variant layout as SigmaHg above.
                tauTask.InterfaceTypeName = "TauHgRequirement";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                tauTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                tauTask.TablePathVariableName = "metaPath";

                tauTask.TableNames = "metaTauHg";
                tauTask.Service = Service;
                tauTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.TauHgS11AReq.metaData
            {
                var tauTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // S11A variant of the TauHg requirement.
                tauTask.InterfaceTypeName = "TauHgRequirementS11A";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                tauTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                tauTask.TablePathVariableName = "metaPath";

                tauTask.TableNames = "metaTauHgS11A";
                tauTask.Service = Service;
                tauTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.SigmaVReq.metaData
            {
                var sigmaTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // SigmaV has a single variant.
                sigmaTask.InterfaceTypeName = "SigmaVRequirement";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                sigmaTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                sigmaTask.TablePathVariableName = "metaPath";

                sigmaTask.TableNames = "metaSigmaV";
                sigmaTask.Service = Service;
                sigmaTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.IceSigmaAHgReq.metaData
            {
                var sigmaTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The two ice requirement tables close the hull girder group. The summary path
                // replaces metaPath right after them.
                sigmaTask.InterfaceTypeName = "IceSigmaAHgRequirement";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                sigmaTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                sigmaTask.TablePathVariableName = "metaPath";

                sigmaTask.TableNames = "metaIceSigmaAHg";
                sigmaTask.Service = Service;
                sigmaTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.IceTauAHgReq.metaData
            {
                var tauTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Last table under the hull girder path.
                tauTask.InterfaceTypeName = "IceTauAHgRequirement";
                var taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                tauTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                tauTask.TablePathVariableName = "metaPath";

                tauTask.TableNames = "metaIceTauAHg";
                tauTask.Service = Service;
                tauTask.Execute(taskCtx);
            }

            //ML_Summary       
            Path_for_Summary(ref metaPath, Service);

            //// Shipdata.HullSection.HullGirderSummary.metaData
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPositionHGStrengthSummaryAttributes = null, customPlateSummaryAttributes = null, customScantlingPlateSummaryAttributes = null;
            // metaPath now holds the summary path set just above. This declaration and the
            // previous one create seven lists for the summary group. Each is filled by its own
            // helper shortly before the table that uses it. customAggrCorrBhdAttributes stays null
            // until just before the aggregated corrugated summary.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customStiffenerSummaryAttributes = null, customMainFrameSummaryAttributes = null, customAggrCorrBhdAttributes = null, customAggrULSSummaryAttributes = null;

            // Builds the hull girder position summary list from theShip, passed by ref.
            Custom_position_HG_Strenght_summary_attributes(ref theShip, ref customPositionHGStrengthSummaryAttributes, Service);

            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // First of two tables built from the PositionHGStrengthSummary interface. It gets
                // the list exactly as the helper above left it.
                hGTask.InterfaceTypeName = "PositionHGStrengthSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaHGStrengthSummary";

                taskCtx["customPositionHGStrengthSummaryAttributes"] = customPositionHGStrengthSummaryAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customPositionHGStrengthSummaryAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // The list is changed by ref between the two PositionHGStrengthSummary tables. The
            // position table above has already run with the earlier attributes, and only the
            // aggregated table below sees the change. Moving this call above the first block would
            // change both tables.
            Add_custom_position_HG_Strength_summary_attributes(ref customPositionHGStrengthSummaryAttributes, Service);

            // Shipdata.HullSection.HullGirderAggregatedSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Same interface as the position table. The different table name and the updated
                // list are what set the aggregated output apart.
                hGTask.InterfaceTypeName = "PositionHGStrengthSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaAggrHGStrengthSummary";

                taskCtx["customPositionHGStrengthSummaryAttributes"] = customPositionHGStrengthSummaryAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customPositionHGStrengthSummaryAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // One helper builds both the position plate list and the scantling plate list from
            // theShip and three flags. isTrvBhd goes by ref here and in later helpers, so the
            // value tested for the PC corrosion tables is whatever those calls leave.
            Custom_attributes_for_position_plate_summary(ref theShip, ref isFromV20, ref anyPrescriptiveResults, ref isTrvBhd, ref customPlateSummaryAttributes, ref customScantlingPlateSummaryAttributes, Service);

            // Shipdata.HullSection.PlateStrengthSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The position plate table uses the first list from the shared helper call.
                hGTask.InterfaceTypeName = "PositionPlateSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaPlateSummary";

                taskCtx["customPlateSummaryAttributes"] = customPlateSummaryAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customPlateSummaryAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.PlateStrengthAggregatedSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The aggregated plate table uses ScantlingPlateSummary, a different interface
                // from the position table, with the second list from the same helper call.
                hGTask.InterfaceTypeName = "ScantlingPlateSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaAggrPlateSummary";

                taskCtx["customScantlingPlateSummaryAttributes"] = customScantlingPlateSummaryAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customScantlingPlateSummaryAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // The stiffener list depends on fatigue and prescriptive result flags as well as
            // isFromV20 and isTrvBhd, all passed by ref.
            Custom_attributes_for_position_stiffener_summary(ref theShip, ref isFromV20, ref anyFatigueResults, ref anyPrescriptiveResults, ref isTrvBhd, ref customStiffenerSummaryAttributes, Service);

            // Shipdata.HullSection.StiffenerStrengthSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The longitudinal stiffener position table is written before the list is changed
                // for transverse stiffeners.
                hGTask.InterfaceTypeName = "PositionStiffenerSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaStiffenerSummary";

                taskCtx["customStiffenerSummaryAttributes"] = customStiffenerSummaryAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customStiffenerSummaryAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Same reuse pattern as the hull girder summary. The stiffener list is changed in
            // place after the longitudinal table and before the transverse one, so each table gets
            // a different state of the same variable.
            Custom_attributes_for_position__trv_stiffener_summary(ref customStiffenerSummaryAttributes, Service);

            // Shipdata.HullSection.TrvStiffenerStrengthSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // PositionTrvStiffenerSummary reads the changed list under the same context key as
                // the longitudinal table.
                hGTask.InterfaceTypeName = "PositionTrvStiffenerSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaTrvStiffenerSummary";

                taskCtx["customStiffenerSummaryAttributes"] = customStiffenerSummaryAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customStiffenerSummaryAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            // The aggregated stiffener table gets its own list, built fresh from theShip and the
            // fatigue and prescriptive flags, not the changed position list.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customScantStiffenerSummaryAttributes = null;
            Custom_attrbutes_for_scantling_stiffener_summary(ref theShip, ref anyFatigueResults, ref anyPrescriptiveResults, ref customScantStiffenerSummaryAttributes, Service);

            // Shipdata.HullSection.StiffenerAggregatedStrengthSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "ScantlingStiffenerSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaAggrStiffenerSummary";

                taskCtx["customScantStiffenerSummaryAttributes"] = customScantStiffenerSummaryAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customScantStiffenerSummaryAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.TrvStiffenerAggregatedStrengthSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The transverse aggregated stiffener table gets no custom list, so only the two
                // path entries are supplied.
                hGTask.InterfaceTypeName = "ScantlingTrvStiffenerSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaAggrTRVStiffenerSummary";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Only isFromV20 goes into the main frame list. The aggregated main frame table after
            // it gets no list.
            Custom_attributes_for_position_main_frame_summary(ref isFromV20, ref customMainFrameSummaryAttributes, Service);

            // Shipdata.HullSection.MainFrameStrengthSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "PositionMainFrameSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaMainFrameSummary";

                taskCtx["customMainFrameSummaryAttributes"] = customMainFrameSummaryAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customMainFrameSummaryAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.MainFrameStrengthAggregatedSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // ScantlingMainFrameSummary runs with path entries only, even though a main frame
                // list was built just before.
                hGTask.InterfaceTypeName = "ScantlingMainFrameSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaAggrMainFrameSummary";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.CorrBhdSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // PositionCorrugatedSummary is written twice. This position table has no custom
                // attributes. The aggregated table after the helper below has its own list.
                hGTask.InterfaceTypeName = "PositionCorrugatedSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaCorrugatedSummary";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Fills customAggrCorrBhdAttributes, which has been null since its declaration. Only
            // the aggregated corrugated table uses it.
            Custom_attributes_for_CorrBhd_aggregated(ref customAggrCorrBhdAttributes, Service);

            // Shipdata.HullSection.CorrBhdAggregatedSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Same interface as the position corrugated table. The aggregated table name and
                // the new list set it apart.
                hGTask.InterfaceTypeName = "PositionCorrugatedSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaAggrCorrugatedSummary";

                taskCtx["customAggrCorrBhdAttributes"] = customAggrCorrBhdAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customAggrCorrBhdAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.StiffenerConnectionStrengthSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The three connection strength summary tables (longitudinal, transverse bulkhead
                // and aggregated) all run without custom attributes.
                hGTask.InterfaceTypeName = "PositionConnectionStrengthSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaConnectionStrengthSummary";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.TrvBhdStiffenerConnectionStrengthSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The transverse bulkhead connection table uses its own interface type, not the
                // longitudinal one with different attributes.
                hGTask.InterfaceTypeName = "PositionTrvBhdConnectionStrengthSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaTrvBhdConnectionStrengthSummary";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.StiffenerStrengthAggregatedSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The aggregated connection strength table is the last of the three and also
                // carries no list.
                hGTask.InterfaceTypeName = "ScantlingConnectionStrengthSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaAggrConnectionStrengthSummary";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            //// Shipdata.HullSection.FatigueSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The fatigue summary is built from the AllPositionsAggregated interface and
                // written under the summary path, not the fatigue path set later.
                hGTask.InterfaceTypeName = "AllPositionsAggregated";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaFatigueSummary";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.ULSSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Position ULS summary with no list. The aggregated ULS table reuses this
                // interface with a list.
                hGTask.InterfaceTypeName = "PositionULSSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaULSSummary";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // The list is built after the position ULS table has run, so only the aggregated table
            // receives it.
            Custom_attributes_for_scantling_ULS_summary(ref customAggrULSSummaryAttributes, Service);

            // Shipdata.HullSection.AggregatedULSSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Same interface as the position ULS table. It differs in table name and in the
                // attribute list. This is the last table under the summary path.
                hGTask.InterfaceTypeName = "PositionULSSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaAggrULSSummary";

                taskCtx["customAggrULSSummaryAttributes"] = customAggrULSSummaryAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customAggrULSSummaryAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            //ML_Buckling     
            Path_for_Buckling(ref metaPath, Service);
            // Declared just after Path_for_Buckling has set metaPath. Both the plate and stiffener
            // buckling lists depend only on isFromV20.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPlateBucklingAttributes = null;

            Custom_attributes_for_plate_buckling(ref isFromV20, ref customPlateBucklingAttributes, Service);

            // Shipdata.HullSection.PlateBucklingStrengthSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The plate buckling table gets the list built just above.
                hGTask.InterfaceTypeName = "PlateBucklingSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaPlateBucklingAggregated";

                taskCtx["customPlateBucklingAttributes"] = customPlateBucklingAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customPlateBucklingAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            // A separate list for stiffener buckling is built before its task, as for the plate
            // table.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customStiffenerBucklingAttributes = null;

            Custom_attributes_for_stiffener_buckling(ref isFromV20, ref customStiffenerBucklingAttributes, Service);
            //Shipdata.HullSection.StiffenerBucklingStrengthSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "StiffenerBucklingSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                // One task covers two table names given as one comma-separated string. Both share
                // a single interface type and attribute list.
                hGTask.TableNames = "metaStiffenerBucklingAggregated, metaMainFrameBucklingAggregated";

                taskCtx["customStiffenerBucklingAttributes"] = customStiffenerBucklingAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customStiffenerBucklingAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            // The transverse stiffener buckling list is built separately, so it can differ from
            // the longitudinal one.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customTrvStiffenerBucklingAttributes = null;

            Custom_attributes_for_trv_stiffener_buckling(ref isFromV20, ref customTrvStiffenerBucklingAttributes, Service);
            // Shipdata.HullSection.TrvStiffenerBucklingStrengthSummary.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Reuses StiffenerBucklingSummary for transverse stiffeners. Only the table name
                // and list differ from the block above.
                hGTask.InterfaceTypeName = "StiffenerBucklingSummary";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaTRVStiffenerBucklingAggregated";

                taskCtx["customTrvStiffenerBucklingAttributes"] = customTrvStiffenerBucklingAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customTrvStiffenerBucklingAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            //ML_Corrosions     
            Path_for_Corrosion(ref metaPath, Service);
            // metaPath now holds the corrosion path. Three lists are declared for plate, stiffener
            // and transverse stiffener corrosion.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPlateCorrosionAttributes = null, customStiffCorrosionAttributes = null, customTransverseStiffCorrosionAttributes = null;

            // Builds the plate corrosion list from theShip and isTrvBhd, both by ref. The isTrvBhd
            // value tested just below is the one left after this call.
            Custom_attributes_for_plate_corrosions(ref theShip, ref isTrvBhd, ref customPlateCorrosionAttributes, Service);

            // Shipdata.HullSection.CorrosionAdditionPlate.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The general plate corrosion table is written in every case, whatever the value
                // of isTrvBhd.
                hGTask.InterfaceTypeName = "CorrosionAdditionPlateEx";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaCorrosionAdditionPlateEx";

                taskCtx["customPlateCorrosionAttributes"] = customPlateCorrosionAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customPlateCorrosionAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            // The PC plate corrosion table is written only when isTrvBhd is true at this point. It
            // reuses the plate corrosion list as it stands after the helper above.
            if (isTrvBhd)
            {
                // Shipdata.HullSection.CorrosionAdditionPlatePC.metaData
                {
                    var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                    hGTask.InterfaceTypeName = "CorrosionAdditionPcPlateEx";
                    var taskCtx = new DualRuleTaskExecutionContext();

                    taskCtx["HDF5Path"] = HDF5Path;
                    hGTask.H5PathVariableName = "HDF5Path";

                    taskCtx["metaPath"] = metaPath;
                    hGTask.TablePathVariableName = "metaPath";

                    hGTask.TableNames = "metaCorrosionAdditionPcPlateEx";

                    taskCtx["customPlateCorrosionAttributes"] = customPlateCorrosionAttributes;
                    hGTask.CustomMetaDataAttributesVariableName = "customPlateCorrosionAttributes";

                    hGTask.Service = Service;
                    hGTask.Execute(taskCtx);
                }
            }

            // The plate corrosion list goes by ref here as well, so this helper may change it
            // after both plate tables have been written. No later task in this method reads that
            // list again.
            Custom_attributes_for_stiffener_corrosions(ref theShip, ref isTrvBhd, ref customPlateCorrosionAttributes, ref customStiffCorrosionAttributes, Service);

            // Shipdata.HullSection.CorrosionAdditionStiffener.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The general stiffener corrosion table is written in every case with the list
                // built by the call above.
                hGTask.InterfaceTypeName = "CorrosionAdditionStiffenerEx";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaCorrosionAdditionStiffenerEx";

                taskCtx["customStiffCorrosionAttributes"] = customStiffCorrosionAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customStiffCorrosionAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            // Tests isTrvBhd again after the stiffener helper, which also took it by ref. The
            // plate and stiffener PC tables can therefore follow different values if that helper
            // changes the flag.
            if (isTrvBhd)
            {
                // Shipdata.HullSection.CorrosionAdditionStiffenerPC.metaData
                {
                    var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                    hGTask.InterfaceTypeName = "CorrosionAdditionPcStiffenerEx";
                    var taskCtx = new DualRuleTaskExecutionContext();

                    taskCtx["HDF5Path"] = HDF5Path;
                    hGTask.H5PathVariableName = "HDF5Path";

                    taskCtx["metaPath"] = metaPath;
                    hGTask.TablePathVariableName = "metaPath";

                    hGTask.TableNames = "metaCorrosionAdditionPcStiffenerEx";

                    taskCtx["customStiffCorrosionAttributes"] = customStiffCorrosionAttributes;
                    hGTask.CustomMetaDataAttributesVariableName = "customStiffCorrosionAttributes";

                    hGTask.Service = Service;
                    hGTask.Execute(taskCtx);
                }
            }

            // The transverse stiffener corrosion list depends on theShip and isTrvBhd. Its table
            // is written in every case.
            Custom_attributes_for_transverse_stiffener_corrosions(ref theShip, ref isTrvBhd, ref customTransverseStiffCorrosionAttributes, Service);

            //Shipdata.HullSection.CorrosionAdditionTransverseStiffener.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "CorrosionAdditionTransverseStiffenerEx";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaCorrosionAdditionTransverseStiffenerEx";

                taskCtx["customTransverseStiffCorrosionAttributes"] = customTransverseStiffCorrosionAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customTransverseStiffCorrosionAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            //ML_Yielding     
            Path_for_Yielding(ref metaPath, Service);
            // Declared just after Path_for_Yielding has set metaPath. The plate yielding list
            // depends only on isTrvBhd.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingPlateAttributes = null;

            Custom_attributes_for_plate_yielding(ref isTrvBhd, ref customYieldingPlateAttributes, Service);

            // Shipdata.HullSection.YieldingPlates.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The plate yielding table uses the list built above.
                hGTask.InterfaceTypeName = "PlateYieldingResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaHighest_tmin_req_plates";

                taskCtx["customYieldingPlateAttributes"] = customYieldingPlateAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customYieldingPlateAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.GrabbingPlates.metaData
            {
                // The grab plate table takes no custom list.
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "PlateGrabResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaGrabPlates";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingZAttributes = null;

            // customYieldingZAttributes is built here and later changed twice by ref. It serves
            // the longitudinal, transverse and main frame Z tables in turn.
            Custom_attributes_for_yielding_Z(ref isTrvBhd, ref customYieldingZAttributes, Service);

            // Shipdata.HullSection.YieldingStiffenerZ.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // StiffenerYieldingResults supplies four tables: Z and web for longitudinal and
                // transverse stiffeners. The table name and the state of the list tell them apart.
                hGTask.InterfaceTypeName = "StiffenerYieldingResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaHighest_Z_req_stiffeners";

                taskCtx["customYieldingZAttributes"] = customYieldingZAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customYieldingZAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // The Z list is changed after the longitudinal Z table and before the transverse one.
            // The table above has already run, so only the tables from here on see the change.
            Hide_some_properties_for_transverse_stiffeners(ref customYieldingZAttributes, Service);

            // Shipdata.HullSection.YieldingTrvStiffenerZ.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Transverse Z table: same interface and context key as the longitudinal one, but
                // with the list as changed just above.
                hGTask.InterfaceTypeName = "StiffenerYieldingResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaHighest_Z_req_TRVstiffeners";

                taskCtx["customYieldingZAttributes"] = customYieldingZAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customYieldingZAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingWebAttributes = null;

            // The web list follows the same lifecycle as the Z list. It is built here, changed for
            // transverse stiffeners, then changed again for main frames.
            Custom_attributes_for_yielding_tw(ref isTrvBhd, ref customYieldingWebAttributes, Service);

            // Shipdata.HullSection.YieldingStiffenerWeb.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "StiffenerYieldingResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaHighest_tw_req_stiffeners";

                taskCtx["customYieldingWebAttributes"] = customYieldingWebAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customYieldingWebAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Changes the web list between the longitudinal and transverse web tables. Putting it
            // after the transverse block would leave both tables with the same attributes.
            HIde_stiffener_grouping_for_trv_stiffener(ref customYieldingWebAttributes, Service);
            // Shipdata.HullSection.YieldingTrvStiffenerWeb.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Transverse web table, using the list as changed by the call just above.
                hGTask.InterfaceTypeName = "StiffenerYieldingResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaHighest_tw_req_TRVstiffeners";

                taskCtx["customYieldingWebAttributes"] = customYieldingWebAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customYieldingWebAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Third change to the Z list, made before the first MainFrameYieldingResults table.
            // Main frames therefore see the list after both the transverse and main frame changes.
            Custom_Z_attributes(ref customYieldingZAttributes, Service);

            // Shipdata.HullSection.MainFrameZ.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // MainFrameYieldingResults supplies three tables (Z, web and Ash), each with a
                // different attribute list.
                hGTask.InterfaceTypeName = "MainFrameYieldingResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaHighest_Z_req_MainFrames";

                taskCtx["customYieldingZAttributes"] = customYieldingZAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customYieldingZAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Third change to the web list, made just before the main frame web table.
            Custom_tw_attributes(ref customYieldingWebAttributes, Service);

            // Shipdata.HullSection.MainFramWeb.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "MainFrameYieldingResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaHighest_tw_req_MainFrames";

                taskCtx["customYieldingWebAttributes"] = customYieldingWebAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customYieldingWebAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingAshAttributes = null;

            // A separate Ash list is built for the third main frame table. It is not taken from
            // the Z or web lists.
            Custom_Ash_attributes(ref customYieldingAshAttributes, Service);
            // Shipdata.HullSection.MainFramSIgma.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "MainFrameYieldingResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaHighest_Ash_req_MainFrames";

                taskCtx["customYieldingAshAttributes"] = customYieldingAshAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customYieldingAshAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            // Shipdata.HullSection.MainFrameBracketsZ.metaData
            {
                // The main frame bracket table takes no custom list.
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "MainFrameBracketYieldingResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaMainFrameBrackets";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            //ML_SeaImpact OK
            // Shipdata.HullSection.PlateSeaImpactResults.metaData
            {
                // No Path_for_* call comes before the sea impact tables, so they are written under
                // the yielding path still held in metaPath.
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "PlateSeaImpactResult";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaPlatesSeaImpact";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.StiffenerSeaImpactResults.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // StiffenerSeaImpactResult serves both the longitudinal and transverse sea impact
                // tables. Only the transverse one gets a custom list.
                hGTask.InterfaceTypeName = "StiffenerSeaImpactResult";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaStiffenersSeaImpact";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customSeaImpactTrvStiffenerAttributes = null;

            // Builds the transverse sea impact list with no ship or flag input, only the service.
            Custom_attributes_for_trv_stiffener_sea_impact(ref customSeaImpactTrvStiffenerAttributes, Service);
            // Shipdata.HullSection.TrvStiffenerSeaImpactResults.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "StiffenerSeaImpactResult";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaTrvStiffenersSeaImpact";

                taskCtx["customSeaImpactTrvStiffenerAttributes"] = customSeaImpactTrvStiffenerAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customSeaImpactTrvStiffenerAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // ML_MinThickness OK
            Path_for_MinThick(ref metaPath, Service);

            // Shipdata.HullSection.PlateMinThickResults.metaData
            {
                // metaPath now holds the minimum thickness path. The plate table takes no custom
                // list.
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "PlateMinThicknessResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaMinThickPlates";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customMinThickStiffenerAttributes = null;

            // The helper name is spelled as it stands. Its list depends on isTrvBhd, passed by
            // ref.
            Custome_attributes_for_stiffener_min_thickness(ref isTrvBhd, ref customMinThickStiffenerAttributes, Service);
            // Shipdata.HullSection.StiffenerMinThickResults.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "StiffenerMinThicknessResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                // Like the stiffener buckling block, one task writes two tables named in one
                // comma-separated string with a shared list. Here they are the stiffener and main
                // frame tables.
                hGTask.TableNames = "metaMinThickStiffeners, metaMinThickMainFrames";

                taskCtx["customMinThickStiffenerAttributes"] = customMinThickStiffenerAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customMinThickStiffenerAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customMinThickTrvStiffenerAttributes = null;

            // The transverse minimum thickness list is built without flags, then passed to the
            // second StiffenerMinThicknessResults task.
            Custome_attributes_for_trv_stiff_min_thickness(ref customMinThickTrvStiffenerAttributes, Service);
            // Shipdata.HullSection.TrvStiffenerMinThickResults.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "StiffenerMinThicknessResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaMinThickTRVStiffeners";

                taskCtx["customMinThickTrvStiffenerAttributes"] = customMinThickTrvStiffenerAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customMinThickTrvStiffenerAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            //ML_Fatigue     
            Path_for_Fatigue(ref metaPath, Service);
            // metaPath now holds the fatigue path. Two lists are declared, one for final stiffener
            // results and one for conversion results.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customFatigueAttributes = null, customFatigueAttributesConversion = null;

            // calculatePermissibleKfactors is used only here in the whole method. It reaches the
            // fatigue list helper by ref together with theShip.
            Custom_attributes_for_fatigue(ref theShip, ref calculatePermissibleKfactors, ref customFatigueAttributes, ref customFatigueAttributesConversion, Service);

            // Shipdata.HullSection.FatigueStiffenerResults.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "StiffenerFinalResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                // Same table name as the stiffener summary written in the summary group. This one
                // is written under the path Path_for_Fatigue left in metaPath, with the fatigue
                // list.
                hGTask.TableNames = "metaStiffenerSummary";

                taskCtx["customFatigueAttributes"] = customFatigueAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customFatigueAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.FatigueStiffenerResultsConversion.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The conversion results table uses the second list from the fatigue helper.
                hGTask.InterfaceTypeName = "ConversionStiffenerResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaConversionStiffenerSummary";

                taskCtx["customFatigueAttributesConversion"] = customFatigueAttributesConversion;
                hGTask.CustomMetaDataAttributesVariableName = "customFatigueAttributesConversion";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.StiffenerFatigueDamagePerLC.metaData
            {
                // The damage per load case table takes no custom list.
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "FatigueDamagePerLC";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaFatigueDamagePerLC";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // The plate fatigue tables move to their own path. The stiffener fatigue tables above
            // stay under the earlier fatigue path.
            Path_for_Fatigue_Plate(ref metaPath, Service);
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customFatiguePlateAttributes = null, customFatiguePlateFreeEdgeAttributes = null;

            // One helper fills both plate fatigue lists. The first is shared by three plate tables
            // below, and the free edge list is used only by the free edge overview.
            Custom_attributes_for_fatigue821ac5a6_3014_4bf2_b1d5_e599961bf980(ref customFatiguePlateAttributes, ref customFatiguePlateFreeEdgeAttributes, Service);

            // Shipdata.HullSection.FatiguePlateResults.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // First of three plate tables that share customFatiguePlateAttributes under the
                // same context key.
                hGTask.InterfaceTypeName = "PlateFinalResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaPlateSummaryWelding";

                taskCtx["customFatiguePlateAttributes"] = customFatiguePlateAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customFatiguePlateAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.FatiguePlateIntermediateResults.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "FatiguePlateIntermediateResult";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaFatiguePlateIntermediateResult";

                // Shares the plate fatigue list with the final results table. No helper runs
                // between them, so both get the same list.
                taskCtx["customFatiguePlateAttributes"] = customFatiguePlateAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customFatiguePlateAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.FatiguePlateFinalOverview.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Third table on the shared plate fatigue list.
                hGTask.InterfaceTypeName = "PlateFinalFatigueOverview";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaPlateFinalFatigueOverview";

                taskCtx["customFatiguePlateAttributes"] = customFatiguePlateAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customFatiguePlateAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.PlateFreeEdgeFatigueOverview.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Only the free edge overview uses the second list from the plate fatigue helper.
                hGTask.InterfaceTypeName = "PlateFatigueFreeEdgeOverview";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaPlateFatigueFreeEdgeOverview";

                taskCtx["customFatiguePlateFreeEdgeAttributes"] = customFatiguePlateFreeEdgeAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customFatiguePlateFreeEdgeAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.EPPOffshoreFatigueResults.metaData
            {
                // The EPP offshore fatigue table takes no list and is the last one under the plate
                // fatigue path.
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "EPPOffshoreFatigueResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaEPPOffshoreFatigueResults";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            //ML_Slenderness        
            Path_for_Slenderness(ref metaPath, Service);

            // Shipdata.HullSection.SlenderPlateResults.metaData
            {
                // metaPath now holds the slenderness path. The plate table takes no custom list.
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "PlateSlendernessResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaSlenderPlates";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            // StiffenerSlendernessResults is used for three tables (longitudinal, transverse and
            // main frame), each with a separately built list.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customSlendStiffenerAttributes = null;

            // The longitudinal stiffener slenderness list depends on isTrvBhd.
            Custom_attributes_for_stiffener_slenderness(ref isTrvBhd, ref customSlendStiffenerAttributes, Service);
            // Shipdata.HullSection.SlenderStiffenerResults.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "StiffenerSlendernessResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaSlenderStiffeners";

                taskCtx["customSlendStiffenerAttributes"] = customSlendStiffenerAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customSlendStiffenerAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customSlendTrvStiffenerAttributes = null;

            // The transverse slenderness list is built without flags.
            Custom_attributes_for_trv_stiffener_slenderness(ref customSlendTrvStiffenerAttributes, Service);
            // Shipdata.HullSection.SlenderTrvStiffenerResults.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "StiffenerSlendernessResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaSlenderTRVStiffeners";

                taskCtx["customSlendTrvStiffenerAttributes"] = customSlendTrvStiffenerAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customSlendTrvStiffenerAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customSlendMainFrameAttributes = null;

            // The main frame slenderness list depends on isTrvBhd, like the longitudinal one.
            Custom_attributes_for_Main_frame_slenderness(ref isTrvBhd, ref customSlendMainFrameAttributes, Service);

            // Shipdata.HullSection.SlenderMainFrameResults.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "StiffenerSlendernessResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaSlenderMainFrames";

                // The context key differs from the variable name, unlike the other blocks. The key
                // and CustomMetaDataAttributesVariableName still use the same string, and that
                // match is what the lookup needs.
                taskCtx["customSlendMainFrmStiffenerAttributes"] = customSlendMainFrameAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customSlendMainFrmStiffenerAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            ///////////////////////////CORRUGATED
            //Corrugated Bhd
            Path_for_corrugated(ref metaPath, Service);

            // corrugated_interface and MetaTable, declared back in the hull girder section, are
            // both filled by the next call. MetaTable is not touched before this point.
            GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData corrugated_interface = null;

            // Fills the row list by ref after Path_for_corrugated has set metaPath.
            Meta_for_corrugated(ref corrugated_interface, ref MetaTable, Service);

            //Corrugated metaData
            {
                // The corrugated metadata is written directly as RowMetaData objects with
                // WriteRuleObjectsToHDF5, not through CreateMetaData.
                var corrugatedTask = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5();

                // HDF5Group and ItemArrayName hold context key names, not values. They match the
                // metaPath and metaTable entries added to ctx below.
                corrugatedTask.HDF5Group = "metaPath";
                corrugatedTask.HDF5Table = "metaCorrugated";

                corrugatedTask.ItemArrayName = "metaTable";
                // ItemType gives the full type name of the list entries as a string. It matches
                // the element type of MetaTable.
                corrugatedTask.ItemType = "GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData";

                corrugatedTask.ReplaceKeyColumnIndex = -1;
                corrugatedTask.ReplaceRemoveRows = false;
                corrugatedTask.RowCount = -1;
                corrugatedTask.RowIndexFirst = -1;
                // Overwrite is chosen from HDF5Mode. The replace and row settings above are passed
                // as they stand.
                corrugatedTask.Mode = GALDALOR.ShipRules.Common.HDF5Mode.Overwrite;

                // This context holds three entries: the file path, the group path and the row list
                // under metaTable.
                var ctx = new DualRuleTaskExecutionContext();
                ctx["HDF5Path"] = HDF5Path;
                ctx["metaPath"] = metaPath;

                ctx["metaTable"] = MetaTable;

                // Executed with null as the first argument and the context second, a different
                // call from the CreateMetaData tasks. No Service is assigned to this task.
                corrugatedTask.Execute(null, ctx);
            }

            // ML Corrugated Sectmod             
            {
                // The corrugated section modulus table goes through CreateMetaData under the same
                // corrugated path.
                var sectModTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                sectModTask.InterfaceTypeName = "ResultsCSACorrBhdPlatesSectMod";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                sectModTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                sectModTask.TablePathVariableName = "metaPath";

                sectModTask.TableNames = "metaCorrugatedSectionModulus";
                sectModTask.Service = Service;
                sectModTask.Execute(taskCtx);
            }
            //ML_MinIceClass     
            Path_for_Ice_Class_requirements(ref metaPath, Service);

            // Shipdata.HullSection.IceClassPlate.metaData
            {
                // metaPath now holds the ice class path. The ice class and polar class plate
                // tables take no custom list.
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "IceClassPlateData";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaIceClassPlates";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.PolarClassPlate.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "PolarClassPlateResult";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaPolarClassPlates";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Five lists are declared for the ice and polar class frame tables. The first three
            // are filled by one helper and the two transverse ones by another.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customIceClassStiffenerAttributes = null, customPolarClassStiffenerAttributes = null, customPolarClassBottomStiffenerAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customIceClassTransverseStiffenerAttributes = null, customPolarClassTransverseStiffenerAttributes = null;

            // Fills the ice class, polar class and polar class bottom frame lists in one call,
            // with no ship or flag input.
            Custom_attributes_for_stiffener_ice_result(ref customIceClassStiffenerAttributes, ref customPolarClassStiffenerAttributes, ref customPolarClassBottomStiffenerAttributes, Service);
            // Shipdata.HullSection.IceClassFrame.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // IceClassFrameResult serves the longitudinal and transverse ice class frame
                // tables, each with its own list.
                hGTask.InterfaceTypeName = "IceClassFrameResult";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaIceClassStiffeners";

                taskCtx["customIceClassStiffenerAttributes"] = customIceClassStiffenerAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customIceClassStiffenerAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.PolarClassFrame.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // PolarClassFrameResult is used for three tables (side, bottom and transverse),
                // and each gets a different list.
                hGTask.InterfaceTypeName = "PolarClassFrameResult";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaPolarClassStiffeners";

                taskCtx["customPolarClassStiffenerAttributes"] = customPolarClassStiffenerAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customPolarClassStiffenerAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.PolarClassBottomFrame.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Bottom frame variant: same interface as the polar class frame above, with the
                // third list from the shared helper.
                hGTask.InterfaceTypeName = "PolarClassFrameResult";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaPolarClassBottomStiffeners";

                taskCtx["customPolarClassBottomStiffenerAttributes"] = customPolarClassBottomStiffenerAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customPolarClassBottomStiffenerAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Runs after the three longitudinal frame tables. It fills the two transverse lists
            // used by the last two ice section blocks.
            Custom_attributes_for_transverse_stiffener_ice_result(ref customIceClassTransverseStiffenerAttributes, ref customPolarClassTransverseStiffenerAttributes, Service);
            // Shipdata.HullSection.IceClassTrvFrame.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Transverse ice class frame table, using the first list from the transverse
                // helper.
                hGTask.InterfaceTypeName = "IceClassFrameResult";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaIceClassTrvStiffeners";

                taskCtx["customIceClassTransverseStiffenerAttributes"] = customIceClassTransverseStiffenerAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customIceClassTransverseStiffenerAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.PolarClassTrvFrame.metaData
            {
                var hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // Third PolarClassFrameResult table, using the transverse polar list.
                hGTask.InterfaceTypeName = "PolarClassFrameResult";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaPolarClassTrvStiffeners";

                taskCtx["customPolarClassTransverseStiffenerAttributes"] = customPolarClassTransverseStiffenerAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customPolarClassTransverseStiffenerAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Connection Strength 
            Path_for_connection_strength_requirements(ref metaPath, Service);
            // Declared just after Path_for_connection_strength_requirements has set metaPath. Only
            // the first connection strength table uses this list.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customConnectionStrengthAttributes = null;

            // The connection strength list depends on isTrvBhd, passed by ref.
            Custom_attributes_conn_strength(ref isTrvBhd, ref customConnectionStrengthAttributes, Service);

            // Shipdata.HullSection.ConnStrengthReqStiffenerEnds.metaData
            {
                // The type is written out here in place of var. The block follows the same pattern
                // as all the others.
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                hGTask.InterfaceTypeName = "ConnectionStrengthData";
                DualRuleTaskExecutionContext taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaConnectionStrengthStiffeners";

                taskCtx["customConnectionStrengthAttributes"] = customConnectionStrengthAttributes;
                hGTask.CustomMetaDataAttributesVariableName = "customConnectionStrengthAttributes";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.ConnStrengthUtilizations.metaData
            {
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The utilization table takes no custom list.
                hGTask.InterfaceTypeName = "SigmaWUtilizationData";
                DualRuleTaskExecutionContext taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaSigmaWUtilizationData";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            // Shipdata.HullSection.ConnStrengthReqStiffenerImpact.metaData
            {
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData hGTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // The impact connection strength table also runs with path entries only.
                hGTask.InterfaceTypeName = "ConnectionStrengthDataImpact";
                DualRuleTaskExecutionContext taskCtx = new DualRuleTaskExecutionContext();
                taskCtx["HDF5Path"] = HDF5Path;
                hGTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                hGTask.TablePathVariableName = "metaPath";

                hGTask.TableNames = "metaConnectionStrengthImpactStiffeners";

                hGTask.Service = Service;
                hGTask.Execute(taskCtx);
            }

            //welding
            Path_for_welding_requirements(ref metaPath, Service);
            // metaPath now holds the welding path. Two lists are declared, one for welding and one
            // for weld size.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customWeldingAttributes = null, customWeldSizeAttributes = null;

            // One helper fills both welding lists from isTrvBhd. They go to two tables of the same
            // interface.
            Custom_attributes_welding(ref isTrvBhd, ref customWeldingAttributes, ref customWeldSizeAttributes, Service);

            // Shipdata.HullSection.WeldingStiffenerResults.metaData
            {
                var weldingTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                // First of two WeldingStiffenerResults tables. It gets the welding list.
                weldingTask.InterfaceTypeName = "WeldingStiffenerResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                weldingTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                weldingTask.TablePathVariableName = "metaPath";

                weldingTask.TableNames = "metaWeldingStiffeners";

                taskCtx["customWeldingAttributes"] = customWeldingAttributes;
                weldingTask.CustomMetaDataAttributesVariableName = "customWeldingAttributes";

                weldingTask.Service = Service;
                weldingTask.Execute(taskCtx);
            }
            // Shipdata.HullSection.WeldingStiffenerResults.metaData
            {
                // Second WeldingStiffenerResults table, for weld size, with its own list. Its
                // heading comment names the same metadata as the block above, while its table name
                // differs.
                var weldingTask = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData();
                weldingTask.InterfaceTypeName = "WeldingStiffenerResults";
                var taskCtx = new DualRuleTaskExecutionContext();

                taskCtx["HDF5Path"] = HDF5Path;
                weldingTask.H5PathVariableName = "HDF5Path";

                taskCtx["metaPath"] = metaPath;
                weldingTask.TablePathVariableName = "metaPath";

                weldingTask.TableNames = "metaWeldSizeStiffeners";

                taskCtx["customWeldSizeAttributes"] = customWeldSizeAttributes;
                weldingTask.CustomMetaDataAttributesVariableName = "customWeldSizeAttributes";

                weldingTask.Service = Service;
                weldingTask.Execute(taskCtx);
            }

            // Reached only after every task above has executed. The body has no path that returns
            // false.
            return true;
        }
    }
}
