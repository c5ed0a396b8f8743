/*
 * Table-style rule predicates: each one fills its out values from its inputs and returns whether a
 * row of its table matched. GetMemTypeAndtCmin picks a tCmin of 1.5 or 2.0 for a plate or
 * stiffener from its boundary flags and compartment type. LCF_OK and LCFFatigue_OK map a load-case
 * index to thirteen factors built from fT, flp, flp_OST and flp_OSA. The last two methods compute
 * b and cf from the position ratio x / L and Cb. Every method zeroes its outs, sets its
 * *_Tablerule_Executed flag, evaluates rows inside a try, then reports through the shared rts
 * field when that field is non-null and at Debug level.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Diagnostics;

using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;


using NauticusBasis = GALDALOR.Nauticus.Hull.Basis;

namespace Scripting
{
  public partial class AllRuleBases
  {
/// <summary>
/// Returns true and sets tCmin when the member matches a row. A stiffener, or a plate on an
/// internal boundary, gets 1.5 in CsrBallast or CsrWaterBallast compartments and 2.0 elsewhere. A
/// plate that is neither an internal boundary nor a face plate of PSM gets 2.0 in any compartment.
/// A plate that is a face plate of PSM and not an internal boundary matches no row, so the result
/// is false and tCmin stays 0. Because of short-circuiting, only the member selected by
/// thisIsaPlate is ever dereferenced.
/// </summary>
public bool GetMemTypeAndtCmin ( System.Boolean thisIsaPlate , RuleInterfaces.CSRH.ICorrPlate thePlate , RuleInterfaces.CSRH.ICorrStiffener theStiffener , out System.Double tCmin )
{
// Starts false and is overwritten from the table result _rr0_ after evaluation.
bool _RetValue_ = false;




  bool _v0_;
  bool _ExhaustiveRuleEvaluation_ = (this.rts != null && this.rts.ExhaustiveEvaluation);

  // Tracing is on only when a runtime service is attached and set to Debug; with a null rts every
  // trace call below is skipped, so the predicate also runs without one.
  bool _DebuggingEnabled_ = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug);

  // Parameter names and values are passed as two arrays matched by position, and
  // MethodBase.GetCurrentMethod identifies this predicate to the runtime service.
  if (_DebuggingEnabled_)
    this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
       "thisIsaPlate", "thePlate", "theStiffener"}, new object[] {
       thisIsaPlate, thePlate, theStiffener});

  // An out parameter must be assigned on every path, so tCmin is zeroed first; a call that matches
  // no row returns with tCmin at 0.
  tCmin = 0;

  bool _rr0_ = false;

  // The flag is raised before the try and stays set whether a row matches or an exception is
  // thrown, so it only records that this table ran.
  TableHSR_CorrosionMinCorrosion_Tablerule_Executed = true;
  try
  {
    // The result is assumed true and is cleared only by an else branch that matches no row; an
    // exception inside the try leaves it true.
    _rr0_ = true;




                  // First split: a stiffener always enters this branch because the left operand
                  // short-circuits, and a plate enters only when it lies on an internal boundary.
                  if (( thisIsaPlate == false || thePlate.isInternalBoundary) )
                  {
                      // Each disjunct pairs the member kind with that member's own compartment
                      // type, so thePlate is not read for a stiffener. Example: a stiffener in a
                      // CsrWaterBallast compartment gets 1.5. The next test is the exact negation
                      // of this one, so any other compartment type gets 2.0.
                      if ((( thisIsaPlate == true && thePlate.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrBallast) || ( thisIsaPlate == true && thePlate.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrWaterBallast) || ( thisIsaPlate == false && theStiffener.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrBallast) || ( thisIsaPlate == false && theStiffener.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrWaterBallast)))
{                  tCmin = 1.5;
                  }
                      else
                  { if ((( thisIsaPlate == true && thePlate.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrBallast) == false && ( thisIsaPlate == true && thePlate.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrWaterBallast) == false && ( thisIsaPlate == false && theStiffener.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrBallast) == false && ( thisIsaPlate == false && theStiffener.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrWaterBallast) == false)) 
 {                  tCmin = 2.0;
                  }
                      else
                  { 
                       _rr0_ = false;
                  } 
                  } 
                  }
                      else
                  { if (( thisIsaPlate == true &&  thePlate.isFacePlateOfPSM == false ) )
                  {
                      // Only plates not on an internal boundary reach this test. Unless the plate
                      // is a face plate of PSM, both inner branches assign 2.0, so the compartment
                      // type does not change the value here.
                      if ((( thisIsaPlate == true && thePlate.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrBallast) || ( thisIsaPlate == true && thePlate.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrWaterBallast) || ( thisIsaPlate == false && theStiffener.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrBallast) || ( thisIsaPlate == false && theStiffener.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrWaterBallast)))
{                  tCmin = 2.0;
                  }
                      else
                  { if ((( thisIsaPlate == true && thePlate.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrBallast) == false && ( thisIsaPlate == true && thePlate.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrWaterBallast) == false && ( thisIsaPlate == false && theStiffener.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrBallast) == false && ( thisIsaPlate == false && theStiffener.CurrentCompType == NauticusBasis.CSRCompartmentTypeEnum.CsrWaterBallast) == false)) 
 {                  tCmin = 2.0;
                  }
                      else
                  { 
                       _rr0_ = false;
                  } 
                  } 
                  }
                      else
                   _rr0_ = false;
              }
  }
  catch (Exception e)
  {
    // If a property read throws, the exception is logged and swallowed. Control then reaches the
    // result handling with _rr0_ still true and tCmin still 0, because each assignment comes after
    // the reads it depends on.
    _PreActionExceptionLog(e);
  }

  // _v0_ carries the single table result into the return value.
  _v0_ = _rr0_;


  _RetValue_ = _v0_;

  // When tracing is on, the outcome is reported through _TrueLog or _FalseLog before the out
  // values are logged.
  if (_RetValue_ == true)
  {
    if (_DebuggingEnabled_)
      this._TrueLog();
  }
  else
  {
    if (_RetValue_ == false)
    {
      if (_DebuggingEnabled_)
        this._FalseLog();
      _RetValue_ = false;

    }
  }


  // The out value is logged with the same name/value array pairing used on entry, so the trace
  // shows tCmin for both true and false results.
  if (_DebuggingEnabled_)
    this.rts.ExitPredicate(new string[] {
         "tCmin"}, new object[] {
         tCmin});


  // Callers should test the return value: false means tCmin is 0, not a table value.
  return _RetValue_;
}


/// <summary>
/// Looks up thirteen factors for load-case index LC. Each row sets every out either to a constant
/// or to a linear expression in fT, with CQW scaled by flp and CWT copied from flp_OST in rows 14
/// to 17 and from flp_OSA in rows 18 to 21. Rows 0 to 21 come in pairs where each factor of the odd
/// row negates the one in the even row before it; for example LC 0 gives CWV -1 and CXP -0.7, and
/// LC 1 gives 1 and 0.7.
/// </summary>
public bool LCF_OK ( System.Int32 LC , System.Double flp , System.Double flp_OST , System.Double flp_OSA , System.Double fT , out System.Double CWV , out System.Double CQW , out System.Double CWH , out System.Double CWT , out System.Double CXS , out System.Double CXP , out System.Double CXG , out System.Double CYS , out System.Double CYR , out System.Double CYG , out System.Double CZH , out System.Double CZR , out System.Double CZP )
{
bool _RetValue_ = false;








  bool _v0_;
  bool _ExhaustiveRuleEvaluation_ = (this.rts != null && this.rts.ExhaustiveEvaluation);

  bool _DebuggingEnabled_ = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug);

  // The inputs are boxed into the object array only when tracing is on.
  if (_DebuggingEnabled_)
    this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
       "LC", "flp", "flp_OST", "flp_OSA", "fT"}, new object[] {
       LC, flp, flp_OST, flp_OSA, fT});

  // All thirteen outs start at 0, so an LC without a row returns false with a fully zeroed set.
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

  bool _rr0_ = false;

  // Set on every call, whether or not LC has a row.
  LCF_OK_Tablerule_Executed = true;
  try
  {
    _rr0_ = true;






                  // Rows are tested in sequence and each tests a distinct LC, so at most one of
                  // them assigns. Example with fT = 0.5: CXS = 0.3 - 0.1 = 0.2 and CZH = 0.25 -
                  // 0.15 = 0.1.
                  if (( LC == 0 ))
                  {
                        CWV=-1;
                        // CQW equals CWV times flp only in rows 0, 1 and 6 to 13; the other rows
                        // use their own multiplier, so CQW cannot be derived from CWV in general.
                        CQW=-1.0 * flp;
                        CWH=0;
                        CWT=0;
                        CXS=0.3-0.2 * fT;
                        CXP=-0.7;
                        CXG=0.6;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0.5 * fT - 0.15;
                        CZR=0;
                        CZP=-0.7;
                  }
                      else
                  { if (( LC == 1 )) 
                  {
                        CWV=1;
                        CQW=1.0 * flp;
                        CWH=0;
                        CWT=0;
                        CXS=0.2 * fT - 0.3;
                        CXP=0.7;
                        CXG=-0.6;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0.15-0.5 * fT;
                        CZR=0;
                        CZP=0.7;
                  }
                      else
                  { if (( LC == 2 )) 
                  {
                        // Example with fT = 1: CXP = -0.8, CXG = 0.8, CZH = 0.3 and CZP = -0.8;
                        // CQW uses -0.6 while CWV is -0.7.
                        CWV=-0.7;
                        CQW=-0.6 * flp;
                        CWH=0;
                        CWT=0;
                        CXS=0.2;
                        CXP=-0.4 * fT - 0.4;
                        CXG=0.4 * fT + 0.4;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0.4 * fT - 0.1;
                        CZR=0;
                        CZP=-0.4 * fT - 0.4;
                  }
                      else
                  { if (( LC == 3 )) 
                  {
                        CWV=0.7;
                        CQW=0.6 * flp;
                        CWH=0;
                        CWT=0;
                        CXS=-0.2;
                        CXP=0.4 * fT + 0.4;
                        CXG=-0.4 * fT - 0.4;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0.1-0.4 * fT;
                        CZR=0;
                        CZP=0.4 * fT + 0.4;
                  }
                      else
                  { if (( LC == 4 )) 
                  {
                        // CWV depends on fT here, while CQW is just -flp. With fT = 0.5, CWV is
                        // -0.8 and CXS is 0.
                        CWV=-0.4 * fT - 0.6;
                        CQW=-1.0 * flp;
                        CWH=0;
                        CWT=0;
                        CXS=0.2-0.4 * fT;
                        CXP=0.15;
                        CXG=-0.2;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0;
                        CZR=0;
                        CZP=0.15;
                  }
                      else
                  { if (( LC == 5 )) 
                  {
                        CWV=0.4 * fT + 0.6;
                        CQW=1.0 * flp;
                        CWH=0;
                        CWT=0;
                        CXS=0.4 * fT - 0.2;
                        CXP=-0.15;
                        CXG=0.2;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0;
                        CZR=0;
                        CZP=-0.15;
                  }
                      else
                  { if (( LC == 6 )) 
                  {
                        // In rows 6 to 9, CWH and the CY factors become nonzero while CXS, CXP and
                        // CXG stay 0. Example with fT = 1: CWV -0.1, CWH 0.1, CYS 0 and CZH 0.3.
                        CWV=0.1-0.2 * fT;
                        CQW=(0.1-0.2 * fT) * flp;
                        CWH=1.2-1.1 * fT;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0.2-0.2 * fT;
                        CYR=1;
                        CYG=-1;
                        CZH=0.7-0.4 * fT;
                        CZR=1;
                        CZP=0;
                  }
                      else
                  { if (( LC == 7 )) 
                  {
                        CWV=0.2 * fT - 0.1;
                        CQW=(0.2 * fT - 0.1) * flp;
                        CWH=1.1 * fT - 1.2;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0.2 * fT - 0.2;
                        CYR=-1;
                        CYG=1;
                        CZH=0.4 * fT - 0.7;
                        CZR=-1;
                        CZP=0;
                  }
                      else
                  { if (( LC == 8 )) 
                  {
                        // Row 8 shares CWV, CQW and CZH with row 6 but flips the sign of CWH, CYS,
                        // CYR, CYG and CZR.
                        CWV=0.1-0.2 * fT;
                        CQW=(0.1-0.2 * fT) * flp;
                        CWH=1.1 * fT - 1.2;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0.2 * fT - 0.2;
                        CYR=-1;
                        CYG=1;
                        CZH=0.7-0.4 * fT;
                        CZR=-1;
                        CZP=0;
                  }
                      else
                  { if (( LC == 9 )) 
                  {
                        CWV=0.2 * fT - 0.1;
                        CQW=(0.2 * fT - 0.1) * flp;
                        CWH=1.2-1.1 * fT;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0.2-0.2 * fT;
                        CYR=1;
                        CYG=-1;
                        CZH=0.4 * fT - 0.7;
                        CZR=1;
                        CZP=0;
                  }
                      else
                  { if (( LC == 10 )) 
                  {
                        // Example with fT = 0.5: CWV = 0.3 - 0.4 = -0.1, CWH = 0.35, CXP = -0.05
                        // and CXG = 0.05.
                        CWV=0.3-0.8 * fT;
                        CQW=(0.3-0.8 * fT) * flp;
                        CWH=0.7-0.7 * fT;
                        CWT=0;
                        CXS=0;
                        CXP=0.1-0.3 * fT;
                        CXG=0.3 * fT - 0.1;
                        CYS=-0.9;
                        CYR=0.3;
                        CYG=-0.2;
                        CZH=1;
                        CZR=0.3;
                        CZP=0.1-0.3 * fT;
                  }
                      else
                  { if (( LC == 11 )) 
                  {
                        CWV=0.8 * fT - 0.3;
                        CQW=(0.8 * fT - 0.3) * flp;
                        CWH=0.7 * fT - 0.7;
                        CWT=0;
                        CXS=0;
                        CXP=0.3 * fT - 0.1;
                        CXG=0.1-0.3 * fT;
                        CYS=0.9;
                        CYR=-0.3;
                        CYG=0.2;
                        CZH=-1;
                        CZR=-0.3;
                        CZP=0.3 * fT - 0.1;
                  }
                      else
                  { if (( LC == 12 )) 
                  {
                        // Row 12 matches row 10 in CWV, CQW, CXP, CXG, CZH and CZP but flips CWH,
                        // CYS, CYR, CYG and CZR.
                        CWV=0.3-0.8 * fT;
                        CQW=(0.3-0.8 * fT) * flp;
                        CWH=0.7 * fT - 0.7;
                        CWT=0;
                        CXS=0;
                        CXP=0.1-0.3 * fT;
                        CXG=0.3 * fT - 0.1;
                        CYS=0.9;
                        CYR=-0.3;
                        CYG=0.2;
                        CZH=1;
                        CZR=-0.3;
                        CZP=0.1-0.3 * fT;
                  }
                      else
                  { if (( LC == 13 )) 
                  {
                        CWV=0.8 * fT - 0.3;
                        CQW=(0.8 * fT - 0.3) * flp;
                        CWH=0.7-0.7 * fT;
                        CWT=0;
                        CXS=0;
                        CXP=0.3 * fT - 0.1;
                        CXG=0.1-0.3 * fT;
                        CYS=-0.9;
                        CYR=0.3;
                        CYG=-0.2;
                        CZH=-1;
                        CZR=0.3;
                        CZP=0.3 * fT - 0.1;
                  }
                      else
                  { if (( LC == 14 )) 
                  {
                        // CWT becomes nonzero from this row on, set to flp_OST with a sign chosen
                        // by the row. CQW uses -0.35 where CWV uses -0.3, so with fT = 0.5 CWV is
                        // -0.4 and CQW is -0.45 times flp.
                        CWV=-0.3-0.2 * fT;
                        CQW=(-0.35-0.2 * fT) * flp;
                        CWH=-0.9;
                        CWT=-flp_OST;
                        CXS=0.1 * fT - 0.15;
                        CXP=0.7-0.3 * fT;
                        CXG=0.2 * fT - 0.45;
                        CYS=0;
                        CYR=0.4 * fT - 0.25;
                        CYG=0.1-0.2 * fT;
                        CZH=0.2 * fT - 0.05;
                        CZR=0.4 * fT - 0.25;
                        CZP=0.7-0.3 * fT;
                  }
                      else
                  { if (( LC == 15 )) 
                  {
                        CWV=0.3+0.2 * fT;
                        CQW=(0.35+0.2 * fT) * flp;
                        CWH=0.9;
                        CWT=flp_OST;
                        CXS=0.15-0.1 * fT;
                        CXP=0.3 * fT - 0.7;
                        CXG=0.45-0.2 * fT;
                        CYS=0;
                        CYR=0.25-0.4 * fT;
                        CYG=0.2 * fT - 0.1;
                        CZH=0.05-0.2 * fT;
                        CZR=0.25-0.4 * fT;
                        CZP=0.3 * fT - 0.7;
                  }
                      else
                  { if (( LC == 16 )) 
                  {
                        // Row 16 keeps row 14's CWV, CQW, CXS, CXP, CXG, CZH and CZP but flips
                        // CWH, CWT, CYR, CYG and CZR.
                        CWV=-0.3-0.2 * fT;
                        CQW=(-0.35-0.2 * fT) * flp;
                        CWH=0.9;
                        CWT=flp_OST;
                        CXS=0.1 * fT - 0.15;
                        CXP=0.7-0.3 * fT;
                        CXG=0.2 * fT - 0.45;
                        CYS=0;
                        CYR=0.25-0.4 * fT;
                        CYG=0.2 * fT - 0.1;
                        CZH=0.2 * fT - 0.05;
                        CZR=0.25-0.4 * fT;
                        CZP=0.7-0.3 * fT;
                  }
                      else
                  { if (( LC == 17 )) 
                  {
                        CWV=0.3+0.2 * fT;
                        CQW=(0.35+0.2 * fT) * flp;
                        CWH=-0.9;
                        CWT=-flp_OST;
                        CXS=0.15-0.1 * fT;
                        CXP=0.3 * fT - 0.7;
                        CXG=0.45-0.2 * fT;
                        CYS=0;
                        CYR=0.4 * fT - 0.25;
                        CYG=0.1-0.2 * fT;
                        CZH=0.05-0.2 * fT;
                        CZR=0.4 * fT - 0.25;
                        CZP=0.3 * fT - 0.7;
                  }
                      else
                  { if (( LC == 18 )) 
                  {
                        // From row 18 on, CWT comes from flp_OSA. Example with fT = 1: CWV 0.25,
                        // CQW 0.2 times flp, CWH 0.75, CXS -0.35, CYS -0.3 and CZH -0.2.
                        CWV=0.75-0.5 * fT;
                        CQW=(0.6-0.4 * fT) * flp;
                        CWH=0.55+0.2 * fT;
                        CWT=-flp_OSA;
                        CXS=0.1 * fT - 0.45;
                        CXP=1;
                        CXG=-1;
                        CYS=-0.2-0.1 * fT;
                        CYR=0.3-0.2 * fT;
                        CYG=0.1 * fT - 0.2;
                        CZH=-0.2 * fT;
                        CZR=0.3-0.2 * fT;
                        CZP=1;
                  }
                      else
                  { if (( LC == 19 )) 
                  {
                        CWV=-0.75+0.5 * fT;
                        CQW=(-0.6+0.4 * fT) * flp;
                        CWH=-0.55-0.2 * fT;
                        CWT=flp_OSA;
                        CXS=0.45-0.1 * fT;
                        CXP=-1;
                        CXG=1;
                        CYS=0.2+0.1 * fT;
                        CYR=0.2 * fT - 0.3;
                        CYG=0.2-0.1 * fT;
                        CZH=0.2 * fT;
                        CZR=0.2 * fT - 0.3;
                        CZP=-1;
                  }
                      else
                  { if (( LC == 20 )) 
                  {
                        // Row 20 keeps row 18's CWV, CQW, CXS, CXP, CXG, CZH and CZP but flips
                        // CWH, CWT, CYS, CYR, CYG and CZR.
                        CWV=0.75-0.5 * fT;
                        CQW=(0.6-0.4 * fT) * flp;
                        CWH=-0.55-0.2 * fT;
                        CWT=flp_OSA;
                        CXS=-0.45+0.1 * fT;
                        CXP=1;
                        CXG=-1;
                        CYS=0.2+0.1 * fT;
                        CYR=0.2 * fT - 0.3;
                        CYG=0.2-0.1 * fT;
                        CZH=-0.2 * fT;
                        CZR=0.2 * fT - 0.3;
                        CZP=1;
                  }
                      else
                  { if (( LC == 21 )) 
                  {
                        // Same expressions with extra parentheses; every factor is the negation of
                        // row 20.
                        CWV=-0.75 + (0.5 * fT)  ;
                        CQW=(-0.6 + (0.4 * fT)) * flp  ;
                        CWH=(0.55 + (0.2 * fT))  ;
                        CWT=(-flp_OSA)  ;
                        CXS=(0.45 - (0.1 * fT))  ;
                        CXP=-1  ;
                        CXG=1  ;
                        CYS=(-0.2 - (0.1 * fT))  ;
                        CYR=(0.3 - ((0.2 * fT)))  ;
                        CYG=((0.1 * fT) - 0.2)  ;
                        CZH=((0.2 * fT))  ;
                        CZR=((0.3 - (0.2 * fT)))  ;
                        CZP=-1  ;
                  }
                      else
                  { if (( LC == -1 )) 
                  {
                        // LC -1 is an explicit all-zero row and returns true. An unknown index
                        // gives the same zeros but returns false.
                        CWV=0;
                        CQW=0;
                        CWH=0;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0;
                        CZR=0;
                        CZP=0;
                  }
                      else
                   _rr0_ = false;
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
  catch (Exception e)
  {
    // Double arithmetic does not throw on overflow or NaN, so a NaN or infinite fT or flp flows
    // into the factors and the method still returns true.
    _PreActionExceptionLog(e);
  }

  _v0_ = _rr0_;


  _RetValue_ = _v0_;

  // With tracing on, the match result is logged first and then all thirteen outs.
  if (_RetValue_ == true)
  {
    if (_DebuggingEnabled_)
      this._TrueLog();
  }
  else
  {
    if (_RetValue_ == false)
    {
      if (_DebuggingEnabled_)
        this._FalseLog();
      _RetValue_ = false;

    }
  }


  // The out names and values are listed in parameter order, so the arrays stay aligned.
  if (_DebuggingEnabled_)
    this.rts.ExitPredicate(new string[] {
         "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP"}, new object[] {
         CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP});


  // False means LC had no row and every out is 0.
  return _RetValue_;
}


/// <summary>
/// Same table shape as LCF_OK with different coefficients. Rows exist only for LC 0, 1, 4 to 17 and
/// -1, so LC 2, 3, anything above 17 and other negatives return false with all outs 0. alpha_vib is
/// traced on entry but no row reads it, and CWT uses only flp_OST. Each odd row again negates the
/// even row before it.
/// </summary>
public bool LCFFatigue_OK ( System.Int32 LC , System.Double flp , System.Double flp_OST , System.Double fT , System.Double alpha_vib , out System.Double CWV , out System.Double CQW , out System.Double CWH , out System.Double CWT , out System.Double CXS , out System.Double CXP , out System.Double CXG , out System.Double CYS , out System.Double CYR , out System.Double CYG , out System.Double CZH , out System.Double CZR , out System.Double CZP )
{
bool _RetValue_ = false;








  bool _v0_;
  bool _ExhaustiveRuleEvaluation_ = (this.rts != null && this.rts.ExhaustiveEvaluation);

  bool _DebuggingEnabled_ = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug);

  if (_DebuggingEnabled_)
    this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
       "LC", "flp", "flp_OST", "fT", "alpha_vib"}, new object[] {
       LC, flp, flp_OST, fT, alpha_vib});

  // Zeroed as in LCF_OK, so an index without a row leaves a defined all-zero result.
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

  bool _rr0_ = false;

  // Set on every call, matched or not.
  LCFFatigue_OK_Tablerule_Executed = true;
  try
  {
    _rr0_ = true;






                  // Example with fT = 0.5: CXS 0.2, CXG 0.6 and CZH 0.25. CXP and CZP are -0.9
                  // here, against -0.7 in LCF_OK row 0.
                  if (( LC == 0 ))
                  {
                        CWV=-1;
                        CQW=-1.0 * flp;
                        CWH=0;
                        CWT=0;
                        CXS=0.3-0.2 * fT;
                        CXP=-0.9;
                        CXG=0.4 * fT + 0.4;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0.8 * fT - 0.15;
                        CZR=0;
                        CZP=-0.9;
                  }
                      else
                  { if (( LC == 1 )) 
                  {
                        CWV=1;
                        CQW=1.0 * flp;
                        CWH=0;
                        CWT=0;
                        CXS=0.2 * fT - 0.3;
                        CXP=0.9;
                        CXG=-0.4 * fT - 0.4;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0.15-0.8 * fT;
                        CZR=0;
                        CZP=0.9;
                  }
                      else
                  { if (( LC == 4 )) 
                  {
                        // The sequence jumps from 1 to 4, so LC 2 and 3 fall through to the final
                        // else. Example with fT = 1: CWV -0.95, CQW -0.95 times flp and CXS -0.2.
                        CWV=-0.75-0.2 * fT;
                        CQW=(-0.75-0.2 * fT) * flp;
                        CWH=0;
                        CWT=0;
                        CXS=-0.4 * fT + 0.2;
                        CXP=0.1;
                        CXG=-0.15;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0;
                        CZR=0;
                        CZP=0.1;
                  }
                      else
                  { if (( LC == 5 )) 
                  {
                        CWV=0.75+0.2 * fT;
                        CQW=(0.75+0.2 * fT) * flp;
                        CWH=0;
                        CWT=0;
                        CXS=0.4 * fT - 0.2;
                        CXP=-0.1;
                        CXG=0.15;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0;
                        CZR=0;
                        CZP=-0.1;
                  }
                      else
                  { if (( LC == 6 )) 
                  {
                        // CWH is 1.1 - 1.0 fT here against 1.2 - 1.1 fT in LCF_OK; at fT = 1 both
                        // give 0.1.
                        CWV=0.1-0.2 * fT;
                        CQW=(0.1-0.2 * fT) * flp;
                        CWH=1.1-1.0 * fT;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0.2-0.2 * fT;
                        CYR=1;
                        CYG=-1;
                        CZH=0.7-0.4 * fT;
                        CZR=1;
                        CZP=0;
                  }
                      else
                  { if (( LC == 7 )) 
                  {
                        CWV=0.2 * fT - 0.1;
                        CQW=(0.2 * fT - 0.1) * flp;
                        CWH=1.0 * fT - 1.1;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0.2 * fT - 0.2;
                        CYR=-1;
                        CYG=1;
                        CZH=0.4 * fT - 0.7;
                        CZR=-1;
                        CZP=0;
                  }
                      else
                  { if (( LC == 8 )) 
                  {
                        CWV=0.1-0.2 * fT;
                        CQW=(0.1-0.2 * fT) * flp;
                        CWH=1.0 * fT - 1.1;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0.2 * fT - 0.2;
                        CYR=-1;
                        CYG=1;
                        CZH=0.7-0.4 * fT;
                        CZR=-1;
                        CZP=0;
                  }
                      else
                  { if (( LC == 9 )) 
                  {
                        CWV=0.2 * fT - 0.1;
                        CQW=(0.2 * fT - 0.1) * flp;
                        CWH=1.1-1.0 * fT;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0.2-0.2 * fT;
                        CYR=1;
                        CYG=-1;
                        CZH=0.4 * fT - 0.7;
                        CZR=1;
                        CZP=0;
                  }
                      else
                  { if (( LC == 10 )) 
                  {
                        // Unlike LCF_OK, rows 10 to 13 keep CXP, CXG and CZP at 0, and CYS is plus
                        // or minus 0.95. Example with fT = 0.5: CWV -0.1 and CWH 0.3.
                        CWV=0.3-0.8 * fT;
                        CQW=(0.3-0.8 * fT) * flp;
                        CWH=0.6-0.6 * fT;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=-0.95;
                        CYR=0.3;
                        CYG=-0.2;
                        CZH=1;
                        CZR=0.3;
                        CZP=0;
                  }
                      else
                  { if (( LC == 11 )) 
                  {
                        CWV=0.8 * fT - 0.3;
                        CQW=(0.8 * fT - 0.3) * flp;
                        CWH=0.6 * fT - 0.6;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0.95;
                        CYR=-0.3;
                        CYG=0.2;
                        CZH=-1;
                        CZR=-0.3;
                        CZP=0;
                  }
                      else
                  { if (( LC == 12 )) 
                  {
                        CWV=0.3-0.8 * fT;
                        CQW=(0.3-0.8 * fT) * flp;
                        CWH=0.6 * fT - 0.6;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0.95;
                        CYR=-0.3;
                        CYG=0.2;
                        CZH=1;
                        CZR=-0.3;
                        CZP=0;
                  }
                      else
                  { if (( LC == 13 )) 
                  {
                        CWV=0.8 * fT - 0.3;
                        CQW=(0.8 * fT - 0.3) * flp;
                        CWH=0.6-0.6 * fT;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=-0.95;
                        CYR=0.3;
                        CYG=-0.2;
                        CZH=-1;
                        CZR=0.3;
                        CZP=0;
                  }
                      else
                  { if (( LC == 14 )) 
                  {
                        // From row 14 on, CWV is a constant of plus or minus 0.4 and CQW is again
                        // CWV times flp. Example with fT = 0.5: CXS -0.15, CXP 0.3, CYR -0.1 and
                        // CYG 0.05.
                        CWV=-0.4;
                        CQW=-0.4 * flp;
                        CWH=-0.9;
                        CWT=-flp_OST;
                        CXS=-0.25 + (0.2 * fT);
                        CXP=(0.4 - (0.2 * fT));
                        CXG=(-0.4 + (0.2 * fT))  ;
                        CYS=(0)  ;
                        CYR=((-0.4 + (0.6 * fT)))  ;
                        CYG=((0.2 - (0.3 * fT)))  ;
                        CZH=(-0.05);
                        CZR=((-0.4 + (0.6 * fT)));
                        CZP=((0.4 - (0.2 * fT)));
                  }
                      else
                  { if (( LC == 15 )) 
                  {
                        CWV=0.4;
                        CQW=0.4 * flp;
                        CWH=0.9;
                        CWT=flp_OST;
                        CXS=0.25 - (0.2 *fT);
                        CXP=-0.4 + (0.2 * fT);
                        CXG=(0.4 - (0.2 * fT));

                        CYS=(0)  ;
                        CYR=((0.4 - (0.6 * fT)))  ;
                        CYG=((-0.2 + (0.3 * fT))) ;
                        CZH=((0.05));
                        CZR=((0.4 - (0.6 * fT)));
                        CZP=((-0.4 + (0.2 * fT)));
                  }
                      else
                  { if (( LC == 16 )) 
                  {
                        // Row 16 keeps row 14's CWV, CQW, CXS, CXP, CXG, CZH and CZP and flips
                        // CWH, CWT, CYR, CYG and CZR.
                        CWV=-0.4;
                        CQW=-0.4 * flp;
                        CWH=0.9;
                        CWT=flp_OST;
                        CXS=(-0.25 + (0.2 * fT))  ;
                        CXP=(0.4 - (0.2 * fT))  ;
                        CXG=(-0.4 + (0.2 * fT))  ;
                        CYS=(0)  ;
                        CYR=((0.4 - (0.6 * fT)))  ;
                        CYG=((-0.2 + (0.3 * fT))) ;
                        CZH=((-0.05));
                        CZR=((0.4 - (0.6 * fT)));
                        CZP=((0.4 - (0.2 * fT)));
                  }
                      else
                  { if (( LC == 17 )) 
                  {
                        CWV=0.4;
                        CQW=0.4 * flp;
                        CWH=-0.9;
                        CWT=-flp_OST;
                        CXS=0.25 - (0.2 * fT);
                        CXP=-0.4 + (0.2 * fT);
                        CXG=(0.4 - (0.2 * fT));
                        CYS=(0)  ;
                        CYR=((-0.4 + (0.6 * fT)))  ;
                        CYG=((0.2 - (0.3 * fT)))  ;
                        CZH=((0.05));
                        CZR=((-0.4 + (0.6 * fT)));
                        CZP=((-0.4 + (0.2 * fT)));
                  }
                      else
                  { if (( LC == -1 )) 
                  {
                        // Explicit zero row, so the result is true with every factor 0.
                        CWV=0;
                        CQW=0;
                        CWH=0;
                        CWT=0;
                        CXS=0;
                        CXP=0;
                        CXG=0;
                        CYS=0;
                        CYR=0;
                        CYG=0;
                        CZH=0;
                        CZR=0;
                        CZP=0;
                  }
                      else
                   _rr0_ = false;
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
  catch (Exception e)
  {
    // A NaN or infinite fT or flp propagates into the factors rather than throwing, so this
    // handler does not turn such inputs into false.
    _PreActionExceptionLog(e);
  }

  _v0_ = _rr0_;


  _RetValue_ = _v0_;

  if (_RetValue_ == true)
  {
    if (_DebuggingEnabled_)
      this._TrueLog();
  }
  else
  {
    if (_RetValue_ == false)
    {
      if (_DebuggingEnabled_)
        this._FalseLog();
      _RetValue_ = false;

    }
  }


  // The outs are logged in parameter order whatever the result.
  if (_DebuggingEnabled_)
    this.rts.ExitPredicate(new string[] {
         "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP"}, new object[] {
         CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP});


  // False means LC had no row in this table and every out is 0.
  return _RetValue_;
}


/// <summary>
/// Computes b = 1 + k ((x / L - 0.45) / (Cb + 0.2))^2, with k = 1 below 0.45 and 1.5 from 0.45 on.
/// Both branches give 1 at 0.45, so b is continuous there and not below 1 for finite inputs.
/// Example with Cb = 0.8: x / L = 0.25 gives 1 + 0.04 = 1.04, and x / L = 0.75 gives 1 + 1.5 × 0.09
/// = 1.135.
/// </summary>
public bool CoefficientbOfCh4Sc5_OK ( System.Double x , System.Double L , System.Double Cb , out System.Double b )
{
bool _RetValue_ = false;





  bool _v0_;
  bool _ExhaustiveRuleEvaluation_ = (this.rts != null && this.rts.ExhaustiveEvaluation);

  bool _DebuggingEnabled_ = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug);

  if (_DebuggingEnabled_)
    this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
       "x", "L", "Cb"}, new object[] {
       x, L, Cb});

  // b stays 0 only when neither branch runs, which happens when x / L is NaN, for instance when x
  // and L are both 0.
  b = 0;

  bool _rr0_ = false;

  // Set on every call before any branch is taken.
  CoefficientbOfCh4Sc5_OK_Tablerule_Executed = true;
  try
  {
    _rr0_ = true;



                  // Double division does not throw. L = 0 with positive x gives infinity, which
                  // takes the second branch and makes b infinite, while a NaN ratio fails both
                  // comparisons.
                  if (( x / L < 0.45))
                  {
                      b = 1 + Math.Pow((x / L - 0.45)/ (Cb + 0.2), 2) ;
                  
                  }
                      else
                  { if (( x / L >= 0.45)) 
                  {
                      // When Cb + 0.2 is 0 the quotient is infinite, or NaN when x / L is exactly
                      // 0.45.
                      b = 1 + 1.5 * Math.Pow((x / L - 0.45)/ (Cb + 0.2), 2) ;
                  
                  }
                      else
                   _rr0_ = false;
                  } 
  }
  catch (Exception e)
  {
    // Math.Pow and double division return infinity or NaN instead of throwing, so bad inputs show
    // up in b rather than here.
    _PreActionExceptionLog(e);
  }

  _v0_ = _rr0_;


  _RetValue_ = _v0_;

  if (_RetValue_ == true)
  {
    if (_DebuggingEnabled_)
      this._TrueLog();
  }
  else
  {
    if (_RetValue_ == false)
    {
      if (_DebuggingEnabled_)
        this._FalseLog();
      _RetValue_ = false;

    }
  }


  if (_DebuggingEnabled_)
    this.rts.ExitPredicate(new string[] {
         "b"}, new object[] {
         b});


  // True for every ratio that is not NaN.
  return _RetValue_;
}


/// <summary>
/// Computes cf: 1 when x / L is 0.2 or more, and below that 1 + (5 / Cb)(0.2 - max(x / L, 0.1)),
/// which grows as x / L falls and is held flat for ratios up to 0.1. Example with Cb = 0.8 (5 / Cb
/// = 6.25): x / L = 0.15 gives 1.3125, and any ratio at or below 0.1 gives 1.625. Both branches
/// give 1 at x / L = 0.2.
/// </summary>
public bool DistributionFactorCF_OK ( System.Double x , System.Double L , System.Double Cb , out System.Double cf )
{
bool _RetValue_ = false;





  bool _v0_;
  bool _ExhaustiveRuleEvaluation_ = (this.rts != null && this.rts.ExhaustiveEvaluation);

  bool _DebuggingEnabled_ = (this.rts != null && this.rts.ServiceLevel == RuntimeServiceLevel.Debug);

  if (_DebuggingEnabled_)
    this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), new string[] {
       "x", "L", "Cb"}, new object[] {
       x, L, Cb});

  // cf stays 0 only if neither comparison holds, that is when x / L is NaN.
  cf = 0;

  bool _rr0_ = false;

  // Raised on every call, matched or not.
  DistributionFactorCF_OK_Tablerule_Executed = true;
  try
  {
    _rr0_ = true;



                  // x / L is recomputed in each test. A negative ratio also takes this branch and
                  // is clamped to 0.1 by Math.Max.
                  if ((x / L < 0.2))
                  {
                    // Evaluated as (5 / Cb) times the bracket in double arithmetic, and the
                    // bracket lies between 0 and 0.1. Cb = 0 gives infinity, and a negative Cb
                    // pulls cf below 1.
                    cf = 1 + 5 / Cb * (0.2 - Math.Max(x / L, 0.1));
                  
                  }
                      else
                  { if ((x / L >= 0.2)) 
                  {
                    // Applies from 0.2 upward, including an infinite ratio when L is 0 and x is
                    // positive.
                    cf = 1;
                  
                  }
                      else
                   _rr0_ = false;
                  } 
  }
  catch (Exception e)
  {
    // Double arithmetic here yields infinity or NaN rather than exceptions, so such values reach
    // cf instead of this handler.
    _PreActionExceptionLog(e);
  }

  _v0_ = _rr0_;


  _RetValue_ = _v0_;

  if (_RetValue_ == true)
  {
    if (_DebuggingEnabled_)
      this._TrueLog();
  }
  else
  {
    if (_RetValue_ == false)
    {
      if (_DebuggingEnabled_)
        this._FalseLog();
      _RetValue_ = false;

    }
  }


  // cf is logged whether or not a branch ran.
  if (_DebuggingEnabled_)
    this.rts.ExitPredicate(new string[] {
         "cf"}, new object[] {
         cf});


  // False only for a NaN ratio, in which case cf is 0.
  return _RetValue_;
}
  }
}
