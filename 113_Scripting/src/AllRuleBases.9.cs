namespace Scripting
{
	using System;
	using System.Diagnostics;
	using System.Reflection;
	using GALDALOR.BRIX.Rules.Tasks;


	/// <summary>
	/// The AllRuleBases class contains all of the rule bases.
	/// </summary>
	public partial class AllRuleBases
	{

		/// <summary>
		/// PREDICATE Continuous plate fields. 
		/// </summary>
		public bool F_long_PlatePanel_OK(bool continuousStiffener, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double t_w, double t_p, double b1, double b2, out double c, out double F_long)
		{
			#region PREDICATE_BODY
			bool F_long_PlatePanel_OK = false;
			bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool explanation = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanation);
			// Tracing runs only when a runtime service is present and set to the Explanation
			// level. When rts is null, no trace call is made.
			if (explanation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "continuousStiffener", "stiffenerType", "t_w", "t_p", "b1", "b2" }, new object[] { continuousStiffener, stiffenerType, t_w, t_p, b1, b2});
			}
			// Outputs start at zero so that every failing path returns zeros. Callers must test
			// the returned bool, not the output values.
			c = 0.0;
			F_long = 0.0;

			bool TableHSR_Ch8_Sec5_F_Long_Tablerule_boolean_value714 = false;
			// The Executed flag is set on every call before evaluation, whether or not a table row
			// matches.
			TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed = true;

			try
			{
				// The flag is set true before any branch runs, and only the else branches clear
				// it.
				TableHSR_Ch8_Sec5_F_Long_Tablerule_boolean_value714 = true;
				{ if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.NONE )
					{ // If stiffenerType is  NONE  
						{ // := c=0; F_long=1;

            			// With no stiffener, continuity is not looked at.
            			c = 0.0;
						F_long = ((double)(1));
					
						} // End of assignment
					
					}
				else if (stiffenerType != GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.NONE )
					{ 
					{ if (!continuousStiffener)
						{ // If  NOT  continuousStiffener 
							{ // := c=0; F_long=1;

							// A non-continuous stiffener of any type gets F_long = 1, including
							// types the switch below would reject.
							c = 0.0;
							F_long = ((double)(1));
					
							} // End of assignment
					
						}
					else if (continuousStiffener)
						{ // If continuousStiffener 
						switch (stiffenerType) 
						{ // Switch on stiffenerType
						case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FLAT_BAR :
						
						{ // If stiffenerType is  FLAT_BAR 
						// For positive t_w, a t_p of zero makes the ratio positive infinity, so
						// this capped branch is taken. If both are zero the ratio is NaN, which
						// fails both comparisons and reaches the else that clears the result. The
						// same holds for the matching tests in the BULB, ANGLE/T-beam and
						// L_BEAM_TYPE_5 cases.
						if (t_w / t_p > ((double)(1)))
							{ // If ((t_w / t_p)>1) 
							{ // := c=0.1; F_long=(c+1);

							c = ((double)(0.1));
							// Above a ratio of 1 the cube is replaced by 1, so F_long never
							// exceeds c + 1, and the two branches give the same value at a ratio
							// of exactly 1.
							F_long = (c + ((double)(1)));
							
							} // End of assignment
							}
						else if (t_w / t_p <= ((double)(1)))
							{ // If ((t_w / t_p)<=1) 
							{ // := c=0.1; F_long=((c*Math.Pow((t_w/ t_p), 3))+1);

							c = ((double)(0.1));
							// Example with t_w = 8 and t_p = 10: the ratio is 0.8, its cube is
							// 0.512, and F_long = 1 + 0.1 × 0.512 = 1.0512.
							F_long = ((c * Math.Pow((t_w / t_p), ((double)(3)))) + ((double)(1)));
							
							} // End of assignment
							}
						else
							{
							// Reached only when t_w / t_p is NaN, because the two comparisons
							// above otherwise cover every double.
							TableHSR_Ch8_Sec5_F_Long_Tablerule_boolean_value714 = false; 
							}
						}
						break;
						
						case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.BULB :
						
						{ // If stiffenerType is  BULB 
						if (t_w / t_p > ((double)(1)))
							{ // If ((t_w / t_p)>1) 
							{ // := c=0.3; F_long=(c+1);

							c = ((double)(0.3));
							F_long = (c + ((double)(1)));
							
							} // End of assignment
							}
						else if (t_w / t_p <= ((double)(1)))
							{ // If ((t_w / t_p)<=1) 
							{ // := c=0.3; F_long=((c*Math.Pow((t_w/ t_p), 3))+1);

							c = ((double)(0.3));
							F_long = ((c * Math.Pow((t_w / t_p), ((double)(3)))) + ((double)(1)));
							
							} // End of assignment
							}
						else
							{
							TableHSR_Ch8_Sec5_F_Long_Tablerule_boolean_value714 = false; 
							}
						}
						break;
						
						case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.ANGLE_BAR :
						case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.T_BEAM_TYPE_8 :
						case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.T_BEAM_TYPE_9 :
						
						{ // If stiffenerType is  ANGLE_BAR  or  T_BEAM_TYPE_8  or  T_BEAM_TYPE_9 
						if (t_w / t_p > ((double)(1)))
							{ // If ((t_w / t_p)>1) 
							{ // := c=0.4; F_long=(c+1);

							c = ((double)(0.4));
							F_long = (c + ((double)(1)));
							
							} // End of assignment
							}
						else if (t_w / t_p <= ((double)(1)))
							{ // If ((t_w / t_p)<=1) 
							{ // := c=0.4; F_long=((c*Math.Pow((t_w/ t_p), 3))+1);

							c = ((double)(0.4));
							F_long = ((c * Math.Pow((t_w / t_p), ((double)(3)))) + ((double)(1)));
							
							} // End of assignment
							}
						else
							{
							TableHSR_Ch8_Sec5_F_Long_Tablerule_boolean_value714 = false; 
							}
						}
						break;
						
						case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.L_BEAM_TYPE_5 :
						
						{ // If stiffenerType is  L_BEAM_TYPE_5 
						if (t_w / t_p > ((double)(1)))
							{ // If ((t_w / t_p)>1) 
							{ // := c=0.3; F_long=(c+1);

							c = ((double)(0.3));
							F_long = (c + ((double)(1)));
							
							} // End of assignment
							}
						else if (t_w / t_p <= ((double)(1)))
							{ // If ((t_w / t_p)<=1) 
							{ // := c=0.3; F_long=((c*Math.Pow((t_w/ t_p), 3))+1);

							c = ((double)(0.3));
							F_long = ((c * Math.Pow((t_w / t_p), ((double)(3)))) + ((double)(1)));
							
							} // End of assignment
							}
						else
							{
							TableHSR_Ch8_Sec5_F_Long_Tablerule_boolean_value714 = false; 
							}
						}
						break;
						
						case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.HIGH_RIGIDITY_GIRDER :
						
						{ // If stiffenerType is  HIGH_RIGIDITY_GIRDER 
						{ // := c=0; F_long=1.4;

						c = 0.0;
						// This value is fixed whatever the thicknesses are, and c stays 0.
						F_long = ((double)(1.4));
						
						} // End of assignment
						
						}
						break;
						
						case GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.BUCKLING_TIGHTENED_GIRDER_AT_SIDESHELL :
						
						{ // If stiffenerType is  BUCKLING_TIGHTENED_GIRDER_AT_SIDESHELL 
						// When b2 < b1 the result is 1 and no division happens, so b2 = 0 with a
						// positive b1 never divides by zero. At b2 == b1 the first factor is
						// exactly 1 and F_long = 1 + 0.2 × (t_w / t_p)³.
						if (b2 < b1)
							{ // If (b2<b1) 
							{ // := c=0; F_long=1;

							c = 0.0;
							F_long = ((double)(1));
							
							} // End of assignment
							}
						else if (b2 >= b1)
							{ // If (b2>=b1) 
							{ // := c=0.2; F_long=((1.55-(0.55*b1/ b2))*(1+(c*(t_w/ t_p)*(t_w/ t_p)*(t_w/ t_p))));

							c = ((double)(0.2));
							// The thickness ratio is not capped here, unlike the other profile
							// types. Example with b1 = 600, b2 = 800 and t_w / t_p = 1.2: (1.55 −
							// 0.4125) × (1 + 0.2 × 1.728) = 1.1375 × 1.3456 ≈ 1.531.
							F_long = ((((double)(1.55)) - (((double)(0.55)) * b1 / b2)) * (((double)(1)) + (c * (t_w / t_p) * (t_w / t_p) * (t_w / t_p))));
							
							} // End of assignment
							}
						else
							{
							TableHSR_Ch8_Sec5_F_Long_Tablerule_boolean_value714 = false; 
							}
						}
						break;
						
						default:
						
						{ 
						// Only continuous stiffeners reach this switch. An unlisted type fails
						// here with c and F_long left at 0.
						TableHSR_Ch8_Sec5_F_Long_Tablerule_boolean_value714 = false;
						}
						break;
						} // End switch
						}
					else
						{
						TableHSR_Ch8_Sec5_F_Long_Tablerule_boolean_value714 = false; 
						}
					} // End of nested IF test
					}
				else
				 {
				 {
				 TableHSR_Ch8_Sec5_F_Long_Tablerule_boolean_value714 = false; 
				 }
				 }
				} // END RULE

			}
			catch (Exception TableHSR_Ch8_Sec5_F_Long_Tablerule_Exception)
			{
				// The exception is logged and not rethrown. The method then returns whatever the
				// flag held when the throw happened.
				_PreActionExceptionLog(TableHSR_Ch8_Sec5_F_Long_Tablerule_Exception);
			}
			
			F_long_PlatePanel_OK = TableHSR_Ch8_Sec5_F_Long_Tablerule_boolean_value714;
			
			if (F_long_PlatePanel_OK)
			{
				if (explanation)
				{
					_TrueLog();
				}
			}
			else if (!F_long_PlatePanel_OK)
			{
				if (explanation)
				{
					_FalseLog();
				}
				F_long_PlatePanel_OK = false; 
			}

				if (explanation)
				{
					// This runs on both success and failure, so a failed call traces the zeroed or
					// partly assigned outputs.
					rts.ExitPredicate(new string[] { "c", "F_long" }, new object[] { c, F_long} );
				}
			return F_long_PlatePanel_OK;
				
			#endregion END PREDICATE_BODY
		}

		/// <summary>
		/// PREDICATE Eta Allowable. 
		/// </summary>
		public bool eta_allowable_OK(RuleInterfaces.CSRH.EnumStructuralComponent structuralComp, GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, out double eta_allowable)
		{
			#region PREDICATE_BODY
			// Looks up an allowable utilisation factor by structural component and load scenario.
			// The four global scenarios (HOGGING, SAGGING, HOGSAG, TOTAL_MAX_SAGGING) share one
			// value, and the three local ones share another.
			bool eta_allowable_OK = false;
			bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool explanation = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanation);
			if (explanation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "structuralComp", "loadScenario" }, new object[] { structuralComp, loadScenario});
			}
			eta_allowable = 0.0;

			bool TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = false;
			TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_Executed = true;

			try
			{
				TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = true;
				{ if (structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_PLATE || structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_STIFFENER)
					{ 
					{ if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SAGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGSAG || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.TOTAL_MAX_SAGGING)
						{ // If (loadScenario is a member of HOGGING SAGGING HOGSAG TOTAL_MAX_SAGGING) 
						{ // := eta_allowable=1;

						// Plate and stiffener rows give 1 for global scenarios and 0.8 for local
						// and slamming scenarios. The orthogonal-stiffener, grillage,
						// stoked-plate-as-column and panel-in-grillage rows repeat the same pair.
						eta_allowable = ((double)(1));

						} // End of assignment
						}
					else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_BOTTOM_SLAMMING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_SIDE_SHELL_SLAMMING )
						{ // Else If (loadScenario is a member of LOCAL LOCAL_BOTTOM_SLAMMING LOCAL_SIDE_SHELL_SLAMMING ) 
						{ // := eta_allowable=0.8;

						eta_allowable = ((double)(0.8));

						} // End of assignment
						}
					else
						{
						{TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = false;}
						}
					} // End of nested IF test
					}
				else if (structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_ORTHOGONAL_STIFFENER || structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_STIFFENER_IN_GRILLAGE)
					{ 
					{ if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SAGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGSAG || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.TOTAL_MAX_SAGGING)
						{ // If (loadScenario is a member of HOGGING SAGGING HOGSAG TOTAL_MAX_SAGGING) 
						{ // := eta_allowable=1;

						eta_allowable = ((double)(1));

						} // End of assignment
						}
					else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_BOTTOM_SLAMMING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_SIDE_SHELL_SLAMMING )
						{ // Else If (loadScenario is a member of LOCAL LOCAL_BOTTOM_SLAMMING LOCAL_SIDE_SHELL_SLAMMING ) 
						{ // := eta_allowable=0.8;

						eta_allowable = ((double)(0.8));

						} // End of assignment
						}
					else
						{
						{TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = false;}
						}
					} // End of nested IF test
					}
				else if (structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_STOKED_PLATE_AS_COLUMN)
					{ 
					{ if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SAGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGSAG || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.TOTAL_MAX_SAGGING)
						{ // If (loadScenario is a member of HOGGING SAGGING HOGSAG TOTAL_MAX_SAGGING) 
						{ // := eta_allowable=1;

						eta_allowable = ((double)(1));

						} // End of assignment
						}
					else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_BOTTOM_SLAMMING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_SIDE_SHELL_SLAMMING )
						{ // Else If (loadScenario is a member of LOCAL LOCAL_BOTTOM_SLAMMING LOCAL_SIDE_SHELL_SLAMMING ) 
						{ // := eta_allowable=0.8;

						eta_allowable = ((double)(0.8));

						} // End of assignment
						}
					else
						{
						{TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = false;}
						}
					} // End of nested IF test
					}
				else if (structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_PANEL_IN_GRILLAGE)
					{ 
					{ if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SAGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGSAG || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.TOTAL_MAX_SAGGING)
						{ // If (loadScenario is a member of HOGGING SAGGING HOGSAG TOTAL_MAX_SAGGING) 
						{ // := eta_allowable=1;

						eta_allowable = ((double)(1));

						} // End of assignment
						}
					else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_BOTTOM_SLAMMING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_SIDE_SHELL_SLAMMING )
						{ // Else If (loadScenario is a member of LOCAL LOCAL_BOTTOM_SLAMMING LOCAL_SIDE_SHELL_SLAMMING ) 
						{ // := eta_allowable=0.8;

						eta_allowable = ((double)(0.8));

						} // End of assignment
						}
					else
						{
						{TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = false;}
						}
					} // End of nested IF test
					}
				else if (structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_STOKED_PLATE_AS_PANEL || structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_STOKED_PLATE_IN_CROSSTIE_GRILLAGE || structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_ORTHOGONAL_STIFFENER_FLOODABLE)
					{ 
					{ if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SAGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGSAG || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.TOTAL_MAX_SAGGING)
						{ // If (loadScenario is a member of HOGGING SAGGING HOGSAG TOTAL_MAX_SAGGING) 
						{ // := eta_allowable=0.75;

						// This is the lowest global value in the table, paired with 0.65 for local
						// scenarios.
						eta_allowable = ((double)(0.75));

						} // End of assignment
						}
					else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_BOTTOM_SLAMMING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_SIDE_SHELL_SLAMMING )
						{ // Else If (loadScenario is a member of LOCAL LOCAL_BOTTOM_SLAMMING LOCAL_SIDE_SHELL_SLAMMING ) 
						{ // := eta_allowable=0.65;

						eta_allowable = ((double)(0.65));

						} // End of assignment
						}
					else
						{
						{TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = false;}
						}
					} // End of nested IF test
					}
				else if (structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_WEB_GIRDER_STIFFENERS)
					{ 
					{ if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SAGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGSAG || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.TOTAL_MAX_SAGGING)
						{ // If (loadScenario is a member of HOGGING SAGGING HOGSAG TOTAL_MAX_SAGGING) 
						{ // := eta_allowable=0.9;

						// Web-girder stiffeners, web plate of girder and orthogonal girder all use
						// 0.9 and 0.72.
						eta_allowable = ((double)(0.9));

						} // End of assignment
						}
					else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_BOTTOM_SLAMMING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_SIDE_SHELL_SLAMMING )
						{ // Else If (loadScenario is a member of LOCAL LOCAL_BOTTOM_SLAMMING LOCAL_SIDE_SHELL_SLAMMING ) 
						{ // := eta_allowable=0.72;

						eta_allowable = ((double)(0.72));

						} // End of assignment
						}
					else
						{
						{TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = false;}
						}
					} // End of nested IF test
					}
				else if (structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_WEB_PLATE_OF_GIRDER)
					{ 
					{ if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SAGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGSAG || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.TOTAL_MAX_SAGGING)
						{ // If (loadScenario is a member of HOGGING SAGGING HOGSAG TOTAL_MAX_SAGGING) 
						{ // := eta_allowable=0.9;

						eta_allowable = ((double)(0.9));

						} // End of assignment
						}
					else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_BOTTOM_SLAMMING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_SIDE_SHELL_SLAMMING )
						{ // Else If (loadScenario is a member of LOCAL LOCAL_BOTTOM_SLAMMING LOCAL_SIDE_SHELL_SLAMMING ) 
						{ // := eta_allowable=0.72;

						eta_allowable = ((double)(0.72));

						} // End of assignment
						}
					else
						{
						{TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = false;}
						}
					} // End of nested IF test
					}
				else if (structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_ORTHOGONAL_GIRDER)
					{ 
					{ if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SAGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGSAG || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.TOTAL_MAX_SAGGING)
						{ // If (loadScenario is a member of HOGGING SAGGING HOGSAG TOTAL_MAX_SAGGING) 
						{ // := eta_allowable=0.9;

						eta_allowable = ((double)(0.9));

						} // End of assignment
						}
					else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_BOTTOM_SLAMMING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_SIDE_SHELL_SLAMMING )
						{ // Else If (loadScenario is a member of LOCAL LOCAL_BOTTOM_SLAMMING LOCAL_SIDE_SHELL_SLAMMING ) 
						{ // := eta_allowable=0.72;

						eta_allowable = ((double)(0.72));

						} // End of assignment
						}
					else
						{
						{TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = false;}
						}
					} // End of nested IF test
					}
				else if (structuralComp == RuleInterfaces.CSRH.EnumStructuralComponent.ESC_STOKED_PLATE_WITH_ORTHOGONAL_STIFFENERS)
					{ 
					{ if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SAGGING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.HOGSAG || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.TOTAL_MAX_SAGGING)
						{ // If (loadScenario is a member of HOGGING SAGGING HOGSAG TOTAL_MAX_SAGGING) 
						{ // := eta_allowable=0.81;

						// This row pairs 0.81 for global scenarios with 0.65 for local scenarios.
						eta_allowable = ((double)(0.81));

						} // End of assignment
						}
					else if (loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_BOTTOM_SLAMMING || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.LOCAL_SIDE_SHELL_SLAMMING )
						{ // Else If (loadScenario is a member of LOCAL LOCAL_BOTTOM_SLAMMING LOCAL_SIDE_SHELL_SLAMMING ) 
						{ // := eta_allowable=0.65;

						eta_allowable = ((double)(0.65));

						} // End of assignment
						}
					else
						{
						{TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = false;}
						}
					} // End of nested IF test
					}
				else
				 {
				 {
				 // An unlisted component fails, as does an unlisted scenario within a listed
				 // component. In both cases eta_allowable stays at 0.
				 TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789 = false; 
				 }
				 }
				} // END RULE

			}
			catch (Exception TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_Exception)
			{
				_PreActionExceptionLog(TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_Exception);
			}
			
			eta_allowable_OK = TableHSR_Ch8_Sec1_AllowableBucklingUtilisationFactors_Tablerule_boolean_value789;
			
			if (eta_allowable_OK)
			{
				if (explanation)
				{
					_TrueLog();
				}
			}
			else if (!eta_allowable_OK)
			{
				if (explanation)
				{
					_FalseLog();
				}
				eta_allowable_OK = false; 
			}

				if (explanation)
				{
					rts.ExitPredicate(new string[] { "eta_allowable" }, new object[] { eta_allowable} );
				}
			return eta_allowable_OK;
				
			#endregion END PREDICATE_BODY
		}

		/// <summary>
		/// PREDICATE End support condition. 
		/// </summary>
		public bool l_eff_OK(double l_stf, RuleInterfaces.CSRH.EnumStiffenerEndSupport endConstraint, out double l_eff)
		{
			#region PREDICATE_BODY
			bool l_eff_OK = false;
			bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool explanation = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanation);
			if (explanation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "l_stf", "endConstraint" }, new object[] { l_stf, endConstraint});
			}
			// An unlisted end support makes the predicate fail with l_eff left at 0. l_eff comes
			// out in the units of l_stf.
			l_eff = 0.0;

			bool TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_boolean_value803 = false;
			TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_Executed = true;

			try
			{
				TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_boolean_value803 = true;
				{ if (endConstraint == RuleInterfaces.CSRH.EnumStiffenerEndSupport.ESES_BOTH_ENDS_SIMPLY_SUPPORTED)
					{ // If endConstraint is  ESES_BOTH_ENDS_SIMPLY_SUPPORTED  
						{ // := l_eff=l_stf;

            			// Example with l_stf = 3000: l_eff = 3000.
            			l_eff = l_stf;

						} // End of assignment
						
						}
				else if (endConstraint == RuleInterfaces.CSRH.EnumStiffenerEndSupport.ESES_BOTH_ENDS_RESTAINED )
						
					{ // Else If endConstraint is  ESES_BOTH_ENDS_RESTAINED  
						{ // := l_eff=(l_stf / Math.Sqrt(3));

						// Dividing by √3 is a factor of about 0.577. Example with l_stf = 3000:
						// l_eff ≈ 1732.1.
						l_eff = (l_stf / Math.Sqrt(((double)(3))));
						
						} // End of assignment
						
						}
				else if (endConstraint == RuleInterfaces.CSRH.EnumStiffenerEndSupport.ESES_ONE_END_RESTAINED )
						
					{ // Else If endConstraint is  ESES_ONE_END_RESTAINED  
						{ // := l_eff=(0.75)*l_stf;

						// Example with l_stf = 3000: l_eff = 2250.
						l_eff = (((double)(0.75)) * l_stf);
						
						} // End of assignment
						
						}
				else
				 {
				 {TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_boolean_value803 = false;}
				 }
				} // END RULE

			}
			catch (Exception TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_Exception)
			{
				_PreActionExceptionLog(TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_Exception);
			}
			
			l_eff_OK = TableHSR_Ch8_Sec5_L_Eff_EffectiveStiffenerSpan_Tablerule_boolean_value803;
			
			if (l_eff_OK)
			{
				if (explanation)
				{
					_TrueLog();
				}
			}
			else if (!l_eff_OK)
			{
				if (explanation)
				{
					_FalseLog();
				}
				l_eff_OK = false; 
			}

				if (explanation)
				{
					rts.ExitPredicate(new string[] { "l_eff" }, new object[] { l_eff} );
				}
			return l_eff_OK;
				
			#endregion END PREDICATE_BODY
		}

		/// <summary>
		/// PREDICATE Safety factor. 
		/// </summary>
		public bool SafetyFactor_OK(bool exposed_local_loads, bool special_bulk_carrier_stiffeners, out double S)
		{
			#region PREDICATE_BODY
			bool SafetyFactor_OK = false;
			bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool explanation = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanation);
			if (explanation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "exposed_local_loads", "special_bulk_carrier_stiffeners" }, new object[] { exposed_local_loads, special_bulk_carrier_stiffeners});
			}
			S = 0.0;

			bool TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_boolean_value810 = false;
			TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_Executed = true;

			try
			{
				TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_boolean_value810 = true;
				{ if ((!exposed_local_loads) && (!special_bulk_carrier_stiffeners))
					{ // If  NOT exposed_local_loads  AND  NOT special_bulk_carrier_stiffeners  
						{ // := S=1;

            			// The three branches cover all four combinations of the two flags, so a
            			// match is always found.
            			S = ((double)(1));

						} // End of assignment
						
						}
				else if (exposed_local_loads == true )
						
					{ // Else If exposed_local_loads == true  
						{ // := S=1.1;

						// When both flags are true, exposed_local_loads wins: S is 1.1, not 1.15.
						S = ((double)(1.1));
						
						} // End of assignment
						
						}
				else if (special_bulk_carrier_stiffeners == true  && exposed_local_loads != true)
						
						
					{ // Else If ((special_bulk_carrier_stiffeners == true )) AND  NOT (exposed_local_loads == true ) 
						{ // := S=1.15;

						// Only special_bulk_carrier_stiffeners alone gives the highest factor.
						S = ((double)(1.15));
						
						} // End of assignment
						
						}
				else
				 {
				 {TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_boolean_value810 = false;}
				 }
				} // END RULE

			}
			catch (Exception TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_Exception)
			{
				_PreActionExceptionLog(TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_Exception);
			}
			
			SafetyFactor_OK = TableHSR_Ch8_Sec5_SafetyFactor_Tablerule_boolean_value810;
			
			if (SafetyFactor_OK)
			{
				if (explanation)
				{
					_TrueLog();
				}
			}
			else if (!SafetyFactor_OK)
			{
				if (explanation)
				{
					_FalseLog();
				}
				SafetyFactor_OK = false; 
			}

				if (explanation)
				{
					rts.ExitPredicate(new string[] { "S" }, new object[] { S} );
				}
			return SafetyFactor_OK;
				
			#endregion END PREDICATE_BODY
		}

		/// <summary>
		/// PREDICATE c_factor. 
		/// </summary>
		public bool c_factor_OK(double psi, out double c)
		{
			#region PREDICATE_BODY
			bool c_factor_OK = false;
			bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool explanation = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanation);
			if (explanation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "psi" }, new object[] { psi});
			}
			c = 0.0;

			bool TableHSR_Ch8_Sec5_C_Factor_Tablerule_boolean_value835 = false;
			TableHSR_Ch8_Sec5_C_Factor_Tablerule_Executed = true;

			try
			{
				TableHSR_Ch8_Sec5_C_Factor_Tablerule_boolean_value835 = true;
				{ if (psi >= ((double)(0)) && psi <= ((double)(1)))
					{ // If ((psi >=0)) AND ((psi <=1)) 
						{ // := c=((1 + psi) / 2);

            			// Example with psi = 0.5: c = 0.75. At psi = 0 both formulas give 0.5, so
            			// c is continuous across the boundary.
            			c = ((((double)(1)) + psi) / ((double)(2)));

						} // End of assignment
						
						}
				else if (psi < ((double)(0)) )
						
					{ // Else If psi<0  
						{ // := c=(1/ (2*(1-psi)));

						// Example with psi = −1: c = 1 / (2 × 2) = 0.25. As psi falls, c moves
						// toward 0 and never reaches 0.5.
						c = (((double)(1)) / (((double)(2)) * (((double)(1)) - psi)));
						
						} // End of assignment
						
						}
				else
				 {
				 {
				 // Reached for psi greater than 1 or psi NaN. The predicate fails with c left at
				 // 0.
				 TableHSR_Ch8_Sec5_C_Factor_Tablerule_boolean_value835 = false; 
				 }
				 }
				} // END RULE

			}
			catch (Exception TableHSR_Ch8_Sec5_C_Factor_Tablerule_Exception)
			{
				_PreActionExceptionLog(TableHSR_Ch8_Sec5_C_Factor_Tablerule_Exception);
			}
			
			c_factor_OK = TableHSR_Ch8_Sec5_C_Factor_Tablerule_boolean_value835;
			
			if (c_factor_OK)
			{
				if (explanation)
				{
					_TrueLog();
				}
			}
			else if (!c_factor_OK)
			{
				if (explanation)
				{
					_FalseLog();
				}
				c_factor_OK = false; 
			}

				if (explanation)
				{
					rts.ExitPredicate(new string[] { "c" }, new object[] { c} );
				}
			return c_factor_OK;
				
			#endregion END PREDICATE_BODY
		}

		/// <summary>
		/// PREDICATE m1 and m2 coefficients. 
		/// </summary>
		public bool m1_m2_coefficients_OK(double alpha, out double m1, out double m2)
		{
			#region PREDICATE_BODY
			bool m1_m2_coefficients_OK = false;
			bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool explanation = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanation);
			if (explanation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "alpha" }, new object[] { alpha});
			}
			m1 = 0.0;
			m2 = 0.0;

			bool TableHSR_Ch8_Sec5_M1_M2_Tablerule_boolean_value857 = false;
			TableHSR_Ch8_Sec5_M1_M2_Tablerule_Executed = true;

			try
			{
				TableHSR_Ch8_Sec5_M1_M2_Tablerule_boolean_value857 = true;
				{ if (alpha >= ((double)(2)))
					{ // If alpha>=2 
						{ // := m1=1.47; m2=0.49;

            			// An alpha of exactly 2 takes this row.
            			m1 = ((double)(1.47));
						m2 = ((double)(0.49));
						
						} // End of assignment
						
						}
				else if (alpha < ((double)(2)) )
						
					{ // Else If alpha<2  
						{ // := m1=1.96; m2=0.37;

						m1 = ((double)(1.96));
						m2 = ((double)(0.37));
						
						} // End of assignment
						
						}
				else
				 {
				 {
				 // Reached only for NaN alpha, because the two tests above otherwise cover every
				 // double.
				 TableHSR_Ch8_Sec5_M1_M2_Tablerule_boolean_value857 = false; 
				 }
				 }
				} // END RULE

			}
			catch (Exception TableHSR_Ch8_Sec5_M1_M2_Tablerule_Exception)
			{
				_PreActionExceptionLog(TableHSR_Ch8_Sec5_M1_M2_Tablerule_Exception);
			}
			
			m1_m2_coefficients_OK = TableHSR_Ch8_Sec5_M1_M2_Tablerule_boolean_value857;
			
			if (m1_m2_coefficients_OK)
			{
				if (explanation)
				{
					_TrueLog();
				}
			}
			else if (!m1_m2_coefficients_OK)
			{
				if (explanation)
				{
					_FalseLog();
				}
				m1_m2_coefficients_OK = false; 
			}

				if (explanation)
				{
					rts.ExitPredicate(new string[] { "m1", "m2" }, new object[] { m1, m2} );
				}
			return m1_m2_coefficients_OK;
				
			#endregion END PREDICATE_BODY
		}

		/// <summary>
		/// PREDICATE I: moment of inertia. 
		/// </summary>
		public bool MomentOfInertia_OK(RuleInterfaces.CSRH.EnumMomInertiaType momInertiaType, GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, double h_w, double t_w, double e_f, double t_f, double b_f, double A_f, double A_w, out double I)
		{
			#region PREDICATE_BODY
			// Computes one of three section properties, chosen by momInertiaType. Within each
			// property, stiffenerType only chooses the formula and is not checked against a list,
			// so NONE and any unlisted type fall into the non-flat-bar formula.
			bool MomentOfInertia_OK = false;
			bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool explanation = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanation);
			if (explanation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "momInertiaType", "stiffenerType", "h_w", "t_w", "e_f", "t_f", "b_f", "A_f", "A_w" }, new object[] { momInertiaType, stiffenerType, h_w, t_w, e_f, t_f, b_f, A_f, A_w});
			}
			I = 0.0;

			bool TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_boolean_value882 = false;
			TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_Executed = true;

			try
			{
				TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_boolean_value882 = true;
				{ if (momInertiaType == RuleInterfaces.CSRH.EnumMomInertiaType.MomInertia_BendingAroundOZAxis)
					{ // If momInertiaType is  MomInertia_BendingAroundOZAxis  
						if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FLAT_BAR )
						{ // If stiffenerType is  FLAT_BAR  
						{ // := I=( Math.Pow(h_w, 3) * t_w) / (((double)(30.0)) * ((double)(1000.0)));

            						I = (Math.Pow(h_w, ((double)(3))) * t_w) / (((double)(30.0)) * ((double)(1000.0)));
						
						} // End of assignment
						
						}
						else if (stiffenerType != GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FLAT_BAR )
						{ // Else If stiffenerType is not FLAT_BAR  
						{ // := I=( (((A_w * Math.Pow((e_f - (0.5 * t_f)), 2)) / 3) + (A_f * Math.Pow(e_f, 2))) * (((double)(0.0001))));

            						// Here e_f − 0.5 t_f is used as the web lever arm. The factor
            						// 10⁻⁴ matches the 3 × 10⁴ divisor of the flat-bar case.
            						// Example with A_w = 2000, A_f = 1500, e_f = 250 and t_f = 15:
            						// (2000 × 242.5² / 3 + 1500 × 250²) × 10⁻⁴ ≈ 13295.4.
            						I = (((A_w * Math.Pow((e_f - (((double)(0.5)) * t_f)), ((double)(2)))) / ((double)(3))) + (A_f * Math.Pow(e_f, ((double)(2))))) * (((double)(0.0001)));
						
						} // End of assignment
						
						}
						else
						 {
						 {TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_boolean_value882 = false;}
						 }
                    ;
					}
				else if (momInertiaType == RuleInterfaces.CSRH.EnumMomInertiaType.MomInertia_TorsionalMomentOfInertia )
						
					{ // Else If momInertiaType is  MomInertia_TorsionalMomentOfInertia  
						if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FLAT_BAR )
						{ // If stiffenerType is  FLAT_BAR  
						{ // := I=((h_w * Math.Pow(t_w, 3)) * (1 - (0.63 * (t_w / h_w)))) / (((double)(30.0)) * ((double)(1000.0)));

            						// The (1 − 0.63 t_w / h_w) term reduces the thin-strip value.
            						// Example with h_w = 200 and t_w = 10: 200 × 1000 × 0.9685 /
            						// 3×10⁴ ≈ 6.457.
            						I = ((h_w * Math.Pow(t_w, ((double)(3)))) * (((double)(1)) - (((double)(0.63)) * (t_w / h_w)))) / (((double)(30.0)) * ((double)(1000.0)));
						
						} // End of assignment
						
						}
						else if (stiffenerType != GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FLAT_BAR )
						{ // Else If stiffenerType is not FLAT_BAR  
						{ // := I=(((e_f - (0.5 * t_f)) * Math.Pow(t_w, 3) * (1 - (0.63 * t_w / (e_f - (0.5 * t_f))))) / (30.0 * 1000.0)) + (((b_f * Math.Pow(t_f, 3)) * (1 - (0.63 * t_f / b_f))) / (30.0 * 1000.0));

            						// This is the sum of a web strip of height e_f − 0.5 t_f and a
            						// flange strip of width b_f, each reduced by the same 0.63
            						// term as the flat bar.
            						I = (((e_f - (((double)(0.5)) * t_f)) * Math.Pow(t_w, ((double)(3))) * (((double)(1)) - (((double)(0.63)) * t_w / (e_f - (((double)(0.5)) * t_f))))) / (((double)(30.0)) * ((double)(1000.0)))) + (((b_f * Math.Pow(t_f, ((double)(3)))) * (((double)(1)) - (((double)(0.63)) * t_f / b_f))) / (((double)(30.0)) * ((double)(1000.0))));
						
						} // End of assignment
						
						}
						else
						 {
						 {TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_boolean_value882 = false;}
						 }
                    ;
					}
				else if (momInertiaType == RuleInterfaces.CSRH.EnumMomInertiaType.MomInertia_WarpingMomentOfInertia )
						
					{ // Else If momInertiaType is  MomInertia_WarpingMomentOfInertia  
						if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FLAT_BAR )
						{ // If stiffenerType is  FLAT_BAR  
						{ // := I=(Math.Pow(h_w, 3) * Math.Pow(t_w, 3)) / (((double)(36.0)) * ((double)(1000000.0)));

            						// The divisor 36 × 10⁶ gives the 10⁶ scaling used by all
            						// warping formulas. Example with h_w = 200 and t_w = 10: 8×10⁶
            						// × 10³ / 3.6×10⁷ ≈ 222.2.
            						I = (Math.Pow(h_w, ((double)(3))) * Math.Pow(t_w, ((double)(3)))) / (((double)(36.0)) * ((double)(1000000.0)));
						
						} // End of assignment
						
						}
						else if (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.L_BEAM_TYPE_5 )
						{ // Else If stiffenerType is  L_BEAM_TYPE_5  
						{ // := I=(Math.Pow(b_f, 3) * t_f * Math.Pow(e_f, 2)) / (((double)(12.0)) * ((double)(1000000.0)));

            						// L_BEAM_TYPE_5 has its own warping formula. The branches are
            						// mutually exclusive, so their order does not change the
            						// result.
            						I = (Math.Pow(b_f, ((double)(3))) * t_f * Math.Pow(e_f, ((double)(2)))) / (((double)(12.0)) * ((double)(1000000.0)));
						
						} // End of assignment
						
						}
						else if (stiffenerType != GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.FLAT_BAR  && stiffenerType != GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.L_BEAM_TYPE_5 )
						{ // Else If (stiffenerType is not FLAT_BAR  AND stiffenerType is not L_BEAM_TYPE_5 ) 
						{ // := I=((A_f * Math.Pow((e_f), 2)) * Math.Pow((b_f), 2) * ((A_f + (2.6 * A_w)) / (A_f + A_w))) / (((double)(12.0)) * ((double)(1000000.0)));

            						// For non-negative areas that are not both zero, the ratio
            						// (A_f + 2.6 A_w) / (A_f + A_w) lies between 1 and 2.6.
            						// Example: with A_f = A_w the ratio is 1.8.
            						I = ((A_f * Math.Pow((e_f), ((double)(2)))) * Math.Pow((b_f), ((double)(2))) * ((A_f + (((double)(2.6)) * A_w)) / (A_f + A_w))) / (((double)(12.0)) * ((double)(1000000.0)));
						
						} // End of assignment
						
						}
						else
						 {
						 {TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_boolean_value882 = false;}
						 }
                    ;
					}
				else
				 {
				 {
				 TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_boolean_value882 = false; 
				 }
				 }
				} // END RULE

			}
			catch (Exception TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_Exception)
			{
				_PreActionExceptionLog(TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_Exception);
			}
			
			MomentOfInertia_OK = TableHSR_Ch8_Sec5_MomentsOfInertia_Tablerule_boolean_value882;
			
			if (MomentOfInertia_OK)
			{
				if (explanation)
				{
					_TrueLog();
				}
			}
			else if (!MomentOfInertia_OK)
			{
				if (explanation)
				{
					_FalseLog();
				}
				MomentOfInertia_OK = false; 
			}

				if (explanation)
				{
					rts.ExitPredicate(new string[] { "I" }, new object[] { I} );
				}
			return MomentOfInertia_OK;
				
			#endregion END PREDICATE_BODY
		}

		/// <summary>
		/// PREDICATE C_i: Pressure coefficient. 
		/// </summary>
		public bool C_i_OK(RuleInterfaces.CSRH.EnumStiffenerBucklingMode bucklingMode, double P, out double C_i)
		{
			#region PREDICATE_BODY
			bool C_i_OK = false;
			bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool explanation = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanation);
			if (explanation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "bucklingMode", "P" }, new object[] { bucklingMode, P});
			}
			C_i = 0.0;

			bool TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_boolean_value909 = false;
			TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_Executed = true;

			try
			{
				TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_boolean_value909 = true;
				{ if (bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.BKL_SIDE_SWAY)
					{ // If bucklingMode is  BKL_SIDE_SWAY  
						if (P >= ((double)(0)))
						{ // If P>=0 
						{ // := C_i= -1;

            						// P = 0 counts as non-negative. Side sway gives the opposite
            						// sign to the normal mode for the same P.
            						C_i = ((double)(-1));
						
						} // End of assignment
						
						}
						else if (P < ((double)(0)) )
						{ // Else If P<0  
						{ // := C_i= 1;

            						C_i = ((double)(1));
						
						} // End of assignment
						
						}
						else
						 {
						 {TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_boolean_value909 = false;}
						 }
                    // Only a NaN P reaches the else above in either mode.
                    ;
					}
				else if (bucklingMode == RuleInterfaces.CSRH.EnumStiffenerBucklingMode.BKL_NORMAL )
						
					{ // Else If bucklingMode is  BKL_NORMAL  
						if (P >= ((double)(0)))
						{ // If P>=0 
						{ // := C_i= 1;

            						// Example: P = 0 gives C_i = 1 in the normal mode and −1 in
            						// side sway.
            						C_i = ((double)(1));
						
						} // End of assignment
						
						}
						else if (P < ((double)(0)) )
						{ // Else If P<0  
						{ // := C_i= -1;

            						C_i = ((double)(-1));
						
						} // End of assignment
						
						}
						else
						 {
						 {TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_boolean_value909 = false;}
						 }
                    ;
					}
				else
				 {
				 {
				 // Any other buckling mode fails with C_i left at 0.
				 TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_boolean_value909 = false; 
				 }
				 }
				} // END RULE

			}
			catch (Exception TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_Exception)
			{
				_PreActionExceptionLog(TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_Exception);
			}
			
			C_i_OK = TableHSR_Ch8_Sec5_PressureCoefficient_Tablerule_boolean_value909;
			
			if (C_i_OK)
			{
				if (explanation)
				{
					_TrueLog();
				}
			}
			else if (!C_i_OK)
			{
				if (explanation)
				{
					_FalseLog();
				}
				C_i_OK = false; 
			}

				if (explanation)
				{
					rts.ExitPredicate(new string[] { "C_i" }, new object[] { C_i} );
				}
			return C_i_OK;
				
			#endregion END PREDICATE_BODY
		}

		/// <summary>
		/// PREDICATE Plating acceptance criteria. 
		/// </summary>
		public bool PlatingAcceptanceCriteria_OK(RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet AC, bool longitudinalStrengthMember, bool longitudinalStiffenedPlating, out double alpha, out double beta, out double C_a_max)
		{
			#region PREDICATE_BODY
			// Looks up alpha, beta and C_a_max by acceptance set and member type. Only AC_Fatigue
			// and AC_Ultimate are matched.
			bool PlatingAcceptanceCriteria_OK = false;
			bool exhaustive = rts != null && rts.ExhaustiveEvaluation;
			bool explanation = (rts != null) && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.Explanation);
			if (explanation)
			{
				rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "AC", "longitudinalStrengthMember", "longitudinalStiffenedPlating" }, new object[] { AC, longitudinalStrengthMember, longitudinalStiffenedPlating});
			}
			alpha = 0.0;
			beta = 0.0;
			C_a_max = 0.0;

			bool PlatingAcceptanceCriteria_OK_Tablerule_boolean_value935 = false;
			PlatingAcceptanceCriteria_OK_Tablerule_Executed = true;

			try
			{
				PlatingAcceptanceCriteria_OK_Tablerule_boolean_value935 = true;
				{ if (AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.AC_Fatigue)
					{ // If AC is  AC_Fatigue  
						if (longitudinalStrengthMember)
						{ // If  (longitudinalStrengthMember is true )
						if (longitudinalStiffenedPlating)
							{ // If  (longitudinalStiffenedPlating is true )
							{ // := beta=0.9; alpha=0.5; C_a_max=0.8;

            							// For a longitudinal strength member, the plating
            							// direction changes only alpha (0.5 or 1.0). beta and
            							// C_a_max stay fixed within the set.
            							beta = ((double)(0.9));
							alpha = ((double)(0.5));
							C_a_max = ((double)(0.8));
							
							} // End of assignment
							
							}
						else if (!longitudinalStiffenedPlating)
							{ // Else If  NOT (longitudinalStiffenedPlating is true ) 
							{ // := beta=0.9; alpha=1.0; C_a_max=0.8;

            							beta = ((double)(0.9));
							alpha = ((double)(1));
							C_a_max = ((double)(0.8));
							
							} // End of assignment
							
							}
						else
							{
							PlatingAcceptanceCriteria_OK_Tablerule_boolean_value935 = false; 
							}
						}
						else if (!longitudinalStrengthMember)
						{ // Else If  NOT (longitudinalStrengthMember is true ) 
						{ // := beta=0.8; alpha=0.0; C_a_max=0.8;

            						// For a member that is not a longitudinal strength member,
            						// longitudinalStiffenedPlating is ignored and alpha is 0.
            						beta = ((double)(0.8));
						alpha = ((double)(0.0));
						C_a_max = ((double)(0.8));
						
						} // End of assignment
						
						}
						else
						{
						PlatingAcceptanceCriteria_OK_Tablerule_boolean_value935 = false; 
						}
					} // End of nested IF test
				else if (AC == RuleInterfaces.CSRH.EnumAcceptanceCriteriaSet.AC_Ultimate )
						
					{ // Else If AC is  AC_Ultimate  
						if (longitudinalStrengthMember)
						{ // If (longitudinalStrengthMember == true )
						if (longitudinalStiffenedPlating)
							{ // If (longitudinalStiffenedPlating == true )
							{ // := beta=1.05; alpha=0.5; C_a_max=0.95;

            							// Ultimate-set values for longitudinal members are higher
            							// than the fatigue-set values: beta 1.05 against 0.9, and
            							// C_a_max 0.95 against 0.8.
            							beta = ((double)(1.05));
							alpha = ((double)(0.5));
							C_a_max = ((double)(0.95));
							
							} // End of assignment
							
							}
						else if (!longitudinalStiffenedPlating)
							{ // Else If  NOT longitudinalStiffenedPlating  
							{ // := beta=1.05; alpha=1.0; C_a_max=0.95;

            							beta = ((double)(1.05));
							alpha = ((double)(1));
							C_a_max = ((double)(0.95));
							
							} // End of assignment
							
							}
						else
							{
							PlatingAcceptanceCriteria_OK_Tablerule_boolean_value935 = false; 
							}
						}
						else if (!longitudinalStrengthMember)
						{ // Else If  NOT (longitudinalStrengthMember == true ) 
						{ // := beta=1.0; alpha=0.0; C_a_max=1.0;

            						// In the ultimate set, a member that is not a longitudinal
            						// strength member gets 1 for both beta and C_a_max.
            						beta = ((double)(1));
						alpha = ((double)(0.0));
						C_a_max = ((double)(1));
						
						} // End of assignment
						
						}
						else
						{
						PlatingAcceptanceCriteria_OK_Tablerule_boolean_value935 = false; 
						}
					} // End of nested IF test
				else
				 {
				 {
				 // Any other acceptance criteria set fails with all three outputs left at 0.
				 PlatingAcceptanceCriteria_OK_Tablerule_boolean_value935 = false; 
				 }
				 }
				} // END RULE

			}
			catch (Exception PlatingAcceptanceCriteria_OK_Tablerule_Exception)
			{
				_PreActionExceptionLog(PlatingAcceptanceCriteria_OK_Tablerule_Exception);
			}
			
			PlatingAcceptanceCriteria_OK = PlatingAcceptanceCriteria_OK_Tablerule_boolean_value935;
			
			if (PlatingAcceptanceCriteria_OK)
			{
				if (explanation)
				{
					_TrueLog();
				}
			}
			else if (!PlatingAcceptanceCriteria_OK)
			{
				if (explanation)
				{
					_FalseLog();
				}
				PlatingAcceptanceCriteria_OK = false; 
			}

				if (explanation)
				{
					rts.ExitPredicate(new string[] { "alpha", "beta", "C_a_max" }, new object[] { alpha, beta, C_a_max} );
				}
			return PlatingAcceptanceCriteria_OK;
				
			#endregion END PREDICATE_BODY
		}
	}
}
