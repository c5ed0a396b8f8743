/*
 * Builds the column-visibility settings for result tables of yielding, shear-area and
 * minimum-thickness checks. Each static method fills a caller-supplied
 * CustomMetaDataAttributesList with CustomMetaDataAttribute entries, each pairing an attribute
 * name with a ColumnVisible level: DoNotShow, Concise, Schedule or Wizard. Every method returns
 * true. Most methods replace the caller's list with a new one.
 * HIde_stiffener_grouping_for_trv_stiffener instead appends to the list it receives, so that list
 * must already exist. Path_for_MinThick supplies a fixed metadata path string instead of a list.
 */
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Model.MetaData;


namespace Scripting
{
  public partial class CDNV_RV5_Aggregation_SummaryMetaData : TaskDiagramBase
  {
    /// <summary>
    /// Returns 11 entries whatever the flag is. There are ten fixed names, plus SpanId first when
    /// isTrvBhd is false, or SagHog between C_m and Z_min_net_orig when it is true. isTrvBhd is
    /// passed by ref but is only read, never changed.
    /// </summary>
    public static bool Custom_attributes_for_yielding_tw(ref bool isTrvBhd, ref CustomMetaDataAttributesList customYieldingWebAttributes, IRuleService Service = null)
    {
      // Assigning a new list discards whatever the caller passed in, so entries from an earlier
      // call do not carry over into this table.
      customYieldingWebAttributes = new CustomMetaDataAttributesList();

      // This test and the one further down check the same flag with opposite senses, so exactly
      // one of SpanId and SagHog is added, never both.
      if (!isTrvBhd)
      {
        customYieldingWebAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Wizard)));
      }
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("t_w_isOK", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("t_w_act_gross", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      // t_w_min_gross is the only Schedule entry. C_m is the only Concise one. The other gross,
      // shear and stress values are hidden.
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("t_w_min_gross", new ColumnVisible(EnumColumnVisible.Schedule)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("f_shr", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("l_shr", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("d_shr", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("C_t", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tau_eH", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("C_m", new ColumnVisible(EnumColumnVisible.Concise)));
      if (isTrvBhd)
      {
        customYieldingWebAttributes.Add(new CustomMetaDataAttribute("SagHog", new ColumnVisible(EnumColumnVisible.Wizard)));
      }
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("Z_min_net_orig", new ColumnVisible(EnumColumnVisible.Wizard)));

      return true;
    }

    /// <summary>
    /// Does not allocate a list and appends 10 entries, so it needs a non-null list from an earlier
    /// step. Calling Add on null throws NullReferenceException. If the list already holds SpanId,
    /// for example the Wizard entry from Custom_attributes_for_yielding_tw with isTrvBhd false, a
    /// second SpanId entry with Concise is added, and nothing here removes the earlier one.
    /// </summary>
    public static bool HIde_stiffener_grouping_for_trv_stiffener(ref CustomMetaDataAttributesList customYieldingWebAttributes, IRuleService Service = null)
    {
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Concise)));
      // The first seven names and levels match those in
      // Custom_attributes_for_trv_stiffener_sea_impact. Keep them in step if both tables should
      // show positions alike.
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Wizard)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Wizard)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Concise)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Concise)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Concise)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Concise)));
      // stiffGroupingApplied and the two *_orig thicknesses are shown only at Wizard level, next
      // to the grouped values.
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("stiffGroupingApplied", new ColumnVisible(EnumColumnVisible.Wizard)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("t_w_min_net_orig", new ColumnVisible(EnumColumnVisible.Wizard)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("t_w_min_gross_orig", new ColumnVisible(EnumColumnVisible.Wizard)));


      return true;
    }

    /// <summary>
    /// Starts a new list of 11 entries. Z_min_net is the only Schedule entry, and all the others
    /// are DoNotShow, including the yield stress R_eH.
    /// </summary>
    public static bool Custom_Z_attributes(ref CustomMetaDataAttributesList customYieldingZAttributes, IRuleService Service = null)
    {
     
      customYieldingZAttributes = new CustomMetaDataAttributesList();    

      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_isOK", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("t_c_f", new ColumnVisible(EnumColumnVisible.DoNotShow)));
     
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("RelZ", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_act_gr", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_act_net", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("Z_min_net", new ColumnVisible(EnumColumnVisible.Schedule)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("alpha_m", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("f_bdg", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("C_s", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("R_eH", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingZAttributes.Add(new CustomMetaDataAttribute("l_bdg", new ColumnVisible(EnumColumnVisible.DoNotShow)));

      return true;
    }

    /// <summary>
    /// Starts a new list of 11 entries. It shares f_shr, l_shr, d_shr, C_t and tau_eH with
    /// Custom_attributes_for_yielding_tw, and all of these stay DoNotShow. R_eH is Concise here,
    /// while Custom_Z_attributes hides it.
    /// </summary>
    public static bool Custom_tw_attributes(ref CustomMetaDataAttributesList customYieldingWebAttributes, IRuleService Service = null)
    {

      customYieldingWebAttributes = new CustomMetaDataAttributesList();

      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tw_isOK", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tw_act_gr", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tw_loc_gr", new ColumnVisible(EnumColumnVisible.Schedule)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("f_shr", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("l_shr", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("d_shr", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("C_t", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      // R_eH at Concise is the only input value this table shows outside Wizard, apart from the
      // Schedule entry tw_loc_gr.
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("R_eH", new ColumnVisible(EnumColumnVisible.Concise)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("tau_eH", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      // t_c_f is DoNotShow in the Z table but Wizard here, so the same name can have different
      // visibility in different tables.
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("t_c_f", new ColumnVisible(EnumColumnVisible.Wizard)));
      customYieldingWebAttributes.Add(new CustomMetaDataAttribute("l_SF", new ColumnVisible(EnumColumnVisible.Wizard)));

      return true;
    }

    /// <summary>
    /// Starts a new list of 10 entries. A_sh_min_net is Schedule, R_eH is Concise, and the other
    /// eight are DoNotShow.
    /// </summary>
    public static bool Custom_Ash_attributes(ref CustomMetaDataAttributesList customYieldingAshAttributes, IRuleService Service = null)
    {
      customYieldingAshAttributes = new CustomMetaDataAttributesList();    

      customYieldingAshAttributes.Add(new CustomMetaDataAttribute("Ash_isOK", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingAshAttributes.Add(new CustomMetaDataAttribute("RelAsh", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingAshAttributes.Add(new CustomMetaDataAttribute("A_sh_act_gr", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingAshAttributes.Add(new CustomMetaDataAttribute("A_sh_act_net", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingAshAttributes.Add(new CustomMetaDataAttribute("A_sh_min_net", new ColumnVisible(EnumColumnVisible.Schedule)));
      customYieldingAshAttributes.Add(new CustomMetaDataAttribute("alpha_s", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingAshAttributes.Add(new CustomMetaDataAttribute("C_t", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingAshAttributes.Add(new CustomMetaDataAttribute("R_eH", new ColumnVisible(EnumColumnVisible.Concise)));
      customYieldingAshAttributes.Add(new CustomMetaDataAttribute("tau_eH", new ColumnVisible(EnumColumnVisible.DoNotShow)));
      customYieldingAshAttributes.Add(new CustomMetaDataAttribute("l_B", new ColumnVisible(EnumColumnVisible.DoNotShow)));

      return true;
    }

    /// <summary>
    /// Starts a new list with the same seven span and position entries, at the same levels, that
    /// HIde_stiffener_grouping_for_trv_stiffener appends. Here no earlier entries remain.
    /// </summary>
    public static bool Custom_attributes_for_trv_stiffener_sea_impact(ref CustomMetaDataAttributesList customSeaImpactTrvStiffenerAttributes, IRuleService Service = null)
    {
      customSeaImpactTrvStiffenerAttributes = new CustomMetaDataAttributesList();

      // SpanId and the four end coordinates are Concise, while YPos and ZPos appear only at Wizard
      // level.
      customSeaImpactTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Concise)));
      customSeaImpactTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Wizard)));
      customSeaImpactTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Wizard)));
      customSeaImpactTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Concise)));
      customSeaImpactTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Concise)));
      customSeaImpactTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Concise)));
      customSeaImpactTrvStiffenerAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Concise)));
      return true;
    }

    /// <summary>
    /// Overwrites metaPath with a fixed relative path whatever value the caller passed. It never
    /// reads or combines the incoming value.
    /// </summary>
    public static bool Path_for_MinThick(ref string metaPath, IRuleService Service = null)
    {
      metaPath = "MinThickness/MetaDataTables";

      return true;
    }

    /// <summary>
    /// Starts a new list whose content depends only on isTrvBhd. False yields one entry, SpanId at
    /// Wizard. True yields six coordinate entries and no SpanId.
    /// </summary>
    public static bool Custome_attributes_for_stiffener_min_thickness(ref bool isTrvBhd, ref CustomMetaDataAttributesList customMinThickStiffenerAttributes, IRuleService Service = null)
    {
      customMinThickStiffenerAttributes = new CustomMetaDataAttributesList();

      if (!isTrvBhd)
      {
        customMinThickStiffenerAttributes.Add(new CustomMetaDataAttribute("SpanId", new ColumnVisible(EnumColumnVisible.Wizard)));
      }
      // Together with the previous test this is an if/else on one flag. The six coordinate entries
      // repeat the levels used in the sea-impact table, without its Concise SpanId.
      if (isTrvBhd)
      {
        customMinThickStiffenerAttributes.Add(new CustomMetaDataAttribute("YPos", new ColumnVisible(EnumColumnVisible.Wizard)));
        customMinThickStiffenerAttributes.Add(new CustomMetaDataAttribute("ZPos", new ColumnVisible(EnumColumnVisible.Wizard)));
        customMinThickStiffenerAttributes.Add(new CustomMetaDataAttribute("StartY", new ColumnVisible(EnumColumnVisible.Concise)));
        customMinThickStiffenerAttributes.Add(new CustomMetaDataAttribute("StartZ", new ColumnVisible(EnumColumnVisible.Concise)));
        customMinThickStiffenerAttributes.Add(new CustomMetaDataAttribute("EndY", new ColumnVisible(EnumColumnVisible.Concise)));
        customMinThickStiffenerAttributes.Add(new CustomMetaDataAttribute("EndZ", new ColumnVisible(EnumColumnVisible.Concise)));
      }
      return true;
    }

  }
}
