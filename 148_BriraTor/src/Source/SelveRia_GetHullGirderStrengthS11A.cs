/*
 * Collects S11A hull girder results for a list of frames into one report table. RunLinkCompiled
 * replaces the caller's table with a new one. For each frame name it then finds the position and
 * row label, picks the cross section, builds the result path with a fresh result list, and runs
 * SelveRia_GetHullGirderResultsS11A. That task fills the list and the anyResults flag, and
 * Add2Table appends the list under the frame label only when the flag is true. The path and list
 * must be set before the task runs, since it reads and writes both by reference.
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
    /// Public interface for Task: SelveRia_GetHullGirderStrengthS11A
    /// 
    /// </summary>
    public class SelveRia_GetHullGirderStrengthS11A : TaskDiagramBase
    {
        /// <summary>
        /// Declare and Initialize local variables
        /// </summary>
        public static  bool DelareAndInit(ref GroupTable GrTabHullGirderResultsS11A,ref bool anyResults, IRuleService Service=null)
        {
            // Because this is a ref parameter, the caller's table is replaced, and the new table
            // collects one entry per qualifying frame.
            GrTabHullGirderResultsS11A=new GroupTable();
            // anyResults is set to false only here, once before the frame loop. Inside the loop,
            // only the results task assigns it.
            anyResults=false;
            return true; 	
        }//DelareAndInit

        /// <summary>
        /// Task Block: Get_position
        /// 
        /// Get frame position
        /// </summary>
        public static  bool Get_position (ref Ship theShip,ref double XPosInmm,ref string xPos,ref string PosInfo,ref FrameTable theFT, IRuleService Service=null)
        {
            theFT=new FrameTable(theShip);
            // XPosInmm is the position in mm of frame xPos. It is passed unchanged to the results
            // task.
            XPosInmm = theFT.GetPosOfFrameNo(xPos);
            // For example, xPos "120" at 84000 mm gives "Frame 120   (84000 mm from A.P.)".
            PosInfo = "Frame " + xPos + "   (" + XPosInmm.ToString() + " mm from A.P.)";
            return true;
        }//Get_position

        /// <summary>
        /// Task Block: Get_Cross_section
        /// 
        /// Get Cross section at the given position
        /// </summary>
        public static  bool Get_Cross_sectionc73a0c8b_7603_4e43_96e4_6db2463ba6ca(ref Ship theShip,ref MCrossSection crossSection,ref string xPos,ref CrossSectionCollection theCS, IRuleService Service=null)
        {
            theCS=new CrossSectionCollection(theShip);
            theCS = theShip.CrossSections;
            // The section is looked up by frame name. Through ref, the caller's crossSection ends
            // up holding the last frame's section.
            crossSection = theCS.GetCrossectionAtPos(xPos);
            return true;
        }//Get_Cross_sectionc73a0c8b_7603_4e43_96e4_6db2463ba6ca

        /// <summary>
        /// Task Block: Set_path
        /// 
        /// </summary>
        public static  bool Set_path(ref MCrossSection crossSection,ref string HGSPath,ref ListReportResultHullGirderS11A hullGirderStrengthS11AResArr, IRuleService Service=null)
        {
            HGSPath = "HullGirderStrength/" + crossSection.GetCrossSectionName() + "/";
            // A new list is created per frame, together with the path, so the results task starts
            // each frame with an empty list.
            hullGirderStrengthS11AResArr = new ListReportResultHullGirderS11A();
            return true;
        }//Set_path

        /// <summary>
        /// Task Block: Call_SelveRia_GetHullGirderResultsS11A
        /// 
        /// Get available hull girder reports
        /// </summary>
        public static  bool Call_SelveRia_GetHullGirderResultsS11A(ref string HDF5Path,ref double XPosInmm,ref bool anyResults,ref ListReportResultHullGirderS11A hullGirderStrengthS11ARes,ref string hullGirderStrengthPath, IRuleService Service=null)
        {
            // The list, the path and anyResults are all passed by ref, so the task can add rows
            // and replace any of them for the caller.
            SelveRia_GetHullGirderResultsS11A.RunLinkCompiled( ref hullGirderStrengthS11ARes,ref hullGirderStrengthPath,ref XPosInmm,ref HDF5Path,ref anyResults,Service);

            return true;
        }//Call_SelveRia_GetHullGirderResultsS11A

        /// <summary>
        /// Task Block: Add2Table
        /// </summary>
        public static  bool Add2Table(ref GroupTable GrTabHullGirderResultsS11A,ref string PosInfo,ref ListReportResultHullGirderS11A hullGirderStrengthS11AResArr,ref GroupEntry GeHullGirderResultsS11A,ref bool anyResults, IRuleService Service=null)
        {
            // The entry is gated on the flag rather than on the list's count, unlike the per-list
            // count checks in SelveRia_GetHullGirderStrength.
            if (anyResults  == true)
            {
                GeHullGirderResultsS11A = GrTabHullGirderResultsS11A.AddGroupEntry(PosInfo, hullGirderStrengthS11AResArr.ToArray());
            }
            return true;
        }//Add2Table

        /// <summary>
        /// Script1
        /// </summary>
        public static  bool Script14ad81e5_8137_4d12_bca2_44381b7a1f14(IRuleService Service=null)
        {
            // Runs once, after the loop, and only writes a fixed label.
            Console.WriteLine("HullGirderStrengthS11A");
            return true;
        }//Script1

        public static bool RunLinkCompiled(ref Ship theShip,ref ListString theFrames,ref String HDF5Path,ref MCrossSection crossSection,ref GroupTable GrTabHullGirderResultsS11A, IRuleService Service = null)
        {
            // A null Service falls back to GlobalService, which is then passed to every step.
            if (Service == null)
            {
                Service = TaskDiagramBase.GlobalService;
            }
            Double XPosInmm = default(Double);
            Int32 Index_theFrames;
            String xPos = default(String);
            String PosInfo = default(String);
            String HGSPath = default(String);
            ListReportResultHullGirderS11A hullGirderStrengthS11ARes = default(ListReportResultHullGirderS11A);
            GroupEntry GeHullGirderResultsS11A = default(GroupEntry);
            Boolean anyResults = default(Boolean);
            {DelareAndInit( ref GrTabHullGirderResultsS11A,  ref anyResults,Service);
}
            {
            // The count is read once. An empty frame list leaves the table empty but still runs
            // the final script.
            System.Int32 __loopUntil190c = ((System.Collections.Generic.List<System.String>)theFrames).Count;
            for (Index_theFrames = 0; Index_theFrames < __loopUntil190c; Index_theFrames++)
            {
                xPos= ((System.Collections.Generic.List<System.String>)theFrames)[Index_theFrames];
                {FrameTable theFT_TEMP = null;Get_position( ref theShip,  ref XPosInmm, ref xPos,  ref PosInfo,  ref theFT_TEMP,Service);
}
                {CrossSectionCollection theCS_TEMP = null;Get_Cross_sectionc73a0c8b_7603_4e43_96e4_6db2463ba6ca( ref theShip, ref crossSection, ref xPos,  ref theCS_TEMP,Service);
}
                {Set_path( ref crossSection,  ref HGSPath,  ref hullGirderStrengthS11ARes,Service);
}
                {
                    // The values are copied into temporaries, the call runs, and the results are
                    // copied back. The net effect is the same as passing the locals directly by
                    // ref.
                    ListReportResultHullGirderS11A hullGirderStrengthS11ARes_TEMP_170d = hullGirderStrengthS11ARes;
                    String HGSPath_TEMP_170d = HGSPath;
                    Call_SelveRia_GetHullGirderResultsS11A( ref HDF5Path, ref XPosInmm,  ref anyResults,  ref hullGirderStrengthS11ARes_TEMP_170d, ref HGSPath_TEMP_170d,Service);
                    hullGirderStrengthS11ARes = hullGirderStrengthS11ARes_TEMP_170d;
                    HGSPath = HGSPath_TEMP_170d;
                }
                {Add2Table( ref GrTabHullGirderResultsS11A,  ref PosInfo, ref hullGirderStrengthS11ARes, ref GeHullGirderResultsS11A, ref anyResults,Service);
}
            }
            }
            {Script14ad81e5_8137_4d12_bca2_44381b7a1f14(Service);
}
            // Always returns true. Output reaches the caller through the ref table and
            // crossSection.
            return true;
        }
    }//End of class SelveRia_GetHullGirderStrengthS11A

} //End of namespace BriraTor.Source
