/*
 * Keeps one shared rule base client, loaded on demand, and exposes calculation methods that either
 * pick fixed factors by material type or set inputs on named dynamic rule models and read back
 * results. The client is static state shared by all instances. Changing ruleEdition drops it, so
 * the next RuleClient read reloads it. Methods that check RuleClient for null report failure
 * through FlowMessages and return false or zero. Test runs a known material factor case and posts
 * a pass or fail message.
 */
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.Common.Clients;
using System;
using MELVENIX.Nauticus.Hull.CTank.ViewModels;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;

namespace MELVENIX.Nauticus.Hull.CTank.Rules
{
    public partial class RuleCalc
    {
      /// <summary>
      /// Rule base as singleton.
      /// </summary>
      private static RuleInprocClient _ruleClient = null;
      /// <summary>
      /// Setting the edition clears the cached client, so the next RuleClient read loads the rule
      /// base for the new edition.
      /// </summary>
      public static int ruleEdition { get { return _ruleEdition; } set { _ruleEdition = value; _ruleClient = null; } }

      public static RuleInprocClient RuleClient {
        get
        {
          // Loading happens only on first access or after an edition change. If loading returns
          // null, the field stays null and every later access tries again.
          if (_ruleClient == null)
          {
            MELVENIX.Nauticus.Hull.CTank.ViewModels.FlowMessages.Instance.Add("Loading rule base - start", System.Windows.Media.Brushes.Blue);
            _ruleClient = RuleCalculationsClientBase.GetRuleInprocClient("Rulebase\\MELVENIX_RV5", ruleEdition, "CalneFen.ruleproj", "Exported\\CalculateCalneFen_Startup.jsx", "Exported\\CalculateCalneFen_TaskModel.jsx");
            if (_ruleClient == null) MELVENIX.Nauticus.Hull.CTank.ViewModels.FlowMessages.Instance.Add("Loading rule base - error", System.Windows.Media.Brushes.Red);
            else MELVENIX.Nauticus.Hull.CTank.ViewModels.FlowMessages.Instance.Add("Loading rule base - finished", System.Windows.Media.Brushes.Blue);
          }
          return _ruleClient;
        }
      }

      #region 204.2-1

      public void MaterialFactor_k(MEnumSteelType steelType, 
        double yieldReh, double tensionRm, string materialName,
        out double k)
      {
        // The model is looked up by name on the dynamic rule base. The inputs are assigned as
        // properties, and reading k afterwards gives the value the rule model computed from them.
        // There is no null check here, so an unloaded rule base surfaces as an exception from the
        // dynamic call.
        dynamic model = ((dynamic)RuleClient.Rules).MaterialFactor_k_OK;
        model.steelType = steelType;
        model.yieldReh = yieldReh;
        model.tensionRm = tensionRm;
        model.materialName = materialName;

        k = model.k;

      }
      #endregion


      #region test
      public void Test()
      {
        double A0;

        AccelerationA0(11.1, 22.2, out A0);

        try
        {

          double mf = 0;
          MaterialFactor_k(
            MEnumSteelType.Normal,
            315,
            440,
            "Not in use",
            out mf);

          // This is an exact floating point comparison. The test passes only when the rule base
          // returns exactly 0.78 for normal steel with yield 315 and tensile strength 440.
          if (mf != 0.78)
          {
            FlowMessages.Instance.Add("Rule test not OK 😩", System.Windows.Media.Brushes.Red);
          }
          else
          {
            FlowMessages.Instance.Add("Rule tested OK 😁", System.Windows.Media.Brushes.Green);
          }


        }
        catch (Exception ex)
        {
          // Exceptions from loading or evaluating the rule base end up here as a message instead
          // of propagating to the caller.
          FlowMessages.Instance.Add(ex);
        }


      }
      #endregion


      #region // #6   new calc

      /// <summary>
      /// Calcluates the factor A to be used in the determination of maximum allowable stress sigma t.
      /// </summary>
      public static bool AllowableStressForPlasticDeformationTypeC_A(
        int MaterialType,
        out double A)
      {
        A = 0;
        // Only types 1 to 3 are accepted. Any other value leaves A at 0 and returns false after a
        // red message. For example, type 2 yields A = 3.5.
        if (MaterialType < 1 || MaterialType > 3)
        {
          FlowMessages.Instance.Add(
          "Invalid Material Type. The value A could not be calculated",
          System.Windows.Media.Brushes.Red);
          return false;
        }
        if (MaterialType == 1)
        {
          A = 3;
        }
        else if (MaterialType == 2)
        {
          A = 3.5;
        }

        else if (MaterialType == 3)
        {
          A = 4;
        }
        return true;
      }

      #endregion


      #region // #6   new calc

      /// <summary>
      /// Calcluates the factor B to be used in the determination of maximum allowable stress sigma t.
      /// </summary>
      public static bool AllowableStressForPlasticDeformationTypeC_B(
      int MaterialType,
        out double B)
      {
        B = 0;
        if (MaterialType < 1 || MaterialType > 3)
        {
          FlowMessages.Instance.Add(
            "Invalid Material Type. The value B could not be calculated",
            System.Windows.Media.Brushes.Red);
          return false;
        }

        // Every valid type yields 1.5. The range check above still rejects values outside 1 to 3
        // with false and B = 0.
        if (MaterialType == 1)
        {
          B = 1.5;
        }
        else if (MaterialType == 2)
        {
          B = 1.5;
        }

        else if (MaterialType == 3)
        {
          B = 1.5;
        }
        return true;
      }

      #endregion


      #region // #6   new calc

      /// <summary>
      /// Calcluate the maximum allowable stress sigma t.
      /// </summary>
      public static bool AllowableStressForPlasticDeformationTypeC_OK(
        double sigma_f,
        double sigma_b,
        double A,
        double B,
        out double sigma_t)
      {
        sigma_t = 0;
        // Reading RuleClient here triggers a rule base load if none is cached. A load that returns
        // null makes the method report and return false with sigma_t = 0.
        if (RuleClient == null)
        {
          FlowMessages.Instance.Add(
            "Maximum allowable mebrane stress sigma t could not be calculated",
            System.Windows.Media.Brushes.Red);
          return false;
        }
        dynamic model = ((dynamic)RuleClient.Rules).AllowableStressForPlasticDeformationTypeC;
        model.sigma_f = sigma_f;
        model.sigma_b = sigma_b;
        model.A = A;
        model.B = B;

        // The result is read only after all four inputs are set on the model.
        sigma_t = model.sigma_t;
        return true;


      }

      #endregion


      #region // #7   new calc

      /// <summary>
      /// Calcluate the factor delta sigma A to be used in the determination of maximum allowable cyclic stress delta sigma t.
      /// </summary>
      public static bool DeltaSigmaA_OK(
        int MaterialType,

        out double DeltaSigmaA)
      {

        DeltaSigmaA = 0;
        if (MaterialType < 1 || MaterialType > 3)
        {
          FlowMessages.Instance.Add(
            "Invalid Material Type. The value delta sigma A could not be calculated",
            System.Windows.Media.Brushes.Red);
          return false;
        }
        // Types 1 and 2 both give 55, and type 3 gives 25. The unit is noted beside each value.
        if (MaterialType == 1)
        {
          DeltaSigmaA = 55; // N/mm 
        }
        else if (MaterialType == 2)
        {
          DeltaSigmaA = 55; // N/mm
        }

        else if (MaterialType == 3)
        {
          DeltaSigmaA = 25; // N/mm
        }


        return true;

      }
      #endregion

    #region // #8   new calc

    /// <summary>
    /// Calculates the characteristic tank dimension C
    /// </summary>
    public static double MinimumVapourPressureC(
      double h,
      double b,
      double l,
      out double C)
    {
      C = 0;
      // As above, this read may load the rule base first.
      if (RuleClient == null)
      {
          FlowMessages.Instance.Add(
            "Characteristic tank dimension C could not be calculated",
            System.Windows.Media.Brushes.Red);
          // On failure both the return value and C are 0, matching the value C was reset to.
          return 0;
      }
      dynamic model = ((dynamic)RuleClient.Rules).MinimumVapourPressureC;
      model.h = h;
      model.b = b;
      model.l = l;

      C = model.C;
      // The result goes to both C and the return value, reading model.C a second time.
      return model.C;
    }

    #endregion
  }
}
