// 035's GetStiffenerData sub-task, written from its RV5 twin (148's SelveRia_GetStiffenerData) with the CSR-H result rows (RuleInterfaces.CSRH).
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
namespace CTasks_CSRH_WordPrescriptiveReport.Source
{

    /// <summary>TaskRule: GetStiffenerData</summary>
    public class CCSRH_WordPrescriptiveReport_GetStiffenerData : GALDALOR.ShipRules.Common.TaskDiagramBase{
        /// <summary>
        /// PrevStiffProp starts null so the first stiffener always opens a new group.
        /// </summary>
        public static System.Boolean Initialise_variables(ref global::GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, ref global::BriraTor.Interfaces.ListStiffenerData stiffenersArray, ref global::BriraTor.Interfaces.StiffenerData PrevStiffProp, ref System.Int32 nStiff, ref System.Int32 iStiff, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            stiffenersArray = new BriraTor.Interfaces.ListStiffenerData();
            PrevStiffProp = null;
            nStiff = reportPanel.Stiffeners.Count;
            iStiff = 0;
            return true;
        }
        public static System.Boolean Properties(ref global::GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, ref global::GALDALOR.Nauticus.Hull.CrossSection.MStiffener stiffener, ref global::GALDALOR.Nauticus.Hull.CrossSection.MStiffenerProperties mProp, ref System.String stiffId, ref System.String profType, ref System.String profDim, ref global::GALDALOR.Nauticus.Hull.CrossSection.MMaterial mMaterial, ref System.String sigmaF, ref System.Int32 iStiff, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            stiffener = reportPanel.Stiffeners[iStiff];
            stiffId = stiffener.Name;
            mProp = stiffener.Properties;
            profType = mProp.ProfileTypeName;
            profDim = mProp.DimensionsString;
            mMaterial = stiffener.Material;
            sigmaF = mMaterial.SigmaF.ToString();
            return true;
        }
        /// <summary>
        /// Opens the first group with the first stiffener's id as both first and last id.
        /// </summary>
        public static System.Boolean Set_Previous(ref global::BriraTor.Interfaces.ListStiffenerData stiffenersArray, ref global::BriraTor.Interfaces.StiffenerData PrevStiffProp, ref System.String stiffId, ref System.String profType, ref System.String profDim, ref System.String sigmaF, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            PrevStiffProp = new BriraTor.Interfaces.StiffenerData();
            PrevStiffProp.FirstIdNumber = stiffId;
            PrevStiffProp.LastIdNumber = stiffId;
            PrevStiffProp.Type = profType;
            PrevStiffProp.Dimension = profDim;
            PrevStiffProp.Material = sigmaF;
            stiffenersArray.Add(PrevStiffProp);
            return true;
        }
        public static System.Boolean Add_new_stiffener(ref global::BriraTor.Interfaces.ListStiffenerData stiffenersArray, ref global::BriraTor.Interfaces.StiffenerData PrevStiffProp, ref global::BriraTor.Interfaces.StiffenerData stiffProp, ref System.String stiffId, ref System.String profType, ref System.String profDim, ref System.String sigmaF, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            stiffProp = new BriraTor.Interfaces.StiffenerData();
            stiffProp.FirstIdNumber = stiffId;
            stiffProp.LastIdNumber = stiffId;
            stiffProp.Type = profType;
            stiffProp.Dimension = profDim;
            stiffProp.Material = sigmaF;
            PrevStiffProp = stiffProp;
            stiffenersArray.Add(PrevStiffProp);
            return true;
        }
        /// <summary>
        /// Extends the current group so it covers the range from its first id to this stiffener.
        /// </summary>
        public static System.Boolean Id_for_Previous(ref global::BriraTor.Interfaces.StiffenerData PrevStiffProp, ref System.String stiffId, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            PrevStiffProp.LastIdNumber = stiffId;
            return true;
        }
        public static System.Boolean iStiff_iStiff_1(ref System.Int32 iStiff, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            iStiff = iStiff + 1;
            return true;
        }
        /// <summary>
        /// Adds one entry keyed by panel name; panels sharing a name give separate entries with the
        /// same key.
        /// </summary>
        public static System.Boolean Add_array_of_stiffeners(ref global::GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerData, ref global::BriraTor.Interfaces.ListStiffenerData stiffenersArray, global::GALDALOR.ShipRules.Common.IRuleService Service = null) {
            GrTabStiffenerData.AddGroupEntry(reportPanel.Name,(System.Object[])stiffenersArray.ToArray());
            return true;
        }
       /// <summary>TaskRule: GetStiffenerData</summary>
       public static System.Boolean RunLinkCompiled(ref global::GALDALOR.Nauticus.Hull.CrossSection.MPanel reportPanel, ref global::GALDALOR.ShipRules.Common.GroupTable GrTabStiffenerData, global::GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
           if (Service == null) { Service = global::GALDALOR.ShipRules.Common.TaskDiagramBase.GlobalService;}
           global::BriraTor.Interfaces.ListStiffenerData stiffenersArray = null;
           global::BriraTor.Interfaces.StiffenerData PrevStiffProp = null;
           global::BriraTor.Interfaces.StiffenerData stiffProp = null;
           global::GALDALOR.Nauticus.Hull.CrossSection.MStiffener stiffener = null;
           global::GALDALOR.Nauticus.Hull.CrossSection.MStiffenerProperties mProp = null;
           System.String stiffId = "";
           System.String profType = "";
           System.String profDim = "";
           global::GALDALOR.Nauticus.Hull.CrossSection.MMaterial mMaterial = null;
           System.String sigmaF = "";
           System.Int32 nStiff = 0;
           System.Int32 iStiff = 0;       
            Initialise_variables(ref reportPanel,
            ref stiffenersArray,
            ref PrevStiffProp,
            ref nStiff,
            ref iStiff,
            Service);
            // Panels without stiffeners add nothing to the table, so they have no stiffener entry.
            if(nStiff > 0) {
                while (iStiff < nStiff) {
                    Properties(ref reportPanel,
                    ref stiffener,
                    ref mProp,
                    ref stiffId,
                    ref profType,
                    ref profDim,
                    ref mMaterial,
                    ref sigmaF,
                    ref iStiff,
                    Service);
                    // For the first stiffener the group is created here, and the comparison below
                    // then matches it and only resets its last id to the same value.
                    if(PrevStiffProp == null) {
                        Set_Previous(ref stiffenersArray,
                        ref PrevStiffProp,
                        ref stiffId,
                        ref profType,
                        ref profDim,
                        ref sigmaF,
                        Service);
                    }
                    // Consecutive stiffeners with equal profile type, dimensions and yield
                    // strength merge into one row; for example ids 1 to 4 alike then 5 different
                    // give rows "1-4" and "5-5". Equal stiffeners separated by a different one
                    // stay in separate rows.
                    if(PrevStiffProp.Type != profType || PrevStiffProp.Dimension != profDim || PrevStiffProp.Material != sigmaF) {
                        Add_new_stiffener(ref stiffenersArray,
                        ref PrevStiffProp,
                        ref stiffProp,
                        ref stiffId,
                        ref profType,
                        ref profDim,
                        ref sigmaF,
                        Service);
                    } else {Id_for_Previous(ref PrevStiffProp,
                        ref stiffId,
                        Service);
                    }
                    iStiff_iStiff_1(ref iStiff,
                    Service);
                }
                Add_array_of_stiffeners(ref reportPanel,
                ref GrTabStiffenerData,
                ref stiffenersArray,
                Service);
            }
           return true;
        }

    }
}
