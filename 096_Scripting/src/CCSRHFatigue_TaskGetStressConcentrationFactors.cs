/*
 * Finds the stress concentration factors Ka and Kb at two points, Pa and Pb, for one end
 * connection. RunLinkCompiled first saves the connection's HeelType and runs the end-connection QA
 * step, carrying the saved value through it. It then looks up the type number and mirror flag and
 * writes the heel type back. Finally it reads the four factors for that type and the supporting
 * stiffener height, swapping the Pa and Pb pairs when the connection is mirrored. This order is
 * required because the factor lookup depends on the type number.
 */
using System;
using GALDALOR.ShipRules.Common;
using MCalcs = GALDALOR.Nauticus.Hull.CrossSection.MCalcs;
using ModelElementManager = GALDALOR.Nauticus.Hull.CrossSection.ModelElementManager;
using MLibrary = GALDALOR.Nauticus.Hull.CrossSection.MLibrary;
using RuleFacadeClassFactory = GALDALOR.Nauticus.Fatigue.Facades.RuleFacadeClassFactory;
using MCsisLink = GALDALOR.Nauticus.Hull.DataModel.MCsisLink;
using MProfileLink = GALDALOR.Nauticus.Hull.DataModel.MProfileLink;
using RulesContext = GALDALOR.ShipRules.Common.RulesContext;
using RuleServiceCollection = GALDALOR.ShipRules.Common.RuleServiceCollection;
using CSRH = GALDALOR.ShipRules.Rules.CSRH;

namespace Scripting;

public class CCSRHFatigue_TaskGetStressConcentrationFactors: TaskDiagramBase
{
    /// <summary>
    /// Each access returns AllRuleBases.Instance, so all steps use the same rule object.
    /// </summary>
    public static AllRuleBases Rules
    {
        get
        {
            return AllRuleBases.Instance;
        }
    }
    /// <summary>
    /// Captures the connection's HeelType before the QA step runs, so it can be written back once
    /// the type lookup is done. It also resets thisEndID to zero.
    /// </summary>
    public static bool Initialize_variables( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection, ref System.Int32 thisEndID, ref GALDALOR.Nauticus.Hull.CrossSection.EHeelType origHeelType, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

        thisEndID = 0;
        origHeelType = theEndConnection.HeelType;
        return true;

    }

    /// <summary>
    /// Forwards to CCSRHFatigue_EndConnQA.RunLinkCompiled. Both arguments are ref, so a changed
    /// connection reference or heel type comes back to the caller.
    /// </summary>
    public static bool Call_CCSRHFatigue_EndConnQA_19000171772f3f_a7db_48cb_a947_fbfab95d77d6( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConn, ref GALDALOR.Nauticus.Hull.CrossSection.EHeelType heelTypeOrig, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        CCSRHFatigue_EndConnQA.RunLinkCompiled(ref theEndConn, ref heelTypeOrig, Service);

        return true;
    }

    /// <summary>
    /// Takes the type number and mirror flag, then sets HeelType to origHeelType, which is the
    /// value saved at entry after its round trip through the QA step.
    /// </summary>
    public static bool Get_conn_type_id( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection, ref System.Int32 thisEndID, ref System.Boolean thisEndIsMirrored, ref GALDALOR.Nauticus.Hull.CrossSection.EHeelType origHeelType, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        Rules.GetConnTypeNo(theEndConnection, out thisEndID, out thisEndIsMirrored);
        theEndConnection.HeelType = origHeelType;

        return true;

    }

    /// <summary>
    /// The rule returns the factors for the unmirrored layout of type thisEndID, with axial (Ka)
    /// and bending (Kb) factors per point.
    /// </summary>
    public static bool Calculate_stress_concentration_factors( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection, ref System.Double Ka_Pa, ref System.Double Kb_Pa, ref System.Double Ka_Pb, ref System.Double Kb_Pb, ref System.Int32 thisEndID, ref System.Boolean thisEndIsMirrored, ref System.Double tempKa, ref System.Double tempKb, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {

        Rules.Rule4StressConcentrationFactors_OK(thisEndID, theEndConnection.SuppStiffHeight, out Ka_Pa, out Kb_Pa, out Ka_Pb, out Kb_Pb);

        // A mirrored connection swaps the points, so both pairs are exchanged together. For
        // example, Ka_Pa 1.2, Kb_Pa 1.5, Ka_Pb 1.1, Kb_Pb 1.3 become Ka_Pa 1.1, Kb_Pa 1.3, Ka_Pb
        // 1.2, Kb_Pb 1.5. tempKa and tempKb only hold the old Pa values during the exchange.
        if (thisEndIsMirrored == true)
        {
            tempKa = Ka_Pa;
            tempKb = Kb_Pa;

            Ka_Pa = Ka_Pb;
            Kb_Pa = Kb_Pb;

            Ka_Pb = tempKa;
            Kb_Pb = tempKb;
        }

        return true;

    }

    public static bool RunLinkCompiled( ref GALDALOR.Nauticus.Hull.CrossSection.MEndConnection theEndConnection, ref System.Double Ka_Pa, ref System.Double Kb_Pa, ref System.Double Ka_Pb, ref System.Double Kb_Pb, GALDALOR.ShipRules.Common.IRuleService Service = null)
    {
        Service = Service ?? TaskDiagramBase.GlobalService;
        System.Int32 thisEndID = default;
        System.Boolean thisEndIsMirrored = default;
        GALDALOR.Nauticus.Hull.CrossSection.EHeelType origHeelType = default;
        System.Double tempKa = default;
        System.Double tempKb = default;
        Initialize_variables(ref theEndConnection, ref thisEndID, ref origHeelType, Service);
        GALDALOR.Nauticus.Hull.CrossSection.MEndConnection op1 = default;
        GALDALOR.Nauticus.Hull.CrossSection.EHeelType op2 = default;
        op1 = theEndConnection;
        op2 = origHeelType;
        // The connection and heel type go through locals because the wrapper takes them by ref.
        // Copying them back gives Get_conn_type_id whatever the QA step left in them.
        Call_CCSRHFatigue_EndConnQA_19000171772f3f_a7db_48cb_a947_fbfab95d77d6(ref op1, ref op2, Service);
        theEndConnection = op1;
        origHeelType = op2;
        Get_conn_type_id(ref theEndConnection, ref thisEndID, ref thisEndIsMirrored, ref origHeelType, Service);
        Calculate_stress_concentration_factors(ref theEndConnection, ref Ka_Pa, ref Kb_Pa, ref Ka_Pb, ref Kb_Pb, ref thisEndID, ref thisEndIsMirrored, ref tempKa, ref tempKb, Service);
        return true;

    }

}
