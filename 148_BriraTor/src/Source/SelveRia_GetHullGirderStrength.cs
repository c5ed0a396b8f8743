/*
 * Runs the hull girder strength checks for a list of frames and gathers the results into nine
 * report tables. RunLinkCompiled first replaces the caller's nine GroupTable references with new
 * tables. For each frame name it then finds the longitudinal position and a row label, picks the
 * cross section at that frame, and builds a result path from the section's name. Nine linked tasks
 * each fill one result list from the HDF5 data at that path and position. Add2Table then appends
 * each non-empty list to its table under the frame label. The order matters: position, section and
 * path must be set, and the lists recreated, before the linked tasks run.
 */
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleServiceLibrary;
using Scripting;
using System;
using System.Collections.Generic;
using System.Linq;
using BriraTor.Interfaces;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Nauticus.Hull.CrossSection;
namespace BriraTor.Source
{
    /// <summary>
    /// Public interface for Task: SelveRia_GetHullGirderStrength
    /// 
    /// </summary>
    public class SelveRia_GetHullGirderStrength : TaskDiagramBase
    {
        /// <summary>
        /// Declare and Initialize local variables
        /// </summary>
        public static  bool DelareAndInit2fa3deef_17fc_4fc2_a912_f8a356946155(ref GroupTable GrTabHGS11A,ref GroupTable GrTabHG_SecMod,ref GroupTable GrTabHG_SigmaHG,ref GroupTable GrTabHG_TauHG,ref GroupTable GrTabHG_SigmaV,ref GroupTable GrTabHG_Q,ref GroupTable GrTabHG_SigmaL,ref GroupTable GrTabHG_HTSteel,ref GroupTable GrTabHG_MinHGReq, IRuleService Service=null)
        {
            // These are ref parameters of RunLinkCompiled, so the tables passed in are replaced
            // and the caller ends up holding these new ones. Each table then collects one group
            // entry per frame over the whole loop, not one per run of the loop body.
            GrTabHG_SecMod=new GroupTable();
            GrTabHG_SigmaHG=new GroupTable();
            GrTabHG_TauHG=new GroupTable();
            GrTabHG_SigmaV=new GroupTable();
            GrTabHG_Q=new GroupTable();
            GrTabHG_SigmaL=new GroupTable();
            GrTabHG_HTSteel=new GroupTable();
            GrTabHG_MinHGReq=new GroupTable();
            GrTabHGS11A=new GroupTable();
            return true; 	
        }//DelareAndInit2fa3deef_17fc_4fc2_a912_f8a356946155

        /// <summary>
        /// Task Block: Get_positionb682a161_7819_4936_8011_25c97355122a
        /// 
        /// Get frame position
        /// </summary>
        public static  bool Get_positionb682a161_7819_4936_8011_25c97355122a (ref Ship theShip,ref double XPosMM,ref string xPos,ref string PosInfo,ref FrameTable theFT, IRuleService Service=null)
        {
            // A new FrameTable is built from the ship on every call and the caller discards it, so
            // only XPosMM and PosInfo carry on to later steps.
            theFT=new FrameTable(theShip);
            // XPosMM is the position in mm of the frame named by xPos. Every linked task below
            // receives it unchanged.
            XPosMM = theFT.GetPosOfFrameNo(xPos);
            // Builds the row label later used by Add2Table. For example, xPos "120" with XPosMM
            // 84000 gives "Frame 120   (84000 mm from A.P.)". The number uses the default
            // ToString, so its decimal form follows the current culture.
            PosInfo = "Frame " + xPos + "   (" + XPosMM.ToString() + " mm from A.P.)";
            return true;
        }//Get_positionb682a161_7819_4936_8011_25c97355122a

        /// <summary>
        /// Task Block: Get_Cross_section1da400b1_b2ca_4ea6_a3cf_8938a253335e
        /// 
        /// Get Cross section at the given position
        /// </summary>
        public static  bool Get_Cross_section1da400b1_b2ca_4ea6_a3cf_8938a253335e(ref Ship theShip,ref MCrossSection crossSection,ref string xPos,ref CrossSectionCollection theCS, IRuleService Service=null)
        {
            theCS=new CrossSectionCollection(theShip);
            theCS = theShip.CrossSections;
            // The section is looked up by frame name, not by XPosMM. It is written back through
            // ref up to the caller of RunLinkCompiled, so after the loop the caller's crossSection
            // holds the last frame's section.
            crossSection = theCS.GetCrossectionAtPos(xPos);
            return true;
        }//Get_Cross_section1da400b1_b2ca_4ea6_a3cf_8938a253335e

        /// <summary>
        /// Task Block: Set_path4c96cb9c_ddcf_4693_948d_22b41b03d2ee
        /// </summary>
        public static  bool Set_path4c96cb9c_ddcf_4693_948d_22b41b03d2ee(ref MCrossSection crossSection,ref string HGSPath, IRuleService Service=null)
        {
            // Every linked task reads its data under this prefix. For example, a section named
            // "CS1" gives "HullGirderStrength/CS1/". It uses the crossSection set by the previous
            // step, so the two steps must stay in this order.
            HGSPath = "HullGirderStrength/" + crossSection.GetCrossSectionName() + "/";
            return true;
        }//Set_path4c96cb9c_ddcf_4693_948d_22b41b03d2ee

        /// <summary>
        /// Task Block: Initialize_result_arrays
        /// 
        /// Prepare the arrays for reporting
        /// </summary>
        public static  bool Initialize_result_arrays(ref ListHGReq_SecMod HGSecModArray,ref ListHGReq_SigmaHG HGSigmaHGArray,ref ListHGReq_TauHG HGTauHGArray,ref ListHGReq_SigmaV HGSigmaVArray,ref ListHGReq_Q HGQArray,ref ListHGReq_SigmaL HGSigmaLArray,ref ListHGReq_HTSteel HGHTSteelArray,ref ListHGReq_MinHGReq HGMinHGReqArray, IRuleService Service=null)
        {
            // The lists are created afresh for each frame, so rows produced for one frame are not
            // mixed with those of earlier frames when Add2Table turns them into table entries.
            HGSecModArray=new ListHGReq_SecMod();
            HGSigmaHGArray=new ListHGReq_SigmaHG();
            HGTauHGArray=new ListHGReq_TauHG();
            HGSigmaVArray=new ListHGReq_SigmaV();
            HGQArray=new ListHGReq_Q();
            HGSigmaLArray=new ListHGReq_SigmaL();
            HGHTSteelArray=new ListHGReq_HTSteel();
            HGMinHGReqArray=new ListHGReq_MinHGReq();
            return true;
        }//Initialize_result_arrays

        /// <summary>
        /// Task Block: Call_SelveRia_AggregateSectionModulus
        /// </summary>
        public static  bool Call_SelveRia_AggregateSectionModulus(ref Ship theShip,ref string HDF5Path,ref double XPosMM,ref string HGSPath,ref ListHGReq_SecMod HGSecModArray, IRuleService Service=null)
        {
            // Fills HGSecModArray for the current frame. Like the high tensile steel task below,
            // it also receives the ship model; the other linked tasks get only the path, HDF5 file
            // and position.
            SelveRia_AggregateSectionModulus.RunLinkCompiled( ref HGSPath,ref HDF5Path,ref XPosMM,ref HGSecModArray,ref theShip,Service);
            return true;
        }//Call_SelveRia_AggregateSectionModulus

        /// <summary>
        /// Task Block: Call_SelveRia_AggregateHTsteel
        /// </summary>
        public static  bool Call_SelveRia_AggregateHTsteel(ref Ship theShip,ref string HDF5Path,ref double XPosMM,ref string HGSPath,ref ListHGReq_HTSteel HGHTSteelArray, IRuleService Service=null)
        {
            // Fills HGHTSteelArray for this frame, using the ship model as well as the stored
            // results under HGSPath.
            SelveRia_AggregateHTsteel.RunLinkCompiled( ref HGSPath,ref HDF5Path,ref XPosMM,ref HGHTSteelArray,ref theShip,Service);
            return true;
        }//Call_SelveRia_AggregateHTsteel

        /// <summary>
        /// Task Block: Call_SelveRia_AggregateShearStress
        /// </summary>
        public static  bool Call_SelveRia_AggregateShearStress(ref string HDF5Path,ref double XPosMM,ref string HGSPath,ref ListHGReq_Q HGQArray, IRuleService Service=null)
        {
            // Note that the linked call takes the path first, then the HDF5 file, the position and
            // the list to fill, which is a different order from this wrapper's parameters.
            SelveRia_AggregateShearStress.RunLinkCompiled( ref HGSPath,ref HDF5Path,ref XPosMM,ref HGQArray,Service);
            return true;
        }//Call_SelveRia_AggregateShearStress

        /// <summary>
        /// Task Block: Call_SelveRia_GetMinHGReq
        /// </summary>
        public static  bool Call_SelveRia_GetMinHGReq(ref string HDF5Path,ref double XPosMM,ref string HGSPath,ref ListHGReq_MinHGReq HGMinHGReqArray, IRuleService Service=null)
        {
            // Like every wrapper here, it ignores any value from the linked call and returns true,
            // so RunLinkCompiled never branches on how a task went.
            SelveRia_GetMinHGReq.RunLinkCompiled( ref HGSPath,ref HDF5Path,ref XPosMM,ref HGMinHGReqArray,Service);
            return true;
        }//Call_SelveRia_GetMinHGReq

        /// <summary>
        /// Task Block: Call_SelveRia_AggregateSigHg
        /// </summary>
        public static  bool Call_SelveRia_AggregateSigHg(ref string HDF5Path,ref double XPosMM,ref string HGSPath,ref ListHGReq_SigmaHG HGSigmaHGArray, IRuleService Service=null)
        {
            // Fills HGSigmaHGArray from the data at HGSPath for XPosMM.
            SelveRia_AggregateSigHg.RunLinkCompiled( ref HGSPath,ref HDF5Path,ref XPosMM,ref HGSigmaHGArray,Service);
            return true;
        }//Call_SelveRia_AggregateSigHg

        /// <summary>
        /// Task Block: Call_SelveRia_AggregateTauHg
        /// </summary>
        public static  bool Call_SelveRia_AggregateTauHg(ref string HDF5Path,ref double XPosMM,ref string HGSPath,ref ListHGReq_TauHG HGTauHGArray, IRuleService Service=null)
        {
            // Fills HGTauHGArray from the data at HGSPath for XPosMM.
            SelveRia_AggregateTauHg.RunLinkCompiled( ref HGSPath,ref HDF5Path,ref XPosMM,ref HGTauHGArray,Service);
            return true;
        }//Call_SelveRia_AggregateTauHg

        /// <summary>
        /// Task Block: Call_SelveRia_AggregateSigV
        /// </summary>
        public static  bool Call_SelveRia_AggregateSigV(ref string HDF5Path,ref double XPosMM,ref string HGSPath,ref ListHGReq_SigmaV HGSigmaVArray, IRuleService Service=null)
        {
            // Fills HGSigmaVArray from the data at HGSPath for XPosMM.
            SelveRia_AggregateSigV.RunLinkCompiled( ref HGSPath,ref HDF5Path,ref XPosMM,ref HGSigmaVArray,Service);
            return true;
        }//Call_SelveRia_AggregateSigV

        /// <summary>
        /// Task Block: Call_SelveRia_AggregateSigL
        /// </summary>
        public static  bool Call_SelveRia_AggregateSigL(ref string HDF5Path,ref double XPosMM,ref string HGSPath,ref ListHGReq_SigmaL HGSigmaLArray, IRuleService Service=null)
        {
            // Fills HGSigmaLArray from the data at HGSPath for XPosMM.
            SelveRia_AggregateSigL.RunLinkCompiled( ref HGSPath,ref HDF5Path,ref XPosMM,ref HGSigmaLArray,Service);
            return true;
        }//Call_SelveRia_AggregateSigL

        /// <summary>
        /// Task Block: Call_SelveRia_GetS11AMinIreq
        /// </summary>
        public static  bool Call_SelveRia_GetS11AMinIreq(ref string HDF5Path,ref double XPosMM,ref string HGSPath,ref ListS11AMinIreq HGS11AArr, IRuleService Service=null)
        {
            // HGS11AArr is the ninth result list. Its table, GrTabHGS11A, is the first one
            // Add2Table fills.
            SelveRia_GetS11AMinIreq.RunLinkCompiled( ref HGSPath,ref HDF5Path,ref XPosMM,ref HGS11AArr,Service);
            return true;
        }//Call_SelveRia_GetS11AMinIreq

        /// <summary>
        /// Task Block: Add2Tablea247b164_b88c_4b8e_a498_4b6d4d3c7687
        /// 
        /// Add hull girder results and section modulus check to table file
        /// </summary>
        public static  bool Add2Tablea247b164_b88c_4b8e_a498_4b6d4d3c7687(ref GroupTable GrTabHGS11A,ref GroupTable GrTabHG_SecMod,ref GroupTable GrTabHG_SigmaHG,ref GroupTable GrTabHG_TauHG,ref GroupTable GrTabHG_SigmaV,ref GroupTable GrTabHG_Q,ref GroupTable GrTabHG_SigmaL,ref GroupTable GrTabHG_HTSteel,ref GroupTable GrTabHG_MinHGReq,ref string PosInfo,ref ListHGReq_SecMod HGSecModArray,ref GroupEntry GeHG_SecMod,ref ListHGReq_SigmaHG HGSigmaHGArray,ref GroupEntry GeHG_SigmaHG,ref ListHGReq_TauHG HGTauHGArray,ref GroupEntry GeHG_TauHG,ref ListHGReq_SigmaV HGSigmaVArray,ref GroupEntry GeHG_SigmaV,ref ListHGReq_Q HGQArray,ref GroupEntry GeHG_Q,ref ListHGReq_SigmaL HGSigmaLArray,ref GroupEntry GeHG_SigmaL,ref ListHGReq_HTSteel HGHTSteelArray,ref GroupEntry GeHG_HTSteel,ref ListHGReq_MinHGReq HGMinHGReqArray,ref GroupEntry GeHG_MinHGReq,ref ListS11AMinIreq HGS11AArr,ref GroupEntry GeHGS11A, IRuleService Service=null)
        {
            // A frame whose list is empty adds no entry to that table, so the tables can end up
            // with different entry counts. For example, with three frames where only two produce
            // shear rows, GrTabHG_Q gets two entries while another table may get three.
            if (HGS11AArr.Count > 0 ) {
                // Each entry is labelled with the PosInfo built by Get_position for the same
                // frame, and holds that list's rows as an array.
                GeHGS11A = GrTabHGS11A.AddGroupEntry(PosInfo, HGS11AArr.ToArray());
            }
            if (HGSecModArray.Count > 0 ) {
                GeHG_SecMod = GrTabHG_SecMod.AddGroupEntry(PosInfo, HGSecModArray.ToArray());
            }
            if (HGSigmaHGArray.Count > 0 ) {
                GeHG_SigmaHG = GrTabHG_SigmaHG.AddGroupEntry(PosInfo, HGSigmaHGArray.ToArray());
            }
            if (HGTauHGArray.Count > 0 ) {
                GeHG_TauHG = GrTabHG_TauHG.AddGroupEntry(PosInfo, HGTauHGArray.ToArray());
            }
            if (HGSigmaVArray.Count > 0 ) {
                GeHG_SigmaV = GrTabHG_SigmaV.AddGroupEntry(PosInfo, HGSigmaVArray.ToArray());
            }
            if (HGQArray.Count > 0 ) {
                GeHG_Q = GrTabHG_Q.AddGroupEntry(PosInfo, HGQArray.ToArray());
            }
            if (HGSigmaLArray.Count > 0 ) {
                GeHG_SigmaL = GrTabHG_SigmaL.AddGroupEntry(PosInfo, HGSigmaLArray.ToArray());
            }
            if (HGHTSteelArray.Count > 0 ) {
                GeHG_HTSteel = GrTabHG_HTSteel.AddGroupEntry(PosInfo, HGHTSteelArray.ToArray());
            }
            if (HGMinHGReqArray.Count > 0 ) {
                GeHG_MinHGReq = GrTabHG_MinHGReq.AddGroupEntry(PosInfo, HGMinHGReqArray.ToArray());
            }
            return true;
        }//Add2Tablea247b164_b88c_4b8e_a498_4b6d4d3c7687

        /// <summary>
        /// Script1
        /// </summary>
        public static  bool Scriptc2c31262_6bbd_42f5_a3e7_6bf45ff204df(IRuleService Service=null)
        {
          // Runs once, after all frames are done, and only writes a fixed label to the console.
          System.Console.WriteLine("HullGirderStrength") ;
            return true;
        }//Script1

        public static bool RunLinkCompiled(ref Ship theShip,ref ListString theFrames,ref String HDF5Path,ref MCrossSection crossSection,ref GroupTable GrTabHGS11A,ref GroupTable GrTabHG_SecMod,ref GroupTable GrTabHG_SigmaHG,ref GroupTable GrTabHG_TauHG,ref GroupTable GrTabHG_SigmaV,ref GroupTable GrTabHG_Q,ref GroupTable GrTabHG_SigmaL,ref GroupTable GrTabHG_HTSteel,ref GroupTable GrTabHG_MinHGReq, IRuleService Service = null)
        {
            // A null Service falls back to the shared GlobalService. That same service is then
            // handed to every step and every linked task.
            if (Service == null)
            {
                Service = TaskDiagramBase.GlobalService;
            }
            // These locals persist across loop iterations. Each is reassigned per frame by an
            // earlier step before it is read.
            Double XPosMM = default(Double);
            Int32 Index_theFrames;
            String xPos = default(String);
            String PosInfo = default(String);
            String HGSPath = default(String);
            // The result lists start out null. Initialize_result_arrays creates eight of them at
            // the start of each frame.
            ListHGReq_SecMod HGSecModArray = default(ListHGReq_SecMod);
            // Entries returned by Add2Table are kept only in these locals. They are overwritten on
            // each frame that has rows for them.
            GroupEntry GeHG_SecMod = default(GroupEntry);
            ListHGReq_SigmaHG HGSigmaHGArray = default(ListHGReq_SigmaHG);
            GroupEntry GeHG_SigmaHG = default(GroupEntry);
            ListHGReq_TauHG HGTauHGArray = default(ListHGReq_TauHG);
            GroupEntry GeHG_TauHG = default(GroupEntry);
            ListHGReq_SigmaV HGSigmaVArray = default(ListHGReq_SigmaV);
            GroupEntry GeHG_SigmaV = default(GroupEntry);
            ListHGReq_Q HGQArray = default(ListHGReq_Q);
            GroupEntry GeHG_Q = default(GroupEntry);
            ListHGReq_SigmaL HGSigmaLArray = default(ListHGReq_SigmaL);
            GroupEntry GeHG_SigmaL = default(GroupEntry);
            ListHGReq_HTSteel HGHTSteelArray = default(ListHGReq_HTSteel);
            GroupEntry GeHG_HTSteel = default(GroupEntry);
            ListHGReq_MinHGReq HGMinHGReqArray = default(ListHGReq_MinHGReq);
            GroupEntry GeHG_MinHGReq = default(GroupEntry);
            ListS11AMinIreq HGS11AArr = default(ListS11AMinIreq);
            GroupEntry GeHGS11A = default(GroupEntry);
            {DelareAndInit2fa3deef_17fc_4fc2_a912_f8a356946155( ref GrTabHGS11A,  ref GrTabHG_SecMod,  ref GrTabHG_SigmaHG,  ref GrTabHG_TauHG,  ref GrTabHG_SigmaV,  ref GrTabHG_Q,  ref GrTabHG_SigmaL,  ref GrTabHG_HTSteel,  ref GrTabHG_MinHGReq,Service);
}
            {
            // The frame count is read once, before the loop. theFrames is read as a List<string>,
            // so it must be one at run time or the cast throws InvalidCastException. An empty list
            // runs no frame steps: the tables stay empty but the final script still runs.
            System.Int32 __loopUntil190cfa3e = ((System.Collections.Generic.List<System.String>)theFrames).Count;
            for (Index_theFrames = 0; Index_theFrames < __loopUntil190cfa3e; Index_theFrames++)
            {
                // The frame name is passed as given to both the frame table lookup and the
                // cross-section lookup.
                xPos= ((System.Collections.Generic.List<System.String>)theFrames)[Index_theFrames];
                {FrameTable theFT_TEMP = null;Get_positionb682a161_7819_4936_8011_25c97355122a( ref theShip,  ref XPosMM, ref xPos,  ref PosInfo,  ref theFT_TEMP,Service);
}
                {CrossSectionCollection theCS_TEMP1 = null;Get_Cross_section1da400b1_b2ca_4ea6_a3cf_8938a253335e( ref theShip, ref crossSection, ref xPos,  ref theCS_TEMP1,Service);
}
                {Set_path4c96cb9c_ddcf_4693_948d_22b41b03d2ee( ref crossSection,  ref HGSPath,Service);
}
                {Initialize_result_arrays(  ref HGSecModArray,  ref HGSigmaHGArray,  ref HGTauHGArray,  ref HGSigmaVArray,  ref HGQArray,  ref HGSigmaLArray,  ref HGHTSteelArray,  ref HGMinHGReqArray,Service);
}
                {Call_SelveRia_AggregateSectionModulus( ref theShip, ref HDF5Path, ref XPosMM, ref HGSPath, ref HGSecModArray,Service);
}
                {Call_SelveRia_AggregateHTsteel( ref theShip, ref HDF5Path, ref XPosMM, ref HGSPath, ref HGHTSteelArray,Service);
}
                {Call_SelveRia_AggregateShearStress( ref HDF5Path, ref XPosMM, ref HGSPath, ref HGQArray,Service);
}
                {Call_SelveRia_GetMinHGReq( ref HDF5Path, ref XPosMM, ref HGSPath, ref HGMinHGReqArray,Service);
}
                {Call_SelveRia_AggregateSigHg( ref HDF5Path, ref XPosMM, ref HGSPath, ref HGSigmaHGArray,Service);
}
                {Call_SelveRia_AggregateTauHg( ref HDF5Path, ref XPosMM, ref HGSPath, ref HGTauHGArray,Service);
}
                {Call_SelveRia_AggregateSigV( ref HDF5Path, ref XPosMM, ref HGSPath, ref HGSigmaVArray,Service);
}
                {Call_SelveRia_AggregateSigL( ref HDF5Path, ref XPosMM, ref HGSPath, ref HGSigmaLArray,Service);
}
                {Call_SelveRia_GetS11AMinIreq( ref HDF5Path, ref XPosMM, ref HGSPath, ref HGS11AArr,Service);
}
                {Add2Tablea247b164_b88c_4b8e_a498_4b6d4d3c7687( ref GrTabHGS11A,  ref GrTabHG_SecMod,  ref GrTabHG_SigmaHG,  ref GrTabHG_TauHG,  ref GrTabHG_SigmaV,  ref GrTabHG_Q,  ref GrTabHG_SigmaL,  ref GrTabHG_HTSteel,  ref GrTabHG_MinHGReq,  ref PosInfo,  ref HGSecModArray,  ref GeHG_SecMod,  ref HGSigmaHGArray,  ref GeHG_SigmaHG,  ref HGTauHGArray,  ref GeHG_TauHG,  ref HGSigmaVArray,  ref GeHG_SigmaV,  ref HGQArray,  ref GeHG_Q,  ref HGSigmaLArray,  ref GeHG_SigmaL,  ref HGHTSteelArray,  ref GeHG_HTSteel,  ref HGMinHGReqArray,  ref GeHG_MinHGReq,  ref HGS11AArr,  ref GeHGS11A,Service);
}
            }
            }
            {Scriptc2c31262_6bbd_42f5_a3e7_6bf45ff204df(Service);
}
            // Always returns true. Results reach the caller only through the ref tables and
            // crossSection.
            return true;
        }
    }//End of class SelveRia_GetHullGirderStrength

} //End of namespace BriraTor.Source
