/*
 * Builds a new list of ScantlingShearFlow records from a cross-section, with one record per
 * shear-flow point, by walking panels, then their segments, then each segment's points. Segments
 * whose Level1Position is eInnerInwardCorner, ePanelCentre or eCentreLine are skipped. Each record
 * takes the panel's and plate's names and script IDs, plus point values: lengths and thickness
 * multiplied by 1000, and slope converted from radians to degrees. RunLinkCompiled supplies locals
 * for every loop variable that Get_shear_flow_data takes by ref. It falls back to GlobalService
 * when no service is given, and the list reaches the caller only through shearFlowData.
 */
using System;
using System.Linq;
using GALDALOR.ShipRules.Common;
using global::RuleInterfaces.RU_NAV;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;

using GALDALOR.Nauticus.Hull.Model;

namespace Scripting
{
    /// CRUNAVPrescriptive_GetShearFlowDataTask
    public class CRUNAVPrescriptive_GetShearFlowDataTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {
        #region RuleBaseClasses

        
        /// <summary>
        /// Forwards to AllRuleBases.Instance on every access.
        /// </summary>
        public static AllRuleBases Rules { get { return AllRuleBases.Instance; } }
        #endregion
        #region Tasks
        
        /// <summary>
        /// Runs three nested while loops over panels, segments and points. Every ref parameter
        /// except shearFlowData and crossSection is only a working variable that the loops
        /// overwrite, and on return it holds the last panel, segment, point, record and plate
        /// visited. Always returns true.
        /// </summary>
        public static bool Get_shear_flow_data(ref ListScantlingShearFlow shearFlowData, 
        ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, 
        ref Int32 iPanel, 
        ref GALDALOR.Nauticus.Hull.CrossSection.MPanel thePanel, 
        ref GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 pos1, 
        ref Int32 iSegment, 
        ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoints points, 
        ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.ListMShearFlowPoint shearFlowPoints, 
        ref Int32 iPoint, 
        ref GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoint point, 
        ref global::RuleInterfaces.RU_NAV.ScantlingShearFlow SFdata, 
        ref GALDALOR.Nauticus.Hull.CrossSection.MPlate thePlate, 
        GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {

            // Replaces whatever list the caller passed, so earlier contents are discarded rather
            // than appended to. A cross-section with no panels yields an empty list.
            shearFlowData = new ListScantlingShearFlow();
        //Initiate
        
            //CompoundStatement: LE.StatementList
            
        //Loop_2454102
        
          //Iterator
          iPanel = 0;
          // Panels.Count is re-read on each pass, and iPanel ends equal to it.
          while (iPanel < crossSection.Panels.Count)
          {

                // The current panel supplies the Panel and PanelScriptID of every record made for
                // its points, and resolves each point's plate through GetPlate.
                thePanel = crossSection.Panels[iPanel];
                

//Loop_2243520
            
              //Iterator
              iSegment = 0;
              // A panel with no segments adds nothing and moves straight to the next panel.
              while (iSegment < thePanel.Segments.Count)
              {

                    // Only segments outside the three excluded Level1Position values get their
                    // eShearFlow analysis object read and their points listed.
                    pos1 = thePanel.Segments[iSegment].Level1Position;
                    

//IfBlock_2926935
                
                //Condition: LE.ShipRulesExpression.LogicalAndCondition
                if (pos1 != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.eInnerInwardCorner && pos1 != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.ePanelCentre && pos1 != GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1.eCentreLine)
                { 
                    
                //GetAnalysisObject2644801

                      points = (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoints)thePanel.Segments[iSegment].GetAnalysisObject(GALDALOR.Nauticus.Hull.CrossSection.MEnumAnalysisObjectType.eShearFlow);
                      
                    
                    
                //GetMShearFlowPointList2525571

                      shearFlowPoints = points.GetMShearFlowPointList();
                      
                    

//Loop_2415671
            
              //Iterator
              iPoint = 0;
              // shearFlowPoints comes from GetMShearFlowPointList on the segment's shear-flow
              // object. An empty list adds no records for that segment.
              while (iPoint < shearFlowPoints.Count)
              {

                    // Each point gets its own new ScantlingShearFlow record. Plate and
                    // PlateScriptID come from the panel's plate that matches point.PlateScriptID.
                    // EffPlateThick, YPos, ZPos and CurveDistance are multiplied by 1000, so 0.015
                    // becomes 15.0. Slope becomes degrees, so PI/2 becomes 90.0. qFy and qFz are
                    // copied unscaled from UnitShearForceForFy and UnitShearForceForFz1.
                    point = shearFlowPoints[iPoint];
                    
                        
                    
                //Create_SFdata2513044

                      SFdata = new global::RuleInterfaces.RU_NAV.ScantlingShearFlow();
                      
                    
                    
                    
                //Set3150299
                    
                    SFdata.Panel = thePanel.Name;
                    
                    
                    
                //Set2614146
                    
                    SFdata.PanelScriptID = thePanel.ScriptId;
                    
                    
                    
                    
                //GetPlate2251807

                      thePlate = thePanel.GetPlate(point.PlateScriptID);
                      
                  
                    
                //Set2569300
                    
                    SFdata.Plate = thePlate.Name;
                    
                    
                    
                //Set2518721
                    
                    SFdata.PlateScriptID = thePlate.ScriptId;
                    
                    
                    
                //Set2155961
                    
                    SFdata.EffPlateThick = (double)point.EffectivePlateThickness*1000.0;
                    
                    
                    
                //Set2829764
                    
                    SFdata.PointNo = point.PointNo;
                    
                    
                    
                //Set2585340
                    
                    SFdata.Slope = (double)point.Slope*180.0/Math.PI;
                    
                    
                    
                //Set2525874
                    
                    SFdata.YPos = (double)point.PosY*1000.0;
                    
                    
                    
                //Set2814566
                    
                    SFdata.ZPos = (double)point.PosZ*1000.0;
                    
                    
                    
                //Set2748205
                    
                    SFdata.qFy = (double)point.UnitShearForceForFy;
                    
                    
                    
                //Set2014210
                    
                    SFdata.qFz = (double)point.UnitShearForceForFz1;
                    
                    
                    
                //Set2704090
                    
                    SFdata.CurveDistance = (double)point.CurveDistance*1000.0;
                    
                    
                    
                //Add3054682
                shearFlowData.Add(SFdata);
                    

              // Advances only after the record is added to shearFlowData. This loop sits inside
              // the if, so skipped segments leave iPoint untouched.
              iPoint += 1;
              }//End Loop
                    }//End If
                     
                    

              // Sits outside the if, so a skipped segment still moves the loop on to the next
              // segment.
              iSegment += 1;
              }//End Loop
                    
                  

          // Moves to the next panel once all of this panel's segments are processed.
          iPanel += 1;
          }//End Loop

                
            //ReturnTask2750568
        return true;
        }
        #endregion
        #region DiagramTasks
        
        /// RunLinkCompiled
        public static bool RunLinkCompiled(ref ListScantlingShearFlow shearFlowData, 
        ref GALDALOR.Nauticus.Hull.CrossSection.MCrossSection crossSection, 
        GALDALOR.ShipRules.Common.IRuleService Service = null) 
        {
            // An explicitly passed service takes precedence, and GlobalService is used only when
            // none is given.
            Service = Service ?? GlobalService;
            //Initiate
            Int32 V_2_iPanel = 0;
            // These locals exist only to back the ref loop variables of Get_shear_flow_data, and
            // their final values are discarded.
            GALDALOR.Nauticus.Hull.CrossSection.MPanel V_3_thePanel = null;
            GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1 V_4_pos1 = default(GALDALOR.Nauticus.Hull.CsisModel.Enums.MEnumLevel1);
            Int32 V_5_iSegment = 0;
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoints V_6_points = null;
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.ListMShearFlowPoint V_7_shearFlowPoints = null;
            Int32 V_8_iPoint = 0;
            GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFFacade.MShearFlowPoint V_9_point = null;
            global::RuleInterfaces.RU_NAV.ScantlingShearFlow V_10_SFdata = null;
            GALDALOR.Nauticus.Hull.CrossSection.MPlate V_11_thePlate = null;
            
            // The boolean result is not checked, and this method returns true regardless.
            Get_shear_flow_data(ref shearFlowData, ref crossSection, ref V_2_iPanel, ref V_3_thePanel, ref V_4_pos1, ref V_5_iSegment, ref V_6_points, ref V_7_shearFlowPoints, ref V_8_iPoint, ref V_9_point, ref V_10_SFdata, ref V_11_thePlate, Service);
            
		//AddReturnToTask:ReturnTask2750568
        //EndTask2750504
		return true;
        }
        #endregion
        #region Helpers
        #endregion
    }
}
