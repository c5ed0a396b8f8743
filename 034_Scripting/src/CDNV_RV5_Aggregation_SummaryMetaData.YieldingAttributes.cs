/*
 * Builds column-display settings for the yielding result tables of the aggregation summary, and
 * gives the folder from which their metadata tables are read. Each attribute method fills a ref
 * list of CustomMetaDataAttribute entries, pairing a column name with a ColumnVisible setting of
 * Hide, Show, ReadOnly or Remove. The isTrvBhd flag picks between two column sets, and the
 * stiffener-corrosion method also consults the ship's applicable rules. Every method returns true
 * unconditionally and none of them reads Service; the outcome travels only through the ref
 * parameters.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common.Model.MetaData;

namespace Scripting
{
  /// <summary>
  /// Column metadata settings for the aggregation summary
  /// </summary>
  public partial class CDNV_RV5_Aggregation_SummaryMetaData : TaskDiagramBase
  {
	/// <summary>
    /// Set the path of the MetaData tables
    /// </summary>
    /// <param name="metaPath">Path of the MetaData file</param>
    /// <param name="Service">Auto-generated: For CTASK Service container</param>
    public static bool Path_for_Yielding(ref string metaPath, IRuleService Service = null)
    {
      // A relative path with a forward slash; it is handed back through the ref parameter as
      // given, without checking that the folder exists.
      metaPath = @"Yielding/MetaDataTables";

      // No failure path exists here, so callers always receive true.
      return true;
    }

    /// <summary>
    /// Set the value of Custom MetaData item(s).
    /// </summary>
    /// <param name="Service">Auto-generated: For CTASK Service container</param>
    public static bool Custom_attributes_for_transverse_stiffener_corrosions(ref Ship theShip, ref bool isTrvBhd, ref CustomMetaDataAttributesList customTransverseStiffCorrosionAttributes, IRuleService Service = null)
    {
      // The caller's list is replaced rather than appended to, so any entries it held before the
      // call are discarded.
      customTransverseStiffCorrosionAttributes = new CustomMetaDataAttributesList();

      // isTrvBhd is tested first, so theShip is only dereferenced when the flag is false. With
      // isTrvBhd true, a null theShip is never reached.
      if (isTrvBhd)
      {
        // The bulkhead branch hides the S11A web and flange corrosion columns plus both S11A
        // bracket columns. The bracket pair is added twice below, so each of those names appears
        // twice in the list.
        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_w", new ColumnVisible(EnumColumnVisible.Hide)));
        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_f", new ColumnVisible(EnumColumnVisible.Hide)));

        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_UpperBracket", new ColumnVisible(EnumColumnVisible.Hide)));
        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_LowerBracket", new ColumnVisible(EnumColumnVisible.Hide)));

        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_UpperBracket", new ColumnVisible(EnumColumnVisible.Hide)));
        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_LowerBracket", new ColumnVisible(EnumColumnVisible.Hide)));
      }
      else if (!theShip.ApplicableRules.IsContainerWithS11A)
      {
        // Reached when isTrvBhd is false and the ship is not flagged IsContainerWithS11A. It hides
        // the same four S11A columns as the bulkhead branch, each only once.
        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_w", new ColumnVisible(EnumColumnVisible.Hide)));
        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_f", new ColumnVisible(EnumColumnVisible.Hide)));

        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_UpperBracket", new ColumnVisible(EnumColumnVisible.Hide)));
        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_LowerBracket", new ColumnVisible(EnumColumnVisible.Hide)));
      }
      else
      {
        // Reached for a non-bulkhead ship with IsContainerWithS11A set. Here S11A_tc_w and
        // S11A_tc_f get no entry at all, while isMainFrame and both the plain and the S11A bracket
        // columns are hidden. Example: isTrvBhd false and IsContainerWithS11A true gives exactly
        // five Hide entries.
        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("isMainFrame", new ColumnVisible(EnumColumnVisible.Hide)));

        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("tc_UpperBracket", new ColumnVisible(EnumColumnVisible.Hide)));
        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("tc_LowerBracket", new ColumnVisible(EnumColumnVisible.Hide)));

        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_UpperBracket", new ColumnVisible(EnumColumnVisible.Hide)));
        customTransverseStiffCorrosionAttributes.Add(new CustomMetaDataAttribute("S11A_tc_LowerBracket", new ColumnVisible(EnumColumnVisible.Hide)));
      }

      // Returns true for all three branches.
      return true;
    }

    /// <summary>
    /// Set the value of Custom MetaData item(s) for plate yielding.
    /// </summary>
    /// <param name="Service">Auto-generated: For CTASK Service container</param>
    public static bool Custom_attributes_for_plate_yielding(ref bool isTrvBhd, ref CustomMetaDataAttributesList customYieldingPlateAttributes, IRuleService Service = null)
    {
      // The list is recreated on every call, so a non-bulkhead call still returns a new, empty
      // list rather than null.
      customYieldingPlateAttributes = new CustomMetaDataAttributesList();

      // Only bulkhead runs get entries: twelve Hide settings covering the hull-girder, effectivity
      // and moment columns. For isTrvBhd false the method adds nothing.
      if (isTrvBhd)
      {
        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("SagHog", new ColumnVisible(EnumColumnVisible.Hide)));
        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("Eff", new ColumnVisible(EnumColumnVisible.Hide)));

        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("ShearEff", new ColumnVisible(EnumColumnVisible.Hide)));

        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("sigma_hg", new ColumnVisible(EnumColumnVisible.Hide)));

        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("R", new ColumnVisible(EnumColumnVisible.Hide)));
        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("s_b", new ColumnVisible(EnumColumnVisible.Hide)));

        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("Msw", new ColumnVisible(EnumColumnVisible.Hide)));
        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("Mwv", new ColumnVisible(EnumColumnVisible.Hide)));
        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("Mwh", new ColumnVisible(EnumColumnVisible.Hide)));
        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("Mst", new ColumnVisible(EnumColumnVisible.Hide)));
        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("Msig_st", new ColumnVisible(EnumColumnVisible.Hide)));
        customYieldingPlateAttributes.Add(new CustomMetaDataAttribute("Msig_wt_LC", new ColumnVisible(EnumColumnVisible.Hide)));
      }

      return true;
    }

    /// <summary>
    /// Set the value of Custom MetaData item(s) for yielding Z.
    /// </summary>
    /// <param name="Service">Auto-generated: For CTASK Service container</param>
    public static bool Custom_attributes_for_yielding_Z(ref bool isTrvBhd, ref CustomMetaDataAttributesList customYieldingZAttributes, IRuleService Service = null)
    {
      // Starts from a fresh list; the entries below are appended in order, and some names occur
      // twice.
      customYieldingZAttributes = new CustomMetaDataAttributesList();

      // SpanId is hidden only when isTrvBhd is false; bulkhead runs leave SpanId without an entry
      // here.
      if (!isTrvBhd)
      {
        customYieldingZAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Hide)));
      }

      // These Show entries are added for both bulkhead and non-bulkhead runs.
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_isOK", new ColumnVisible(EnumColumnVisible.Show)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("RelZ", new ColumnVisible(EnumColumnVisible.Show)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("t_c_f", new ColumnVisible(EnumColumnVisible.Show)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_act_gross", new ColumnVisible(EnumColumnVisible.Show)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_act_net", new ColumnVisible(EnumColumnVisible.Show)));
      // Z_min_net is the only column in this method set to Remove rather than Hide.
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_min_net", new ColumnVisible(EnumColumnVisible.Remove)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("fu", new ColumnVisible(EnumColumnVisible.Show)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("l_bdg", new ColumnVisible(EnumColumnVisible.Show)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("f_bdg", new ColumnVisible(EnumColumnVisible.Show)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("C_s", new ColumnVisible(EnumColumnVisible.Show)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("alpha_s", new ColumnVisible(EnumColumnVisible.Show)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("beta_s", new ColumnVisible(EnumColumnVisible.Show)));
      // f_m is ReadOnly, unlike the Show columns around it.
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("f_m", new ColumnVisible(EnumColumnVisible.ReadOnly)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("sigma_hg", new ColumnVisible(EnumColumnVisible.Show)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("sigma_all", new ColumnVisible(EnumColumnVisible.Show)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("C_s_max", new ColumnVisible(EnumColumnVisible.Show)));

      // The six moment columns are ReadOnly in both cases;
      // Hide_some_properties_for_transverse_stiffeners appends Hide entries for the same names.
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Msw", new ColumnVisible(EnumColumnVisible.ReadOnly)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mwv", new ColumnVisible(EnumColumnVisible.ReadOnly)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mwh", new ColumnVisible(EnumColumnVisible.ReadOnly)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mst", new ColumnVisible(EnumColumnVisible.ReadOnly)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Msig_st", new ColumnVisible(EnumColumnVisible.ReadOnly)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Msig_wt_LC", new ColumnVisible(EnumColumnVisible.ReadOnly)));

      if (isTrvBhd)
      {
        // For bulkhead runs sigma_hg gets a Hide entry after the Show entry added above. The list
        // then holds both settings for that name, and which one applies is decided by the code
        // that reads the list.
        customYieldingZAttributes.Add(new CustomMetaDataAttribute("SagHog", new ColumnVisible(EnumColumnVisible.Hide)));
        customYieldingZAttributes.Add(new CustomMetaDataAttribute("sigma_hg", new ColumnVisible(EnumColumnVisible.Hide)));
      }

      // The two original net and gross web-thickness columns are hidden in every case.
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("t_w_min_net_orig", new ColumnVisible(EnumColumnVisible.Hide)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("t_w_min_gross_orig", new ColumnVisible(EnumColumnVisible.Hide)));

      // Always true; the list is the only output.
      return true;
    }

    /// <summary>
    /// Appends to the list passed in without creating a new one, so it needs a non-null list. A
    /// null argument throws NullReferenceException on the first Add. Entries already present stay
    /// in place, so names such as SpanId or Msw can end up with a second setting.
    /// </summary>
    public static bool Hide_some_properties_for_transverse_stiffeners(ref CustomMetaDataAttributesList customYieldingZAttributes, IRuleService Service = null)
    {
      // SpanId becomes ReadOnly, while the YPos and ZPos coordinates are hidden.
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.ReadOnly)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Hide)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Hide)));

      // The span start and end coordinates are shown as ReadOnly.
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.ReadOnly)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.ReadOnly)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.ReadOnly)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.ReadOnly)));

      // The six moment columns are hidden here, which differs from the ReadOnly entries
      // Custom_attributes_for_yielding_Z gives them.
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Msw", new ColumnVisible(EnumColumnVisible.Hide)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mst", new ColumnVisible(EnumColumnVisible.Hide)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mwv", new ColumnVisible(EnumColumnVisible.Hide)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Mwh", new ColumnVisible(EnumColumnVisible.Hide)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Msig_st", new ColumnVisible(EnumColumnVisible.Hide)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Msig_wt_LC", new ColumnVisible(EnumColumnVisible.Hide)));

      // The grouping flag and the original minimum net section modulus are hidden as well.
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("stiffGroupingApplied", new ColumnVisible(EnumColumnVisible.Hide)));

      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_min_net_orig", new ColumnVisible(EnumColumnVisible.Hide)));

      // Returns true unconditionally.
      return true;
    }
  }
}
