/*
 * Writes metadata tables into an HDF5 file, one table per result type, covering cross-section,
 * summary, hull girder, buckling, corrosion, yielding, minimum thickness, fatigue, slenderness,
 * corrugated, shear flow, connection strength, welding and ice class results. A single static
 * method runs a fixed sequence of steps. A Path_ helper sets the shared metaPath group,
 * Custom_attributes and Hide_ helpers fill or trim attribute lists, and then a CreateMetaData task
 * is built and run for each table. The only state passed from step to step is the metaPath string
 * and the attribute lists held in locals. The order of calls therefore decides which group each
 * table lands in and which attributes it receives.
 */
using System;
using System.Collections.Generic;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using static GALDALOR.ShipRules.Common.TaskDiagramBase;
namespace Scripting
{
    ///<summary>
    ///Task Diagram: CSRH_Aggregation_SummaryMetaData
    ///</summary>
    public partial class CCSRH_Aggregation_SummaryMetaData : TaskDiagramBase
    {
        /// <summary>
        /// Runs the whole diagram once, from top to bottom. HDF5Path is only read here; its value
        /// is copied into every child context. theShip and the four flags are forwarded by
        /// reference to the attribute helpers, so any change those helpers make reaches the caller.
        /// Service is optional. The method has no try or catch, so an exception from a helper or a
        /// child task propagates to the caller and the later tables are not written. If every step
        /// returns normally, the result is true.
        /// </summary>
        public static bool RunLinkCompiled(ref String HDF5Path, ref GALDALOR.Nauticus.Hull.Model.Ship theShip, ref Boolean isFromV20, ref Boolean anyFatigueResults, ref Boolean anyPrescriptiveResults, ref Boolean isTrvBhd, GALDALOR.ShipRules.Common.IRuleService
        Service = null)
        {
            // A null Service argument falls back to the class-wide GlobalService. The same
            // instance is then handed to every helper and to every child task below, so passing a
            // service in redirects the whole run, not just part of it.
            Service ??= GlobalService;

            // Holds the current HDF5 group for metadata tables. It starts empty and is overwritten
            // by each Path_ helper. Every task block reads the value it holds at that moment. For
            // example, the four blocks after Path_for_CrossSect write into the cross-section
            // group, and the next block after Path_for_summary writes into the summary group.
            // Moving a block across a Path_ call therefore moves its table into another group.
            String metaPath_strVal = "";
            // Both locals are filled only by Meta_for_corrugated. metaTable is later written
            // directly through WriteRuleObjectsToHDF5 rather than through CreateMetaData.
            GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData spName = null;
            List<GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData> metaTable = null;
            // Attribute lists, one for each table family. Each starts null. Only the helpers that
            // receive it by ref assign or change it. Whatever value a list holds when its block
            // runs is what that block stores in its context.
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customHGStrengthSummaryAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPlateSummaryAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customStiffenerSummaryAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customTrvStiffenerSummaryAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customScantStiffenerSummaryAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customMainFrameSummaryAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customAggrCorrBhdAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customAggrULSSummaryAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customHighTensileSteelAutoDetectAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPlateBucklingAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customStiffenerBucklingAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customTrvStiffenerBucklingAttributes = null;
            // Filled by Path_for_Corrosion together with the metadata path for the corrosion
            // tables.
            RuleInterfaces.CSRH.CorrosionAdditionPcPlateEx plateData = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customCorrAdditionAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customCorrAdditionStiffAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingPlateAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingZAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingWebAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingAshAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customYieldingIAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customSeaImpactAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customMinThickStiffenerAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customMinThickTrvStiffenerAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customMainFrameMinimumThicknessAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customSlendStiffenerAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customSlendTrvStiffenerAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customConnectionStrengthAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customWeldingAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customWeldSizeAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customIceClassStiffenerAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPolarClassStiffenerAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPolarClassBottomStiffenerAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customIceClassTransverseStiffenerAttributes = null;
            GALDALOR.ShipRules.Common.CreateMetaData.CustomMetaDataAttributesList customPolarClassTransverseStiffenerAttributes = null;

            // Runs before any path or attribute helper. It receives only the service and none of
            // the locals, so every local above still holds its declared value after this call.
            DeclareAndInit(Service);

            // Points metaPath at the cross-section group. The four blocks that follow, for
            // cross-section properties, torsional characteristics and the two weight summaries,
            // all write into this group.
            Path_for_CrossSect(ref metaPath_strVal, Service);
            {
                // Every task block in this method follows this shape. Each block gets a fresh
                // context, so values set for one task are not visible to another. The task does
                // not receive the paths directly. They are stored in the context under the keys
                // "HDF5Path" and "metaPath", and H5PathVariableName and TablePathVariableName tell
                // the task which keys to read. If a key string and its matching VariableName ever
                // differ, the task looks up the wrong entry.
                DualRuleTaskExecutionContext __childtask_ctx_1 = new DualRuleTaskExecutionContext();
                // InterfaceTypeName names the interface type whose metadata this task writes.
                // TableNames gives the table to create inside the group that the metaPath key
                // points to.
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_1 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "CrossSectionPropertiesView"
                };
                __childtask_ctx_1["HDF5Path"] = HDF5Path;
                __childtask_1.H5PathVariableName = "HDF5Path";
                __childtask_ctx_1["metaPath"] = metaPath_strVal;
                __childtask_1.TablePathVariableName = "metaPath";
                // This is a plain table name. It is not a context key like the two VariableName
                // properties above.
                __childtask_1.TableNames = "metaCrossSectProp";
                // The task is given the same resolved service that the helpers use, so all tables
                // in one run come from one service.
                __childtask_1.Service = Service;
                __childtask_1.Execute(__childtask_ctx_1);
            }
            {
                // Stays in the cross-section group. Only the interface and the table name change.
                DualRuleTaskExecutionContext __childtask_ctx_2 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_2 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ShearFlowResults"
                };
                __childtask_ctx_2["HDF5Path"] = HDF5Path;
                __childtask_2.H5PathVariableName = "HDF5Path";
                __childtask_ctx_2["metaPath"] = metaPath_strVal;
                __childtask_2.TablePathVariableName = "metaPath";
                // This table takes its metadata from the ShearFlowResults interface. The table
                // name and the interface name are chosen independently of each other.
                __childtask_2.TableNames = "metaTorsionalCharacteristics";
                __childtask_2.Service = Service;
                __childtask_2.Execute(__childtask_ctx_2);
            }
            {
                // First of two weight summary tables, the longitudinal one. No custom attribute
                // list is passed, so the task has only the interface type to work from.
                DualRuleTaskExecutionContext __childtask_ctx_3 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_3 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "WeightSummaryLong"
                };
                __childtask_ctx_3["HDF5Path"] = HDF5Path;
                __childtask_3.H5PathVariableName = "HDF5Path";
                __childtask_ctx_3["metaPath"] = metaPath_strVal;
                __childtask_3.TablePathVariableName = "metaPath";
                __childtask_3.TableNames = "metaWeightSummaryLong";
                __childtask_3.Service = Service;
                __childtask_3.Execute(__childtask_ctx_3);
            }
            {
                // Transverse counterpart of the block above. It uses the same group and the same
                // pattern, with a different interface and table.
                DualRuleTaskExecutionContext __childtask_ctx_4 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_4 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "WeightSummaryTrv"
                };
                __childtask_ctx_4["HDF5Path"] = HDF5Path;
                __childtask_4.H5PathVariableName = "HDF5Path";
                __childtask_ctx_4["metaPath"] = metaPath_strVal;
                __childtask_4.TablePathVariableName = "metaPath";
                __childtask_4.TableNames = "metaWeightSummaryTrv";
                __childtask_4.Service = Service;
                __childtask_4.Execute(__childtask_ctx_4);
            }
            // Switches metaPath to the summary group. Every block from here up to
            // Path_for_hull_girder_strength writes into it, both the position tables and the
            // aggregated tables.
            Path_for_summary(ref metaPath_strVal, Service);
            {
                // The summary blocks pair a position table with an aggregated table for each
                // structural member type. Where a custom list is supplied, it goes into the
                // context under its own key.
                DualRuleTaskExecutionContext __childtask_ctx_5 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_5 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionHGStrengthSummary"
                };
                __childtask_ctx_5["HDF5Path"] = HDF5Path;
                __childtask_5.H5PathVariableName = "HDF5Path";
                __childtask_ctx_5["metaPath"] = metaPath_strVal;
                __childtask_5.TablePathVariableName = "metaPath";
                __childtask_5.TableNames = "metaHGStrengthSummary";
                // customHGStrengthSummaryAttributes is still null at this point. The helper that
                // fills it is called only after this block, so this block stores null under the
                // key. The aggregated table below receives the filled list.
                __childtask_ctx_5["customHGStrengthSummaryAttributes"] = customHGStrengthSummaryAttributes;
                // The task finds the attribute list through this name, so it must equal the
                // context key used on the line above.
                __childtask_5.CustomMetaDataAttributesVariableName = "customHGStrengthSummaryAttributes";
                __childtask_5.Service = Service;
                __childtask_5.Execute(__childtask_ctx_5);
            }
            // Fills the HG strength attribute list. Only the block right after this call sees the
            // filled value, because the earlier block has already run.
            Custom_attributes_for_scant_HGStrength_summary(ref customHGStrengthSummaryAttributes, Service);
            {
                // Uses the same interface as the position HG strength table but writes the
                // aggregated table, now with the filled attribute list.
                DualRuleTaskExecutionContext __childtask_ctx_6 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_6 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionHGStrengthSummary"
                };
                __childtask_ctx_6["HDF5Path"] = HDF5Path;
                __childtask_6.H5PathVariableName = "HDF5Path";
                __childtask_ctx_6["metaPath"] = metaPath_strVal;
                __childtask_6.TablePathVariableName = "metaPath";
                __childtask_6.TableNames = "metaAggrHGStrengthSummary";
                __childtask_ctx_6["customHGStrengthSummaryAttributes"] = customHGStrengthSummaryAttributes;
                __childtask_6.CustomMetaDataAttributesVariableName = "customHGStrengthSummaryAttributes";
                __childtask_6.Service = Service;
                __childtask_6.Execute(__childtask_ctx_6);
            }
            // Builds the plate summary attributes from the ship model and the isFromV20 and
            // isTrvBhd flags. The result therefore depends on the ship and the flags the caller
            // passes in.
            Custom_attributes_for_position_plate_summary(ref theShip, ref isFromV20, ref isTrvBhd, ref customPlateSummaryAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_7 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_7 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionPlateSummary"
                };
                __childtask_ctx_7["HDF5Path"] = HDF5Path;
                __childtask_7.H5PathVariableName = "HDF5Path";
                __childtask_ctx_7["metaPath"] = metaPath_strVal;
                __childtask_7.TablePathVariableName = "metaPath";
                __childtask_7.TableNames = "metaPlateSummary";
                // The plate summary list is used only by this block. The aggregated plate table
                // that follows runs without a custom list.
                __childtask_ctx_7["customPlateSummaryAttributes"] = customPlateSummaryAttributes;
                __childtask_7.CustomMetaDataAttributesVariableName = "customPlateSummaryAttributes";
                __childtask_7.Service = Service;
                __childtask_7.Execute(__childtask_ctx_7);
            }
            {
                // Aggregated plate table. It uses a separate Scantling interface and passes no
                // custom attribute list.
                DualRuleTaskExecutionContext __childtask_ctx_8 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_8 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ScantlingPlateSummary"
                };
                __childtask_ctx_8["HDF5Path"] = HDF5Path;
                __childtask_8.H5PathVariableName = "HDF5Path";
                __childtask_ctx_8["metaPath"] = metaPath_strVal;
                __childtask_8.TablePathVariableName = "metaPath";
                __childtask_8.TableNames = "metaAggrPlateSummary";
                __childtask_8.Service = Service;
                __childtask_8.Execute(__childtask_ctx_8);
            }
            // Stiffener summary attributes depend on the ship, isFromV20, and on whether fatigue
            // and prescriptive results exist. The same two result flags are reused later for the
            // aggregated stiffener list.
            Custom_attributes_for_position_stiffener_summary(ref theShip, ref isFromV20, ref anyFatigueResults, ref anyPrescriptiveResults, ref customStiffenerSummaryAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_9 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_9 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionStiffenerSummary"
                };
                __childtask_ctx_9["HDF5Path"] = HDF5Path;
                __childtask_9.H5PathVariableName = "HDF5Path";
                __childtask_ctx_9["metaPath"] = metaPath_strVal;
                __childtask_9.TablePathVariableName = "metaPath";
                __childtask_9.TableNames = "metaStiffenerSummary";
                __childtask_ctx_9["customStiffenerSummaryAttributes"] = customStiffenerSummaryAttributes;
                __childtask_9.CustomMetaDataAttributesVariableName = "customStiffenerSummaryAttributes";
                __childtask_9.Service = Service;
                __childtask_9.Execute(__childtask_ctx_9);
            }
            {
                // The three connection strength tables in this group are position, aggregated, and
                // transverse bulkhead. None of them takes a custom attribute list, so each is
                // described only by its interface type.
                DualRuleTaskExecutionContext __childtask_ctx_10 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_10 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionConnectionStrengthSummary"
                };
                __childtask_ctx_10["HDF5Path"] = HDF5Path;
                __childtask_10.H5PathVariableName = "HDF5Path";
                __childtask_ctx_10["metaPath"] = metaPath_strVal;
                __childtask_10.TablePathVariableName = "metaPath";
                __childtask_10.TableNames = "metaConnectionStrengthSummary";
                __childtask_10.Service = Service;
                __childtask_10.Execute(__childtask_ctx_10);
            }
            {
                // Aggregated counterpart of the position connection strength table, in the same
                // summary group.
                DualRuleTaskExecutionContext __childtask_ctx_11 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_11 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ScantlingConnectionStrengthSummary"
                };
                __childtask_ctx_11["HDF5Path"] = HDF5Path;
                __childtask_11.H5PathVariableName = "HDF5Path";
                __childtask_ctx_11["metaPath"] = metaPath_strVal;
                __childtask_11.TablePathVariableName = "metaPath";
                __childtask_11.TableNames = "metaAggrConnectionStrengthSummary";
                __childtask_11.Service = Service;
                __childtask_11.Execute(__childtask_ctx_11);
            }
            {
                // Transverse bulkhead variant, with its own interface and its own table.
                DualRuleTaskExecutionContext __childtask_ctx_12 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_12 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionTrvBhdConnectionStrengthSummary"
                };
                __childtask_ctx_12["HDF5Path"] = HDF5Path;
                __childtask_12.H5PathVariableName = "HDF5Path";
                __childtask_ctx_12["metaPath"] = metaPath_strVal;
                __childtask_12.TablePathVariableName = "metaPath";
                __childtask_12.TableNames = "metaTrvBhdConnectionStrengthSummary";
                __childtask_12.Service = Service;
                __childtask_12.Execute(__childtask_ctx_12);
            }
            // Fills a separate list for transverse stiffeners from the ship, isFromV20 and
            // isTrvBhd. The block below reuses the PositionStiffenerSummary interface, so only
            // this list and the table name distinguish it from the longitudinal stiffener table.
            Custom_attributes_for_position_trv_stiffener_summary(ref theShip, ref isFromV20, ref isTrvBhd, ref customTrvStiffenerSummaryAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_13 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_13 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionStiffenerSummary"
                };
                __childtask_ctx_13["HDF5Path"] = HDF5Path;
                __childtask_13.H5PathVariableName = "HDF5Path";
                __childtask_ctx_13["metaPath"] = metaPath_strVal;
                __childtask_13.TablePathVariableName = "metaPath";
                // The interface is the same as for metaStiffenerSummary, and only the table name
                // and the attribute list change. Reusing an interface for two tables is how
                // longitudinal and transverse variants are kept apart throughout this method.
                __childtask_13.TableNames = "metaTRVStiffenerSummary";
                __childtask_ctx_13["customTrvStiffenerSummaryAttributes"] = customTrvStiffenerSummaryAttributes;
                __childtask_13.CustomMetaDataAttributesVariableName = "customTrvStiffenerSummaryAttributes";
                __childtask_13.Service = Service;
                __childtask_13.Execute(__childtask_ctx_13);
            }
            // The aggregated stiffener list is built from the fatigue and prescriptive flags only.
            // It does not use the ship model or isFromV20.
            Custom_attributes_aggregated_stiffeners(ref anyFatigueResults, ref anyPrescriptiveResults, ref customScantStiffenerSummaryAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_14 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_14 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ScantlingStiffenerSummary"
                };
                __childtask_ctx_14["HDF5Path"] = HDF5Path;
                __childtask_14.H5PathVariableName = "HDF5Path";
                __childtask_ctx_14["metaPath"] = metaPath_strVal;
                __childtask_14.TablePathVariableName = "metaPath";
                __childtask_14.TableNames = "metaAggrStiffenerSummary";
                __childtask_ctx_14["customScantStiffenerSummaryAttributes"] = customScantStiffenerSummaryAttributes;
                __childtask_14.CustomMetaDataAttributesVariableName = "customScantStiffenerSummaryAttributes";
                __childtask_14.Service = Service;
                __childtask_14.Execute(__childtask_ctx_14);
            }
            // Changes the transverse stiffener list after the position transverse table has
            // already run. The change therefore affects only the aggregated transverse table
            // below. If this call moved above that earlier block, the position table would also
            // lose the hidden fatigue attributes.
            Hide_fatigue_aggregation_for_transverse_stiffeners(ref customTrvStiffenerSummaryAttributes, Service);
            {
                // Same Scantling interface as the aggregated longitudinal stiffener table. It
                // takes the transverse list as edited by the preceding hide step.
                DualRuleTaskExecutionContext __childtask_ctx_15 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_15 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ScantlingStiffenerSummary"
                };
                __childtask_ctx_15["HDF5Path"] = HDF5Path;
                __childtask_15.H5PathVariableName = "HDF5Path";
                __childtask_ctx_15["metaPath"] = metaPath_strVal;
                __childtask_15.TablePathVariableName = "metaPath";
                __childtask_15.TableNames = "metaAggrTRVStiffenerSummary";
                __childtask_ctx_15["customTrvStiffenerSummaryAttributes"] = customTrvStiffenerSummaryAttributes;
                __childtask_15.CustomMetaDataAttributesVariableName = "customTrvStiffenerSummaryAttributes";
                __childtask_15.Service = Service;
                __childtask_15.Execute(__childtask_ctx_15);
            }
            // The main frame list depends only on isFromV20. It is used by the position main frame
            // table, and the aggregated main frame table after it runs without a list.
            Custom_attributes_for_position_main_frame_summary(ref isFromV20, ref customMainFrameSummaryAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_16 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_16 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionMainFrameSummary"
                };
                __childtask_ctx_16["HDF5Path"] = HDF5Path;
                __childtask_16.H5PathVariableName = "HDF5Path";
                __childtask_ctx_16["metaPath"] = metaPath_strVal;
                __childtask_16.TablePathVariableName = "metaPath";
                __childtask_16.TableNames = "metaMainFrameSummary";
                __childtask_ctx_16["customMainFrameSummaryAttributes"] = customMainFrameSummaryAttributes;
                __childtask_16.CustomMetaDataAttributesVariableName = "customMainFrameSummaryAttributes";
                __childtask_16.Service = Service;
                __childtask_16.Execute(__childtask_ctx_16);
            }
            {
                // Aggregated main frame table with no custom list.
                DualRuleTaskExecutionContext __childtask_ctx_17 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_17 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ScantlingMainFrameSummary"
                };
                __childtask_ctx_17["HDF5Path"] = HDF5Path;
                __childtask_17.H5PathVariableName = "HDF5Path";
                __childtask_ctx_17["metaPath"] = metaPath_strVal;
                __childtask_17.TablePathVariableName = "metaPath";
                __childtask_17.TableNames = "metaAggrMainFrameSummary";
                __childtask_17.Service = Service;
                __childtask_17.Execute(__childtask_ctx_17);
            }
            {
                // Position table for corrugated members, written without a custom list.
                DualRuleTaskExecutionContext __childtask_ctx_18 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_18 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionCorrugatedSummary"
                };
                __childtask_ctx_18["HDF5Path"] = HDF5Path;
                __childtask_18.H5PathVariableName = "HDF5Path";
                __childtask_ctx_18["metaPath"] = metaPath_strVal;
                __childtask_18.TablePathVariableName = "metaPath";
                __childtask_18.TableNames = "metaCorrugatedSummary";
                __childtask_18.Service = Service;
                __childtask_18.Execute(__childtask_ctx_18);
            }
            // Fills the list used only by the aggregated corrugated table. Both corrugated tables
            // share the PositionCorrugatedSummary interface.
            Custom_attributes_for_CorrBhd_aggregated(ref customAggrCorrBhdAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_19 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_19 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionCorrugatedSummary"
                };
                __childtask_ctx_19["HDF5Path"] = HDF5Path;
                __childtask_19.H5PathVariableName = "HDF5Path";
                __childtask_ctx_19["metaPath"] = metaPath_strVal;
                __childtask_19.TablePathVariableName = "metaPath";
                __childtask_19.TableNames = "metaAggrCorrugatedSummary";
                __childtask_ctx_19["customAggrCorrBhdAttributes"] = customAggrCorrBhdAttributes;
                __childtask_19.CustomMetaDataAttributesVariableName = "customAggrCorrBhdAttributes";
                __childtask_19.Service = Service;
                __childtask_19.Execute(__childtask_ctx_19);
            }
            {
                // Position ULS table, written without a custom list.
                DualRuleTaskExecutionContext __childtask_ctx_20 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_20 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionULSSummary"
                };
                __childtask_ctx_20["HDF5Path"] = HDF5Path;
                __childtask_20.H5PathVariableName = "HDF5Path";
                __childtask_ctx_20["metaPath"] = metaPath_strVal;
                __childtask_20.TablePathVariableName = "metaPath";
                __childtask_20.TableNames = "metaULSSummary";
                __childtask_20.Service = Service;
                __childtask_20.Execute(__childtask_ctx_20);
            }
            {
                DualRuleTaskExecutionContext __childtask_ctx_22 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_22 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionULSSummary"
                };
                __childtask_ctx_22["HDF5Path"] = HDF5Path;
                __childtask_22.H5PathVariableName = "HDF5Path";
                __childtask_ctx_22["metaPath"] = metaPath_strVal;
                __childtask_22.TablePathVariableName = "metaPath";
                __childtask_22.TableNames = "metaULSSummary";
                __childtask_22.Service = Service;
                __childtask_22.Execute(__childtask_ctx_22);
            }
            // Fills the list for the aggregated ULS table. That table uses the same
            // PositionULSSummary interface as the position tables above.
            Custom_attributes_for_scantling_ULS_summary(ref customAggrULSSummaryAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_21 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_21 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PositionULSSummary"
                };
                __childtask_ctx_21["HDF5Path"] = HDF5Path;
                __childtask_21.H5PathVariableName = "HDF5Path";
                __childtask_ctx_21["metaPath"] = metaPath_strVal;
                __childtask_21.TablePathVariableName = "metaPath";
                __childtask_21.TableNames = "metaAggrULSSummary";
                __childtask_ctx_21["customAggrULSSummaryAttributes"] = customAggrULSSummaryAttributes;
                __childtask_21.CustomMetaDataAttributesVariableName = "customAggrULSSummaryAttributes";
                __childtask_21.Service = Service;
                __childtask_21.Execute(__childtask_ctx_21);
            }
            // Moves metaPath to the hull girder strength group. The next seven tables, from high
            // tensile steel extent to the plate level shear stress requirement, are written there.
            Path_for_hull_girder_strength(ref metaPath_strVal, Service);
            {
                // The high tensile steel extent table is written without custom attributes. The
                // auto-detect variant below gets its own interface and list.
                DualRuleTaskExecutionContext __childtask_ctx_23 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_23 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "HighTensionSteel"
                };
                __childtask_ctx_23["HDF5Path"] = HDF5Path;
                __childtask_23.H5PathVariableName = "HDF5Path";
                __childtask_ctx_23["metaPath"] = metaPath_strVal;
                __childtask_23.TablePathVariableName = "metaPath";
                __childtask_23.TableNames = "metaHTextent";
                __childtask_23.Service = Service;
                __childtask_23.Execute(__childtask_ctx_23);
            }
            // Fills the list that only the auto-detect table uses.
            Custom_attributes_for_HighTensionSteel_AutoDetect(ref customHighTensileSteelAutoDetectAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_24 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_24 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "HighTensionSteelAutoDetect"
                };
                __childtask_ctx_24["HDF5Path"] = HDF5Path;
                __childtask_24.H5PathVariableName = "HDF5Path";
                __childtask_ctx_24["metaPath"] = metaPath_strVal;
                __childtask_24.TablePathVariableName = "metaPath";
                __childtask_24.TableNames = "metaHTextentAutoDetect";
                __childtask_ctx_24["customHighTensileSteelAutoDetectAttributes"] = customHighTensileSteelAutoDetectAttributes;
                __childtask_24.CustomMetaDataAttributesVariableName = "customHighTensileSteelAutoDetectAttributes";
                __childtask_24.Service = Service;
                __childtask_24.Execute(__childtask_ctx_24);
            }
            {
                // The next blocks write the requirement tables in the hull girder group: minimum
                // section, section modulus, shear stress, and shear stress requirement at section
                // and plate level. None of them takes a custom list.
                DualRuleTaskExecutionContext __childtask_ctx_25 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_25 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "MinHullGirderSectionReq"
                };
                __childtask_ctx_25["HDF5Path"] = HDF5Path;
                __childtask_25.H5PathVariableName = "HDF5Path";
                __childtask_ctx_25["metaPath"] = metaPath_strVal;
                __childtask_25.TablePathVariableName = "metaPath";
                __childtask_25.TableNames = "metaMinHullGirderSectionReq";
                __childtask_25.Service = Service;
                __childtask_25.Execute(__childtask_ctx_25);
            }
            {
                // Section modulus requirement table, in the same group and without custom
                // attributes.
                DualRuleTaskExecutionContext __childtask_ctx_26 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_26 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "HGSectModReq"
                };
                __childtask_ctx_26["HDF5Path"] = HDF5Path;
                __childtask_26.H5PathVariableName = "HDF5Path";
                __childtask_ctx_26["metaPath"] = metaPath_strVal;
                __childtask_26.TablePathVariableName = "metaPath";
                __childtask_26.TableNames = "metaSectionModulusReq";
                __childtask_26.Service = Service;
                __childtask_26.Execute(__childtask_ctx_26);
            }
            {
                // Shear stress results table. The two shear requirement tables that follow use
                // their own interfaces.
                DualRuleTaskExecutionContext __childtask_ctx_27 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_27 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ShearStress"
                };
                __childtask_ctx_27["HDF5Path"] = HDF5Path;
                __childtask_27.H5PathVariableName = "HDF5Path";
                __childtask_ctx_27["metaPath"] = metaPath_strVal;
                __childtask_27.TablePathVariableName = "metaPath";
                __childtask_27.TableNames = "metaShearStress";
                __childtask_27.Service = Service;
                __childtask_27.Execute(__childtask_ctx_27);
            }
            {
                // Shear stress requirement at section level.
                DualRuleTaskExecutionContext __childtask_ctx_28 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_28 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ShearStressRequirement"
                };
                __childtask_ctx_28["HDF5Path"] = HDF5Path;
                __childtask_28.H5PathVariableName = "HDF5Path";
                __childtask_ctx_28["metaPath"] = metaPath_strVal;
                __childtask_28.TablePathVariableName = "metaPath";
                __childtask_28.TableNames = "metaShearStressReq";
                __childtask_28.Service = Service;
                __childtask_28.Execute(__childtask_ctx_28);
            }
            {
                // Shear stress requirement at plate level. This is the last table in the hull
                // girder group.
                DualRuleTaskExecutionContext __childtask_ctx_29 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_29 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ShearStressRequirementPlateLevel"
                };
                __childtask_ctx_29["HDF5Path"] = HDF5Path;
                __childtask_29.H5PathVariableName = "HDF5Path";
                __childtask_ctx_29["metaPath"] = metaPath_strVal;
                __childtask_29.TablePathVariableName = "metaPath";
                __childtask_29.TableNames = "metaShearStressReqPlateLevel";
                __childtask_29.Service = Service;
                __childtask_29.Execute(__childtask_ctx_29);
            }
            // Sets the buckling group. Both the path and the plate buckling list must be ready
            // before the block below, so the two calls come first with no task between them.
            Path_forBuckling(ref metaPath_strVal, Service);
            // The plate buckling list depends only on isFromV20.
            Custom_attributes_for_plate_buckling(ref isFromV20, ref customPlateBucklingAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_32 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_32 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PlateBucklingSummary"
                };
                __childtask_ctx_32["HDF5Path"] = HDF5Path;
                __childtask_32.H5PathVariableName = "HDF5Path";
                __childtask_ctx_32["metaPath"] = metaPath_strVal;
                __childtask_32.TablePathVariableName = "metaPath";
                // Only the aggregated plate buckling table is written in this group.
                __childtask_32.TableNames = "metaPlateBucklingAggregated";
                __childtask_ctx_32["customPlateBucklingAttributes"] = customPlateBucklingAttributes;
                __childtask_32.CustomMetaDataAttributesVariableName = "customPlateBucklingAttributes";
                __childtask_32.Service = Service;
                __childtask_32.Execute(__childtask_ctx_32);
            }
            // Builds the stiffener buckling list, which is also driven by isFromV20.
            Custom_attributes_for_stiffener_buckling(ref isFromV20, ref customStiffenerBucklingAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_34 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_34 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerBucklingSummary"
                };
                __childtask_ctx_34["HDF5Path"] = HDF5Path;
                __childtask_34.H5PathVariableName = "HDF5Path";
                __childtask_ctx_34["metaPath"] = metaPath_strVal;
                __childtask_34.TablePathVariableName = "metaPath";
                // TableNames holds two comma-separated names. This one task therefore writes
                // metadata for both the stiffener and the main frame buckling tables, with the
                // same interface and the same attribute list.
                __childtask_34.TableNames = "metaStiffenerBucklingAggregated,metaMainFrameBucklingAggregated";
                __childtask_ctx_34["customStiffenerBucklingAttributes"] = customStiffenerBucklingAttributes;
                __childtask_34.CustomMetaDataAttributesVariableName = "customStiffenerBucklingAttributes";
                __childtask_34.Service = Service;
                __childtask_34.Execute(__childtask_ctx_34);
            }
            // Separate list for transverse stiffener buckling. It uses the same interface as the
            // block above but writes its own table.
            Custom_attributes_for_trv__stiffener_buckling(ref isFromV20, ref customTrvStiffenerBucklingAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_36 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_36 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerBucklingSummary"
                };
                __childtask_ctx_36["HDF5Path"] = HDF5Path;
                __childtask_36.H5PathVariableName = "HDF5Path";
                __childtask_ctx_36["metaPath"] = metaPath_strVal;
                __childtask_36.TablePathVariableName = "metaPath";
                __childtask_36.TableNames = "metaTRVStiffenerBucklingAggregated";
                __childtask_ctx_36["customTrvStiffenerBucklingAttributes"] = customTrvStiffenerBucklingAttributes;
                __childtask_36.CustomMetaDataAttributesVariableName = "customTrvStiffenerBucklingAttributes";
                __childtask_36.Service = Service;
                __childtask_36.Execute(__childtask_ctx_36);
            }
            // Sets the corrosion group. The same call also fills plateData.
            Path_for_Corrosion(ref metaPath_strVal, ref plateData, Service);
            // Builds the plate corrosion list first. The stiffener helper below also receives this
            // list.
            Custom_attributes_for_plate_corrosions(ref customCorrAdditionAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_39 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_39 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "CorrosionAdditionPcPlateEx"
                };
                __childtask_ctx_39["HDF5Path"] = HDF5Path;
                __childtask_39.H5PathVariableName = "HDF5Path";
                __childtask_ctx_39["metaPath"] = metaPath_strVal;
                __childtask_39.TablePathVariableName = "metaPath";
                __childtask_39.TableNames = "metaCorrosionAdditionPcPlateEx";
                // The context key differs from the name of the local. That is allowed, because
                // only the key and CustomMetaDataAttributesVariableName have to agree.
                __childtask_ctx_39["customPlateCorrosionAttributes"] = customCorrAdditionAttributes;
                __childtask_39.CustomMetaDataAttributesVariableName = "customPlateCorrosionAttributes";
                __childtask_39.Service = Service;
                __childtask_39.Execute(__childtask_ctx_39);
            }
            // Takes the plate corrosion list as input and fills the stiffener list. The plate list
            // must therefore already be built, which is why this call follows the plate corrosion
            // block.
            Custom_attributes_for_stiffener_corrosions(ref customCorrAdditionAttributes, ref customCorrAdditionStiffAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_41 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_41 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "CorrosionAdditionPcStiffenerEx"
                };
                __childtask_ctx_41["HDF5Path"] = HDF5Path;
                __childtask_41.H5PathVariableName = "HDF5Path";
                __childtask_ctx_41["metaPath"] = metaPath_strVal;
                __childtask_41.TablePathVariableName = "metaPath";
                __childtask_41.TableNames = "metaCorrosionAdditionPcStiffenerEx";
                // Again the key does not follow the local's name. It only has to match the
                // VariableName set next.
                __childtask_ctx_41["customStiffCorrosionAttributes"] = customCorrAdditionStiffAttributes;
                __childtask_41.CustomMetaDataAttributesVariableName = "customStiffCorrosionAttributes";
                __childtask_41.Service = Service;
                __childtask_41.Execute(__childtask_ctx_41);
            }
            // Sets the yielding group. All yielding tables below, for plates, grab, stiffeners,
            // transverse stiffeners, main frames and brackets, plus the sea impact tables, are
            // written there until Path_for_MinThick.
            Path_for_Yielding(ref metaPath_strVal, Service);
            // The plate yielding list depends on isTrvBhd.
            Custom_attributes_for_plate_yielding(ref isTrvBhd, ref customYieldingPlateAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_44 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_44 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PlateYieldingResults"
                };
                __childtask_ctx_44["HDF5Path"] = HDF5Path;
                __childtask_44.H5PathVariableName = "HDF5Path";
                __childtask_ctx_44["metaPath"] = metaPath_strVal;
                __childtask_44.TablePathVariableName = "metaPath";
                __childtask_44.TableNames = "metaHighest_tmin_req_plates";
                __childtask_ctx_44["customYieldingPlateAttributes"] = customYieldingPlateAttributes;
                __childtask_44.CustomMetaDataAttributesVariableName = "customYieldingPlateAttributes";
                __childtask_44.Service = Service;
                __childtask_44.Execute(__childtask_ctx_44);
            }
            {
                // The grab plate table needs no custom list and uses its own interface.
                DualRuleTaskExecutionContext __childtask_ctx_45 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_45 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PlateGrabResults"
                };
                __childtask_ctx_45["HDF5Path"] = HDF5Path;
                __childtask_45.H5PathVariableName = "HDF5Path";
                __childtask_ctx_45["metaPath"] = metaPath_strVal;
                __childtask_45.TablePathVariableName = "metaPath";
                __childtask_45.TableNames = "metaGrabPlates";
                __childtask_45.Service = Service;
                __childtask_45.Execute(__childtask_ctx_45);
            }
            // Fills the section modulus list used next for stiffeners. The same list is edited
            // twice more further down, for transverse stiffeners and for main frames.
            Custom_attributes_for_yielding_Z(ref isTrvBhd, ref customYieldingZAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_46 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_46 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerYieldingResults"
                };
                __childtask_ctx_46["HDF5Path"] = HDF5Path;
                __childtask_46.H5PathVariableName = "HDF5Path";
                __childtask_ctx_46["metaPath"] = metaPath_strVal;
                __childtask_46.TablePathVariableName = "metaPath";
                __childtask_46.TableNames = "metaHighest_Z_req_stiffeners";
                __childtask_ctx_46["customYieldingZAttributes"] = customYieldingZAttributes;
                __childtask_46.CustomMetaDataAttributesVariableName = "customYieldingZAttributes";
                __childtask_46.Service = Service;
                __childtask_46.Execute(__childtask_ctx_46);
            }
            // Edits the Z list after the stiffener table has used it. Only the transverse table
            // below and later users see the edit.
            Hide_some_properties_for_transverse_stiffeners(ref customYieldingZAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_49 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_49 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerYieldingResults"
                };
                __childtask_ctx_49["HDF5Path"] = HDF5Path;
                __childtask_49.H5PathVariableName = "HDF5Path";
                __childtask_ctx_49["metaPath"] = metaPath_strVal;
                __childtask_49.TablePathVariableName = "metaPath";
                // The transverse table shares the StiffenerYieldingResults interface with the
                // stiffener table, and receives the list as edited by the hide step.
                __childtask_49.TableNames = "metaHighest_Z_req_TRVstiffeners";
                __childtask_ctx_49["customYieldingZAttributes"] = customYieldingZAttributes;
                __childtask_49.CustomMetaDataAttributesVariableName = "customYieldingZAttributes";
                __childtask_49.Service = Service;
                __childtask_49.Execute(__childtask_ctx_49);
            }
            // Fills the web thickness list for stiffeners. This list follows the same build, use,
            // hide, use sequence as the Z list.
            Custom_attributes_for_yielding_tw(ref isTrvBhd, ref customYieldingWebAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_51 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_51 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerYieldingResults"
                };
                __childtask_ctx_51["HDF5Path"] = HDF5Path;
                __childtask_51.H5PathVariableName = "HDF5Path";
                __childtask_ctx_51["metaPath"] = metaPath_strVal;
                __childtask_51.TablePathVariableName = "metaPath";
                __childtask_51.TableNames = "metaHighest_tw_req_stiffeners";
                __childtask_ctx_51["customYieldingWebAttributes"] = customYieldingWebAttributes;
                __childtask_51.CustomMetaDataAttributesVariableName = "customYieldingWebAttributes";
                __childtask_51.Service = Service;
                __childtask_51.Execute(__childtask_ctx_51);
            }
            // Edits the web list after the stiffener table has used it, so only the transverse
            // table below and later blocks see the change.
            Hide_stiff_group_for_transverse_stiffeners(ref customYieldingWebAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_53 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_53 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerYieldingResults"
                };
                __childtask_ctx_53["HDF5Path"] = HDF5Path;
                __childtask_53.H5PathVariableName = "HDF5Path";
                __childtask_ctx_53["metaPath"] = metaPath_strVal;
                __childtask_53.TablePathVariableName = "metaPath";
                __childtask_53.TableNames = "metaHighest_tw_req_TRVstiffeners";
                __childtask_ctx_53["customYieldingWebAttributes"] = customYieldingWebAttributes;
                __childtask_53.CustomMetaDataAttributesVariableName = "customYieldingWebAttributes";
                __childtask_53.Service = Service;
                __childtask_53.Execute(__childtask_ctx_53);
            }
            // Third helper to touch customYieldingZAttributes. The main frame table below gets the
            // list as left by the build, the hide step and this call, not a freshly built list.
            Custom_attributes_for_yielding_Z5d98141e_d526_4701_a931_b2268e81c8f1(ref customYieldingZAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_55 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_55 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "MainFrameYieldingResults"
                };
                __childtask_ctx_55["HDF5Path"] = HDF5Path;
                __childtask_55.H5PathVariableName = "HDF5Path";
                __childtask_ctx_55["metaPath"] = metaPath_strVal;
                __childtask_55.TablePathVariableName = "metaPath";
                // Main frame tables switch to the MainFrameYieldingResults interface and still
                // reuse the shared Z list.
                __childtask_55.TableNames = "metaHighest_Z_req_MainFrames";
                __childtask_ctx_55["customYieldingZAttributes"] = customYieldingZAttributes;
                __childtask_55.CustomMetaDataAttributesVariableName = "customYieldingZAttributes";
                __childtask_55.Service = Service;
                __childtask_55.Execute(__childtask_ctx_55);
            }
            // The Ash list is built once and used only by the main frame Ash table.
            Custom_attributes_for_yielding_Ash(ref customYieldingAshAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_57 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_57 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "MainFrameYieldingResults"
                };
                __childtask_ctx_57["HDF5Path"] = HDF5Path;
                __childtask_57.H5PathVariableName = "HDF5Path";
                __childtask_ctx_57["metaPath"] = metaPath_strVal;
                __childtask_57.TablePathVariableName = "metaPath";
                __childtask_57.TableNames = "metaHighest_Ash_req_MainFrames";
                __childtask_ctx_57["customYieldingAshAttributes"] = customYieldingAshAttributes;
                __childtask_57.CustomMetaDataAttributesVariableName = "customYieldingAshAttributes";
                __childtask_57.Service = Service;
                __childtask_57.Execute(__childtask_ctx_57);
            }
            // Third helper to touch customYieldingWebAttributes. It runs on the list already
            // edited for transverse stiffeners and prepares it for the main frame web table.
            Custom_attributes_for_yielding_twd26254ae_bbcc_4da7_9e00_22c94fc430e1(ref customYieldingWebAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_59 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_59 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "MainFrameYieldingResults"
                };
                __childtask_ctx_59["HDF5Path"] = HDF5Path;
                __childtask_59.H5PathVariableName = "HDF5Path";
                __childtask_ctx_59["metaPath"] = metaPath_strVal;
                __childtask_59.TablePathVariableName = "metaPath";
                __childtask_59.TableNames = "metaHighest_tw_req_MainFrames";
                __childtask_ctx_59["customYieldingWebAttributes"] = customYieldingWebAttributes;
                __childtask_59.CustomMetaDataAttributesVariableName = "customYieldingWebAttributes";
                __childtask_59.Service = Service;
                __childtask_59.Execute(__childtask_ctx_59);
            }
            Custom_attributes_for_yielding_I(ref customYieldingIAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_61 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_61 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "MainFrameYieldingResults"
                };
                __childtask_ctx_61["HDF5Path"] = HDF5Path;
                __childtask_61.H5PathVariableName = "HDF5Path";
                __childtask_ctx_61["metaPath"] = metaPath_strVal;
                __childtask_61.TablePathVariableName = "metaPath";
                __childtask_61.TableNames = "metaHighest_I_req_MainFrames";
                __childtask_ctx_61["customYieldingIAttributes"] = customYieldingIAttributes;
                __childtask_61.CustomMetaDataAttributesVariableName = "customYieldingIAttributes";
                __childtask_61.Service = Service;
                __childtask_61.Execute(__childtask_ctx_61);
            }
            {
                // Bracket table without a custom list, using its own interface.
                DualRuleTaskExecutionContext __childtask_ctx_62 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_62 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "MainFrameBracketYieldingResults"
                };
                __childtask_ctx_62["HDF5Path"] = HDF5Path;
                __childtask_62.H5PathVariableName = "HDF5Path";
                __childtask_ctx_62["metaPath"] = metaPath_strVal;
                __childtask_62.TablePathVariableName = "metaPath";
                __childtask_62.TableNames = "metaMainFrameBrackets";
                __childtask_62.Service = Service;
                __childtask_62.Execute(__childtask_ctx_62);
            }
            {
                // Plate and stiffener sea impact tables are written into the yielding group
                // because metaPath has not changed since Path_for_Yielding.
                DualRuleTaskExecutionContext __childtask_ctx_63 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_63 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PlateSeaImpactResult"
                };
                __childtask_ctx_63["HDF5Path"] = HDF5Path;
                __childtask_63.H5PathVariableName = "HDF5Path";
                __childtask_ctx_63["metaPath"] = metaPath_strVal;
                __childtask_63.TablePathVariableName = "metaPath";
                __childtask_63.TableNames = "metaPlatesSeaImpact";
                __childtask_63.Service = Service;
                __childtask_63.Execute(__childtask_ctx_63);
            }
            {
                // The longitudinal stiffener sea impact table runs without a custom list. The
                // transverse one below uses the same interface together with a list.
                DualRuleTaskExecutionContext __childtask_ctx_64 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_64 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerSeaImpactResult"
                };
                __childtask_ctx_64["HDF5Path"] = HDF5Path;
                __childtask_64.H5PathVariableName = "HDF5Path";
                __childtask_ctx_64["metaPath"] = metaPath_strVal;
                __childtask_64.TablePathVariableName = "metaPath";
                __childtask_64.TableNames = "metaStiffenersSeaImpact";
                __childtask_64.Service = Service;
                __childtask_64.Execute(__childtask_ctx_64);
            }
            // Builds the list used only for the transverse stiffener sea impact table.
            Custom_attributes_for_trv_stiff_sea_impact(ref customSeaImpactAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_66 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_66 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerSeaImpactResult"
                };
                __childtask_ctx_66["HDF5Path"] = HDF5Path;
                __childtask_66.H5PathVariableName = "HDF5Path";
                __childtask_ctx_66["metaPath"] = metaPath_strVal;
                __childtask_66.TablePathVariableName = "metaPath";
                __childtask_66.TableNames = "metaTrvStiffenersSeaImpact";
                __childtask_ctx_66["customSeaImpactAttributes"] = customSeaImpactAttributes;
                __childtask_66.CustomMetaDataAttributesVariableName = "customSeaImpactAttributes";
                __childtask_66.Service = Service;
                __childtask_66.Execute(__childtask_ctx_66);
            }
            // Sets the minimum thickness group for the plate, stiffener, transverse stiffener and
            // main frame tables.
            Path_for_MinThick(ref metaPath_strVal, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_68 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_68 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PlateMinThicknessResults"
                };
                __childtask_ctx_68["HDF5Path"] = HDF5Path;
                __childtask_68.H5PathVariableName = "HDF5Path";
                __childtask_ctx_68["metaPath"] = metaPath_strVal;
                __childtask_68.TablePathVariableName = "metaPath";
                __childtask_68.TableNames = "metaMinThickPlates";
                __childtask_68.Service = Service;
                __childtask_68.Execute(__childtask_ctx_68);
            }
            // The stiffener minimum thickness list depends on isTrvBhd.
            Custome_attributes_for_stiffener_min_thickness(ref isTrvBhd, ref customMinThickStiffenerAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_69 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_69 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerMinThicknessResults"
                };
                __childtask_ctx_69["HDF5Path"] = HDF5Path;
                __childtask_69.H5PathVariableName = "HDF5Path";
                __childtask_ctx_69["metaPath"] = metaPath_strVal;
                __childtask_69.TablePathVariableName = "metaPath";
                __childtask_69.TableNames = "metaMinThickStiffeners";
                __childtask_ctx_69["customMinThickStiffenerAttributes"] = customMinThickStiffenerAttributes;
                __childtask_69.CustomMetaDataAttributesVariableName = "customMinThickStiffenerAttributes";
                __childtask_69.Service = Service;
                __childtask_69.Execute(__childtask_ctx_69);
            }
            // The transverse list is built without any flag.
            Custome_attributes_for_trv__stiffener_min_thickness(ref customMinThickTrvStiffenerAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_71 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_71 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerMinThicknessResults"
                };
                __childtask_ctx_71["HDF5Path"] = HDF5Path;
                __childtask_71.H5PathVariableName = "HDF5Path";
                __childtask_ctx_71["metaPath"] = metaPath_strVal;
                __childtask_71.TablePathVariableName = "metaPath";
                __childtask_71.TableNames = "metaMinThickTRVStiffeners";
                __childtask_ctx_71["customMinThickTrvStiffenerAttributes"] = customMinThickTrvStiffenerAttributes;
                __childtask_71.CustomMetaDataAttributesVariableName = "customMinThickTrvStiffenerAttributes";
                __childtask_71.Service = Service;
                __childtask_71.Execute(__childtask_ctx_71);
            }
            // Main frames also use the StiffenerMinThicknessResults interface. Only this list and
            // the table name separate them from the stiffener tables.
            Custom_attributes_for_main_frame_minimum_thickness(ref customMainFrameMinimumThicknessAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_73 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_73 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerMinThicknessResults"
                };
                __childtask_ctx_73["HDF5Path"] = HDF5Path;
                __childtask_73.H5PathVariableName = "HDF5Path";
                __childtask_ctx_73["metaPath"] = metaPath_strVal;
                __childtask_73.TablePathVariableName = "metaPath";
                __childtask_73.TableNames = "metaMinThickMainFrames";
                __childtask_ctx_73["customMainFrameMinimumThicknessAttributes"] = customMainFrameMinimumThicknessAttributes;
                __childtask_73.CustomMetaDataAttributesVariableName = "customMainFrameMinimumThicknessAttributes";
                __childtask_73.Service = Service;
                __childtask_73.Execute(__childtask_ctx_73);
            }
            // Sets the fatigue group.
            Path_for_Fatigue(ref metaPath_strVal, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_76 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_76 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerFinalResults"
                };
                __childtask_ctx_76["HDF5Path"] = HDF5Path;
                __childtask_76.H5PathVariableName = "HDF5Path";
                __childtask_ctx_76["metaPath"] = metaPath_strVal;
                __childtask_76.TablePathVariableName = "metaPath";
                // The same table name was written in the summary group, but metaPath has changed
                // since then, so this is a different table in another group. Table names are only
                // unique inside one group.
                __childtask_76.TableNames = "metaStiffenerSummary";
                __childtask_76.Service = Service;
                __childtask_76.Execute(__childtask_ctx_76);
            }
            {
                // Per-load-case fatigue damage table, without custom attributes.
                DualRuleTaskExecutionContext __childtask_ctx_77 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_77 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "FatigueDamagePerLC"
                };
                __childtask_ctx_77["HDF5Path"] = HDF5Path;
                __childtask_77.H5PathVariableName = "HDF5Path";
                __childtask_ctx_77["metaPath"] = metaPath_strVal;
                __childtask_77.TablePathVariableName = "metaPath";
                __childtask_77.TableNames = "metaFatigueDamagePerLC";
                __childtask_77.Service = Service;
                __childtask_77.Execute(__childtask_ctx_77);
            }
            // Sets the slenderness group.
            Path_for_Slenderness(ref metaPath_strVal, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_79 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_79 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PlateSlendernessResults"
                };
                __childtask_ctx_79["HDF5Path"] = HDF5Path;
                __childtask_79.H5PathVariableName = "HDF5Path";
                __childtask_ctx_79["metaPath"] = metaPath_strVal;
                __childtask_79.TablePathVariableName = "metaPath";
                // The plate slenderness table is written without a custom list.
                __childtask_79.TableNames = "metaSlenderPlates";
                __childtask_79.Service = Service;
                __childtask_79.Execute(__childtask_ctx_79);
            }
            // The stiffener slenderness list depends on isTrvBhd.
            Custom_attributes_for_stiffener_slenderness(ref isTrvBhd, ref customSlendStiffenerAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_80 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_80 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerSlendernessResults"
                };
                __childtask_ctx_80["HDF5Path"] = HDF5Path;
                __childtask_80.H5PathVariableName = "HDF5Path";
                __childtask_ctx_80["metaPath"] = metaPath_strVal;
                __childtask_80.TablePathVariableName = "metaPath";
                // Two comma-separated tables are written by one task, so stiffeners and main
                // frames get identical slenderness attributes.
                __childtask_80.TableNames = "metaSlenderStiffeners,metaSlenderMainFrames";
                __childtask_ctx_80["customSlendStiffenerAttributes"] = customSlendStiffenerAttributes;
                __childtask_80.CustomMetaDataAttributesVariableName = "customSlendStiffenerAttributes";
                __childtask_80.Service = Service;
                __childtask_80.Execute(__childtask_ctx_80);
            }
            // The transverse stiffener slenderness list is built without flags and used only for
            // its table.
            Custom_attributes_for_trv_stiffener_slenderness(ref customSlendTrvStiffenerAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_82 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_82 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "StiffenerSlendernessResults"
                };
                __childtask_ctx_82["HDF5Path"] = HDF5Path;
                __childtask_82.H5PathVariableName = "HDF5Path";
                __childtask_ctx_82["metaPath"] = metaPath_strVal;
                __childtask_82.TablePathVariableName = "metaPath";
                __childtask_82.TableNames = "metaSlenderTRVStiffeners";
                __childtask_ctx_82["customSlendTrvStiffenerAttributes"] = customSlendTrvStiffenerAttributes;
                __childtask_82.CustomMetaDataAttributesVariableName = "customSlendTrvStiffenerAttributes";
                __childtask_82.Service = Service;
                __childtask_82.Execute(__childtask_ctx_82);
            }
            // Sets the corrugated group. The helper after it builds the rows that are written
            // directly.
            Path_for_corrugated(ref metaPath_strVal, Service);
            // Fills spName and metaTable. Only metaTable is put into the context below.
            Meta_for_corrugated(ref spName, ref metaTable, Service);
            {
                // Unlike the other blocks, this one writes rows built in code, using
                // WriteRuleObjectsToHDF5 instead of CreateMetaData.
                DualRuleTaskExecutionContext __childbody_ctx_84 = new DualRuleTaskExecutionContext();

                __childbody_ctx_84["HDF5Path"] = HDF5Path;
                __childbody_ctx_84["metaPath"] = metaPath_strVal;
                // metaTable must be stored under the key that ItemArrayName names, or the writer
                // does not find the rows.
                __childbody_ctx_84["metaTable"] = metaTable;
                new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5()
                {
                    // HDF5Group and ItemArrayName hold context keys, as the VariableName
                    // properties do in the other blocks. HDF5Table is the literal table name and
                    // ItemType is the type name of each row.
                    HDF5Group = "metaPath",
                    HDF5Table = "metaCorrugated",
                    ItemArrayName = "metaTable",

                    ItemType = "GALDALOR.ShipRules.Common.Model.MetaData.RowMetaData",
                    ReplaceKeyColumnIndex =  -1,
                    ReplaceRemoveRows = false
                    ,
                    RowCount =  -1,
                    RowIndexFirst = -1,
                    Mode = default(GALDALOR.ShipRules.Common.HDF5Mode)

                }.Execute(null, __childbody_ctx_84);
            }
            {
                // The three corrugated tanker tables for web, flange and section modulus go into
                // the same corrugated group as the directly written rows.
                DualRuleTaskExecutionContext __childtask_ctx_85 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_85 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ResultsCSACorrBhdPlatesWeb"
                };
                __childtask_ctx_85["HDF5Path"] = HDF5Path;
                __childtask_85.H5PathVariableName = "HDF5Path";
                __childtask_ctx_85["metaPath"] = metaPath_strVal;
                __childtask_85.TablePathVariableName = "metaPath";
                __childtask_85.TableNames = "metaCorrugatedTankerWeb";
                __childtask_85.Service = Service;
                __childtask_85.Execute(__childtask_ctx_85);
            }
            {
                // Flange counterpart of the web table, without custom attributes.
                DualRuleTaskExecutionContext __childtask_ctx_86 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_86 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ResultsCSACorrBhdPlatesFlange"
                };
                __childtask_ctx_86["HDF5Path"] = HDF5Path;
                __childtask_86.H5PathVariableName = "HDF5Path";
                __childtask_ctx_86["metaPath"] = metaPath_strVal;
                __childtask_86.TablePathVariableName = "metaPath";
                __childtask_86.TableNames = "metaCorrugatedTankerFlange";
                __childtask_86.Service = Service;
                __childtask_86.Execute(__childtask_ctx_86);
            }
            {
                // Section modulus table, the last one in the corrugated group.
                DualRuleTaskExecutionContext __childtask_ctx_87 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_87 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ResultsCSACorrBhdPlatesSectMod"
                };
                __childtask_ctx_87["HDF5Path"] = HDF5Path;
                __childtask_87.H5PathVariableName = "HDF5Path";
                __childtask_ctx_87["metaPath"] = metaPath_strVal;
                __childtask_87.TablePathVariableName = "metaPath";
                __childtask_87.TableNames = "metaCorrugatedTankerSectionModulus";
                __childtask_87.Service = Service;
                __childtask_87.Execute(__childtask_ctx_87);
            }
            // Sets the group for the shear flow table.
            ShearFlowPath(ref metaPath_strVal, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_88 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_88 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ScantlingShearFlow"
                };
                __childtask_ctx_88["HDF5Path"] = HDF5Path;
                __childtask_88.H5PathVariableName = "HDF5Path";
                __childtask_ctx_88["metaPath"] = metaPath_strVal;
                __childtask_88.TablePathVariableName = "metaPath";
                __childtask_88.TableNames = "metaShearFlow";
                __childtask_88.Service = Service;
                __childtask_88.Execute(__childtask_ctx_88);
            }
            // Sets the connection strength requirement group. The attribute helper after it runs
            // before the first table in that group.
            Path_for_connection_strength_req(ref metaPath_strVal, Service);
            // The connection strength list depends on isTrvBhd and is used only by the first of
            // the three tables here.
            Custom_attributes_connection_strength(ref isTrvBhd, ref customConnectionStrengthAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_91 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_91 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ConnectionStrengthData"
                };
                __childtask_ctx_91["HDF5Path"] = HDF5Path;
                __childtask_91.H5PathVariableName = "HDF5Path";
                __childtask_ctx_91["metaPath"] = metaPath_strVal;
                __childtask_91.TablePathVariableName = "metaPath";
                __childtask_91.TableNames = "metaConnectionStrengthStiffeners";
                __childtask_ctx_91["customConnectionStrengthAttributes"] = customConnectionStrengthAttributes;
                __childtask_91.CustomMetaDataAttributesVariableName = "customConnectionStrengthAttributes";
                __childtask_91.Service = Service;
                __childtask_91.Execute(__childtask_ctx_91);
            }
            {
                // Sigma W utilization table, in the same group and without a custom list.
                DualRuleTaskExecutionContext __childtask_ctx_92 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_92 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "SigmaWUtilizationData"
                };
                __childtask_ctx_92["HDF5Path"] = HDF5Path;
                __childtask_92.H5PathVariableName = "HDF5Path";
                __childtask_ctx_92["metaPath"] = metaPath_strVal;
                __childtask_92.TablePathVariableName = "metaPath";
                __childtask_92.TableNames = "metaSigmaWUtilizationData";
                __childtask_92.Service = Service;
                __childtask_92.Execute(__childtask_ctx_92);
            }
            {
                // Impact connection strength table, without a custom list.
                DualRuleTaskExecutionContext __childtask_ctx_93 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_93 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "ConnectionStrengthDataImpact"
                };
                __childtask_ctx_93["HDF5Path"] = HDF5Path;
                __childtask_93.H5PathVariableName = "HDF5Path";
                __childtask_ctx_93["metaPath"] = metaPath_strVal;
                __childtask_93.TablePathVariableName = "metaPath";
                __childtask_93.TableNames = "metaConnectionStrengthImpactStiffeners";
                __childtask_93.Service = Service;
                __childtask_93.Execute(__childtask_ctx_93);
            }
            // Sets the welding requirement group.
            Path_for_welding_requirements(ref metaPath_strVal, Service);
            // One helper call fills both welding lists. Each list is then used by exactly one
            // table.
            Custom_attributes_welding(ref isTrvBhd, ref customWeldingAttributes, ref customWeldSizeAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_96 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_96 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "WeldingStiffenerResults"
                };
                __childtask_ctx_96["HDF5Path"] = HDF5Path;
                __childtask_96.H5PathVariableName = "HDF5Path";
                __childtask_ctx_96["metaPath"] = metaPath_strVal;
                __childtask_96.TablePathVariableName = "metaPath";
                __childtask_96.TableNames = "metaWeldingStiffeners";
                __childtask_ctx_96["customWeldingAttributes"] = customWeldingAttributes;
                __childtask_96.CustomMetaDataAttributesVariableName = "customWeldingAttributes";
                __childtask_96.Service = Service;
                __childtask_96.Execute(__childtask_ctx_96);
            }
            {
                // Same WeldingStiffenerResults interface as the block above, but with the weld
                // size list and the weld size table.
                DualRuleTaskExecutionContext __childtask_ctx_97 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_97 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "WeldingStiffenerResults"
                };
                __childtask_ctx_97["HDF5Path"] = HDF5Path;
                __childtask_97.H5PathVariableName = "HDF5Path";
                __childtask_ctx_97["metaPath"] = metaPath_strVal;
                __childtask_97.TablePathVariableName = "metaPath";
                __childtask_97.TableNames = "metaWeldSizeStiffeners";
                __childtask_ctx_97["customWeldSizeAttributes"] = customWeldSizeAttributes;
                __childtask_97.CustomMetaDataAttributesVariableName = "customWeldSizeAttributes";
                __childtask_97.Service = Service;
                __childtask_97.Execute(__childtask_ctx_97);
            }
            // Sets the ice class group. The plate tables here need no custom lists.
            Path_for_ice_class_requirements(ref metaPath_strVal, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_100 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_100 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "IceClassPlateData"
                };
                __childtask_ctx_100["HDF5Path"] = HDF5Path;
                __childtask_100.H5PathVariableName = "HDF5Path";
                __childtask_ctx_100["metaPath"] = metaPath_strVal;
                __childtask_100.TablePathVariableName = "metaPath";
                __childtask_100.TableNames = "metaIceClassPlates";
                __childtask_100.Service = Service;
                __childtask_100.Execute(__childtask_ctx_100);
            }
            {
                // Polar class plate table, with its own interface and without a custom list.
                DualRuleTaskExecutionContext __childtask_ctx_101 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_101 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PolarClassPlateResult"
                };
                __childtask_ctx_101["HDF5Path"] = HDF5Path;
                __childtask_101.H5PathVariableName = "HDF5Path";
                __childtask_ctx_101["metaPath"] = metaPath_strVal;
                __childtask_101.TablePathVariableName = "metaPath";
                __childtask_101.TableNames = "metaPolarClassPlates";
                __childtask_101.Service = Service;
                __childtask_101.Execute(__childtask_ctx_101);
            }
            // Fills three lists in one call, for ice class stiffeners, polar class stiffeners and
            // polar class bottom stiffeners. Each list goes to its own block below.
            Custom_attributes_for_stiffener_ice_result(ref customIceClassStiffenerAttributes, ref customPolarClassStiffenerAttributes, ref customPolarClassBottomStiffenerAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_102 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_102 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "IceClassFrameResult"
                };
                __childtask_ctx_102["HDF5Path"] = HDF5Path;
                __childtask_102.H5PathVariableName = "HDF5Path";
                __childtask_ctx_102["metaPath"] = metaPath_strVal;
                __childtask_102.TablePathVariableName = "metaPath";
                __childtask_102.TableNames = "metaIceClassStiffeners";
                __childtask_ctx_102["customIceClassStiffenerAttributes"] = customIceClassStiffenerAttributes;
                __childtask_102.CustomMetaDataAttributesVariableName = "customIceClassStiffenerAttributes";
                __childtask_102.Service = Service;
                __childtask_102.Execute(__childtask_ctx_102);
            }
            {
                DualRuleTaskExecutionContext __childtask_ctx_103 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_103 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PolarClassFrameResult"
                };
                __childtask_ctx_103["HDF5Path"] = HDF5Path;
                __childtask_103.H5PathVariableName = "HDF5Path";
                __childtask_ctx_103["metaPath"] = metaPath_strVal;
                __childtask_103.TablePathVariableName = "metaPath";
                __childtask_103.TableNames = "metaPolarClassStiffeners";
                __childtask_ctx_103["customPolarClassStiffenerAttributes"] = customPolarClassStiffenerAttributes;
                __childtask_103.CustomMetaDataAttributesVariableName = "customPolarClassStiffenerAttributes";
                __childtask_103.Service = Service;
                __childtask_103.Execute(__childtask_ctx_103);
            }
            {
                // Uses the same PolarClassFrameResult interface as the block above. The bottom
                // stiffener list and the table name keep the two apart.
                DualRuleTaskExecutionContext __childtask_ctx_104 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_104 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PolarClassFrameResult"
                };
                __childtask_ctx_104["HDF5Path"] = HDF5Path;
                __childtask_104.H5PathVariableName = "HDF5Path";
                __childtask_ctx_104["metaPath"] = metaPath_strVal;
                __childtask_104.TablePathVariableName = "metaPath";
                __childtask_104.TableNames = "metaPolarClassBottomStiffeners";
                __childtask_ctx_104["customPolarClassBottomStiffenerAttributes"] = customPolarClassBottomStiffenerAttributes;
                __childtask_104.CustomMetaDataAttributesVariableName = "customPolarClassBottomStiffenerAttributes";
                __childtask_104.Service = Service;
                __childtask_104.Execute(__childtask_ctx_104);
            }
            // Fills the ice class and polar class lists for transverse stiffeners. They are used
            // by the last two tables.
            Custom_attributes_for_transverse_stiffener_ice_result(ref customIceClassTransverseStiffenerAttributes, ref customPolarClassTransverseStiffenerAttributes, Service);
            {
                DualRuleTaskExecutionContext __childtask_ctx_106 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_106 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "IceClassFrameResult"
                };
                __childtask_ctx_106["HDF5Path"] = HDF5Path;
                __childtask_106.H5PathVariableName = "HDF5Path";
                __childtask_ctx_106["metaPath"] = metaPath_strVal;
                __childtask_106.TablePathVariableName = "metaPath";
                __childtask_106.TableNames = "metaIceClassTrvStiffeners";
                __childtask_ctx_106["customIceClassTransverseStiffenerAttributes"] = customIceClassTransverseStiffenerAttributes;
                __childtask_106.CustomMetaDataAttributesVariableName = "customIceClassTransverseStiffenerAttributes";
                __childtask_106.Service = Service;
                __childtask_106.Execute(__childtask_ctx_106);
            }
            {
                DualRuleTaskExecutionContext __childtask_ctx_107 = new DualRuleTaskExecutionContext();
                GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData __childtask_107 = new GALDALOR.ShipRules.Common.CreateMetaData.CreateMetaData
                {
                    InterfaceTypeName = "PolarClassFrameResult"
                };
                __childtask_ctx_107["HDF5Path"] = HDF5Path;
                __childtask_107.H5PathVariableName = "HDF5Path";
                __childtask_ctx_107["metaPath"] = metaPath_strVal;
                __childtask_107.TablePathVariableName = "metaPath";
                __childtask_107.TableNames = "metaPolarClassTrvStiffeners";
                __childtask_ctx_107["customPolarClassTransverseStiffenerAttributes"] = customPolarClassTransverseStiffenerAttributes;
                __childtask_107.CustomMetaDataAttributesVariableName = "customPolarClassTransverseStiffenerAttributes";
                __childtask_107.Service = Service;
                __childtask_107.Execute(__childtask_ctx_107);
            }
            // Reached only when every helper and every child task has returned without throwing.
            return true;
        }

    }
}
