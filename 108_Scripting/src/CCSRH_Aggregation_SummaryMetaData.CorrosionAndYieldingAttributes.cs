/*
 * Static step methods that each fill their ref parameters with either a metadata table path or a
 * list of column attributes, then return true. Each attribute pairs a column name with a
 * visibility setting (Hidden, Shown, Default or Required) or, once, a column type. Caller flags
 * such as isFromV20 and isTrvBhd decide which columns go in. Some methods build a new list and
 * replace the caller's reference, while others only append to a list the caller already holds.
 * Those appending methods therefore need the list created by an earlier step, or Add fails on
 * null. The Service parameter is never read.
 */
using RuleInterfaces.CSRH;
using OBBEBEX.ShipRules.PanelCalcComponent;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.CreateMetaData;
using GALDALOR.ShipRules.Common.Model.GroupingAndBound;
using GALDALOR.ShipRules.Common.Model.MetaData;
using GALDALOR.ShipRules.Common.Model.Stiffener;
using GALDALOR.ShipRules.Common.ExtendedStiffenerDetailHelper;  
using GALDALOR.Nauticus.Hull.CsisModel.SeaLoad;
using GALDALOR.ShipRules.Common.ExtendedPlateDetailsHelper;

namespace Scripting
{
    public partial class CCSRH_Aggregation_SummaryMetaData: GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        #region Eta rel for Critical SPan

        /// <summary>
        /// Builds the column list for transverse stiffener buckling. The isFromV20 flag only
        /// decides whether an eta_rel column is added first.
        /// </summary>
        public static bool Custom_attributes_for_trv__stiffener_buckling(ref bool isFromV20, ref CustomMetaDataAttributesList customTrvStiffenerBucklingAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Replaces whatever list the caller passed in, so columns added to it before this call
            // are lost.
            customTrvStiffenerBucklingAttributes = new CustomMetaDataAttributesList();
            // eta_rel gets a column type, MDAT_DEI, instead of a visibility. With isFromV20 false
            // the list ends with eight entries; with it true, seven.
            if (!isFromV20)
            {
                customTrvStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("eta_rel", new ColumnType(EnumColumnType.MDAT_DEI)));
            }
            // Position columns are shown, while the span id and the start and end coordinates are
            // added as hidden.
            customTrvStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Hidden))); 
            customTrvStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Shown))); 
            customTrvStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Shown))); 
            customTrvStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Hidden)));  
            customTrvStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Hidden))); 
            customTrvStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Hidden))); 
            customTrvStiffenerBucklingAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Hidden))); 
            return true;
        }

        #endregion
        #region Corrosions
        /// <summary>
        /// Gives the caller both the metadata path for corrosion results and a fresh
        /// CorrosionAdditionPcPlateEx object, so the two ref parameters are always set together.
        /// </summary>
        public static bool Path_for_Corrosion(ref string metaPath, ref CorrosionAdditionPcPlateEx xxx, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            metaPath = "CorrosionAddition/MetaDataTables";

            xxx = new CorrosionAdditionPcPlateEx();
			// The caller receives the new object with S11A_t_c already set to -999. Its other
			// members keep whatever the constructor gives them.
			xxx.S11A_t_c = -999;

            return true;
        }


        /// <summary>
        /// Starts a new plate corrosion list. The later stiffener corrosion step appends to this
        /// same list, so this step has to run first.
        /// </summary>
        public static bool Custom_attributes_for_plate_corrosions(ref CustomMetaDataAttributesList customPlateCorrosionAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            customPlateCorrosionAttributes = new CustomMetaDataAttributesList();
	  
            // EPPId goes in first and hidden, followed by the three S11A thickness columns, all
            // shown.
            customPlateCorrosionAttributes.Add(new CustomMetaDataAttribute("EPPId", new ColumnVisible(EnumColumnVisible.Hidden)));

            customPlateCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_t_c", new ColumnVisible(EnumColumnVisible.Shown))); 
            customPlateCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_t_c1", new ColumnVisible(EnumColumnVisible.Shown)));
            customPlateCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_t_c2", new ColumnVisible(EnumColumnVisible.Shown)));
    
            return true;
        }

        /// <summary>
        /// Only the stiffener list is created here. The plate list is appended to, so it must
        /// already exist. After Custom_attributes_for_plate_corrosions it ends with five entries:
        /// EPPId, the three S11A columns and SpanId.
        /// </summary>
        public static bool Custom_attributes_for_stiffener_corrosions(ref CustomMetaDataAttributesList customPlateCorrosionAttributes, ref CustomMetaDataAttributesList customStiffCorrosionAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            customStiffCorrosionAttributes = new CustomMetaDataAttributesList();

            // SpanId is added hidden to the plate list, not to the stiffener list built on the
            // line above.
            customPlateCorrosionAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Hidden)));
			
			// The stiffener list gets just two shown columns, S11A_tc_w and S11A_tc_f.
			customStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_w", new ColumnVisible(EnumColumnVisible.Shown)));
            customStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_f", new ColumnVisible(EnumColumnVisible.Shown)));
			
            return true;
        }
        #endregion
        #region Yielding
        /// <summary>
        /// Sets only the path under which yielding metadata tables are stored.
        /// </summary>
        public static bool Path_for_Yielding(ref string metaPath, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            metaPath = "Yielding/MetaDataTables";
            return true;
        }


        /// <summary>
        /// The list is always replaced with a new one. When isTrvBhd is false it comes back empty
        /// rather than null, and the method still returns true.
        /// </summary>
        public static bool Custom_attributes_for_plate_yielding(ref bool isTrvBhd, ref CustomMetaDataAttributesList customYieldingPlateAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            customYieldingPlateAttributes = new CustomMetaDataAttributesList();
            // For a transverse bulkhead the seven columns from Eff through Mwh are all shown.
            if (isTrvBhd)
            {
                customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("Eff", new ColumnVisible(EnumColumnVisible.Shown)));

                customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("ShearEff", new ColumnVisible(EnumColumnVisible.Shown)));
                customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("sigma_hg", new ColumnVisible(EnumColumnVisible.Shown)));
                customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("R", new ColumnVisible(EnumColumnVisible.Shown))); 
                customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("Msw", new ColumnVisible(EnumColumnVisible.Shown))); 
                customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("Mwv", new ColumnVisible(EnumColumnVisible.Shown))); 
                customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("Mwh", new ColumnVisible(EnumColumnVisible.Shown))); 
            }
            return true;
        }


        /// <summary>
        /// Builds the section modulus yielding list in three parts. First come seventeen shared
        /// columns, then a branch on isTrvBhd, then two trailing columns. With isTrvBhd false the
        /// list holds 20 entries; with it true, 27.
        /// </summary>
        public static bool Custom_attributes_for_yielding_Z(ref bool isTrvBhd, ref CustomMetaDataAttributesList customYieldingZAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            customYieldingZAttributes = new CustomMetaDataAttributesList();
      
            // Z_min_net is the only column marked Required; the rest of this block is Default
            // apart from the three hidden moment columns.
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_isOK", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("RelZ", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("t_c_f", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_act_gr", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_act_net", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_min_net", new ColumnVisible(EnumColumnVisible.Required)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("l_bdg", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("f_bdg", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("C_s", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("R_eH", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("alpha_s", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("beta_s", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("sigma_hg", new ColumnVisible(EnumColumnVisible.Default)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("C_s_max", new ColumnVisible(EnumColumnVisible.Default))); 
            // The three moment columns start out hidden.
            // Hide_some_properties_for_transverse_stiffeners later appends Shown entries under the
            // same names.
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Msw", new ColumnVisible(EnumColumnVisible.Hidden))); 
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mwv", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mwh", new ColumnVisible(EnumColumnVisible.Hidden)));

            // A non-bulkhead member gets only a shown SpanId. A bulkhead instead gets position,
            // sag/hog and coordinate columns.
            if (!isTrvBhd)
            {
                customYieldingZAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Shown)));
            }
            else
            {
                customYieldingZAttributes.Add(new CustomMetaDataAttribute("SagHog", new ColumnVisible(EnumColumnVisible.Shown)));
                customYieldingZAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Shown)));
                customYieldingZAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Shown)));
                // sigma_hg is already in the list as Default. This appends a second entry with the
                // same name, marked Shown.
                customYieldingZAttributes.Add(new CustomMetaDataAttribute("sigma_hg", new ColumnVisible(EnumColumnVisible.Shown))); 
                customYieldingZAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Hidden))); 
                customYieldingZAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Hidden))); 
                customYieldingZAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Hidden))); 
                customYieldingZAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Hidden))); 
            }
            // These two thickness columns are added whichever branch ran, so they are always the
            // last two entries.
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("t_w_min_net_orig", new ColumnVisible(EnumColumnVisible.Shown)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("t_w_min_gross_orig", new ColumnVisible(EnumColumnVisible.Shown)));

            return true;
        }

        /// <summary>
        /// Appends to an existing list without creating one, so it must run after
        /// Custom_attributes_for_yielding_Z or another step that sets the list. It adds twelve
        /// entries and creates no new list.
        /// </summary>
        public static bool Hide_some_properties_for_transverse_stiffeners(ref CustomMetaDataAttributesList customYieldingZAttributes, GALDALOR.ShipRules.Common.IRuleService Service = null)
        {
            // Msw, Mwv and Mwh were first added as Hidden. These later Shown entries use the same
            // names, so the list now holds both settings for each.
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Msw", new ColumnVisible(EnumColumnVisible.Shown)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mwv", new ColumnVisible(EnumColumnVisible.Shown)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mwh", new ColumnVisible(EnumColumnVisible.Shown)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("stiffGroupingApplied", new ColumnVisible(EnumColumnVisible.Shown)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_min_net_orig", new ColumnVisible(EnumColumnVisible.Shown)));
            // SpanId is hidden here, while YPos and ZPos are shown, matching the transverse layout
            // used for stiffener buckling.
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Hidden)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Shown)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Shown)));
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Hidden))); 
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Hidden))); 
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Hidden))); 
            customYieldingZAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Hidden)));
            return true;
        }

        #endregion

    }
}
