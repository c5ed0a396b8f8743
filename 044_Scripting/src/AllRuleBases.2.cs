using System;
using System.Runtime.InteropServices;
using System.Reflection;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks.TemplateLibrary;
using GALDALOR.BRIX.Rules.Tasks.Runtime.HSLLibrary;
using GALDALOR.BRIX.Rules.Tasks.Runtime;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Model;
using GALDALOR.Nauticus.Hull.HullGirderCalc;
using RuleInterfaces.MELVENIX_RV5;
using GALDALOR.Common.Checkpoint;
using GALDALOR.BRIX.Rules;

namespace Scripting
{
	public partial class AllRuleBases
	{
		/// <summary>
		/// The constructor is public, so instances other than the lazily created shared one can
		/// also exist.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
		public AllRuleBases()
		{
		}
#endif

		/// <summary>
		/// The shared instance is created lazily on first access. The null check has no lock, so
		/// concurrent first calls may each build and store their own object.
		/// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.cs
		public static AllRuleBases Instance
		{
			get
			{
				if (AllRuleBases._instance == null)
				{
					AllRuleBases._instance = new AllRuleBases();
				}
				return AllRuleBases._instance;
			}
		}
#endif

		/// <summary>
		/// This may be null. Every table method checks it before tracing, and with no runtime set
		/// it evaluates the table without tracing.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
		public IRuleRuntimeServices RuntimeServices
		{
			get
			{
				return this.rts;
			}
			set
			{
				this.rts = value;
			}
		}
#endif

		/// <summary>
		/// Gives the collision damage extent as height h and breadth b from the depth D and breadth
		/// B. It returns true when a table row matched.
		/// </summary>
		public bool DamageExtentCollision(bool isDoubleSide, double D, double B, out double h, out double b)
		{
			bool result = false;
			if (this.rts != null)
			{
				// The value is read and discarded, so any work the getter does still happens
				// before evaluation starts.
				_ = this.rts.ExhaustiveEvaluation;
			}
			// Tracing only happens at the Catalog service level, and a null runtime turns it off.
			// The same flag gates Enter, the True or False log and Exit, so each EnterPredicate is
			// always matched by one ExitPredicate.
			bool flag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Catalog;
			if (flag)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "isDoubleSide", "D", "B" }, new object[] { isDoubleSide, D, B });
			}

			h = 0.0;
			// Both outputs start at 0.0, so a false return leaves h and b at zero. On a true
			// return b is always B / 16 and only h depends on the side arrangement. Example: D =
			// 20, B = 32 gives h = 15 and b = 2 for single side, and h = 12 and b = 2 for double
			// side.
			b = 0.0;
			bool flag2 = false;
			// The executed marker is set before the table runs, so it also records calls that end
			// in an exception or a false return.
			this.TableDamageExtentCollision_Tablerule_Executed = true;
			try
			{
				flag2 = true;
				if (isDoubleSide == false)
				{
					h = 0.75 * D;
					b = B / 16.0;
				}
				else
				{
					if (isDoubleSide == true)
					{
						h = 0.6 * D;
						b = B / 16.0;
					}
					else
					{
						// A bool is always true or false, so this branch is never reached and the
						// method returns true for every input.
						flag2 = false;
					}
				}
			}
			catch (Exception exception)
			{
				// An exception is logged here and not rethrown. Because flag2 was already true
				// inside the try, a throw after that point still reports success with whatever
				// outputs were set before it.
				this._PreActionExceptionLog(exception);
			}
			result = flag2;
			if (result)
			{
				if (flag)
				{
					this._TrueLog();
				}
			}
			else if (result == false)
			{
				if (flag)
				{
					this._FalseLog();
				}
				result = false;
			}

			if (flag)
			{
				this.rts.ExitPredicate(new string[] { "h", "b" }, new object[] { h, b });
			}
			return result;
		}

		/// <summary>
		/// Gives the side corrosion addition tC1side for a compartment type. The deck flag is only
		/// read for the last group of types, and the lower-part and IB3 flags only for the three
		/// types in the second group.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
		public bool Get_tC1sideTable(CSRCompartmentTypeEnum compType, bool isLowerPart, bool isIB3Notation, bool isUpperSurfaceOfDeck, out double tC1side)
		{
			bool result = false;
			if (this.rts != null)
			{
				_ = this.rts.ExhaustiveEvaluation;
			}
			bool flag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Catalog;
			if (flag)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "compType", "isLowerPart", "isIB3Notation", "isUpperSurfaceOfDeck" }, new object[] { compType, isLowerPart, isIB3Notation, isUpperSurfaceOfDeck });
			}

			// When no row matches, the method returns false and the output stays 0.0. ChainLocker
			// is different: it matches and returns true with the same 0.0, so a caller must use
			// the return value and not the number to tell them apart.
			tC1side = 0.0;
			bool flag2 = false;
			this.TableHSR_CorrAddTable_Tablerule_Executed = true;
			try
			{
				flag2 = true;
				if (compType == CSRCompartmentTypeEnum.CargoTank || compType == CSRCompartmentTypeEnum.OtherTank)
				{
					tC1side = 1.0;
				}
				else
				{
					if (compType == CSRCompartmentTypeEnum.DoubleSideSpaceOWTank ||
							compType == CSRCompartmentTypeEnum.BlkSpaceFuelOilTank ||
							compType == CSRCompartmentTypeEnum.BulkheadSpaceOWTank)
					{
						// When isLowerPart is true, the first two tests cover both values of
						// isIB3Notation, so the false branch further down can never be reached.
						if (isLowerPart && isIB3Notation)
						{
							tC1side = 2.5;
						}
						else
						{
							if (isLowerPart == true && isIB3Notation == false)
							{
								tC1side = 1.0;
							}
							else
							{
								if (isLowerPart == false)
								{
									tC1side = 0.5;
								}
								else
								{
									flag2 = false;
								}
							}
						}
					}
					else
					{
						if (compType == CSRCompartmentTypeEnum.FuelOilDiagonalWTBHD || compType == CSRCompartmentTypeEnum.OilTankDiagonalWTBHD ||
							compType == CSRCompartmentTypeEnum.FrameBtwnWT)
						{
							tC1side = 0.5;
						}
						else
						{
							if (compType == CSRCompartmentTypeEnum.FuelPipingSpace)
							{
								tC1side = 1.0;
							}
							else
							{
								if (compType == CSRCompartmentTypeEnum.HoldDoubleBottomSpace || compType == CSRCompartmentTypeEnum.DoubleBottomSpace || compType == CSRCompartmentTypeEnum.BulkCargoHoldDoubleBottomSpace || compType == CSRCompartmentTypeEnum.TweenDeck || compType == CSRCompartmentTypeEnum.OffshoreSupplyVesselCargoSpace)
								{
									tC1side = 0.5;
								}
								else
								{
									if (compType == CSRCompartmentTypeEnum.SlopTank || compType == CSRCompartmentTypeEnum.ServiceFuelOilTank || compType == CSRCompartmentTypeEnum.OilTankSlopTank || compType == CSRCompartmentTypeEnum.LubOilTank)
									{
										tC1side = 1.0;
									}
									else
									{
										if (compType == CSRCompartmentTypeEnum.ChainLocker)
										{
											tC1side = 0.0;
										}
										else
										{
											if (compType == CSRCompartmentTypeEnum.FloodingDryCompartment)
											{
												tC1side = 1.0;
											}
											else
											{
												// NotDefined is an explicit row here, so an
												// undefined compartment still gives a value of 0.5
												// or 0.0 depending on whether the surface is the
												// upper surface of a deck.
												if (compType == CSRCompartmentTypeEnum.NotDefined || compType == CSRCompartmentTypeEnum.TopsideProcess || compType == CSRCompartmentTypeEnum.SewageTank || compType == CSRCompartmentTypeEnum.Sewage ||
													compType == CSRCompartmentTypeEnum.Wing || compType == CSRCompartmentTypeEnum.WingTankSlopTank || compType == CSRCompartmentTypeEnum.Tunnel)
												{
													if (isUpperSurfaceOfDeck)
													{
														tC1side = 0.5;
													}
													else
													{
														if (isUpperSurfaceOfDeck == false)
														{
															tC1side = 0.0;
														}
														else
														{
															flag2 = false;
														}
													}
												}
												else
												{
													// Any enum value not listed in the rows above ends
													// here with a false return.
													flag2 = false;
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				this._PreActionExceptionLog(exception);
			}
			result = flag2;
			if (result)
			{
				if (flag)
				{
					this._TrueLog();
				}
			}
			else if (result == false)
			{
				if (flag)
				{
					this._FalseLog();
				}
				result = false;
			}

			if (flag)
			{
				this.rts.ExitPredicate(new string[] { "tC1side" }, new object[] { tC1side });
			}
			return result;
		}
#endif

		/// <summary>
		/// Gives the minimum corrosion tCmin. Only thePlate is read when thisIsaPlate is true, and
		/// only theStiffener when it is false. Each branch tests for the sewage types and then for
		/// their exact complement, so every reachable path sets 0.0 and returns true.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
		public bool GetMemTypeAndtCmin(bool thisIsaPlate, ICorrPlate thePlate, ICorrStiffener theStiffener, out double tCmin)
		{
			bool result = false;
			if (this.rts != null)
			{
				_ = this.rts.ExhaustiveEvaluation;
			}
			bool flag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Catalog;
			if (flag)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "thisIsaPlate", "thePlate", "theStiffener" }, new object[] { thisIsaPlate, thePlate, theStiffener });
			}

			// A null plate or stiffener on the side being read throws inside the try. The
			// exception is logged, and the method still returns true with tCmin at 0.0.
			tCmin = 0.0;
			bool flag2 = false;
			this.TableHSR_CorrosionMinCorrosion_Tablerule_Executed = true;
			try
			{
				flag2 = true;
				// The first clause of each test rules out the other member, so the null member on
				// the side not in use is never dereferenced.
				if (thisIsaPlate == false)
				{
					if ((thisIsaPlate == true && thePlate.CurrentCompType == CSRCompartmentTypeEnum.SewageTank) || (thisIsaPlate == true && thePlate.CurrentCompType == CSRCompartmentTypeEnum.Sewage) || (thisIsaPlate == false && theStiffener.CurrentCompType == CSRCompartmentTypeEnum.SewageTank) || (thisIsaPlate == false && theStiffener.CurrentCompType == CSRCompartmentTypeEnum.Sewage))
					{
						tCmin = 0.0;
					}
					else
					{
						if ((thisIsaPlate == false || thePlate.CurrentCompType != CSRCompartmentTypeEnum.SewageTank) &&
							(thisIsaPlate == false || thePlate.CurrentCompType != CSRCompartmentTypeEnum.Sewage) &&
							(thisIsaPlate == true || theStiffener.CurrentCompType != CSRCompartmentTypeEnum.SewageTank) &&
							(thisIsaPlate == true || theStiffener.CurrentCompType != CSRCompartmentTypeEnum.Sewage))
						{
							tCmin = 0.0;
						}
						else
						{
							flag2 = false;
						}
					}
				}
				else
				{
					if (thisIsaPlate == true)
					{
						if ((thisIsaPlate == true && thePlate.CurrentCompType == CSRCompartmentTypeEnum.SewageTank) || (thisIsaPlate == true && thePlate.CurrentCompType == CSRCompartmentTypeEnum.Sewage) || (thisIsaPlate == false && theStiffener.CurrentCompType == CSRCompartmentTypeEnum.SewageTank) || (thisIsaPlate == false && theStiffener.CurrentCompType == CSRCompartmentTypeEnum.Sewage))
						{
							tCmin = 0.0;
						}
						else
						{
							if ((thisIsaPlate == false || thePlate.CurrentCompType != CSRCompartmentTypeEnum.SewageTank) &&
								(thisIsaPlate == false || thePlate.CurrentCompType != CSRCompartmentTypeEnum.Sewage) &&
								(thisIsaPlate == true || theStiffener.CurrentCompType != CSRCompartmentTypeEnum.SewageTank) &&
								(thisIsaPlate == true || theStiffener.CurrentCompType != CSRCompartmentTypeEnum.Sewage))
							{
								tCmin = 0.0;
							}
							else
							{
								flag2 = false;
							}
						}
					}
					else
					{
						// A bool is always true or false, so this branch cannot be reached.
						flag2 = false;
					}
				}
			}
			catch (Exception exception)
			{
				this._PreActionExceptionLog(exception);
			}
			result = flag2;
			if (result)
			{
				if (flag)
				{
					this._TrueLog();
				}
			}
			else if (result == false)
			{
				if (flag)
				{
					this._FalseLog();
				}
				result = false;
			}

			if (flag)
			{
				this.rts.ExitPredicate(new string[] { "tCmin" }, new object[] { tCmin });
			}
			return result;
		}
#endif

		/// <summary>
		/// Gives the stiffener factor F_long and its coefficient c. A T-section or a non-continuous
		/// stiffener always gives c = 0 and F_long = 1. For continuous stiffeners, c depends on the
		/// stiffener type and the web-to-plate thickness ratio t_w / t_p.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.7.cs
		public bool F_long_PlatePanel_OK(bool continuousStiffener, StiffenerTypeEnum stiffenerType, double t_w, double t_p, double b1, double b2, out double c, out double F_long)
		{
			bool result2 = false;
			if (this.rts != null)
			{
				_ = this.rts.ExhaustiveEvaluation;
			}
			bool flag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Catalog;
			if (flag)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "continuousStiffener", "stiffenerType", "t_w", "t_p", "b1", "b2" }, new object[] { continuousStiffener, stiffenerType, t_w, t_p, b1, b2 });
			}

			c = 0.0;
			F_long = 0.0;
			bool flag2 = false;
			this.TableHSR_Ch8_Sec5_F_Long_Tablerule_Executed = true;
			try
			{
				flag2 = true;
				if (stiffenerType == StiffenerTypeEnum.TSectionStiffener)
				{
					if (stiffenerType == StiffenerTypeEnum.TSectionStiffener)
					{
						c = 0.0;
						F_long = 1.0;
					}
					else
					{
						flag2 = false;
					}
				}
				else
				{
					if (stiffenerType != StiffenerTypeEnum.TSectionStiffener)
					{
						if (continuousStiffener == false)
						{
							c = 0.0;
							F_long = 1.0;

						}
						else
						{
							if (continuousStiffener == true)
							{
								if (stiffenerType == StiffenerTypeEnum.BulbStiffener)
								{
									// For a ratio above 1, F_long is capped at 1 + c. Otherwise it
									// is c times the cube of the ratio, plus 1. Example for a
									// bulb: t_w = 8 and t_p = 10 give 0.1 * 0.512 + 1 = 1.0512.
									if (t_w / t_p > 1.0)
									{
										c = 0.1;
										F_long = c + 1;
									}
									else
									{
										// When t_p is zero, a positive t_w gives an infinite
										// ratio, which takes the capped branch. Zero over zero
										// gives NaN, which fails both comparisons and makes the
										// method return false.
										if (t_w / t_p <= 1.0)
										{
											c = 0.1;
											F_long = c * Math.Pow((t_w / t_p), 3) + 1;
										}
										else
										{
											flag2 = false;
										}
									}
								}
								else
								{
									if (stiffenerType == StiffenerTypeEnum.LaminatedStiffener)
									{
										if (t_w / t_p > 1.0)
										{
											c = 0.3;
											F_long = c + 1;
										}
										else
										{
											if (t_w / t_p <= 1.0)
											{
												c = 0.3;
												F_long = c * Math.Pow((t_w / t_p), 3) + 1;
											}
											else
											{
												flag2 = false;
											}
										}
									}
									else
									{
										if (stiffenerType == StiffenerTypeEnum.PlateStiffenerWT || stiffenerType == StiffenerTypeEnum.PlateStiffenerWOT || stiffenerType == StiffenerTypeEnum.PlateStiffenerWXOT)
										{
											if (t_w / t_p > 1.0)
											{
												c = 0.4;
												F_long = c + 1;
											}
											else
											{
												if (t_w / t_p <= 1.0)
												{
													c = 0.4;
													F_long = c * Math.Pow((t_w / t_p), 3) + 1;
												}
												else
												{
													flag2 = false;
												}
											}
										}
										else
										{
											if (stiffenerType == StiffenerTypeEnum.ExtrudedStiffenerSurface)
											{
												if (t_w / t_p > 1.0)
												{
													c = 0.3;
													F_long = c + 1;
												}
												else
												{
													if (t_w / t_p <= 1.0)
													{
														c = 0.3;
														F_long = c * Math.Pow((t_w / t_p), 3) + 1;
													}
													else
													{
														flag2 = false;
													}
												}
											}
											else
											{
												// A sliding deckhouse always gets a fixed F_long of
												// 1.4 with c = 0, whatever the thicknesses.
												if (stiffenerType == StiffenerTypeEnum.DeckHouseSliding)
												{
													c = 0.0;
													F_long = 1.4;
												}
												else
												{
													if (stiffenerType == StiffenerTypeEnum.CorrugatedBulkhead)
													{
														// A corrugated bulkhead with b2 below b1 gets F_long
														// = 1. Otherwise the shape term 1.55 - 0.55 * b1 /
														// b2 is used, which runs from 1.0 at b1 = b2 up to
														// 1.55 as b1 / b2 approaches 0. Example: b1 = 1, b2
														// = 2 and a thickness ratio of 1 give 1.275 * 1.2 =
														// 1.53.
														if (b2 < b1)
														{
															c = 0.0;
															F_long = 1.0;
														}
														else
														{
															if (b2 >= b1)
															{
																c = 0.2;
																// Unlike the other types, this thickness term is not
																// capped at a ratio of 1. With b2 = 0, b1 / b2 is
																// infinite or NaN, so F_long can be non-finite while
																// the method still returns true.
																F_long = (1.55 - 0.55 * b1 / b2) * (1 + c * (t_w / t_p) * (t_w / t_p) * (t_w / t_p));
															}
															else
															{
																flag2 = false;
															}
														}
													}
													else
													{
														// Any stiffener type not listed above ends here with
														// a false return.
														flag2 = false;
													}
												}
											}
										}
									}
								}
							}
							else
							{
								flag2 = false;
							}
						}
					}
					else
					{
						flag2 = false;
					}
				}
			}
			catch (Exception exception)
			{
				this._PreActionExceptionLog(exception);
			}
			result2 = flag2;
			if (result2)
			{
				if (flag)
				{
					this._TrueLog();
				}
			}
			else if (result2 == false)
			{
				if (flag)
				{
					this._FalseLog();
				}
				result2 = false;
			}

			if (flag)
			{
				this.rts.ExitPredicate(new string[] { "c", "F_long" }, new object[] { c, F_long });
			}
			return result2;
		}
#endif

		/// <summary>
		/// Gives the partial safety factors for a design load scenario. The string must be exactly
		/// "A" or "B", matched by case-sensitive ordinal comparison. A null or any other value
		/// returns false, and both factors stay 0.0.
		/// </summary>
		private bool CH5_Sec2_PartialSafetyFactors(string designLoadScenario, out double gamma_S, out double gamma_W)
		{
			bool result = false;
			if (this.rts != null)
			{
				_ = this.rts.ExhaustiveEvaluation;
			}
			bool flag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Catalog;
			if (flag)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "designLoadScenario" }, new object[] { designLoadScenario });
			}

			gamma_S = 0.0;
			gamma_W = 0.0;
			bool flag2 = false;
			this.TableCH5_Sec2_PartialSafetyFactors_Tablerule_Executed = true;
			try
			{
				flag2 = true;
				if (designLoadScenario == "A")
				{
					gamma_S = 1.0;
					gamma_W = 1.2;
				}
				else
				{
					if (designLoadScenario == "B")
					{
						gamma_S = 1.0;
						gamma_W = 1.3;
					}
					else
					{
						flag2 = false;
					}
				}
			}
			catch (Exception exception)
			{
				this._PreActionExceptionLog(exception);
			}
			result = flag2;
			if (result)
			{
				if (flag)
				{
					this._TrueLog();
				}
			}
			else if (result == false)
			{
				if (flag)
				{
					this._FalseLog();
				}
				result = false;
			}

			if (flag)
			{
				this.rts.ExitPredicate(new string[] { "gamma_S", "gamma_W" }, new object[] { gamma_S, gamma_W });
			}
			return result;
		}

		/// <summary>
		/// Gives the thirteen load combination factors for load case LC. Cases 0 to 21 come in
		/// pairs where the odd case is the even case with every factor negated, for example 0 and
		/// 1, and 14 and 15. The value -1 matches and sets every factor to zero.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.2.cs
		public bool LCF_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP)
		{
			bool result = false;
			if (this.rts != null)
			{
				_ = this.rts.ExhaustiveEvaluation;
			}
			bool flag = this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Catalog;
			if (flag)
			{
				this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] { "LC", "flp", "flp_OST", "flp_OSA", "fT" }, new object[] { LC, flp, flp_OST, flp_OSA, fT });
			}

			// Every factor starts at 0.0, so an LC outside -1 to 21 returns false with all factors
			// at zero. That is the same set of outputs as LC = -1, so callers have to check the
			// return value.
			CWV = 0.0;
			CQW = 0.0;
			CWH = 0.0;
			CWT = 0.0;
			CXS = 0.0;
			CXP = 0.0;
			CXG = 0.0;
			CYS = 0.0;
			CYR = 0.0;
			CYG = 0.0;
			CZH = 0.0;
			CZR = 0.0;
			CZP = 0.0;
			bool flag2 = false;
			this.LCF_OK_Tablerule_Executed = true;
			try
			{
				flag2 = true;
				// If LC = 0 then
				if (LC == 0)
				{

					CWV = -1;
					CQW = -1 * flp;
					CWH = 0;
					CWT = 0;
					// fT scales the factors for each case, and flp scales only CQW. Example: fT =
					// 0.5 gives CXS = 0.3 - 0.1 = 0.2 and CZH = 0.25 - 0.15 = 0.1.
					CXS = (double)(0.3 - (0.2 * fT));
					CXP = -0.7;
					CXG = 0.6;
					CYS = 0;
					CYR = 0;
					CYG = 0;
					CZH = (double)((0.5 * fT) - 0.15);
					CZR = 0;
					CZP = -0.7;

				}
				else
				{
					// If LC = 1 then
					if (LC == 1)
					{

						CWV = 1;
						CQW = 1 * flp;
						CWH = 0;
						CWT = 0;
						CXS = (double)((0.2 * fT) - 0.3);
						CXP = 0.7;
						CXG = -0.6;
						CYS = 0;
						CYR = 0;
						CYG = 0;
						CZH = (double)(0.15 - (0.5 * fT));
						CZR = 0;
						CZP = 0.7;

					}
					else
					{
						// If LC = 2 then
						if (LC == 2)
						{

							CWV = -0.7;
							CQW = -0.6 * flp;
							CWH = 0;
							CWT = 0;
							CXS = 0.2;
							CXP = -1;
							CXG = (double)((0.4 * fT) + 0.4);
							CYS = 0;
							CYR = 0;
							CYG = 0;
							CZH = 0.4;
							CZR = 0;
							CZP = -1;

						}
						else
						{
							// If LC = 3 then
							if (LC == 3)
							{

								CWV = 0.7;
								CQW = 0.6 * flp;
								CWH = 0;
								CWT = 0;
								CXS = -0.2;
								CXP = 1;
								CXG = (double)-((0.4 * fT) + 0.4);
								CYS = 0;
								CYR = 0;
								CYG = 0;
								CZH = -0.4;
								CZR = 0;
								CZP = 1;

							}
							else
							{
								// If LC = 4 then
								if (LC == 4)
								{

									CWV = (double)-((0.4 * fT) + 0.6);
									CQW = -1 * flp;
									CWH = 0;
									CWT = 0;
									CXS = (double)(0.2 - (0.4 * fT));
									CXP = 0.15;
									CXG = -0.2;
									CYS = 0;
									CYR = 0;
									CYG = 0;
									CZH = 0;
									CZR = 0;
									CZP = 0.15;

								}
								else
								{
									// If LC = 5 then
									if (LC == 5)
									{

										CWV = (double)((0.4 * fT) + 0.6);
										CQW = 1 * flp;
										CWH = 0;
										CWT = 0;
										CXS = (double)((0.4 * fT) - 0.2);
										CXP = -0.15;
										CXG = 0.2;
										CYS = 0;
										CYR = 0;
										CYG = 0;
										CZH = 0;
										CZR = 0;
										CZP = -0.15;

									}
									else
									{
										// If LC = 6 then
										if (LC == 6)
										{

											// In cases 6 to 9, each factor flips sign from one
											// case to the next in a different pattern. For
											// instance, case 8 takes CWV from case 6 but CWH from
											// case 7, so these cases are not simple mirrors of
											// each other.
											CWV = (double)(0.1 - (0.2 * fT));
											CQW = (double)((0.1 - (0.2 * fT)) * flp);
											CWH = (double)(1.2 - (1.1 * fT));
											CWT = 0;
											CXS = 0;
											CXP = 0;
											CXG = 0;
											CYS = (double)(0.2 - (0.2 * fT));
											CYR = 1;
											CYG = -1;
											CZH = (double)(0.7 - (0.4 * fT));
											CZR = 1;
											CZP = 0;

										}
										else
										{
											// If LC = 7 then
											if (LC == 7)
											{

												CWV = (double)((0.2 * fT) - 0.1);
												CQW = (double)(((0.2 * fT) - 0.1) * flp);
												CWH = (double)((1.1 * fT) - 1.2);
												CWT = 0;
												CXS = 0;
												CXP = 0;
												CXG = 0;
												CYS = (double)((0.2 * fT) - 0.2);
												CYR = -1;
												CYG = 1;
												CZH = (double)((0.4 * fT) - 0.7);
												CZR = -1;
												CZP = 0;

											}
											else
											{
												// If LC = 8 then
												if (LC == 8)
												{

													CWV = (double)(0.1 - (0.2 * fT));
													CQW = (double)((0.1 - (0.2 * fT)) * flp);
													CWH = (double)((1.1 * fT) - 1.2);
													CWT = 0;
													CXS = 0;
													CXP = 0;
													CXG = 0;
													CYS = (double)((0.2 * fT) - 0.2);
													CYR = -1;
													CYG = 1;
													CZH = (double)(0.7 - (0.4 * fT));
													CZR = -1;
													CZP = 0;

												}
												else
												{
													// If LC = 9 then
													if (LC == 9)
													{

														CWV = (double)((0.2 * fT) - 0.1);
														CQW = (double)(((0.2 * fT) - 0.1) * flp);
														CWH = (double)(1.2 - (1.1 * fT));
														CWT = 0;
														CXS = 0;
														CXP = 0;
														CXG = 0;
														CYS = (double)(0.2 - (0.2 * fT));
														CYR = 1;
														CYG = -1;
														CZH = (double)((0.4 * fT) - 0.7);
														CZR = 1;
														CZP = 0;

													}
													else
													{
														// If LC = 10 then
														if (LC == 10)
														{

															CWV = (double)(0.3 - (0.8 * fT));
															CQW = (double)(((0.3 - (0.8 * fT))) * flp);
															CWH = (double)(0.7 - (0.7 * fT));
															CWT = 0;
															CXS = 0;
															CXP = (double)(0.1 - (0.3 * fT));
															CXG = (double)((0.3 * fT) - 0.1);
															CYS = -0.9;
															CYR = 0.3;
															CYG = -0.2;
															CZH = 1;
															CZR = 0.3;
															CZP = (double)(0.1 - (0.3 * fT));

														}
														else
														{
															// If LC = 11 then
															if (LC == 11)
															{

																CWV = (double)((0.8 * fT) - 0.3);
																CQW = (double)((((0.8 * fT) - 0.3)) * flp);
																CWH = (double)((0.7 * fT) - 0.7);
																CWT = 0;
																CXS = 0;
																CXP = (double)((0.3 * fT) - 0.1);
																CXG = (double)(0.1 - (0.3 * fT));
																CYS = 0.9;
																CYR = -0.3;
																CYG = 0.2;
																CZH = -1;
																CZR = -0.3;
																CZP = (double)((0.3 * fT) - 0.1);

															}
															else
															{
																// If LC = 12 then
																if (LC == 12)
																{

																	CWV = (double)(0.3 - (0.8 * fT));
																	CQW = (double)(((0.3 - (0.8 * fT))) * flp);
																	CWH = (double)((0.7 * fT) - 0.7);
																	CWT = 0;
																	CXS = 0;
																	CXP = (double)(0.1 - (0.3 * fT));
																	CXG = (double)((0.3 * fT) - 0.1);
																	CYS = 0.9;
																	CYR = -0.3;
																	CYG = 0.2;
																	CZH = 1;
																	CZR = -0.3;
																	CZP = (double)(0.1 - (0.3 * fT));

																}
																else
																{
																	// If LC = 13 then
																	if (LC == 13)
																	{

																		CWV = (double)((0.8 * fT) - 0.3);
																		CQW = (double)((((0.8 * fT) - 0.3)) * flp);
																		CWH = (double)(0.7 - (0.7 * fT));
																		CWT = 0;
																		CXS = 0;
																		CXP = (double)((0.3 * fT) - 0.1);
																		CXG = (double)(0.1 - (0.3 * fT));
																		CYS = -0.9;
																		CYR = 0.3;
																		CYG = -0.2;
																		CZH = -1;
																		CZR = 0.3;
																		CZP = (double)((0.3 * fT) - 0.1);

																	}
																	else
																	{
																		// If LC = 14 then
																		if (LC == 14)
																		{

																			// This case and the three that follow are the only
																			// ones that read flp_OST, and they do it through
																			// CWT. Note that CWV uses 0.3 here, while CQW uses
																			// 0.35.
																			CWV = (double)((-0.3 - (0.2 * fT)));
																			CQW = (double)(((-0.35 - (0.2 * fT))) * flp);
																			CWH = -0.9;
																			CWT = (double)(-flp_OST);
																			CXS = (double)((0.1 * fT) - 0.15);
																			CXP = (double)(0.7 - (0.3 * fT));
																			CXG = (double)((0.2 * fT) - 0.45);
																			CYS = 0;
																			CYR = (double)((0.4 * fT) - 0.25);
																			CYG = (double)(0.1 - (0.2 * fT));
																			CZH = (double)((0.2 * fT) - 0.05);
																			CZR = (double)((0.4 * fT) - 0.25);
																			CZP = (double)(0.7 - (0.3 * fT));

																		}
																		else
																		{
																			// If LC = 15 then
																			if (LC == 15)
																			{

																				CWV = (double)(0.3 + (0.2 * fT));
																				CQW = (double)(((0.35 + (0.2 * fT))) * flp);
																				CWH = 0.9;
																				CWT = flp_OST;
																				CXS = (double)(0.15 - (0.1 * fT));
																				CXP = (double)((0.3 * fT) - 0.7);
																				CXG = (double)(0.45 - (0.2 * fT));
																				CYS = 0;
																				CYR = (double)(0.25 - (0.4 * fT));
																				CYG = (double)((0.2 * fT) - 0.1);
																				CZH = (double)(0.05 - (0.2 * fT));
																				CZR = (double)(0.25 - (0.4 * fT));
																				CZP = (double)((0.3 * fT) - 0.7);

																			}
																			else
																			{
																				// If LC = 16 then
																				if (LC == 16)
																				{

																					CWV = (double)((-0.3 - (0.2 * fT)));
																					CQW = (double)(((-0.35 - (0.2 * fT))) * flp);
																					CWH = 0.9;
																					CWT = flp_OST;
																					CXS = (double)((0.1 * fT) - 0.15);
																					CXP = (double)(0.7 - (0.3 * fT));
																					CXG = (double)((0.2 * fT) - 0.45);
																					CYS = 0;
																					CYR = (double)(0.25 - (0.4 * fT));
																					CYG = (double)((0.2 * fT) - 0.1);
																					CZH = (double)((0.2 * fT) - 0.05);
																					CZR = (double)(0.25 - (0.4 * fT));
																					CZP = (double)(0.7 - (0.3 * fT));

																				}
																				else
																				{
																					// If LC = 17 then
																					if (LC == 17)
																					{

																						CWV = (double)(0.3 + (0.2 * fT));
																						CQW = (double)(((0.35 + (0.2 * fT))) * flp);
																						CWH = -0.9;
																						CWT = (double)(-flp_OST);
																						CXS = (double)(0.15 - (0.1 * fT));
																						CXP = (double)((0.3 * fT) - 0.7);
																						CXG = (double)(0.45 - (0.2 * fT));
																						CYS = 0;
																						CYR = (double)((0.4 * fT) - 0.25);
																						CYG = (double)(0.1 - (0.2 * fT));
																						CZH = (double)(0.05 - (0.2 * fT));
																						CZR = (double)((0.4 * fT) - 0.25);
																						CZP = (double)((0.3 * fT) - 0.7);

																					}
																					else
																					{
																						// If LC = 18 then
																						if (LC == 18)
																						{

																							// Cases 18 to 21 read flp_OSA through CWT. Example:
																							// fT = 1 gives CWV = 0.25 and CQW = 0.2 * flp.
																							CWV = (double)((0.75 - (0.5 * fT)));
																							CQW = (double)(((0.6 - (0.4 * fT))) * flp);
																							CWH = (double)(0.55 + (0.2 * fT));
																							CWT = (double)(-flp_OSA);
																							CXS = (double)((0.1 * fT) - 0.45);
																							CXP = 1;
																							CXG = -1;
																							CYS = (double)(-0.2 - (0.1 * fT));
																							CYR = (double)((0.3 - (0.2 * fT)));
																							CYG = (double)((0.1 * fT) - 0.2);
																							CZH = (double)(-0.2 * fT);
																							CZR = (double)((0.3 - (0.2 * fT)));
																							CZP = 1;

																						}
																						else
																						{
																							// If LC = 19 then
																							if (LC == 19)
																							{

																								CWV = (double)((0.5 * fT) - 0.75);
																								CQW = (double)((((0.4 * fT) - 0.6)) * flp);
																								CWH = (double)(-(0.55 + (0.2 * fT)));
																								CWT = flp_OSA;
																								CXS = (double)(0.45 - (0.1 * fT));
																								CXP = -1;
																								CXG = 1;
																								CYS = (double)(0.2 + (0.1 * fT));
																								CYR = (double)((0.2 * fT) - 0.3);
																								CYG = (double)(0.2 - (0.1 * fT));
																								CZH = (double)(0.2 * fT);
																								CZR = (double)((0.2 * fT) - 0.3);
																								CZP = -1;

																							}
																							else
																							{
																								// If LC = 20 then
																								if (LC == 20)
																								{

																									CWV = (double)((0.75 - (0.5 * fT)));
																									CQW = (double)(((0.6 - (0.4 * fT))) * flp);
																									CWH = (double)(-(0.55 + (0.2 * fT)));
																									CWT = flp_OSA;
																									CXS = (double)(-(0.45 - (0.1 * fT)));
																									CXP = 1;
																									CXG = -1;
																									CYS = (double)(0.2 + (0.1 * fT));
																									CYR = (double)((0.2 * fT) - 0.3);
																									CYG = (double)(0.2 - (0.1 * fT));
																									CZH = (double)(-0.2 * fT);
																									CZR = (double)((0.2 * fT) - 0.3);
																									CZP = 1;

																								}
																								else
																								{
																									// If LC = 21 then
																									if (LC == 21)
																									{

																										CWV = (double)((0.5 * fT) - 0.75);
																										CQW = (double)((((0.4 * fT) - 0.6)) * flp);
																										CWH = (double)(0.55 + (0.2 * fT));
																										CWT = (double)(-flp_OSA);
																										CXS = (double)(0.45 - (0.1 * fT));
																										CXP = -1;
																										CXG = 1;
																										CYS = (double)(-0.2 - (0.1 * fT));
																										CYR = (double)((0.3 - (0.2 * fT)));
																										CYG = (double)((0.1 * fT) - 0.2);
																										CZH = (double)(0.2 * fT);
																										CZR = (double)((0.3 - (0.2 * fT)));
																										CZP = -1;

																									}
																									else
																									{
																										// If LC = -1 then
																										if (LC == -1)
																										{

																											CWV = 0;
																											CQW = 0;
																											CWH = 0;
																											CWT = 0;
																											CXS = 0;
																											CXP = 0;
																											CXG = 0;
																											CYS = 0;
																											CYR = 0;
																											CYG = 0;
																											CZH = 0;
																											CZR = 0;
																											CZP = 0;

																										}
																										else
																										{
																											flag2 = false;
																										}
																									}
																								}
																							}
																						}
																					}
																				}
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			catch (Exception exception)
			{
				this._PreActionExceptionLog(exception);
			}
			result = flag2;
			if (result)
			{
				if (flag)
				{
					this._TrueLog();
				}
			}
			else if (result == false)
			{
				if (flag)
				{
					this._FalseLog();
				}
				result = false;
			}

			if (flag)
			{
				this.rts.ExitPredicate(new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP });
			}
			return result;
		}
#endif
	}
}
