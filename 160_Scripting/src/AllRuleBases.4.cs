using System;
using System.Linq;
using System.Reflection;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.Basis;
using GALDALOR.Nauticus.Hull.CsisModel.Enums;
using GALDALOR.Nauticus.Hull.Panels;
using GALDALOR.Nauticus.Hull.HullModel;

namespace Scripting
{
    public partial class AllRuleBases
    {
        #region Methods

		/// <summary>
		/// Testing load height z_ST by the Jan2017 rule edition. Returns false when no branch
		/// matches the compartment; z_ST then stays 0. The branches are tried in order and the
		/// first match wins, so a fore or aft tank never reaches the deck-height floor applied to
		/// other tanks.
		/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.11.cs
		public bool z_ST_OK_Jan2017(double zBulkheadDeck, DNVRV5CompartmentData compData, double pressureValveSettingS, out double z_ST)
        {
            var _resultValue = default(bool);
                if (rts!=null)
						{
							var _rte = rts.ExhaustiveEvaluation;
						}
					// Entry, exit and true/false logging happen only when a runtime service is
					// attached and set to DebugTrace; with rts null the check runs silently.
					var _trace = (rts!=null) && (rts.ServiceLevel==RuntimeServiceLevel.DebugTrace);
			if (_trace)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "zBulkheadDeck", "compData", "pressureValveSettingS" }, new object[] { zBulkheadDeck, compData, pressureValveSettingS });
			}

            _resultValue = false;
            z_ST= default(double);
					// This flag is set before evaluation, so it records that the table rule was
					// attempted even if evaluation then fails or throws.
					TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_Jan2017_Tablerule_Executed = true;
            try
            {
                                            _resultValue = true;
					if(compData.IsTank && (compData.VesselArea==VesselAreaEnum.Fore || compData.VesselArea==VesselAreaEnum.Aft))
						 {
							 // MaxZ is divided by 1000 so it sits on the same scale as
							 // TopOfAirPipe. For example, MaxZ 12000 and air pipe top 13.0 give
							 // max(13.0, 14.4) = 14.4.
							 z_ST=Math.Max(compData.TopOfAirPipe, (compData.MaxZ/1000)+2.4);
						 }
					else
					if(compData.IsTank && !compData.IsBallastDuct && compData.Type!=CSRCompartmentTypeEnum.CargoSpaceOverHatchCover&& compData.Type!=CSRCompartmentTypeEnum.CargoSpaceOverSquarePortsAndCover&& compData.Type!=CSRCompartmentTypeEnum.ChainLocker && compData.VesselArea!=VesselAreaEnum.Fore  && compData.VesselArea!=VesselAreaEnum.Aft)
                        {
						if(compData.IsPressureValveEnabled)
						    {
								       
								// Of the air pipe top, MaxZ + 2.4 and MaxZ + 0.1·S, the highest
								// wins. With MaxZ 12000, air pipe 13.0 and S 25, this gives
								// max(13.0, 14.4, 14.5) = 14.5.
								z_ST=Math.Max(Math.Max(compData.TopOfAirPipe, (compData.MaxZ/1000)+2.4), (compData.MaxZ/1000)+0.1*pressureValveSettingS);
								// The bulkhead deck height is a lower bound for these tanks. With
								// zBulkheadDeck 16, the 14.5 above becomes 16.
								if(z_ST<zBulkheadDeck)
								z_ST=zBulkheadDeck;

						    }
						else
						    {
								z_ST=Math.Max(compData.TopOfAirPipe, (compData.MaxZ/1000)+2.4);
								if(z_ST<zBulkheadDeck)
								z_ST=zBulkheadDeck;
						    }

					    }
					

					else
					if(compData.Type==CSRCompartmentTypeEnum.CargoSpaceOverHatchCover||compData.Type==CSRCompartmentTypeEnum.CargoSpaceOverSquarePortsAndCover)
							    z_ST=Math.Max(compData.TopOfHatch, compData.MaxZ/1000)+0.9;

					else
					if(compData.Type==CSRCompartmentTypeEnum.ChainLocker)
							   z_ST=compData.TopOfChainPipe;
					else
					if(compData.IsBallastDuct)
							   z_ST=(compData.OverpumpingPressure/10.0);
					else
								      
					 _resultValue = false;

				            }
            catch (Exception exc)
            {
                    _PreActionExceptionLog(exc);
            }

                if (_resultValue)
            {
                    if (_trace)
                    {
                      _TrueLog();
                    }
                }
                else
                {
                    if (!_resultValue) {
                    if (_trace)
                    {
                      _FalseLog();
                    }
                    _resultValue = false;
                    }
                }

                if (_trace)
                {
                        rts.ExitPredicate(new string[] {"z_ST"}, new object[] {z_ST});
                    }
            return (_resultValue);
        }
#endif
       


/// <summary>
/// Testing load height z_ST by the July2020 rule edition. Unlike Jan2017, fore and aft tanks also
/// get the bulkhead deck floor, and cofferdams and voids are excluded from the tank branches and
/// handled on their own. Branch order matters: the first match wins, and an unmatched compartment
/// returns false with z_ST 0.
/// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.15.cs
public bool z_ST_OK_July2020(double zBulkheadDeck, DNVRV5CompartmentData compData, double pressureValveSettingS, out double z_ST)
        {
            var _resultValue = default(bool);
                if (rts!=null)
						{
							var _rte = rts.ExhaustiveEvaluation;
						}
					var _trace = (rts!=null) && (rts.ServiceLevel==RuntimeServiceLevel.DebugTrace);
			if (_trace)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "zBulkheadDeck", "compData", "pressureValveSettingS" }, new object[] { zBulkheadDeck, compData, pressureValveSettingS });
			}

            z_ST= default(double);
					TableRV5_Pt3_Ch4_Sec6_TestingLoadHeight_July2020_Tablerule_Executed = true;
            try
            {
                                            _resultValue = true;
									    if(compData.IsTank && (compData.VesselArea==VesselAreaEnum.Fore || compData.VesselArea==VesselAreaEnum.Aft) && compData.Type!=CSRCompartmentTypeEnum.Cofferdam && compData.Type!=CSRCompartmentTypeEnum.Void)
											    {
															// Fore and aft tanks are floored at zBulkheadDeck in
															// the same Max, so no separate comparison is needed.
															z_ST=Math.Max(Math.Max(compData.TopOfAirPipe, (compData.MaxZ/1000)+2.4), zBulkheadDeck);
						                        }
						    else
						    if(compData.IsTank && !compData.IsBallastDuct && compData.Type!=CSRCompartmentTypeEnum.CargoSpaceOverHatchCover&& compData.Type!=CSRCompartmentTypeEnum.CargoSpaceOverSquarePortsAndCover&& compData.Type!=CSRCompartmentTypeEnum.ChainLocker && compData.VesselArea!=VesselAreaEnum.Fore  && compData.VesselArea!=VesselAreaEnum.Aft && compData.IsPressureValveEnabled && compData.Type!=CSRCompartmentTypeEnum.Cofferdam && compData.Type!=CSRCompartmentTypeEnum.Void)
                                    {
								       
								z_ST=Math.Max(Math.Max(compData.TopOfAirPipe, (compData.MaxZ/1000)+2.4), (compData.MaxZ/1000)+0.1*pressureValveSettingS);
								if(z_ST<zBulkheadDeck)
								z_ST=zBulkheadDeck;

						}
						else
						    if(compData.IsTank && !compData.IsBallastDuct && compData.Type!=CSRCompartmentTypeEnum.CargoSpaceOverHatchCover&& compData.Type!=CSRCompartmentTypeEnum.CargoSpaceOverSquarePortsAndCover&& compData.Type!=CSRCompartmentTypeEnum.ChainLocker && compData.VesselArea!=VesselAreaEnum.Fore  && compData.VesselArea!=VesselAreaEnum.Aft && !compData.IsPressureValveEnabled && compData.Type!=CSRCompartmentTypeEnum.Cofferdam && compData.Type!=CSRCompartmentTypeEnum.Void)
							{
						        z_ST=Math.Max(compData.TopOfAirPipe, (compData.MaxZ/1000)+2.4);
								if(z_ST<zBulkheadDeck)
								z_ST=zBulkheadDeck;
							 }
					

					else
						        if((compData.Type==CSRCompartmentTypeEnum.Cofferdam || compData.Type==CSRCompartmentTypeEnum.Void) && compData.IsPressureValveEnabled)
									{
									    // Cofferdams and voids ignore the air pipe and the
									    // bulkhead deck; only MaxZ + 2.4 and the valve setting
									    // count.
									    z_ST=Math.Max(compData.MaxZ/1000+2.4,compData.MaxZ/1000+0.1*pressureValveSettingS);
									}
					else
						        if((compData.Type==CSRCompartmentTypeEnum.Cofferdam || compData.Type==CSRCompartmentTypeEnum.Void) && !compData.IsPressureValveEnabled)
									{
									    z_ST=compData.MaxZ/1000+2.4;
									}

					else
					if(compData.Type==CSRCompartmentTypeEnum.CargoSpaceOverHatchCover||compData.Type==CSRCompartmentTypeEnum.CargoSpaceOverSquarePortsAndCover)
							    z_ST=Math.Max(compData.TopOfHatch, compData.MaxZ/1000)+0.9;

					else
					if(compData.Type==CSRCompartmentTypeEnum.ChainLocker)
							   z_ST=compData.TopOfChainPipe;
					else
					if(compData.IsBallastDuct)
							   z_ST=Math.Max(compData.OverpumpingPressure/10.0,0.1*pressureValveSettingS);

						    else
								      
							_resultValue = false;
						            }
            catch (Exception exc)
            {
                    _PreActionExceptionLog(exc);
            }

                if (_resultValue)
            {
                    if (_trace)
                    {
                      _TrueLog();
                    }
                }
                else
                {
                    if (!_resultValue) {
                    if (_trace)
                    {
                      _FalseLog();
                    }
                    _resultValue = false;
                    }
                }

                if (_trace)
                {
                        rts.ExitPredicate(new string[] {"z_ST"}, new object[] {z_ST});

                    }
            return (_resultValue);
        }
#endif

        /// <summary>
        /// Resultant pressure on a transverse bulkhead. Only LoadExtreme and Tamper are handled;
        /// any other condition returns false with P_R 0.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
        public bool P_R_trvbhd_OK(LoadingTypeEnum condition, double P_bf_s, double P_bs, out double P_R)
        {
			var _resultValue = default(bool);
			if (rts != null)
				{
					var _rte = rts.ExhaustiveEvaluation;
				}
			var _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DebugTrace);
			if (_trace)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "condition", "P_bf_s", "P_bs" }, new object[] { condition, P_bf_s, P_bs });
			}

			P_R = default(double);
			_resultValue = false;
            TableHSR_Ch4_Sc6_Table7_ResultantPressure_Tablerule_Executed = true;
			try
			{
				_resultValue = true;
                // Under LoadExtreme, 80% of P_bs is subtracted. For example, P_bf_s 100 and P_bs
                // 50 give 100 − 40 = 60.
                if (condition==LoadingTypeEnum.LoadExtreme)
    P_R=P_bf_s-0.8*P_bs;
else
if (condition==LoadingTypeEnum.Tamper)
    P_R=P_bf_s;
else

					_resultValue = false;
			}
			catch (Exception exc)
			{
					_PreActionExceptionLog(exc);
			}

                if (_resultValue)
			{
					if (_trace)
					{
					  _TrueLog();
					}
				}
				else
				{
					if (!_resultValue) {
					if (_trace)
					{
					  _FalseLog();
					}
					_resultValue = false;
					}
				}

				if (_trace)
				{
						rts.ExitPredicate(new string[] {"P_R"}, new object[] {P_R});
					}
			return (_resultValue);
        }
#endif

        /// <summary>
        /// Static flooding force on a transverse bulkhead. Which branch applies depends on whether
        /// z_C lies above z_F: above uses rho_C and K_C_f, otherwise rho with no K factor. Gravity
        /// is fixed at 9.81.
        /// </summary>
#if RV5_REPEAT // one copy: 011_Scripting/src/AllRuleBases.2.cs
        public bool F_bf_s_trvbhd_OK(double z_C, double z_F, double s_C, double rho_C, double rho, double K_C_f, double P_bf_s_LE, double h_DB, double h_LS, out double F_bf_s)
        {
			var _resultValue = default(bool);
			if (rts != null)
				{
					var _rte = rts.ExhaustiveEvaluation;
				}
			var _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DebugTrace);
			if (_trace)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "z_C", "z_F", "s_C", "rho_C", "rho", "K_C_f", "P_bf_s_LE", "h_DB", "h_LS" }, new object[] { z_C, z_F, s_C, rho_C, rho, K_C_f, P_bf_s_LE, h_DB, h_LS });
			}

			F_bf_s = default(double);
			_resultValue = false;
            TableHSR_Ch4_Sc6_Table6_StaticFloodedForce_Tablerule_Executed = true;
			try
			{
				_resultValue = true;

// Each branch adds a triangular part over the height difference to a trapezoidal part below it.
// For example, with s_C 1, rho_C 1, K_C_f 1, z_C − z_F = 2, P_bf_s_LE 0 and z_F − h_DB − h_LS =
// 10, the result is 19.62 + 9.81·10 = 117.72.
if(z_C>z_F)
 F_bf_s=s_C*(rho_C*9.81*Math.Pow((double)(z_C-z_F),(double)2)/2*K_C_f+(rho_C*9.81*(z_C-z_F)*K_C_f+P_bf_s_LE)/2*(z_F-h_DB-h_LS));
else
if(z_F>=z_C)
 F_bf_s=s_C*(rho*9.81*Math.Pow((double)(z_F-z_C),(double)2)/2+(rho*9.81*(z_F-z_C)+P_bf_s_LE)/2*(z_C-h_DB-h_LS));

else
					_resultValue = false;
			}
			catch (Exception exc)
			{
					_PreActionExceptionLog(exc);
			}

                if (_resultValue)
			{
					if (_trace)
					{
					  _TrueLog();
					}
				}
				else
				{
					if (!_resultValue) {
					if (_trace)
					{
					  _FalseLog();
					}
					_resultValue = false;
					}
				}

				if (_trace)
				{
						rts.ExitPredicate(new string[] {"F_bf_s"}, new object[] {F_bf_s});
					}
			return (_resultValue);
        }
#endif


        /// <summary>
        /// Fatigue pressure factor kp over the normalised position fxl in [0,1], for load cases 4
        /// and 5 only. The breakpoints shift with fT. With fT 0 they are 0, 0.35, 0.5, 0.75, 0.9
        /// and 1. Other load cases, or fxl outside [0,1], return false with kp 0.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.6.cs
        private bool kpFatigue_FSM_OK(int LC, double fxl, double fT, double fyb, out double kp)
        {
			var _resultValue = default(bool);
			if (rts != null)
				{
					var _rte = rts.ExhaustiveEvaluation;
				}
			var _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DebugTrace);
			if (_trace)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "LC", "fxl", "fT", "fyb" }, new object[] { LC, fxl, fT, fyb });
			}

			kp = default(double);
			_resultValue = false;
            KpFatigue_FSM_Tablerule_Executed = true;
			try
			{
				_resultValue = true;
                // Neighbouring ranges share their end points. Both sides give the same value
                // there, and the earlier branch is the one taken.
                if (0<=fxl && fxl<=0.35-0.1*fT)
                {
                    if((LC == 4) || (LC == 5))
                        InterpolateValue_OK( 0, 0.35-0.1*fT, -0.75-0.25*fyb, -1, fxl, out kp);
                    else _resultValue = false;                
                } else if (0.35-0.1*fT<=fxl && fxl<=0.5-0.2*fT)
                {
                    if((LC == 4) || (LC == 5))
                        InterpolateValue_OK(0.35-0.1*fT, 0.5-0.2*fT, -1, 1, fxl, out kp);
                    else _resultValue = false;
                } else if (0.5-0.2*fT<=fxl && fxl<=0.75)
                {
                    // kp is held at 1 across the middle stretch between the two ramps.
                    if((LC == 4) || (LC == 5))
                        kp=1;
                    else _resultValue = false;
                } else if (0.75<=fxl && fxl<=0.9-0.1*fT)
                {
                    if((LC == 4) || (LC == 5))
                        InterpolateValue_OK(0.75, 0.9-0.1*fT, 1, -1, fxl, out kp);
                    else _resultValue = false;
                } else if (0.9-0.1*fT<=fxl && fxl<=1)
                {
                    if((LC == 4) || (LC == 5))
                        InterpolateValue_OK( 0.9-0.1*fT, 1, -1, -0.5-0.5*fyb, fxl, out kp);
                    else _resultValue = false;
                } else _resultValue = false;
			}
			catch (Exception exc)
			{
					_PreActionExceptionLog(exc);
			}

                if (_resultValue)
			{
					if (_trace)
					{
					  _TrueLog();
					}
				}
				else
				{
					if (!_resultValue) {
					if (_trace)
					{
					  _FalseLog();
					}
					_resultValue = false;
					}
				}

				if (_trace)
				{
						rts.ExitPredicate(new string[] {"kp"}, new object[] {kp});
					}
			return (_resultValue);
        }
#endif

        /// <summary>
        /// Same scheme as kpFatigue_FSM_OK, but for load cases 0 and 1, with different breakpoints
        /// and with kp held at −1 from 0.9 − 0.2·fT up to 1. With fT 0 the breakpoints are 0, 0.3,
        /// 0.5, 0.9, 0.9 and 1, so the falling ramp has zero width.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.6.cs
        private bool kpFatigue_HSM_OK(int LC, double fxl, double fT, double fyb, out double kp)
        {
			var _resultValue = default(bool);
			if (rts != null)
				{
					var _rte = rts.ExhaustiveEvaluation;
				}
			var _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DebugTrace);
			if (_trace)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "LC", "fxl", "fT", "fyb" }, new object[] { LC, fxl, fT, fyb });
			}

			kp = default(double);
			_resultValue = false;
            KpFatigue_HSM_OK_Tablerule_Executed = true;
			try
			{
				_resultValue = true;
                if (0<=fxl && fxl<=0.3-0.1*fT)
                {
                    if((LC == 0) || (LC == 1))
                        InterpolateValue_OK( 0, 0.3-0.1*fT, 1-fT+(0.5-fT)*fyb, -1, fxl, out kp);
                    else _resultValue = false;
                } else if (0.3-0.1*fT<=fxl && fxl<=0.5-0.2*fT)
                {
                    if((LC == 0) || (LC == 1))
                        InterpolateValue_OK(0.3-0.1*fT, 0.5-0.2*fT, -1, 1, fxl, out kp);
                    else _resultValue = false;
                } else if (0.5-0.2*fT<=fxl && fxl<=0.9-0.4*fT)
                {
                    if((LC == 0) || (LC == 1))
                        kp=1;
                    else _resultValue = false;
                } else if (0.9-0.4*fT<=fxl && fxl<=0.9-0.2*fT)
                {
                    if((LC == 0) || (LC == 1))
                        InterpolateValue_OK(0.9-0.4*fT, 0.9-0.2*fT, 1, -1, fxl, out kp);
                    else _resultValue = false;
                } else if (0.9-0.2*fT<=fxl && fxl<=1)
                {
                    if((LC == 0) || (LC == 1))
                        kp=-1;
                    else _resultValue = false;
                } else _resultValue = false;
			}
			catch (Exception exc)
			{
					_PreActionExceptionLog(exc);
			}

                if (_resultValue)
			{
					if (_trace)
					{
					  _TrueLog();
					}
				}
				else
				{
					if (!_resultValue) {
					if (_trace)
					{
					  _FalseLog();
					}
					_resultValue = false;
					}
				}

				if (_trace)
				{
						rts.ExitPredicate(new string[] {"kp"}, new object[] {kp});
					}
			return (_resultValue);
        }
#endif

        /// <summary>
        /// For load cases 14 to 17, kp depends on which side y falls. The y &lt; 0 half mirrors y ≥
        /// 0 with the load case pairs 14/15 and 16/17 swapped. The breakpoints 0.2, 0.4, 0.5, 0.7
        /// and 0.9 are fixed and do not move with fT.
        /// </summary>
#if RV5_REPEAT // one copy: 067_Scripting/src/AllRuleBases.6.cs
        private bool kpFatigue_OST_OK(int LC, double y, double fxl, double fT, double fyb, out double kp)
        {
			var _resultValue = default(bool);
			if (rts != null)
				{
					var _rte = rts.ExhaustiveEvaluation;
				}
			var _trace = (rts != null) && (rts.ServiceLevel == RuntimeServiceLevel.DebugTrace);
			if (_trace)
			{
				rts.EnterPredicate(MethodInfo.GetCurrentMethod(), new string[] { "LC", "y", "fxl", "fT", "fyb" }, new object[] { LC, y, fxl, fT, fyb });
			}

			kp = default(double);
			_resultValue = false;
            KpFatigue_OST_OK_Tablerule_Executed = true;
			try
			{
				_resultValue = true;
                // y 0 is counted on the positive side. A NaN y matches neither side and returns
                // false.
                if (y>=0) 
                {
                    if (0<=fxl && fxl<=0.2)
                    {
                        if((LC == 14) || (LC == 15))
                            kp=1;
                        else if ((LC == 16) || (LC == 17))
                            InterpolateValue_OK( 0, 0.2, 1+(0.5-fT)*fyb, 1+3*(0.5-fT)*fyb, fxl, out kp); 
                        else _resultValue = false;
                    } else if (0.2<=fxl && fxl<=0.4)
                    {
                        if((LC == 14) || (LC == 15))
					        InterpolateValue_OK(0.2, 0.4, 1, -1, fxl, out kp);
                        else if ((LC == 16) || (LC == 17))
                            InterpolateValue_OK(0.2, 0.4, 1+3*(0.5-fT)*fyb, (2.7-2.4*fT)*fyb-1, fxl, out kp);
                        else _resultValue = false;
                    } else if (0.4<=fxl && fxl<=0.5)
                    {
                        if((LC == 14) || (LC == 15))
					        kp=-1;
                        else if ((LC == 16) || (LC == 17))
                            InterpolateValue_OK(0.4, 0.5, (2.7-2.4*fT)*fyb-1, (2.8-2.6*fT)*fyb-1, fxl, out kp);
                        else _resultValue = false;
                    } else if (0.5<=fxl && fxl<=0.7)
                    {
                        if((LC == 14) || (LC == 15))
					        InterpolateValue_OK(0.5, 0.7, -1, (fT-0.62)*fyb-0.38, fxl, out kp);
                        else if ((LC == 16) || (LC == 17))
                            InterpolateValue_OK(0.5, 0.7, (2.8-2.6*fT)*fyb-1, (2.38-3*fT)*fyb-0.38, fxl, out kp);
                        else _resultValue = false;
                    } else if (0.7<=fxl && fxl<=0.9)
                    {
                        if((LC == 14) || (LC == 15))
					        InterpolateValue_OK( 0.7, 0.9, (fT-0.62)*fyb-0.38, 0.24+0.76*fyb, fxl, out kp);
                        else if ((LC == 16) || (LC == 17))
                            InterpolateValue_OK(0.7, 0.9, (2.38-3*fT)*fyb-0.38, 0.24-(0.24+fT)*fyb, fxl, out kp);
                        else _resultValue = false;
                    } else if (0.9<=fxl && fxl<=1)
                    {
                        if((LC == 14) || (LC == 15))
					        InterpolateValue_OK(0.9, 1, 0.24+0.76*fyb, -1+0.5*fyb, fxl, out kp);
                        else if ((LC == 16) || (LC == 17))
                            InterpolateValue_OK(0.9, 1, 0.24-(0.24+fT)*fyb, -1, fxl, out kp);
                        else _resultValue = false;
                    } else _resultValue = false;
                }else if (y<0)
                {
                    if (0<=fxl && fxl<=0.2)
                    {
                        if((LC == 14) || (LC == 15))
                            InterpolateValue_OK( 0, 0.2, 1+(0.5-fT)*fyb, 1+3*(0.5-fT)*fyb, fxl, out kp);
                        else if ((LC == 16) || (LC == 17))
                            kp=1;
                        else _resultValue = false;
                    } else if (0.2<=fxl && fxl<=0.4)
                    {
                        if((LC == 14) || (LC == 15))
					        InterpolateValue_OK(0.2, 0.4, 1+3*(0.5-fT)*fyb, (2.7-2.4*fT)*fyb-1, fxl, out kp);
                        else if ((LC == 16) || (LC == 17))
                            InterpolateValue_OK(0.2, 0.4, 1, -1, fxl, out kp);
                        else _resultValue = false;
                    } else if (0.4<=fxl && fxl<=0.5)
                    {
                        if((LC == 14) || (LC == 15))
					        InterpolateValue_OK(0.4, 0.5, (2.7-2.4*fT)*fyb-1, (2.8-2.6*fT)*fyb-1, fxl, out kp);
                        else if ((LC == 16) || (LC == 17))
                            kp=-1;
                        else _resultValue = false;
                    } else if (0.5<=fxl && fxl<=0.7)
                    {
                        if((LC == 14) || (LC == 15))
					        InterpolateValue_OK(0.5, 0.7, (2.8-2.6*fT)*fyb-1, (2.38-3*fT)*fyb-0.38, fxl, out kp);
                        else if ((LC == 16) || (LC == 17))
                            InterpolateValue_OK(0.5, 0.7, -1, (fT-0.62)*fyb-0.38, fxl, out kp);
                        else _resultValue = false;
                    } else if (0.7<=fxl && fxl<=0.9)
                    {
                        if((LC == 14) || (LC == 15))
					        InterpolateValue_OK( 0.7, 0.9, (2.38-3*fT)*fyb-0.38, 0.24-(0.24+fT)*fyb, fxl, out kp);
                        else if ((LC == 16) || (LC == 17))
                            InterpolateValue_OK(0.7, 0.9, (fT-0.62)*fyb-0.38, 0.24+0.76*fyb, fxl, out kp);
                        else _resultValue = false;
                    } else if (0.9<=fxl && fxl<=1)
                    {
                        if((LC == 14) || (LC == 15))
					        InterpolateValue_OK(0.9, 1, 0.24-(0.24+fT)*fyb, -1, fxl, out kp);
                        else if ((LC == 16) || (LC == 17))
                            InterpolateValue_OK(0.9, 1, 0.24+0.76*fyb, -1+0.5*fyb, fxl, out kp);
                        else _resultValue = false;
                    } else _resultValue = false;
                }
                else _resultValue = false;
			}
			catch (Exception exc)
			{
					_PreActionExceptionLog(exc);
			}

                if (_resultValue)
			{
					if (_trace)
					{
					  _TrueLog();
					}
				}
				else
				{
					if (!_resultValue) {
					if (_trace)
					{
					  _FalseLog();
					}
					_resultValue = false;
					}
				}

				if (_trace)
				{
						rts.ExitPredicate(new string[] {"kp"}, new object[] {kp});
					}
			return (_resultValue);
        }
#endif

        #endregion Methods
    }
}
