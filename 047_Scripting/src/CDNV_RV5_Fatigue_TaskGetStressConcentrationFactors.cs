/*
 * Computes the fatigue stress concentration factors Ka and Kb of one end connection at its two
 * points Pa and Pb. RunLinkCompiled resets the type ID and runs the end-connection QA task. It
 * then looks up the connection type number and mirroring flag and evaluates
 * FatigueStressConcentrationFactorsRules from that type and the supporting stiffener height. When
 * the connection is mirrored, the Pa and Pb factor pairs are swapped before they are returned.
 */
namespace Scripting
{
    using System.Runtime.CompilerServices;
    using GALDALOR.Nauticus.Hull.CrossSection;
    using Allegro.Editors.Task;
    using Allegro.MathTools;
    using Allegro.TaskExecution;
    using MELVENIX_UnitsAndDimensions;
    using MELVENIX_UnitsAndDimensions.SIUnits.Types;
    using MELVENIX.Data;
    using RuleInterfaces.MELVENIX_RV5;
    using MELVENIX.ShipRules.TaskActivities;
    using MELVENIX.ShipRules.Utilities;
    using GALDALOR.BRIX.Rules;
    using GALDALOR.BRIX.Rules.Elements;
    using GALDALOR.BRIX.Rules.Tasks;
    using GALDALOR.Common.FileSystemInterfaces;
    using GALDALOR.Nauticus.Hull.Model;
    using GALDALOR.Nauticus.Hull.Model.AssemblyModel;
    using GALDALOR.Nauticus.Hull.Model.BrixLoadModel;
    using GALDALOR.Nauticus.Hull.Model.BuildingBlocksModel;
    using GALDALOR.Nauticus.Hull.Model.ComponentModel;
    using GALDALOR.Nauticus.Hull.Model.ComponentModel.PrescriptiveStressCalculation.Combination;
    using GALDALOR.Nauticus.Hull.Model.EngineeringModel;
    using GALDALOR.Nauticus.Hull.Model.StaticsModel;
    using GALDALOR.Nauticus.Hull.Model.Structure;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Geometry;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Material;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Plate;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Stiffener;
    using GALDALOR.Nauticus.Hull.Model.Structure.Components.Properties.Tank;
    using GALDALOR.Nauticus.Hull.Model.Structure.Enums;
    using GALDALOR.Nauticus.Hull.Model.UserSpecificModules;
    using GALDALOR.ShipRules.Common;
    using GALDALOR.ShipRules.Iacs.Rules;
    using GALDALOR.ShipRules.Rule;
    using GALDALOR.ShipRules.RuleTypeInterfaces;
    
    
    public class CDNV_RV5_Fatigue_TaskGetStressConcentrationFactors : TaskDiagramBase
    {
        
        /// <summary>
        /// Rule calls in this class go through AllRuleBases.Instance via this property.
        /// </summary>
        public static AllRuleBases Rules
        {
            get
            {
                return AllRuleBases.Instance;
            }
        }
        
        /// <summary>
        /// Only thisEndID is reset. thisEndIsMirrored needs no reset because GetConnTypeNo sets it
        /// through an out argument.
        /// </summary>
        public static bool Initialize_variablesdf37d127_dfb7_4ab1_93ea_ee424c0f0131(ref int thisEndID, IRuleService Service=null)
        {
            
            #region Code
            thisEndID = default(int);
            #endregion
            return true;
        }
        
        /// <summary>
        /// Runs the QA task. Both arguments are ref, so the connection reference and the heel type
        /// can both come back changed.
        /// </summary>
        public static bool Call_CDNV_RV5_Fatigue_EndConnQA_19000172aa8862_74c6_4e22_bebc_d33861629047(ref EHeelType heelTypeOld, ref MEndConnection theEndConn, IRuleService Service=null)
        {
            
            #region Code
            CDNV_RV5_Fatigue_EndConnQA.RunLinkCompiled(ref theEndConn, 
                        ref heelTypeOld, 
                        Service);
            #endregion
            return true;
        }
        
        /// <summary>
        /// After the lookup, HeelType is set to the heel type the QA step returned, so the factor
        /// rule sees the connection with that value.
        /// </summary>
        public static bool Get_conn_type_id(ref MEndConnection theEndConnection, 
                ref int thisEndID, 
                ref bool thisEndIsMirrored, 
                ref EHeelType heelTypeOld, 
                IRuleService Service=null)
        {
            
            #region Code
            Rules.GetConnTypeNo(theEndConnection, 
                    out thisEndID,
                    out thisEndIsMirrored);
            theEndConnection.HeelType = heelTypeOld;
            #endregion
            return true;
        }
        
        public static bool Calculate_stress_concentration_factors(ref MEndConnection theEndConnection, 
                ref double Ka_Pa, 
                ref double Kb_Pa, 
                ref double Ka_Pb, 
                ref double Kb_Pb, 
                ref int thisEndID, 
                ref bool thisEndIsMirrored, 
                ref double tempKa, 
                ref double tempKb, 
                IRuleService Service=null)
        {
            
            #region Code
            // All four factors are out arguments, so any values the caller passed in are discarded
            // here.
            Rules.FatigueStressConcentrationFactorsRules(thisEndID, 
                    theEndConnection.SuppStiffHeight,
                    out Ka_Pa,
                    out Kb_Pa,
                    out Ka_Pb,
                    out Kb_Pb);
            // Whole pairs are swapped, Ka and Kb together, using tempKa and tempKb. For example,
            // Ka_Pa 1.2, Kb_Pa 1.1, Ka_Pb 1.5, Kb_Pb 1.3 become Ka_Pa 1.5, Kb_Pa 1.3, Ka_Pb 1.2,
            // Kb_Pb 1.1. When not mirrored, the values stay as the rule returned them.
            if (thisEndIsMirrored)
            {
                tempKa = Ka_Pa;
                tempKb = Kb_Pa;
                Ka_Pa = Ka_Pb;
                Kb_Pa = Kb_Pb;
                Ka_Pb = tempKa;
                Kb_Pb = tempKb;
            }
            #endregion
            return true;
        }
        
        public static bool RunLinkCompiled(ref MEndConnection theEndConnection,
                ref double Ka_Pa, 
                ref double Kb_Pa, 
                ref double Ka_Pb, 
                ref double Kb_Pb,
                IRuleService Service=null)
        {
            
            #region Code
            // A null Service falls back to the global service before the QA call uses it.
            if ((Service == null))
            {
                Service = TaskDiagramBase.GlobalService;
            }
            int thisEndID = default(int);
            bool thisEndIsMirrored = default(bool);
            EHeelType heelTypeOld = default(EHeelType);
            double tempKa = default(double);
            double tempKb = default(double);
            
            // Initialize
            Initialize_variablesdf37d127_dfb7_4ab1_93ea_ee424c0f0131(ref thisEndID, Service);
            // CallRule
            MEndConnection tempVar = null;
            tempVar = theEndConnection;
            // heelTypeOld is the default on entry and receives whatever the QA call returns. The
            // connection passes through tempVar so that a replaced reference reaches
            // theEndConnection before the lookup.
            Call_CDNV_RV5_Fatigue_EndConnQA_19000172aa8862_74c6_4e22_bebc_d33861629047(ref heelTypeOld, 
                    ref tempVar, 
                    Service);
            theEndConnection = tempVar;
            Get_conn_type_id(ref theEndConnection, 
                    ref thisEndID, 
                    ref thisEndIsMirrored, 
                    ref heelTypeOld,
                    Service);
            Calculate_stress_concentration_factors(ref theEndConnection, 
                    ref Ka_Pa, 
                    ref Kb_Pa, 
                    ref Ka_Pb, 
                    ref Kb_Pb, 
                    ref thisEndID, 
                    ref thisEndIsMirrored, 
                    ref tempKa, 
                    ref tempKb, 
                    Service);
            #endregion
            return true;
        }
    }
}
