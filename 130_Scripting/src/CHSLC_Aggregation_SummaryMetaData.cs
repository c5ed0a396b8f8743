/*
 * Writes metadata tables into an HDF5 result file by running a fixed sequence of CreateMetaData
 * tasks from RunLinkCompiled, one task per interface type and table set. Small static helpers
 * supply the inputs: the Path_for_* methods overwrite the shared metaPath string with the table
 * group for the next batch, and the Custom_attributes_* methods build lists of column visibility
 * settings. Each task gets its own DualRuleTaskExecutionContext holding the HDF5 path, the current
 * metaPath and, for some tasks, an attribute list, and is told by key name which entry plays which
 * role. Because metaPath is reassigned and customYieldingZAttributes is extended between tasks,
 * the order of the calls decides which group and which column settings each table receives.
 */
using RuleInterfaces.HSLC; // MELVENIX./GALDALOR.ShipRules.RuleInterfaces.HSLC: 083
using System;
using System.Collections.Generic;

using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.BRIX.Rules;
using System.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common.CreateMetaData;
using GALDALOR.ShipRules.Common.Model.MetaData;
using System.Runtime.CompilerServices;

namespace Scripting
{
	/// <summary>
	/// All members are static and the class declares no fields, so the only state of a run is the
	/// set of locals inside RunLinkCompiled.
	/// </summary>
	public class CHSLC_Aggregation_SummaryMetaData : TaskDiagramBase
	{
        /// <summary>
        /// Returns AllRuleBases.Instance on every read and keeps no copy, so it always yields
        /// whatever that static property currently returns.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }

		/// <summary>
		/// Announce on the console that metadata is being written.
		/// </summary>
		/// <returns>True if everything goes well</returns>
		public static bool DeclareAndInit(IRuleService Service = null)
		{
            //
            // Writes to the console
            //
            Console.WriteLine("Writing Metadata");


            //
            // Return 'True' if not aborted
            //
			return true;		
		}

		/// <summary>
		/// Opens the first batch: cross-section properties and both weight summaries are written
		/// under this group. Whatever metaPath held before is overwritten, and the method returns
		/// true.
		/// </summary>
		public static bool Path_for_CrossSect(ref string metaPath, IRuleService Service = null)
		{
		
			// Slash-separated group path. Tasks do not receive it directly; they read it from the
			// context entry whose key is named by TablePathVariableName.
			metaPath = @"GlobalData/MetaDataTables";
			return true;
		}
		
		/// <summary>
		/// Replaces whatever list the caller passed with a new one, so calling it twice yields the
		/// same two entries rather than four.
		/// </summary>
		public static bool Custom_attributes_for_cross_section_properties(ref CustomMetaDataAttributesList customCrossSectionPropertiesAttributes, IRuleService Service = null)
		{
		
			customCrossSectionPropertiesAttributes = new CustomMetaDataAttributesList();
			
			// Only Iv and Ihv get a setting, both Hide; every other column of the cross-section
			// table is left without a custom entry.
			customCrossSectionPropertiesAttributes.Add(new CustomMetaDataAttribute("Iv", new ColumnVisible(EnumColumnVisible.Hide)));
			customCrossSectionPropertiesAttributes.Add(new CustomMetaDataAttribute("Ihv", new ColumnVisible(EnumColumnVisible.Hide)));
			return true;
		}
		
		/// <summary>
		/// Switches to the hull-girder group. The five tasks from HGSectModReq through
		/// TauHgRequirement execute while this value is current.
		/// </summary>
		public static bool Path_for_HG(ref string metaPath, IRuleService Service = null)
		{
		
			metaPath = @"HullGirderStrength/MetaDataTables";
			return true;
		}
		
		
		/// <summary>
		/// The Summary group stays current for all six position and scantling summary tasks, until
		/// Path_for_Buckling replaces it.
		/// </summary>
		public static bool Path_for_Summary(ref string metaPath, IRuleService Service = null)
		{
		
			metaPath = @"Summary/MetaDataTables";
			return true;
		}

		/// <summary>
		/// Always returns a new list with zero entries, so the PositionHGStrengthSummary task
		/// receives an empty list rather than null.
		/// </summary>
		public static bool Custom_position_HG_Strength_summary_attributes(ref CustomMetaDataAttributesList customPositionHGStrengthSummaryAttributes, IRuleService Service = null)
		{
		
			customPositionHGStrengthSummaryAttributes = new CustomMetaDataAttributesList();

			return true;
		}

		/// <summary>
		/// Like the other summary helpers, it discards the reference it was given and assigns a
		/// fresh empty list.
		/// </summary>
		public static bool Custom_attributes_for_position_plate_summary(ref CustomMetaDataAttributesList customPlateSummaryAttributes, IRuleService Service = null)
		{
		
			customPlateSummaryAttributes = new CustomMetaDataAttributesList();
			return true;
		}
		
		/// <summary>
		/// The empty list built here is attached to both PositionStiffenerSummary and
		/// PositionTrvStiffenerSummary, so an entry added here changes both tables.
		/// </summary>
		public static bool Custom_attributes_for_position_stiffener_summary(ref CustomMetaDataAttributesList customStiffenerSummaryAttributes, IRuleService Service = null)
		{
		
			customStiffenerSummaryAttributes = new CustomMetaDataAttributesList();
			return true;
		}
		
	
		/// <summary>
		/// Sets the group for the three buckling-summary tasks: plate, stiffener and TRV stiffener.
		/// </summary>
		public static bool Path_for_Buckling(ref string metaPath, IRuleService Service = null)
		{
		
			metaPath = @"Buckling/MetaDataTables";
			return true;
		}
		
		/// <summary>
		/// Produces an empty list for the PlateBucklingSummary task, which still attaches it under
		/// its own key.
		/// </summary>
		public static bool Custom_attributes_for_plate_buckling(ref CustomMetaDataAttributesList customPlateBucklingAttributes, IRuleService Service = null)
		{
		
			customPlateBucklingAttributes = new CustomMetaDataAttributesList();
			
			return true;
		}
		
		public static bool Custom_attributes_for_stiffener_buckling(ref CustomMetaDataAttributesList customStiffenerBucklingAttributes, IRuleService Service = null)
		{
		
			// The same three names are hidden again in Custom_attributes_A_shear_meta_data. The
			// two lists are built independently, so editing one does not change the other.
			customStiffenerBucklingAttributes = new CustomMetaDataAttributesList();
			customStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("I_act", new ColumnVisible(EnumColumnVisible.Hide)));
			customStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("I_req", new ColumnVisible(EnumColumnVisible.Hide)));
			customStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("Rel_I_req", new ColumnVisible(EnumColumnVisible.Hide)));
			return true;
		}

		/// <summary>
		/// Builds 21 Hide entries: sigma_L, followed by four groups of five columns each, for
		/// lateral, torsional, web and flange quantities.
		/// </summary>
		public static bool Custom_attributes_for_TRV_stiffener_buckling(ref CustomMetaDataAttributesList customTRVStiffenerBucklingAttributes, IRuleService Service = null)
		{
		
			customTRVStiffenerBucklingAttributes = new CustomMetaDataAttributesList();
			// Each group follows one pattern: sigma_x, Rel_sigma_x, eta_x_act, eta_x_all and
			// eta_x_rel. Hiding a new group completely means adding all five names.
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("sigma_L", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("sigma_lateral", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("Rel_sigma_lateral", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_lateral_act", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_lateral_all", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_lateral_rel", new ColumnVisible(EnumColumnVisible.Hide)));

			// Torsional group, built on the same five-name pattern as the lateral group above.
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("sigma_torsional", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("Rel_sigma_torsional", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_torsional_act", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_torsional_all", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_torsional_rel", new ColumnVisible(EnumColumnVisible.Hide)));

			// Web group; the only difference from the torsional group is the name part.
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("sigma_web", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("Rel_sigma_web", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_web_act", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_web_all", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_web_rel", new ColumnVisible(EnumColumnVisible.Hide)));

			// Flange group, the last five of the 21 entries.
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("sigma_flange", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("Rel_sigma_flange", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_flange_act", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_flange_all", new ColumnVisible(EnumColumnVisible.Hide)));
			customTRVStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_flange_rel", new ColumnVisible(EnumColumnVisible.Hide)));
			return true;
		}
		
		
		/// <summary>
		/// Sets the Yielding group, current for the plate yielding task, the three stiffener
		/// yielding tasks and the three sea impact tasks.
		/// </summary>
		public static bool Path_for_Yielding(ref string metaPath, IRuleService Service = null)
		{
		
			metaPath = @"Yielding/MetaDataTables";
			return true;
		}

		/// <summary>
		/// Creates a fresh list of twelve entries using three visibility values: Show for most
		/// columns, Remove for Z_min, and Optional for m, Msw and Mw.
		/// </summary>
		public static bool Custom_attributes_for_yielding_Z(ref CustomMetaDataAttributesList customYieldingZAttributes, IRuleService Service = null)
		{
		
			customYieldingZAttributes = new CustomMetaDataAttributesList();
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_isOK", new ColumnVisible(EnumColumnVisible.Show)));
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("RelZ", new ColumnVisible(EnumColumnVisible.Show)));
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_act", new ColumnVisible(EnumColumnVisible.Show)));
			// Z_min is the only column set to Remove rather than Hide, a separate
			// EnumColumnVisible value.
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_min", new ColumnVisible(EnumColumnVisible.Remove)));
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("f1", new ColumnVisible(EnumColumnVisible.Show)));
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("l_bdg", new ColumnVisible(EnumColumnVisible.Show)));
			// Optional is a third value, distinct from both Show and Hide.
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("m", new ColumnVisible(EnumColumnVisible.Optional)));
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("ZAct_midship", new ColumnVisible(EnumColumnVisible.Show)));
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("ZReq_midship", new ColumnVisible(EnumColumnVisible.Show)));
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("sigma_all", new ColumnVisible(EnumColumnVisible.Show)));
			// Msw and Mw start as Optional. For the TRV stiffener table,
			// Hide_bending_moments_for_transverse_stiffeners later adds a Hide entry for each.
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("Msw", new ColumnVisible(EnumColumnVisible.Optional)));
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mw", new ColumnVisible(EnumColumnVisible.Optional)));
			return true;
		}



		/// <summary>
		/// Appends to the list it receives instead of creating one, so the list must already exist.
		/// Called before Custom_attributes_for_yielding_Z, it would hit a null list and throw
		/// NullReferenceException. It adds seven entries, taking the list from 12 to 19.
		/// </summary>
		public static bool Hide_bending_moments_for_transverse_stiffeners(ref CustomMetaDataAttributesList customYieldingZAttributes, IRuleService Service = null)
		{
            // After these two calls the list holds two entries each for Msw and Mw: Optional
            // first, then Hide.
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Msw", new ColumnVisible(EnumColumnVisible.Hide)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mw", new ColumnVisible(EnumColumnVisible.Hide)));
            // Qsw and Qw are new names, not present in the twelve-entry list.
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Qsw", new ColumnVisible(EnumColumnVisible.Hide)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Qw", new ColumnVisible(EnumColumnVisible.Hide)));
			// ZAct_midship and ZReq_midship were set to Show earlier, so the list now holds a Show
			// entry and then a Hide entry for each.
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("ZAct_midship", new ColumnVisible(EnumColumnVisible.Hide)));
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("ZReq_midship", new ColumnVisible(EnumColumnVisible.Hide)));
			// sigma_hg is also new to this list; the shear-area list hides it separately.
			customYieldingZAttributes.Add(new CustomMetaDataAttribute("sigma_hg", new ColumnVisible(EnumColumnVisible.Hide)));
			return true;
		}

		/// <summary>
		/// Builds a fresh list of eight entries: five set to Hide, A_isOK set to Remove, and A_act
		/// and A_req set to Show.
		/// </summary>
		public static bool Custom_attributes_A_shear_meta_data(ref CustomMetaDataAttributesList customStiffenerAshAttributes, IRuleService Service = null)
		{
		
			customStiffenerAshAttributes = new CustomMetaDataAttributesList();

			// Same three names as the stiffener buckling list, redeclared here because each list
			// is built from scratch.
			customStiffenerAshAttributes.Add(new CustomMetaDataAttribute("I_act", new ColumnVisible(EnumColumnVisible.Hide)));
			customStiffenerAshAttributes.Add(new CustomMetaDataAttribute("I_req", new ColumnVisible(EnumColumnVisible.Hide)));
			customStiffenerAshAttributes.Add(new CustomMetaDataAttribute("Rel_I_req", new ColumnVisible(EnumColumnVisible.Hide)));

			// SagHogCreHol is hidden along with sigma_hg.
			customStiffenerAshAttributes.Add(new CustomMetaDataAttribute("sigma_hg", new ColumnVisible(EnumColumnVisible.Hide)));
			customStiffenerAshAttributes.Add(new CustomMetaDataAttribute("SagHogCreHol", new ColumnVisible(EnumColumnVisible.Hide)));

			// A_isOK is removed, while the two area values are explicitly shown.
			customStiffenerAshAttributes.Add(new CustomMetaDataAttribute("A_isOK", new ColumnVisible(EnumColumnVisible.Remove)));
			customStiffenerAshAttributes.Add(new CustomMetaDataAttribute("A_act", new ColumnVisible(EnumColumnVisible.Show)));
			customStiffenerAshAttributes.Add(new CustomMetaDataAttribute("A_req", new ColumnVisible(EnumColumnVisible.Show)));
			return true;
		}

		/// <summary>
		/// Sets the group for the single PlateMinThicknessResults task.
		/// </summary>
		public static bool Path_for_MinThick(ref string metaPath, IRuleService Service = null)
		{
		
			metaPath = @"MinThickness/MetaDataTables";
			return true;
		}

		/// <summary>
		/// Last group switch of the run; only StiffenerSlendernessResults executes under it.
		/// </summary>
		public static bool Path_for_Slenderness(ref string metaPath, IRuleService Service = null)
		{
		
			metaPath = @"SlendernessRequirements/MetaDataTables";
			return true;
		}


		/// <summary>
		/// Runs the whole sequence once and returns true after the last task has executed. HDF5Path
		/// is copied into every context under the key "HDF5Path". No ref argument is assigned in
		/// this method, so the caller's variables come back as they were passed.
		/// </summary>
		public static bool RunLinkCompiled(ref string HDF5Path, ref Ship shipHM, ref Boolean isFromV20, ref Boolean anyPrescriptiveResults, IRuleService Service = null )
		{
// A null Service is replaced by GlobalService, so every helper and every CreateMetaData task below
// receives the same service object.
if (Service == null) {Service = GlobalService;}
		

		// Shared by all six batches: each Path_for_* call overwrites it, and each task stores the
		// value current at that point. For example, WeightSummaryTrv gets
		// GlobalData/MetaDataTables, while ShearStress, placed after Path_for_HG, gets
		// HullGirderStrength/MetaDataTables. Moving a task block across a Path_for_* call changes
		// the group its tables go to.
		string metaPath = "";
		// Each list starts null and is filled by its helper just before the task that uses it.
		// Attaching a list ahead of its helper call would put null into that context.
		CustomMetaDataAttributesList customCrossSectionPropertiesAttributes = null;
		CustomMetaDataAttributesList customPositionHGStrengthSummaryAttributes = null;
		CustomMetaDataAttributesList customPlateSummaryAttributes = null;
		CustomMetaDataAttributesList customStiffenerSummaryAttributes = null;
		CustomMetaDataAttributesList customPlateBucklingAttributes = null;
		CustomMetaDataAttributesList customStiffenerBucklingAttributes = null;
		CustomMetaDataAttributesList customTRVStiffenerBucklingAttributes = null;
		CustomMetaDataAttributesList customYieldingZAttributes = null;
		CustomMetaDataAttributesList customStiffenerAshAttributes = null;

		// Only prints "Writing Metadata" to the console before any task runs.
		DeclareAndInit(Service);

		// First batch: metaPath becomes GlobalData/MetaDataTables for the cross-section task and
		// the two weight summary tasks.
		Path_for_CrossSect(ref metaPath, Service);
		Custom_attributes_for_cross_section_properties(ref customCrossSectionPropertiesAttributes, Service);
		// Every task gets a new context, so entries set for one task, such as an attribute list,
		// do not appear in the next task's context.
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext36 = new DualRuleTaskExecutionContext();
        // Each block differs only in InterfaceTypeName, TableNames and the optional attribute
        // list; the remaining assignments wire the same context keys every time.
        CreateMetaData createMetaData36 = new CreateMetaData()
        {
            InterfaceTypeName = "CrossSectionPropertiesView", 
        };
        // The context stores values under string keys, and the task receives only the key name
        // through H5PathVariableName. The key written here and the name assigned next must be the
        // same string; otherwise the task refers to an entry this context does not hold.
        dualRuleTaskExecutionContext36["HDF5Path"] = HDF5Path;
        // Same pairing rule as for metaPath and the attribute list below: value under a key, key
        // name on the task.
        createMetaData36.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext36["metaPath"] = metaPath;
        createMetaData36.TablePathVariableName = "metaPath";
        // TableNames is a literal value set on the task itself, not the name of a context key.
        createMetaData36.TableNames = "metaCrossSectProp";
        // Only tasks with an attribute list set this entry and
        // CustomMetaDataAttributesVariableName; the two weight summary tasks below set neither.
        dualRuleTaskExecutionContext36["customCrossSectionPropertiesAttributes"] = customCrossSectionPropertiesAttributes;
        createMetaData36.CustomMetaDataAttributesVariableName = "customCrossSectionPropertiesAttributes";
        // The service is handed to the task as a property, not through the context.
        createMetaData36.Service = Service; 
        // Tasks execute one after another in the order written, each after the helper calls and
        // context assignments it depends on.
        createMetaData36.Execute(dualRuleTaskExecutionContext36);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext37 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData37 = new CreateMetaData()
        {
            InterfaceTypeName = "WeightSummaryLong", 
        };
        dualRuleTaskExecutionContext37["HDF5Path"] = HDF5Path;
        createMetaData37.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext37["metaPath"] = metaPath;
        createMetaData37.TablePathVariableName = "metaPath";
        // Shares the GlobalData group with the cross-section task; the long and trv weight
        // summaries differ only in interface type and table name.
        createMetaData37.TableNames = "metaWeightSummaryLong";
        createMetaData37.Service = Service; 
        createMetaData37.Execute(dualRuleTaskExecutionContext37);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext38 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData38 = new CreateMetaData()
        {
            InterfaceTypeName = "WeightSummaryTrv", 
        };
        dualRuleTaskExecutionContext38["HDF5Path"] = HDF5Path;
        createMetaData38.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext38["metaPath"] = metaPath;
        createMetaData38.TablePathVariableName = "metaPath";
        createMetaData38.TableNames = "metaWeightSummaryTrv";
        createMetaData38.Service = Service; 
        createMetaData38.Execute(dualRuleTaskExecutionContext38);
        // Second batch. The three tasks above have already executed with the GlobalData value, so
        // changing metaPath now only affects the tasks that follow.
        Path_for_HG(ref metaPath, Service);
		// The five hull-girder tasks carry no attribute lists; each sets only the HDF5 path, the
		// group and one table name.
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext39 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData39 = new CreateMetaData()
        {
            InterfaceTypeName = "HGSectModReq", 
        };
        dualRuleTaskExecutionContext39["HDF5Path"] = HDF5Path;
        createMetaData39.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext39["metaPath"] = metaPath;
        createMetaData39.TablePathVariableName = "metaPath";
        createMetaData39.TableNames = "metaSectionModulusReq";
        createMetaData39.Service = Service; 
        createMetaData39.Execute(dualRuleTaskExecutionContext39);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext40 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData40 = new CreateMetaData()
        {
            InterfaceTypeName = "ShearStress", 
        };
        dualRuleTaskExecutionContext40["HDF5Path"] = HDF5Path;
        createMetaData40.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext40["metaPath"] = metaPath;
        createMetaData40.TablePathVariableName = "metaPath";
        createMetaData40.TableNames = "metaShearStress";
        createMetaData40.Service = Service; 
        createMetaData40.Execute(dualRuleTaskExecutionContext40);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext41 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData41 = new CreateMetaData()
        {
            InterfaceTypeName = "ShearStressRequirement", 
        };
        dualRuleTaskExecutionContext41["HDF5Path"] = HDF5Path;
        createMetaData41.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext41["metaPath"] = metaPath;
        createMetaData41.TablePathVariableName = "metaPath";
        createMetaData41.TableNames = "metaShearStressReq";
        createMetaData41.Service = Service; 
        createMetaData41.Execute(dualRuleTaskExecutionContext41);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext42 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData42 = new CreateMetaData()
        {
            InterfaceTypeName = "SigmaHgRequirement", 
        };
        dualRuleTaskExecutionContext42["HDF5Path"] = HDF5Path;
        createMetaData42.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext42["metaPath"] = metaPath;
        createMetaData42.TablePathVariableName = "metaPath";
        createMetaData42.TableNames = "metaSigmaHg";
        createMetaData42.Service = Service; 
        createMetaData42.Execute(dualRuleTaskExecutionContext42);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext43 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData43 = new CreateMetaData()
        {
            InterfaceTypeName = "TauHgRequirement", 
        };
        dualRuleTaskExecutionContext43["HDF5Path"] = HDF5Path;
        createMetaData43.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext43["metaPath"] = metaPath;
        createMetaData43.TablePathVariableName = "metaPath";
        createMetaData43.TableNames = "metaTauHg";
        createMetaData43.Service = Service; 
        createMetaData43.Execute(dualRuleTaskExecutionContext43);
        // Third batch under Summary. The next helper assigns the empty list that
        // PositionHGStrengthSummary attaches.
        Path_for_Summary(ref metaPath, Service);
		Custom_position_HG_Strength_summary_attributes(ref customPositionHGStrengthSummaryAttributes, Service);
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext44 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData44 = new CreateMetaData()
        {
            InterfaceTypeName = "PositionHGStrengthSummary", 
        };
        dualRuleTaskExecutionContext44["HDF5Path"] = HDF5Path;
        createMetaData44.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext44["metaPath"] = metaPath;
        createMetaData44.TablePathVariableName = "metaPath";
        createMetaData44.TableNames = "metaHGStrengthSummary";
        // The empty list is still stored under its key and named on the task, so the task receives
        // an existing list with zero entries.
        dualRuleTaskExecutionContext44["customPositionHGStrengthSummaryAttributes"] = customPositionHGStrengthSummaryAttributes;
        createMetaData44.CustomMetaDataAttributesVariableName = "customPositionHGStrengthSummaryAttributes";
        createMetaData44.Service = Service; 
        createMetaData44.Execute(dualRuleTaskExecutionContext44);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext45 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData45 = new CreateMetaData()
        {
            InterfaceTypeName = "ScantlingHGStrengthSummary", 
        };
        dualRuleTaskExecutionContext45["HDF5Path"] = HDF5Path;
        createMetaData45.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext45["metaPath"] = metaPath;
        createMetaData45.TablePathVariableName = "metaPath";
        createMetaData45.TableNames = "metaAggrHGStrengthSummary";
        // The scantling summary tasks attach no attribute list.
        createMetaData45.Service = Service; 
        createMetaData45.Execute(dualRuleTaskExecutionContext45);
        Custom_attributes_for_position_plate_summary(ref customPlateSummaryAttributes, Service);
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext46 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData46 = new CreateMetaData()
        {
            InterfaceTypeName = "PositionPlateSummary", 
        };
        dualRuleTaskExecutionContext46["HDF5Path"] = HDF5Path;
        createMetaData46.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext46["metaPath"] = metaPath;
        createMetaData46.TablePathVariableName = "metaPath";
        createMetaData46.TableNames = "metaPlateSummary";
        createMetaData46.Service = Service; 
        createMetaData46.Execute(dualRuleTaskExecutionContext46);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext47 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData47 = new CreateMetaData()
        {
            InterfaceTypeName = "ScantlingPlateSummary", 
        };
        dualRuleTaskExecutionContext47["HDF5Path"] = HDF5Path;
        createMetaData47.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext47["metaPath"] = metaPath;
        createMetaData47.TablePathVariableName = "metaPath";
        createMetaData47.TableNames = "metaAggrPlateSummary";
        createMetaData47.Service = Service; 
        createMetaData47.Execute(dualRuleTaskExecutionContext47);
        // Fills the list shared by the two position stiffener tasks that follow.
        Custom_attributes_for_position_stiffener_summary(ref customStiffenerSummaryAttributes, Service);
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext48 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData48 = new CreateMetaData()
        {
            InterfaceTypeName = "PositionStiffenerSummary", 
        };
        dualRuleTaskExecutionContext48["HDF5Path"] = HDF5Path;
        createMetaData48.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext48["metaPath"] = metaPath;
        createMetaData48.TablePathVariableName = "metaPath";
        createMetaData48.TableNames = "metaStiffenerSummary";
        // Stored under the key customStiffenerSummaryAttributes in this context and again in the
        // next task's own context.
        dualRuleTaskExecutionContext48["customStiffenerSummaryAttributes"] = customStiffenerSummaryAttributes;
        createMetaData48.CustomMetaDataAttributesVariableName = "customStiffenerSummaryAttributes";
        createMetaData48.Service = Service; 
        createMetaData48.Execute(dualRuleTaskExecutionContext48);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext49 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData49 = new CreateMetaData()
        {
            InterfaceTypeName = "PositionTrvStiffenerSummary", 
        };
        dualRuleTaskExecutionContext49["HDF5Path"] = HDF5Path;
        createMetaData49.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext49["metaPath"] = metaPath;
        createMetaData49.TablePathVariableName = "metaPath";
        createMetaData49.TableNames = "metaTrvStiffenerSummary";
        // Same list and key name as PositionStiffenerSummary, so both tables get identical column
        // settings.
        dualRuleTaskExecutionContext49["customStiffenerSummaryAttributes"] = customStiffenerSummaryAttributes;
        createMetaData49.CustomMetaDataAttributesVariableName = "customStiffenerSummaryAttributes";
        createMetaData49.Service = Service; 
        createMetaData49.Execute(dualRuleTaskExecutionContext49);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext50 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData50 = new CreateMetaData()
        {
            InterfaceTypeName = "ScantlingStiffenerSummary", 
        };
        dualRuleTaskExecutionContext50["HDF5Path"] = HDF5Path;
        createMetaData50.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext50["metaPath"] = metaPath;
        createMetaData50.TablePathVariableName = "metaPath";
        createMetaData50.TableNames = "metaAggrStiffenerSummary";
        createMetaData50.Service = Service; 
        createMetaData50.Execute(dualRuleTaskExecutionContext50);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext51 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData51 = new CreateMetaData()
        {
            InterfaceTypeName = "ScantlingTrvStiffenerSummary", 
        };
        dualRuleTaskExecutionContext51["HDF5Path"] = HDF5Path;
        createMetaData51.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext51["metaPath"] = metaPath;
        createMetaData51.TablePathVariableName = "metaPath";
        createMetaData51.TableNames = "metaAggrTRVStiffenerSummary";
        createMetaData51.Service = Service; 
        createMetaData51.Execute(dualRuleTaskExecutionContext51);
        // Fourth batch under Buckling; each of its three tasks attaches its own attribute list.
        Path_for_Buckling(ref metaPath, Service);
		Custom_attributes_for_plate_buckling(ref customPlateBucklingAttributes, Service);
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext52 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData52 = new CreateMetaData()
        {
            InterfaceTypeName = "PlateBucklingSummary", 
        };
        dualRuleTaskExecutionContext52["HDF5Path"] = HDF5Path;
        createMetaData52.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext52["metaPath"] = metaPath;
        createMetaData52.TablePathVariableName = "metaPath";
        createMetaData52.TableNames = "metaPlateBucklingAggregated";
        dualRuleTaskExecutionContext52["customPlateBucklingAttributes"] = customPlateBucklingAttributes;
        createMetaData52.CustomMetaDataAttributesVariableName = "customPlateBucklingAttributes";
        createMetaData52.Service = Service; 
        createMetaData52.Execute(dualRuleTaskExecutionContext52);
        // Builds the three-entry Hide list just before the task that attaches it.
        Custom_attributes_for_stiffener_buckling(ref customStiffenerBucklingAttributes, Service);
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext53 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData53 = new CreateMetaData()
        {
            InterfaceTypeName = "StiffenerBucklingSummary", 
        };
        dualRuleTaskExecutionContext53["HDF5Path"] = HDF5Path;
        createMetaData53.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext53["metaPath"] = metaPath;
        createMetaData53.TablePathVariableName = "metaPath";
        // TableNames holds two table names in one comma-separated string, both given to this
        // single task along with the same attribute list.
        createMetaData53.TableNames = "metaStiffenerBucklingAggregated,  metaMainFrameBucklingAggregated";
        dualRuleTaskExecutionContext53["customStiffenerBucklingAttributes"] = customStiffenerBucklingAttributes;
        createMetaData53.CustomMetaDataAttributesVariableName = "customStiffenerBucklingAttributes";
        createMetaData53.Service = Service; 
        createMetaData53.Execute(dualRuleTaskExecutionContext53);
        // Builds the 21-entry list for the TRV stiffener buckling table.
        Custom_attributes_for_TRV_stiffener_buckling(ref customTRVStiffenerBucklingAttributes, Service);
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext54 = new DualRuleTaskExecutionContext();
        // Uses the same StiffenerBucklingSummary interface type as the previous task; table name
        // and attribute list are what set the two apart.
        CreateMetaData createMetaData54 = new CreateMetaData()
        {
            InterfaceTypeName = "StiffenerBucklingSummary", 
        };
        dualRuleTaskExecutionContext54["HDF5Path"] = HDF5Path;
        createMetaData54.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext54["metaPath"] = metaPath;
        createMetaData54.TablePathVariableName = "metaPath";
        createMetaData54.TableNames = "metaTRVStiffenerBucklingAggregated";
        dualRuleTaskExecutionContext54["customTRVStiffenerBucklingAttributes"] = customTRVStiffenerBucklingAttributes;
        createMetaData54.CustomMetaDataAttributesVariableName = "customTRVStiffenerBucklingAttributes";
        createMetaData54.Service = Service; 
        createMetaData54.Execute(dualRuleTaskExecutionContext54);
        // Fifth batch under Yielding, covering plate yielding, stiffener yielding, shear area and
        // sea impact tables.
        Path_for_Yielding(ref metaPath, Service);
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext55 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData55 = new CreateMetaData()
        {
            InterfaceTypeName = "PlateYieldingResults", 
        };
        dualRuleTaskExecutionContext55["HDF5Path"] = HDF5Path;
        createMetaData55.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext55["metaPath"] = metaPath;
        createMetaData55.TablePathVariableName = "metaPath";
        // The plate yielding task attaches no attribute list.
        createMetaData55.TableNames = "metaHighest_tmin_req_plates";
        createMetaData55.Service = Service; 
        createMetaData55.Execute(dualRuleTaskExecutionContext55);
        // Builds the twelve-entry list for the stiffener yielding table.
        Custom_attributes_for_yielding_Z(ref customYieldingZAttributes, Service);
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext56 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData56 = new CreateMetaData()
        {
            InterfaceTypeName = "StiffenerYieldingResults", 
        };
        dualRuleTaskExecutionContext56["HDF5Path"] = HDF5Path;
        createMetaData56.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext56["metaPath"] = metaPath;
        createMetaData56.TablePathVariableName = "metaPath";
        createMetaData56.TableNames = "metaHighest_Z_req_stiffeners";
        // Attaches the list as it stands before Hide_bending_moments_for_transverse_stiffeners
        // extends it.
        dualRuleTaskExecutionContext56["customYieldingZAttributes"] = customYieldingZAttributes;
        createMetaData56.CustomMetaDataAttributesVariableName = "customYieldingZAttributes";
        createMetaData56.Service = Service; 
        createMetaData56.Execute(dualRuleTaskExecutionContext56);
        // Order matters: this call sits after the stiffener task has executed and before the TRV
        // stiffener task, so only the TRV table is set up after the list grows to 19 entries.
        Hide_bending_moments_for_transverse_stiffeners(ref customYieldingZAttributes, Service);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext57 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData57 = new CreateMetaData()
        {
            InterfaceTypeName = "StiffenerYieldingResults", 
        };
        dualRuleTaskExecutionContext57["HDF5Path"] = HDF5Path;
        createMetaData57.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext57["metaPath"] = metaPath;
        createMetaData57.TablePathVariableName = "metaPath";
        createMetaData57.TableNames = "metaHighest_Z_req_TRVstiffeners";
        // Same key name and same list variable as the stiffener task, now holding the seven extra
        // Hide entries.
        dualRuleTaskExecutionContext57["customYieldingZAttributes"] = customYieldingZAttributes;
        createMetaData57.CustomMetaDataAttributesVariableName = "customYieldingZAttributes";
        createMetaData57.Service = Service; 
        createMetaData57.Execute(dualRuleTaskExecutionContext57);
        // Builds a fresh eight-entry list; customYieldingZAttributes is not reused for the
        // shear-area tables.
        Custom_attributes_A_shear_meta_data(ref customStiffenerAshAttributes, Service);
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext58 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData58 = new CreateMetaData()
        {
            InterfaceTypeName = "StiffenerYieldingResults", 
        };
        dualRuleTaskExecutionContext58["HDF5Path"] = HDF5Path;
        createMetaData58.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext58["metaPath"] = metaPath;
        createMetaData58.TablePathVariableName = "metaPath";
        // Two shear-area tables are named in one comma-separated string and share the same
        // attribute list.
        createMetaData58.TableNames = "metaHighest_A_req_stiffeners, metaHighest_A_req_TRVstiffeners";
        dualRuleTaskExecutionContext58["customStiffenerAshAttributes"] = customStiffenerAshAttributes;
        createMetaData58.CustomMetaDataAttributesVariableName = "customStiffenerAshAttributes";
        createMetaData58.Service = Service; 
        createMetaData58.Execute(dualRuleTaskExecutionContext58);
        // The three sea impact tasks attach no attribute lists and stay under the Yielding group.
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext59 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData59 = new CreateMetaData()
        {
            InterfaceTypeName = "PlateSeaImpactResult", 
        };
        dualRuleTaskExecutionContext59["HDF5Path"] = HDF5Path;
        createMetaData59.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext59["metaPath"] = metaPath;
        createMetaData59.TablePathVariableName = "metaPath";
        createMetaData59.TableNames = "metaPlatesSeaImpact";
        createMetaData59.Service = Service; 
        createMetaData59.Execute(dualRuleTaskExecutionContext59);
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext60 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData60 = new CreateMetaData()
        {
            InterfaceTypeName = "StiffenerSeaImpactResult", 
        };
        dualRuleTaskExecutionContext60["HDF5Path"] = HDF5Path;
        createMetaData60.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext60["metaPath"] = metaPath;
        createMetaData60.TablePathVariableName = "metaPath";
        createMetaData60.TableNames = "metaStiffenersSeaImpact";
        createMetaData60.Service = Service; 
        createMetaData60.Execute(dualRuleTaskExecutionContext60);
        // Uses the same interface type as the previous task; only the table name differs.
        DualRuleTaskExecutionContext dualRuleTaskExecutionContext61 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData61 = new CreateMetaData()
        {
            InterfaceTypeName = "StiffenerSeaImpactResult", 
        };
        dualRuleTaskExecutionContext61["HDF5Path"] = HDF5Path;
        createMetaData61.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext61["metaPath"] = metaPath;
        createMetaData61.TablePathVariableName = "metaPath";
        createMetaData61.TableNames = "metaTRVStiffenersSeaImpact";
        createMetaData61.Service = Service; 
        createMetaData61.Execute(dualRuleTaskExecutionContext61);
        // Sixth batch: the MinThickness group for one plate task.
        Path_for_MinThick(ref metaPath, Service);
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext62 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData62 = new CreateMetaData()
        {
            InterfaceTypeName = "PlateMinThicknessResults", 
        };
        dualRuleTaskExecutionContext62["HDF5Path"] = HDF5Path;
        createMetaData62.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext62["metaPath"] = metaPath;
        createMetaData62.TablePathVariableName = "metaPath";
        createMetaData62.TableNames = "metaMinThickPlates";
        createMetaData62.Service = Service; 
        createMetaData62.Execute(dualRuleTaskExecutionContext62);
        // Seventh batch: the slenderness task names the stiffener and TRV stiffener tables in one
        // string.
        Path_for_Slenderness(ref metaPath, Service);
		DualRuleTaskExecutionContext dualRuleTaskExecutionContext63 = new DualRuleTaskExecutionContext();
        CreateMetaData createMetaData63 = new CreateMetaData()
        {
            InterfaceTypeName = "StiffenerSlendernessResults", 
        };
        dualRuleTaskExecutionContext63["HDF5Path"] = HDF5Path;
        createMetaData63.H5PathVariableName = "HDF5Path"; 
        dualRuleTaskExecutionContext63["metaPath"] = metaPath;
        createMetaData63.TablePathVariableName = "metaPath";
        createMetaData63.TableNames = "metaSlenderStiffeners, metaSlenderTRVStiffeners";
        createMetaData63.Service = Service; 
        createMetaData63.Execute(dualRuleTaskExecutionContext63);
		// Returns true once the final Execute call has completed; the value does not depend on the
		// outcome of any task.
		return true;		
		}
	}
}
