/*
 * Processes stiffener buckling data from an HDF5 file in chunks. Each pass reads a window of rows
 * from the StiffenerData table into a list, runs CCalneFen_BucklingForStiffenerArrayTaskModel on
 * that list, and writes the list back in append mode. RunLinkCompiled keeps the loop state in
 * locals and hands it to the step methods by ref: read start and count, write start and count, and
 * the end flag. Without a start index, reading goes on until a pass ends with an empty list. With
 * one, the inclusive range from stiffIndexStart to stiffIndexStopp is covered chunk by chunk.
 */
using System;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Common.MessageHandler;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Nauticus.Hull.Basis.Core;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;   
using GALDALOR.ShipRules.RuleServiceLibrary;
using GALDALOR.ShipRules.Common.Commands;
using System.Linq;
using GALDALOR.ShipRules.Common;

namespace Scripting
{
	///<summary>
	///<p>Runs the HdFEA task for a basic stiffener) taksmodel model in a loop for hevy cross-sections.</p>
	///</summary> 
	public class CCalneFen_BucklingForStiffenerArrayH5TaskLink : TaskDiagramBase
	{
		/// <summary>
		/// A convenience method to get a hold of the global AllRuleBases object
		/// </summary>
		public static AllRuleBases Rules
		{
			get { return AllRuleBases.Instance; }
		}              
                             
       //----------------------------------------------
       public static bool Initialise(ref int stiffIndexStart, ref int stiffIndexStopp, ref ListIStiffenerBucklingFEA stiffArray, ref int stiffNumber, ref bool saveGovRes, ref Int32 numberOfStiffeners, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {                                                                                                                                                                                                             
          // This is a fresh list for the first read; later passes reuse whatever list the read
          // command left in the context, after Prepare_next has cleared it.
          stiffArray = new ListIStiffenerBucklingFEA();
          stiffNumber = 0;
          saveGovRes = false;  
          Console.WriteLine("Running rule service stiffener task link");
            
          // With no start index the count is 1; otherwise it is the inclusive range size, so start
          // 10 and stop 19 give 10. A stop below the start gives 0 or less, and RunLinkCompiled
          // then skips all reading and writing.
          numberOfStiffeners = 1;
          if (stiffIndexStart >= 0)
		  {                                            
			  numberOfStiffeners = (stiffIndexStopp - stiffIndexStart) + 1;      
		  }
                    
          return true;
       }
                          
       //----------------------------------------------     
       public static bool initialise_stiffeners_and_HDF5(ref Int32 chunkSize, ref int stiffIndexStart, ref int stiffIndexStopp, ref string HDF5Group, ref bool stiffH5End, ref int rowIndexFirst, ref int rowCount,ref int rowWriteIndexFirst, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          Console.WriteLine("Calculating buckling for stiffeners");
          
		  // This group path reaches both HDF5 commands through the execution context.
		  HDF5Group = "GeniE_CSRH_input/Stiffeners/";
		  
          stiffH5End = false;   
          rowIndexFirst = 0;

          // chunkSize is a ref parameter, so a value below 100 is raised to 1000 for the caller as
          // well.
          if( chunkSize < 100 )
          {
             chunkSize = 1000;
          }
          rowCount = chunkSize;
          rowWriteIndexFirst = 0;
          
          // With a start index, reading and writing both begin at that row, and the first read
          // covers the smaller of the range and one chunk; for example, start 0, stop 2499 and
          // chunk 1000 give rowCount 1000.
          if (stiffIndexStart >= 0)
          {
             rowIndexFirst = stiffIndexStart;
             rowWriteIndexFirst = rowIndexFirst;
             rowCount = (stiffIndexStopp - stiffIndexStart) + 1;
             if(rowCount > chunkSize)
             {
                rowCount = chunkSize;
             }
          }
                       
          return true;
       }
          
       //-------------------------------------------- 
       public static bool Call_CCalneFen_BucklingForStiffenerArrayTaskModel_190001(ref bool isPrescriptiveCalc, ref bool calculateMinimumSectionModulus, ref ListIStiffenerBucklingFEA stiffArray, ref int stiffNumber, ref bool saveGovRes, ref Int32 numberOfStiffeners, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          // Runs the array model on the chunk just read; the remaining refs pass straight through
          // to it.
          Scripting.CCalneFen_BucklingForStiffenerArrayTaskModel.RunLinkCompiled( ref numberOfStiffeners, ref isPrescriptiveCalc, ref stiffArray, ref stiffNumber, ref saveGovRes, ref calculateMinimumSectionModulus, Service);
                 
          return true;
       }

       //-------------------------------------------- 
       public static bool Prepare_write_to_H5(ref ListIStiffenerBucklingFEA stiffArray, ref int rowWriteCount, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
          // The write count is the list size after the model ran, not the number of rows
          // requested.
          rowWriteCount = stiffArray.Count;
          return true;
       }

       //--------------------------------------------  
       public static bool Prepare_next(
          ref int stiffIndexStopp,
          ref ListIStiffenerBucklingFEA stiffArray,
          ref bool stiffH5End,
          ref int rowIndexFirst,
          ref int rowCount,
          ref int rowWriteIndexFirst,
          ref int rowWriteCount,          
          GALDALOR.ShipRules.Common.IRuleService Service = null)
       {  
          // Continuing the example, rowIndexFirst goes to 1000, 2000 and 2500. rowCount is cut to
          // 500 at 2000 and to 0 at 2500, which ends the loop.
          rowIndexFirst = rowIndexFirst+rowCount;         
          
          if(stiffIndexStopp >= 0 && stiffIndexStopp < (rowIndexFirst+rowCount) )
          {
             rowCount = (stiffIndexStopp - rowIndexFirst) + 1;
          }
       
          // Count is taken from the finished pass before any clearing, so an empty list ends the
          // loop; without a stop index this is the only exit.
          if( (stiffArray.Count == 0) || (rowCount <= 0) )
          {
             stiffH5End = true; //jump out of loop
          }    
          else
          {
             // New output rows follow straight after those already written, and the list is
             // emptied so the next read starts from an empty list.
             rowWriteIndexFirst = rowWriteIndexFirst + rowWriteCount;
             stiffArray.Clear();
          }
          return true;
       }

       //-----------------------------------------------     
       public static bool RunLinkCompiled(ref string HDF5Path, ref bool isPrescriptiveCalc, ref Int32 chunkSize,ref bool calculateMinimumSectionModulus, ref int stiffIndexStart, ref int stiffIndexStopp, GALDALOR.ShipRules.Common.IRuleService Service = null)
       {
		   
          if(Service == null)
          {
              Service = TaskDiagramBase.GlobalService;
          }
          ListIStiffenerBucklingFEA stiffArray = null;
          int stiffNumber = 0;
          bool saveGovRes = false;
          Int32 numberOfStiffeners = 0;
          
          
          Initialise(ref stiffIndexStart, ref stiffIndexStopp, ref stiffArray, ref stiffNumber, ref saveGovRes, ref numberOfStiffeners, Service);

		  if(numberOfStiffeners > 0)
          {
		      
              string HDF5Group = "";
              bool stiffH5End = false;
              int rowIndexFirst = 0;
              int rowCount = 0;
              int rowWriteIndexFirst = 0;

              initialise_stiffeners_and_HDF5(ref chunkSize, ref stiffIndexStart, ref stiffIndexStopp, ref HDF5Group, ref stiffH5End, ref rowIndexFirst, ref rowCount, ref rowWriteIndexFirst, Service);

              int rowWriteCount = 0;
              while (!stiffH5End)
              {
			      //read data (on demand or chuncks):
                  DualRuleTaskExecutionContext xrc = new DualRuleTaskExecutionContext();                
                  // The context keys rowIndexFirst and rowCount match the RowIndexFirstVarName and
                  // RowCountVarName set on the command, whose own RowIndexFirst and RowCount are
                  // -1.
                  xrc["HDF5Path"] = HDF5Path;
                  xrc["HDF5Group"] = HDF5Group; 
                  xrc["stiffArray"] = stiffArray; 
                  xrc["rowIndexFirst"] = rowIndexFirst; 
                  xrc["rowCount"] = rowCount;                 
                  var xaa = new GALDALOR.ShipRules.Common.ReadRuleObjectsFromHDF5 { HDF5Group = "", HDF5Table = "StiffenerData", ItemArrayName = "stiffArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IStiffenerBucklingFEA", ReplaceKeyColumnIndex = -1, RowCount = -1, RowIndexFirst = -1, RowCountVarName = "rowCount", RowIndexFirstVarName = "rowIndexFirst" };
                  xaa.Execute(null, xrc);
                  // The list is taken back from the context after Execute, so the model works on
                  // whatever object the command left under stiffArray.
                  stiffArray = (ListIStiffenerBucklingFEA)xrc["stiffArray"]; 
                              
                  Call_CCalneFen_BucklingForStiffenerArrayTaskModel_190001(ref isPrescriptiveCalc, ref calculateMinimumSectionModulus, ref stiffArray, ref stiffNumber, ref saveGovRes, ref numberOfStiffeners, Service);
                               
                  Prepare_write_to_H5(ref stiffArray, ref rowWriteCount, Service); //prepare output
                  
                  //write to .H5 file:
                  DualRuleTaskExecutionContext xrc2 = new DualRuleTaskExecutionContext();       
                  // The write context mirrors the read one but uses the write window,
                  // rowWriteIndexFirst and rowWriteCount.
                  xrc2["HDF5Path"] = HDF5Path;
                  xrc2["HDF5Group"] = HDF5Group;    
                  xrc2["stiffArray"] = stiffArray;     
                  xrc2["rowWriteIndexFirst"] = rowWriteIndexFirst;    
                  xrc2["rowWriteCount"] = rowWriteCount;                   
                  var xvv = new GALDALOR.ShipRules.Common.WriteRuleObjectsToHDF5 { HDF5Group = "", HDF5Table = "StiffenerData", ItemArrayName = "stiffArray", ItemType = "RuleInterfaces.MELVENIX_RV5.IStiffenerBucklingFEA", Mode = HDF5Mode.Append, ReplaceKeyColumnIndex = -1, ReplaceRemoveRows = false, RowCount = -1, RowIndexFirst = -1, RowCountVarName = "rowWriteCount", RowIndexFirstVarName = "rowWriteIndexFirst" };
                  xvv.Execute(null, xrc2);
                  
                  // This must run after the write, because it clears stiffArray and advances
                  // rowWriteIndexFirst by the count just written.
                  Prepare_next(ref stiffIndexStopp, ref stiffArray, ref stiffH5End, ref rowIndexFirst, ref rowCount, ref rowWriteIndexFirst, ref rowWriteCount, Service);                                                      
              }               
          }
		  
          return true;
       }
   } // CCalneFen_BucklingForStiffenerArrayH5TaskLink class
} // Scripting namespace
