/*
 * Works out the minimum required thickness of one hull plate at a longitudinal position and stores
 * the result on that plate. RunLinkCompiled keeps every intermediate value in its own locals and
 * passes them by ref through a fixed chain of steps. The chain creates a results record from the
 * plate's geometry and gross thickness, reads material factors and spacing, and calls one of two
 * rule methods depending on whether the plate is aluminium. It keeps the rule value only if it
 * exceeds the record's current minimum, and for bilge or keel plates it can raise the minimum to
 * an adjacent plate's gross thickness. The record is added to the plate only at the end, so it
 * holds every raise; each step returns true, so the nested conditions never stop the chain.
 */
using System;
using System.Threading.Tasks;
using String = System.String;
using Allegro.Core;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.CrossSectionComponent;
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent;
using GALDALOR.Nauticus.Hull.HullModel;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;
using GALDALOR.ShipRules.Common;
using Enum = System.Enum;
using RuleInterfaces.HSLC;
using GALDALOR.Nauticus.Hull.CsisModel;
using GALDALOR.Nauticus.Hull.Model;   

namespace Scripting
{
    /// <summary>
	/// Calculation Task
    /// Minimum thickness plates
    /// </summary>
    public class CHSLCPrescriptive_MinimumThicknessPlateTaskModel : GALDALOR.ShipRules.Common.TaskDiagramBase
    {										

        /// <summary>
        /// Shared rule library; both rule calls below go through this single instance.
        /// </summary>
        public static AllRuleBases Rules => AllRuleBases.Instance;

                
        /// <summary>
        /// Divides by 1e3, so 12500 mm gives 12.5 m; the millimetre value stays unchanged and is
        /// what the later steps receive.
        /// </summary>
        public static bool Change_xPosInmm_from__mm__to__m_ (ref double XPositionInmm, ref double XPositionInm, IRuleService Service = null)                                    
        {
                               
              XPositionInm = XPositionInmm / 1e3;

              return true;
                               		
          
        }

        /// <summary>
        /// Creates a fresh record for this plate and position, copying its start and end Y/Z and
        /// its gross thickness as t_act. The record's t_min, s, sr, t0 and k start at zero and
        /// Requirement at a blank, so every later "greater than" comparison starts from zero.
        /// </summary>
        public static bool Initialize_Results_object (ref PrPlate prPlate, ref double XPositionInmm, ref PlateMinThicknessResults resultsPM, ref double t_min, ref double sr, ref double k, ref double s, IRuleService Service = null)                                    
        {
                               
              resultsPM = new PlateMinThicknessResults();
              resultsPM.PlateScriptID = prPlate.ScriptId;
              resultsPM.Name = prPlate.Name;
              resultsPM.XPos = XPositionInmm;
              resultsPM.StartY = prPlate.Plate.StartPoint.Y;
              resultsPM.StartZ = prPlate.Plate.StartPoint.Z;
              resultsPM.EndY = prPlate.Plate.EndPoint.Y;
              resultsPM.EndZ = prPlate.Plate.EndPoint.Z;
              resultsPM.t_act = prPlate.GrossThickness;
              resultsPM.t_min = 0;
              resultsPM.s = 0;
              resultsPM.sr = 0;
              resultsPM.t0 = 0;
              resultsPM.k =0;
              resultsPM.Requirement = " ";

              return true;
                               		
          
        }

        /// <summary>
        /// Loads the unwelded f1 factor and the tensile strength from the plate's material, and
        /// clears the rule outputs before either rule method fills them. The spacing comes from the
        /// plate's own maximum spacing and is also written to the record, because the record keeps
        /// s even if t_min is never raised.
        /// </summary>
        public static bool Variables439fdba2_94d0_4328_85f1_ce7c933aee02 (ref PrPlate prPlate, ref PlateMinThicknessResults resultsPM, ref double f1, ref double tensile, ref double t_min, ref double sr, ref double t_0, ref double k, ref double s, IRuleService Service = null)                                    
        {
          // Initialise objects/variables as necessary.

              f1 =prPlate.MaterialLib.Factor_f1_unwelded;
              tensile = prPlate.MaterialLib.TensileStrength;
              t_min = 0;
              sr = 0;
              t_0 = 0;
              k=0;
              s = prPlate.CalculateMaxSpacing();
              resultsPM.s = s;
              return true;
                               		
          
        }

        /// <summary>
        /// Aluminium path: isWelded is forced to false, overriding the caller's flag, and yield is
        /// derived from f1, so f1 = 0.5 gives 235 * 0.5 = 117.5. The rule also receives tensile,
        /// the spacing and z; z keeps its initial 0 in RunLinkCompiled because no step assigns it.
        /// </summary>
        public static bool Calculate_Minimum_Thickness (ref Ship shipHM, ref PrPlate prPlate, ref double XPositionInmm, ref bool isWelded, ref double z, ref double f1, ref double yield, ref double tensile, ref double t_min, ref double sr, ref double t_0, ref double k, ref double s, IRuleService Service = null)                                    
        {
                               
              isWelded=false;
              yield =235*f1;
              Rules.t_Pt3_Ch3_Sc5_211_OK(shipHM,prPlate,XPositionInmm,yield,tensile,z,s,out sr,out t_0,out k, out t_min); 

              return true;
                               		
          
        }

        /// <summary>
        /// Non-aluminium path: no yield or tensile is passed, only z and tierNumber, both still 0
        /// from RunLinkCompiled, with the spacing. The rule returns sr, t_0, k and t_min through
        /// out parameters.
        /// </summary>
        public static bool Calculate_Minimum_Thickness5b98ed5d_cf01_4569_a4cd_6bdae30bc204 (ref Ship shipHM,  ref PrPlate prPlate, ref double z,  ref int tierNumber, ref double t_min, ref double sr, ref double t_0, ref double k, ref double s, IRuleService Service = null)                                    
        {
                  
              Rules.t_Pt3_Ch2_Sc5_211_OK(shipHM,prPlate, z, tierNumber, s, out sr, out t_0, out k,out t_min);             

              return true;
                               		
          
        }
         /// <summary>
         /// Copies the rule outputs into the record only when t_min is strictly greater than the
         /// record's current t_min, which is 0 here. A rule result of 0 therefore leaves the
         /// record's sr, t0, k and f1 at zero and Requirement blank.
         /// </summary>
         public static bool Add_Results_Object39de080a_6805_4f10_bfdf_2d0bedad5c75 (ref PlateMinThicknessResults resultsPM, ref double f1, ref double t_min, ref double sr, ref double t_0, ref double k,  IRuleService Service = null)                                    
        {
                  
              if (t_min>resultsPM.t_min)
              {
				  resultsPM.t_min = t_min;
				  resultsPM.sr = sr;
				  resultsPM.t0 = t_0;
				  resultsPM.k =k;
				  resultsPM.Requirement = "Minimum thickness";
				  resultsPM.f1 = f1;
              }


              return true;
                               		
          
        }

       	        
        /// <summary>
        /// Bilge plates: the plate's lower end, the one with smaller Z, is searched for a bottom
        /// plate and its upper end for a side plate, each with 15000 as the search argument. When
        /// both ends have equal Z, the else branches apply, so the end point is used for bottom and
        /// the start point for side.
        /// </summary>
        public static bool Thickness_shall_not_be_less_than_that_of_adjacent_plates (ref PrPlate prPlate, ref PlateMinThicknessResults resultsPM, ref double t_min, ref int i, ref double minThkBottom, ref PrPlate bottomPlate, ref ListPrPlate bottomPlates, ref double minThkSide, ref PrPlate sidePlate, ref ListPrPlate sidePlates, IRuleService Service = null)                                    
        {
										
              minThkBottom = 0;
              bottomPlate = null;
              bottomPlates = new ListPrPlate();
              if ( prPlate.StartPoint.Z    <  prPlate.EndPoint.Z) 
			  {
				  prPlate.GetAdjacentPlates(prPlate.StartPoint,15000,bottomPlates);
				  // Scans backwards, and the null check keeps the first match found, so the bottom
				  // plate with the highest index in the list is chosen. The forward scan in the
				  // else branch picks the lowest-index one instead.
				  for (i =bottomPlates.Count-1; i >=0;i--)
				  {
					  if (bottomPlates[i].IsBottom && bottomPlate == null)
					  {
						  bottomPlate = bottomPlates[i];
					  }
				  }
			  }
			   
              else
			  {
				  prPlate.GetAdjacentPlates(prPlate.EndPoint,15000,bottomPlates);
				  for (i = 0; i < bottomPlates.Count;i++)
				  {
					  if (bottomPlates[i].IsBottom && bottomPlate == null)
					  {
						  bottomPlate = bottomPlates[i];
					  }
				  }

			  }
			   
             if(bottomPlate!=null && bottomPlate.IsBottom)
             {
                 minThkBottom = bottomPlate.GrossThickness;
             }
            
             // Raises the record only if the adjacent thickness is larger. The side check below
             // runs after this and compares against the possibly raised value, so the larger
             // thickness wins and sets the label: a rule value of 10, a bottom plate of 12 and a
             // side plate of 14 end as 14 with the side label.
             if(minThkBottom > resultsPM.t_min)
             {
                 resultsPM.t_min = minThkBottom;
                 resultsPM.Requirement = "Min thick - bilge adj/bottom";
             }
              minThkSide = 0;
              sidePlate = null;
              sidePlates = new ListPrPlate();
              if ( prPlate.StartPoint.Z    <  prPlate.EndPoint.Z) 
			  {
				  prPlate.GetAdjacentPlates(prPlate.EndPoint,15000,sidePlates);
				  for (i = 0; i < sidePlates.Count;i++)
				  {
					  if (sidePlates[i].IsSide && sidePlate == null)
					  {
						  sidePlate = sidePlates[i];
					  }
				  }
			  }
			   
              else
			  {
				  prPlate.GetAdjacentPlates(prPlate.StartPoint,15000,sidePlates);
				  // Backwards scan, so the side plate with the highest index in the list is
				  // chosen; the forward scan above chooses the lowest-index one.
				  for (i =sidePlates.Count-1; i >=0;i--)
				  {
					  if (sidePlates[i].IsSide && sidePlate == null)
					  {
						  sidePlate = sidePlates[i];
					  }
				  }
			  }
			   
             if(sidePlate!=null && sidePlate.IsSide)
             {
                 minThkSide = sidePlate.GrossThickness;
             }
            
             if(minThkSide > resultsPM.t_min)
             {
                 resultsPM.t_min = minThkSide;
                 resultsPM.Requirement = "Min thick - bilge adj/side";
             }
              return true;
                               		
          
        }

        /// <summary>
        /// Keel plates: same bottom-plate lookup as for bilge plates, with 1000 as the search
        /// argument and no side-plate check. The end with smaller Z is searched, and on equal Z it
        /// is the end point.
        /// </summary>
        public static bool Thickness_shall_not_be_less_than_that_of_adjacent_bottom_plates (ref PrPlate prPlate, ref PlateMinThicknessResults resultsPM, ref double t_min, ref ListPrPlate bottomPlates, ref PrPlate bottomPlate, ref double minThkBottom, ref int i, IRuleService Service = null)                                    
        {
                 
              minThkBottom = 0;
              bottomPlate = null;
              bottomPlates = new ListPrPlate();
              if ( prPlate.StartPoint.Z    <  prPlate.EndPoint.Z) 
			  {
				  prPlate.GetAdjacentPlates(prPlate.StartPoint,1000,bottomPlates);
				  for (i =bottomPlates.Count-1; i >=0;i--)
				  {
					  if (bottomPlates[i].IsBottom && bottomPlate == null)
					  {
						  bottomPlate = bottomPlates[i];
					  }
				  }
			  }
			   
              else
			  {
				  prPlate.GetAdjacentPlates(prPlate.EndPoint,1000,bottomPlates);
				  for (i = 0; i < bottomPlates.Count;i++)
				  {
					  if (bottomPlates[i].IsBottom && bottomPlate == null)
					  {
						  bottomPlate = bottomPlates[i];
					  }
				  }

			  }
			   
             if(bottomPlate!=null && bottomPlate.IsBottom)
             {
                 minThkBottom = bottomPlate.GrossThickness;
             }
            
             if(minThkBottom > resultsPM.t_min)
             {
                 resultsPM.t_min = minThkBottom;
                 resultsPM.Requirement = "Min thick - bilge adj/bottom";
             }

              return true;
                               		
          
        }


        /// <summary>
        /// Attaches the finished record to the plate. It must stay the last step because later
        /// raises to t_min would not otherwise be in the stored record.
        /// </summary>
        public static bool Add_Results_Objectce2c7c89_067f_4211_aaa3_22fbf21d5b2a (ref PrPlate prPlate, ref PlateMinThicknessResults resultsPM, IRuleService Service = null)                                    
        {
                               
              prPlate.AddMinThicknessResult(resultsPM);

              return true;
                               		
          
        }

// ==== Start Rule Links Here ====

        public static bool RunLinkCompiled(ref Ship shipHM, ref PrPlate prPlate, ref double XPositionInmm, ref bool isAluminium, ref bool isWelded, IRuleService Service = null)
        {
            bool success = true;			// Initialise success
            // Falls back to the base class's GlobalService when the caller passes none.
            if(Service == null)
				Service = GlobalService;

// ==== Define I/O ==== 
            double XPositionInm = 0d;
            // These locals are the shared state of the chain. Each step reads and writes them by
            // ref, so a value set in one link is what the next link sees.
            PlateMinThicknessResults resultsPM = null;
            double z = 0d;
            int tierNumber = 0;
            double f1 = 0d;
            double yield = 0d;
            double tensile = 0d;
            double t_min = 0d;
            double sr = 0d;
            double t_0 = 0d;
            double k = 0d;
            double s = 0d;
            double minThkBottom = 0d;
            PrPlate bottomPlate = null;
            ListPrPlate bottomPlates = null;
            double minThkSide = 0d;
            PrPlate sidePlate = null;
            ListPrPlate sidePlates = null;
            int i = 0;
// ==== Rule links ====

            if(Change_xPosInmm_from__mm__to__m_(ref XPositionInmm ,ref XPositionInm ,Service)) // Link 1
            {
                if(Initialize_Results_object(ref prPlate ,ref XPositionInmm ,ref resultsPM ,ref t_min ,ref sr ,ref k ,ref @s ,Service)) // Link 3
                {
                    if(Variables439fdba2_94d0_4328_85f1_ce7c933aee02(ref prPlate ,ref resultsPM ,ref f1 ,ref tensile ,ref t_min ,ref sr ,ref t_0 ,ref k ,ref @s ,Service)) // Link 4
                    {
                        // Exactly one rule method runs, chosen by the caller's aluminium flag.
                        if(isAluminium)
                        {
                            if(Calculate_Minimum_Thickness(ref shipHM ,ref prPlate ,ref XPositionInmm ,ref isWelded ,ref z ,ref f1 ,ref yield ,ref tensile ,ref t_min ,ref sr ,ref t_0 ,ref k ,ref @s ,Service)) // Link 5
                            {
                              
                            }
                        }
                        else
                        {
                            if(Calculate_Minimum_Thickness5b98ed5d_cf01_4569_a4cd_6bdae30bc204(ref shipHM ,ref prPlate ,ref z ,ref tierNumber ,ref t_min ,ref sr ,ref t_0 ,ref k ,ref @s ,Service)) // Link 7
                            {
                               
                            }
                        }
                        // Runs after either rule branch and merges its outputs into the record.
                        if(Add_Results_Object39de080a_6805_4f10_bfdf_2d0bedad5c75(ref resultsPM ,ref f1 ,ref t_min ,ref sr ,ref t_0 ,ref k,  Service)) // Link 8
                        {
                           
                        }
                        // Bilge is tested first, so a plate flagged as both bilge and keel gets
                        // only the bilge check. Plates that are neither skip the adjacency checks
                        // and keep the rule value.
                        if((prPlate.IsBilge))
                        {
                            if(Thickness_shall_not_be_less_than_that_of_adjacent_plates(ref prPlate ,ref resultsPM ,ref t_min ,ref i ,ref minThkBottom ,ref bottomPlate ,ref bottomPlates ,ref minThkSide ,ref sidePlate ,ref sidePlates ,Service)) // Link 9
                            {
                                
                            }
                        }
                        else if((prPlate.IsKeel))
                        {
                            if(Thickness_shall_not_be_less_than_that_of_adjacent_bottom_plates(ref prPlate ,ref resultsPM ,ref t_min ,ref bottomPlates ,ref bottomPlate ,ref minThkBottom ,ref i ,Service)) // Link 10
                            {
							
							}
                        }
                        // Reached on every run, whichever branches ran above.
                        if(Add_Results_Objectce2c7c89_067f_4211_aaa3_22fbf21d5b2a(ref prPlate ,ref resultsPM ,Service)) // Link 6
                        {
                            
                        }
                    }
                }
            }
            return success;			// Return success
        }  
    }
}
