using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.ShipRules.Common;
using GALDALOR.ShipRules.RuleService;
using Allegro.Core; 
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Tasks; 
using GALDALOR.Nauticus.Hull.CrossSection;   
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.WordContentControlReport; 
using System;
using System.Collections.Generic;  
using System.Linq;
using CTasks_CSRH_WordPrescriptiveReport.Interfaces;

namespace CTasks_CSRH_WordPrescriptiveReport.Source
{ 
   /// <summary>
   /// Builds the hull girder strength table: for each listed frame that is also in posPresc, it
   /// gathers section modulus, high-tensile steel extent and shear results from HDF5 and adds one
   /// row.
   /// </summary>
   public class CCSRH_WordPrescriptiveReport_GetHullGirderStrength : TaskDiagramBase
   {
      public static bool DelareAndInit(ref GroupTable GrTabHG, ref bool isFirstLoop, ref bool anyResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {  
         // A new table replaces whatever the caller passed, so rows are never carried over from an
         // earlier run.
         GrTabHG = new GroupTable(); //Table with results.
         isFirstLoop = true;
         anyResults = false;   //Flag that something has been found.
         return true;  
      }





      /// <summary>
      ///    Function that checks if a frame is in the list of valid frames in posPresc. 
      /// </summary>
      /// <param name="posPresc">List of valid frame numbers which this report will be generated for.</param>
      /// <param name="xPos">Frame under consideration</param>
      /// <param name="bValid">Output of the function. Is the frame valid?</param>
      /// <param name="iP">Dummy variable, loop index</param>
      public static bool isValidPositione1938d22_350d_4fc1_b515_395d6b2a74c7(ref string[] posPresc, ref string xPos, ref bool bValid, ref int iP, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {  
         bValid = false; //Default outcome of the function: false.
         iP = 0; 
         // The loop does not stop at the first match, so duplicates in posPresc do no harm; an
         // empty array leaves bValid false.
         while(iP < posPresc.Length) 
         {   
            if (xPos == posPresc[iP]) //In case the string xPos is equal to the string in posPresc(iP)
            {  
               bValid = true; //Meaning the frame is valid and the report will be generated.
            }
            iP = iP + 1; 
         }
         return true;  
      }
      public static bool Convert_frame_number_to_x_position(ref Ship theShip, ref double XPosM, ref string xPos, ref string PosInfo, ref FrameTable theFT, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {  
         theFT = new FrameTable(theShip);
         // GetPosOfFrameNo returns millimetres, so dividing by 1000 gives metres; for example
         // 45000 becomes 45.0.
         XPosM = theFT.GetPosOfFrameNo(xPos) /1000; // Conversion from frame to position in meter. 

         // Multiplying by 1000 turns the value back into millimetres for the row text, for example
         // "Frame 50   (45000 mm from A.P.)".
         PosInfo = "Frame " + xPos + "   (" + (XPosM * 1000).ToString() + " mm from A.P.)"; //Text to be written into the table that will be input into the report. 
         return true;  
      }
      public static bool Get_Cross_section0cda7589_ba82_49eb_8627_b3fbb49a7e02(ref Ship theShip, ref MCrossSection crossSection, ref string xPos, ref CrossSectionCollection theCS, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         // This collection is overwritten at once by the ship's own cross sections, so the lookup
         // below uses theShip.CrossSections.
         theCS = new CrossSectionCollection(theShip);
         theCS = theShip.CrossSections;
         crossSection = theCS.GetCrossectionAtPos(xPos);
         return true;
      }




      public static bool Set_path(ref MCrossSection crossSection, ref string HGSPath, ref HGReq HGreq, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {  
         // The cross-section name is part of the path, so each section gets its own HDF5 group,
         // for example "HullGirderStrength/<name>/".
         HGSPath = "HullGirderStrength" + "/" + crossSection.GetCrossSectionName() + "/"; //Path in the Hdf5 file to store the results for each cross-section (in case the calcsheet is called two times).
         // A fresh HGReq for each frame, so results from one frame do not leak into the next row.
         HGreq = new HGReq();
         return true;  
      }
      public static bool Call_CWordPrescriptiveReport_AggregateSectionModulus(ref string HDF5Path, ref double XPosM, ref string HGSPath, ref bool anyResults, ref HGReq SMod, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         CCSRH_WordPrescriptiveReport_AggregateSectionModulus.RunLinkCompiled(ref HGSPath, ref HDF5Path, ref XPosM, ref SMod, ref anyResults, Service);
         return true;
      }
      public static bool Call_CWordPrescriptiveReport_AggregateHTsteel(ref string HDF5Path, ref double XPosM, ref string HGSPath, ref bool anyResults, ref HGReq zHTreq, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         CCSRH_WordPrescriptiveReport_AggregateHTsteel.RunLinkCompiled(ref HGSPath, ref HDF5Path, ref XPosM, ref zHTreq, ref anyResults, Service);

         return true;
      }
      public static bool Call_CWordPrescriptiveReport_AggregateShearStress(ref string HDF5Path, ref double XPosM, ref string HGSPath, ref bool anyResults, ref HGReq Qreq, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         CCSRH_WordPrescriptiveReport_AggregateShearStress.RunLinkCompiled(ref HGSPath, ref HDF5Path, ref XPosM, ref Qreq, ref anyResults, Service);
         return true;
      }
      public static bool Call_CWordPrescriptiveReport_GetMinHGReq(ref string HDF5Path, ref MinHullGirderSectionReqTable MinHGReqTable, ref bool isAtMidship, ref ReportCSProperties CSProperties, ref double XPosM, ref string HGSPath, ref bool anyResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         CCSRH_WordPrescriptiveReport_GetMinHGReq.RunLinkCompiled(ref HGSPath, ref HDF5Path, ref XPosM, ref MinHGReqTable, ref CSProperties, ref anyResults, ref isAtMidship, Service);
         return true;
      }


      public static bool End_of_first_loop(ref bool isFirstLoop, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {  
         isFirstLoop = false;
         return true;  
      }




      public static bool Add2Table(ref GroupTable GrTabHG, ref string PosInfo, ref HGReq HGreq, ref ListHGReq HGreqArr, ref GroupEntry GeHG, ref bool anyResults, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {  
         // If anyResults is false the row is skipped, so a frame with nothing in HDF5 gets no
         // table entry.
         if(anyResults) //Only fill table in case a valid result has been found in HDF5.
         {  
            HGreqArr = new ListHGReq();
            HGreqArr.Add(HGreq);

            GeHG = new GroupEntry();
            // AddGroupEntry returns the entry actually stored, which replaces the one made just
            // before.
            GeHG = GrTabHG.AddGroupEntry(PosInfo, HGreqArr.ToArray());
         }
         return true;  
      }
      public static bool Print_to_Console(GALDALOR.ShipRules.Common.IRuleService Service = null)
      {  
         Console.WriteLine("HullGirderStrength");
         return true;  
      }
      public static bool RunLinkCompiled(ref Ship theShip, ref Scripting.ListString theFrames, ref string HDF5Path, ref MCrossSection crossSection,  ref GroupTable GrTabHG, ref string[] posPresc, ref MinHullGirderSectionReqTable MinHGReqTable, ref bool isAtMidship, ref ReportCSProperties CSProperties, GALDALOR.ShipRules.Common.IRuleService Service = null)
      {
         Service = Service ?? TaskDiagramBase.GlobalService;
         double XPosM = 0; //Initial value for Xposition in meter used to write the result file. Converts Xposition from frame to meter.
         string xPos = ""; //Current frame number in the loop.
         string HGSPath = ""; //Path for HDF5 output.
         string PosInfo = ""; //Text describing the frame and its position, written into the table.
         HGReq HGreq = null; //Struct to store the results for each position.
         ListHGReq HGreqArr = null; //Dynamic List of type HGReq.
         GroupEntry GeHG = null; //GroupEntry element for the group table.
         bool isFirstLoop = false; //Variable to indicate if the calcsheet is running the cross section tasks the first time.
         bool anyResults = false; //In case there are results to write.

         // Resets the table and the flags before the loop; isFirstLoop must start true so the
         // minimum-requirement step runs once.
         DelareAndInit(ref GrTabHG, ref isFirstLoop, ref anyResults, Service: Service);

         // theFrames is cast to List<String> to index it; frames are processed in list order.
         for (int ind = 0; ind < ((System.Collections.Generic.List<String>)theFrames).Count; ++ind)
         {
            xPos = ((System.Collections.Generic.List<String>)theFrames)[ind]; //Get each frame


            bool bValidc4f87e17_35f3_4efa_8538_b46d4f1d6f87 = false; 
            int iPc4f87e17_35f3_4efa_8538_b46d4f1d6f87 = 0; 
            isValidPositione1938d22_350d_4fc1_b515_395d6b2a74c7(ref posPresc, ref xPos, ref bValidc4f87e17_35f3_4efa_8538_b46d4f1d6f87, ref iPc4f87e17_35f3_4efa_8538_b46d4f1d6f87, Service: Service);

            // Frames not found in posPresc are skipped and add no row.
            if (bValidc4f87e17_35f3_4efa_8538_b46d4f1d6f87)
            {  
               //Insert frame information and save loop script
               FrameTable theFTf8b45be4_0d84_4cac_bee1_f54473a39a95 = null; 
               CrossSectionCollection theCSf8b45be4_0d84_4cac_bee1_f54473a39a95 = null; 
               Convert_frame_number_to_x_position(ref theShip, ref XPosM, ref xPos, ref PosInfo, ref theFTf8b45be4_0d84_4cac_bee1_f54473a39a95, Service: Service);

               //Get_cross_section
               //Warning: Cross sections used in loop. Only the first cross section is taken as information whether the actual cross section is at midship.
               Get_Cross_section0cda7589_ba82_49eb_8627_b3fbb49a7e02(ref theShip, ref crossSection, ref xPos, ref theCSf8b45be4_0d84_4cac_bee1_f54473a39a95, Service: Service);

               // Set_path must run before aggregation, because it creates the HGReq that the three
               // aggregation steps fill in turn.
               Set_path(ref crossSection, ref HGSPath, ref HGreq, Service: Service);

               //Aggregation of section modulus.
               HGReq SModb88d7b33_3ff0_4865_8367_f16b99b51692 = null; 
               // The same HGReq goes through each aggregation step by ref, so each step adds to
               // what the one before it wrote.
               SModb88d7b33_3ff0_4865_8367_f16b99b51692 = HGreq;
               Call_CWordPrescriptiveReport_AggregateSectionModulus(ref HDF5Path, ref XPosM, ref HGSPath, ref anyResults, ref SModb88d7b33_3ff0_4865_8367_f16b99b51692, Service: Service);
               HGreq = SModb88d7b33_3ff0_4865_8367_f16b99b51692;

               //Aggregation of HT steel.
               HGReq zHTreqc0a18679_c532_46da_b50b_02c53129a87f = null; 
               zHTreqc0a18679_c532_46da_b50b_02c53129a87f = HGreq;
               Call_CWordPrescriptiveReport_AggregateHTsteel(ref HDF5Path, ref XPosM, ref HGSPath, ref anyResults, ref zHTreqc0a18679_c532_46da_b50b_02c53129a87f, Service: Service);
               HGreq = zHTreqc0a18679_c532_46da_b50b_02c53129a87f;


               //Aggregation of Qperm and Qwave.
               HGReq Qreqa57bdadb_8bfd_420d_a5d7_70adf9431c6d = null; 
               Qreqa57bdadb_8bfd_420d_a5d7_70adf9431c6d = HGreq;
               Call_CWordPrescriptiveReport_AggregateShearStress(ref HDF5Path, ref XPosM, ref HGSPath, ref anyResults, ref Qreqa57bdadb_8bfd_420d_a5d7_70adf9431c6d, Service: Service);
               HGreq = Qreqa57bdadb_8bfd_420d_a5d7_70adf9431c6d;

               //Code executred in the first cross section.
               if (isFirstLoop)
               {
                  // Runs only for the first valid frame, so isAtMidship and CSProperties come from
                  // that frame's cross section alone.
                  Call_CWordPrescriptiveReport_GetMinHGReq(ref HDF5Path, ref MinHGReqTable, ref isAtMidship, ref CSProperties, ref XPosM, ref HGSPath, ref anyResults, Service: Service);

                  //End_of_first_loop
                  End_of_first_loop(ref isFirstLoop, Service: Service);
               }
               //Insert results into table
               Add2Table(ref GrTabHG, ref PosInfo, ref HGreq, ref HGreqArr, ref GeHG, ref anyResults, Service: Service);
            }
         }

         Print_to_Console(Service: Service);

         return true;
      }
   }
}
