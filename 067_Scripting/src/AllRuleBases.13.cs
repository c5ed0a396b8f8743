/*
 * Maps a load-case index, or an acceptance-criteria set, to fixed sets of coefficients and returns
 * them through out parameters, along with a bool that says whether a table row matched. The four
 * methods of the partial class share one shape. Each one decides from rts whether to trace,
 * records its inputs with EnterPredicate, zeroes every output and marks its table as run. It then
 * picks one branch by comparing the inputs, logs the outcome with _TrueLog or _FalseLog and
 * records the outputs with ExitPredicate. Two methods compute thirteen factors per load case, many
 * of them linear in fT; the other two return constant alpha, beta and limit values.
 */
using System;
using System.Xml.Xsl;
using GALDALOR.BRIX.Rules;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using Allegro.TaskExecution;

using RuleInterfaces.MELVENIX_RV5;

#pragma warning disable 0189 // hide warning of dead code generation
#pragma warning disable 1998, 4014

namespace Scripting {
  public partial class AllRuleBases {
/// <summary>
/// Returns the thirteen factors for load case LC, each a constant or linear in fT. CQW is scaled by
/// flp and CWT is taken from flp_OST. Accepted LC values are 0, 1, 4 to 17 and -1. LC 2, LC 3 and
/// any other value leave every output at 0.0 and return false. Each odd case present is the exact
/// negation of the even case before it, so LC 1 = -(LC 0) and LC 5 = -(LC 4); editing one row of a
/// pair without its partner breaks that symmetry. In every row here CQW equals CWV times flp.
/// </summary>
public bool LCFFatigue_Jan2018_OK(int LC, double flp, double flp_OST, double fT, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP) 
  {
    // Starts false, so the method reports failure unless the table block below replaces it with
    // the row-match flag.
    bool _CrulBaseExecutionOK = false;
      // Tracing happens only when a runtime service is attached and set to Debug. With rts null,
      // every logging call below is skipped and the lookup still runs.
      bool _CrulBaseDoLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (_CrulBaseDoLog) {
        // Passes the current method plus the input names and values as two arrays written in
        // matching order, name i belonging to value i; adding an input means extending both arrays
        // at the same position.
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "LC", "flp", "flp_OST", "fT" }, new object[] { LC, flp, flp_OST, fT } );
      }
/* $TABLE$ [[
OBBEBEX - RU - SHIP Pt.3(Hull structure design, steel ships)
Pt.3 Ch.4 Sec.2 LOAD COMBINATION FACTORS
Jan.2018
]] */
      CWV = 0.0;
      // Every output is zeroed before the lookup. C# requires each out parameter to be assigned on
      // all paths, and these zeros are exactly what an unmatched LC hands back to the caller.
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
      {
        // Holds whether a row matched; it becomes the method's return value once the try block
        // ends.
        bool resultFlag = false;
        // Marks the table as run on each call, before and regardless of whether any row matches.
        TableOBBEBEX_Pt3_Ch4_Sec2_LoadCombinationFactorsFatigue_Jan2018_Tablerule_Executed = true;
        try {
          // Set true ahead of the branch chain so that only the final else, reached by an unlisted
          // LC, has to clear it.
          resultFlag = true;
          // Example with fT = 0.5 and flp = 1.2: CWV = -1, CQW = -1.2, CXS = 0.3 - 0.1 = 0.2, CXG
          // = 0.2 + 0.4 = 0.6, CZH = 0.4 - 0.15 = 0.25 and CZP = -0.6. CXP is constant and the Y
          // factors stay zero.
          if(LC ==  0) {
// $TABLE$ 0  , -1  , -1 * flp, 0  , 0  ,0.3 - 0.2 * fT , -0.6, 0.4 * fT + 0.4, 0  , 0  , 0  , 0.8 * fT - 0.15   , 0, -0.6           #t_lc REM upper tank overpressure [a]
            CWV =  -1.000000000000e+000;
            CQW =  -1.000000000000e+00 * flp;
            CWH =  0.000000000000e+00;
            CWT =  0.000000000000e+00;
            CXS =  3.000000000000e-01-2.000000000000e-01* fT;
            CXP =  -6.000000000000e-01;
            CXG =  4.000000000000e-01 * fT + 4.000000000000e-01;
            CYS =  0.000000000000e+00;
            CYR =  0.000000000000e+00;
            CYG =  0.000000000000e+00;
            CZH =  8.000000000000e-01 * fT - 1.500000000000e-01;
            CZR =  0.000000000000e+00;
            CZP =  -6.000000000000e-01;
          }else       if(LC ==  1) {
// $TABLE$ 1  ,  1  , 1 * flp, 0  , 0  ,0.2 * fT - 0.3, 0.6, -0.4 * fT - 0.4, 0  , 0  , 0  , 0.15 - 0.8 * fT   , 0, 0.6            #t_lc REM upper tank underpressure [t]
            CWV =  1.000000000000e+000;
            CQW =  1.000000000000e+00 * flp;
            CWH =  0.000000000000e+00;
            CWT =  0.000000000000e+00;
            CXS =  2.000000000000e-01 * fT-3.000000000000e-01;
            CXP =  6.000000000000e-01;
            CXG =  -4.000000000000e-01 * fT - 4.000000000000e-01;
            CYS =  0.000000000000e+00;
            CYR =  0.000000000000e+00;
            CYG =  0.000000000000e+00;
            CZH =  1.500000000000e-01-8.000000000000e-01* fT;
            CZR =  0.000000000000e+00;
            CZP =  6.000000000000e-01;
          }else       if(LC ==  4) {
            // LC 2 and LC 3 have no branch here, so they fall to the final else and return false.
            // In rows 4 and 5, CWV moves with fT and CQW repeats the same expression times flp;
            // with fT = 1, CWV = -0.95 here and 0.95 in row 5.
            CWV =  -7.500000000000e-01-2.000000000000e-01* fT;
            CQW =  (-7.500000000000e-01-2.000000000000e-01* fT) * flp;
            CWH =  0.000000000000e+00;
            CWT =  0.000000000000e+00;
            CXS =  -4.000000000000e-01 * fT + 2.000000000000e-01;
            CXP =  1.000000000000e-01;
            CXG =  -1.500000000000e-01;
            CYS =  0.000000000000e+00;
            CYR =  0.000000000000e+00;
            CYG =  0.000000000000e+00;
            CZH =  0.000000000000e+00;
            CZR =  0.000000000000e+00;
            CZP =  1.000000000000e-01;
          }else       if(LC ==  5) {
            // Negation of row 4.
            CWV =  7.500000000000e-01+2.000000000000e-01* fT;
            CQW =  (7.500000000000e-01+2.000000000000e-01* fT) * flp;
            CWH =  0.000000000000e+00;
            CWT =  0.000000000000e+00;
            CXS =  4.000000000000e-01 * fT - 2.000000000000e-01;
            CXP =  -1.000000000000e-01;
            CXG =  1.500000000000e-01;
            CYS =  0.000000000000e+00;
            CYR =  0.000000000000e+00;
            CYG =  0.000000000000e+00;
            CZH =  0.000000000000e+00;
            CZR =  0.000000000000e+00;
            CZP =  -1.000000000000e-01;
          }else       if(LC ==  6) {
// $TABLE$ 6  , -1  , 0.1 - 0.2 * fT  , 1 , 0.1 - 0.2 * fT  , 0.1 - 0.2 * fT  , 1.1 - fT, 0  , 0  , 0.2 - 0.2 * fT , 1 , -1, 0.7 - 0.4 * fT, 1, 0          #t_lc
            CWV =  1.000000000000e-01-2.000000000000e-01* fT;
            CQW =  (1.000000000000e-01-2.000000000000e-01* fT) * flp;
            CWH =  1.100000000000e+00-1.000000000000e+00* fT;
            CWT =  0.000000000000e+00;
            CXS =  0.000000000000e+00;
            CXP =  0.000000000000e+00;
            CXG =  0.000000000000e+00;
            CYS =  2.000000000000e-01-2.000000000000e-01* fT;
            CYR =  1.000000000000e+00;
            CYG =  -1.000000000000e+00;
            CZH =  7.000000000000e-01-4.000000000000e-01* fT;
            CZR =  1.000000000000e+00;
            CZP =  0.000000000000e+00;
          }else       if(LC ==  7) {
// $TABLE$ 7  , -1  , 0.2 * fT - 0.1  , 1 , 0.2 * fT - 0.1  , 0.2 * fT - 0.1  , fT - 1.1, 0  , 0  , 0.2 * fT - 0.2 , -1, 1 , 0.4 * fT - 0.7 , -1,0         #t_lc
            CWV =  -1.000000000000e-01+2.000000000000e-01* fT;
            CQW =  (-1.000000000000e-01+2.000000000000e-01* fT) * flp;
            CWH =  1.000000000000e+00*fT-1.100000000000e+00;
            CWT =  0.000000000000e+00;
            CXS =  0.000000000000e+00;
            CXP =  0.000000000000e+00;
            CXG =  0.000000000000e+00;
            CYS =  2.000000000000e-01*fT - 2.000000000000e-01;
            CYR =  -1.000000000000e+00;
            CYG =  1.000000000000e+00;
            CZH =  4.000000000000e-01*fT-7.000000000000e-01;
            CZR =  -1.000000000000e+00;
            CZP =  0.000000000000e+00;
          }else       if(LC ==  8) {
// $TABLE$ 8  ,  1  , 0.1 - 0.2 * fT  , 1 , 0.1 - 0.2 * fT  , 0.1 - 0.2 * fT  , fT - 1.1, 0  , 0  , 0.2 * fT - 0.2 , -1, 1 , 0.7 - 0.4 * fT, -1,0         #t_lc
            CWV =  1.000000000000e-01-2.000000000000e-01* fT;
            CQW =  (1.000000000000e-01-2.000000000000e-01* fT) * flp;
            CWH =  1.000000000000e+00*fT-1.100000000000e+00;
            CWT =  0.000000000000e+00;
            CXS =  0.000000000000e+00;
            CXP =  0.000000000000e+00;
            CXG =  0.000000000000e+00;
            CYS =  2.000000000000e-01*fT - 2.000000000000e-01;
            CYR =  -1.000000000000e+00;
            CYG =  1.000000000000e+00;
            CZH =  7.000000000000e-01-4.000000000000e-01* fT;
            CZR =  -1.000000000000e+00;
            CZP =  0.000000000000e+00;
          }else       if(LC ==  9) {
// $TABLE$ 9  , -1  , 0.2 * fT - 0.1  , 1 , 0.2 * fT - 0.1  , 0.2 * fT - 0.1  , 1.1 - fT, 0  , 0  , 0.2 - 0.2 * fT , 1 , -1, 0.4 * fT - 0.7 , 1,0         #t_lc
            CWV =  -1.000000000000e-01+2.000000000000e-01* fT;
            CQW =  (-1.000000000000e-01+2.000000000000e-01* fT) * flp;
            CWH =  1.100000000000e+00-1.000000000000e+00* fT;
            CWT =  0.000000000000e+00;
            CXS =  0.000000000000e+00;
            CXP =  0.000000000000e+00;
            CXG =  0.000000000000e+00;
            CYS =  2.000000000000e-01-2.000000000000e-01*fT;
            CYR =  1.000000000000e+00;
            CYG =  -1.000000000000e+00;
            CZH =  4.000000000000e-01*fT-7.000000000000e-01;
            CZR =  1.000000000000e+00;
            CZP =  0.000000000000e+00;
          }else       if(LC == 10) {
            // Rows 10 to 13 give CWV a stronger fT dependence and set CYS to a constant of
            // magnitude 0.95. With fT = 0.5: CWV = 0.3 - 0.4 = -0.1, CQW = -0.1 * flp and CWH =
            // 0.3.
            CWV =  3.000000000000e-01-8.000000000000e-01*fT;
            CQW =  (3.000000000000e-01-8.000000000000e-01*fT) * flp;
            CWH =  6.000000000000e-01-6.000000000000e-01*fT;
            CWT =  0.000000000000e+00;
            CXS =  0.000000000000e+00;
            CXP =  0.000000000000e+00;
            CXG =  0.000000000000e+00;
            CYS =  -9.500000000000e-01;
            CYR =  3.000000000000e-01;
            CYG =  -2.000000000000e-01;
            CZH =  1.000000000000e+00;
            CZR =  3.000000000000e-01;
            CZP =  0.000000000000e+00;
          }else       if(LC == 11) {
            // Negation of row 10.
            CWV =  8.000000000000e-01*fT - 3.000000000000e-01;
            CQW =  (8.000000000000e-01*fT - 3.000000000000e-01) * flp;
            CWH =  6.000000000000e-01*fT-6.000000000000e-01;
            CWT =  0.000000000000e+00;
            CXS =  0.000000000000e+00;
            CXP =  0.000000000000e+00;
            CXG =  0.000000000000e+00;
            CYS =  9.500000000000e-01;
            CYR =  -3.000000000000e-01;
            CYG =  2.000000000000e-01;
            CZH =  -1.000000000000e+00;
            CZR =  -3.000000000000e-01;
            CZP =  0.000000000000e+00;
          }else       if(LC == 12) {
            // Row 12 keeps row 10's CWV, CQW and CZH but flips CWH, all three Y factors and CZR.
            CWV =  3.000000000000e-01-8.000000000000e-01*fT;
            CQW =  (3.000000000000e-01-8.000000000000e-01*fT) * flp;
            CWH =  6.000000000000e-01*fT-6.000000000000e-01;
            CWT =  0.000000000000e+00;
            CXS =  0.000000000000e+00;
            CXP =  0.000000000000e+00;
            CXG =  0.000000000000e+00;
            CYS =  9.500000000000e-01;
            CYR =  -3.000000000000e-01;
            CYG =  2.000000000000e-01;
            CZH =  1.000000000000e+00;
            CZR =  -3.000000000000e-01;
            CZP =  0.000000000000e+00;
          }else       if(LC == 13) {
            // Negation of row 12.
            CWV =  8.000000000000e-01*fT-3.000000000000e-01;
            CQW =  (8.000000000000e-01*fT-3.000000000000e-01) * flp;
            CWH =  6.000000000000e-01-6.000000000000e-01*fT;
            CWT =  0.000000000000e+00;
            CXS =  0.000000000000e+00;
            CXP =  0.000000000000e+00;
            CXG =  0.000000000000e+00;
            CYS =  -9.500000000000e-01;
            CYR =  3.000000000000e-01;
            CYG =  -2.000000000000e-01;
            CZH =  -1.000000000000e+00;
            CZR =  3.000000000000e-01;
            CZP =  0.000000000000e+00;
          }else       if(LC == 14) {
// $TABLE$ 14 , -0.4, -0.4, -1 , -1 ,-0.25 + 0.2 * fT  , 0.4 - 0.2 * fT , -0.4 + 0.2 * fT  , 0  ,-0.4 + 0.6 * fT , 0.2 - 0.3 * fT, -0.05, -0.4 + 0.6 * fT , 0.4 - 0.2 * fT #t_lc
            CWV =  -4.000000000000e-01;
            CQW =  -4.000000000000e-01 * flp;
            CWH =  -1.000000000000e+00;
            CWT =  -flp_OST;
            CXS =  -2.500000000000e-01 + 2.000000000000e-01* fT;
            CXP =  4.000000000000e-01 - 2.000000000000e-01* fT;
            CXG =  -4.000000000000e-01 + 2.000000000000e-01* fT;
            CYS =  0.000000000000e+00;
            CYR =  -4.000000000000e-01 + 6.000000000000e-01* fT;
            CYG =  2.000000000000e-01 - 3.000000000000e-01* fT;
            CZH =  -5.000000000000e-02;
            CZR =  -4.000000000000e-01 + 6.000000000000e-01* fT;
            CZP =  4.000000000000e-01 - 2.000000000000e-01* fT;
          }else       if(LC == 15) {
// $TABLE$ 15 , 0.4, 0.4 , 1 , 1 , 0.25 - 0.2 * fT, -0.4 + 0.2 * fT , 0.4 - 0.2 * fT  , 0 ,  0.4 - 0.6 * fT, -0.2 + 0.3 * fT , 0.05, 0.4 - 0.6 * fT, -0.4 + 0.2 * fT #t_lc
            CWV =  4.000000000000e-01;
            CQW =  4.000000000000e-01 * flp;
            CWH =  1.000000000000e+00;
            CWT =  flp_OST;
            CXS =  2.500000000000e-01 - 2.000000000000e-01* fT;
            CXP =  -4.000000000000e-01 + 2.000000000000e-01* fT;
            CXG =  4.000000000000e-01 - 2.000000000000e-01* fT;
            CYS =  0.000000000000e+00;
            CYR =  4.000000000000e-01 - 6.000000000000e-01* fT;
            CYG =  -2.000000000000e-01 + 3.000000000000e-01* fT;
            CZH =  5.000000000000e-02;
            CZR =  4.000000000000e-01 - 6.000000000000e-01* fT;
            CZP =  -4.000000000000e-01 + 2.000000000000e-01* fT;
          }else       if(LC == 16) {
// $TABLE$ 16   , -0.4, -0.4, 1 , 1 , -0.25 + 0.2 * fT, 0.4 - 0.2 * fT,  -0.4 + 0.2 * fT,  0  , 0.4 - 0.6 * fT, -0.2 + 0.3 * fT, -0.05, 0.4 - 0.6 * fT, 0.4 - 0.2 * fT, #t_lc
            CWV =  -4.000000000000e-01;
            CQW =  -4.000000000000e-01 * flp;
            CWH =  1.000000000000e+00;
            CWT =  flp_OST;
            CXS =  -2.500000000000e-01+ 2.000000000000e-01* fT;
            CXP =  4.000000000000e-01-2.000000000000e-01* fT;
            CXG =  -4.000000000000e-01 + 2.000000000000e-01* fT;
            CYS =  0.000000000000e+00;
            CYR =  4.000000000000e-01-6.000000000000e-01* fT;
            CYG =  -2.000000000000e-01 + 3.000000000000e-01* fT;
            CZH =  -5.000000000000e-02;
            CZR =  4.000000000000e-01-6.000000000000e-01* fT;
            CZP =  4.000000000000e-01-2.000000000000e-01* fT;
          }else       if(LC == 17) {
// $TABLE$ 17 , 0.4, 0.4, -1, -1 , 0.25 - 0.2 * fT, -0.4 + 0.2 * fT , 0.4 - 0.2 * fT , 0  ,-0.4 + 0.6 * fT , 0.2 - 0.3 * fT , 0.05,-0.4 + 0.6 * fT ,-0.4 + 0.2 * fT #t_lc
            CWV =  4.000000000000e-01;
            CQW =  4.000000000000e-01 * flp;
            CWH =  -1.000000000000e+00;
            CWT =  -flp_OST;
            CXS =  2.500000000000e-01- 2.000000000000e-01* fT;
            CXP =  -4.000000000000e-01+ 2.000000000000e-01* fT;
            CXG =  4.000000000000e-01- 2.000000000000e-01* fT;
            CYS =  0.000000000000e+00;
            CYR =  -4.000000000000e-01 + 6.000000000000e-01* fT;
            CYG =  2.000000000000e-01 - 3.000000000000e-01* fT;
            CZH =  5.000000000000e-02;
            CZR =  -4.000000000000e-01 + 6.000000000000e-01* fT;
            CZP =  -4.000000000000e-01 + 2.000000000000e-01* fT;
          }else       if(LC == -1) { // 目標LCなし
            // LC -1 is a valid input that sets every factor to zero and still returns true. An
            // unknown LC also yields zeros but returns false, so callers that test the bool can
            // tell the two apart.
            CWV =  0.000000000000e+00;
            CQW =  0.000000000000e+00;
            CWH =  0.000000000000e+00;
            CWT =  0.000000000000e+00;
            CXS =  0.000000000000e+00;
            CXP =  0.000000000000e+00;
            CXG =  0.000000000000e+00;
            CYS =  0.000000000000e+00;
            CYR =  0.000000000000e+00;
            CYG =  0.000000000000e+00;
            CZH =  0.000000000000e+00;
            CZR =  0.000000000000e+00;
            CZP =  0.000000000000e+00;
          }else {
            // Any LC not listed, including 2 and 3, clears the flag; the outputs keep the zeros
            // assigned before the lookup.
            resultFlag = false;
          }
        }
        catch(Exception _ex) {
          // An exception thrown inside the try block is handed to _PreActionExceptionLog and not
          // rethrown. The method then goes on to return whatever resultFlag held at that point.
          _PreActionExceptionLog(_ex);
        }

  // This assignment is what turns a matched row into a true return value.
  _CrulBaseExecutionOK = resultFlag;
      }
      // On success the trace receives a true entry, on failure a false one; neither branch changes
      // the outputs.
      if (_CrulBaseExecutionOK) {      // COMPLETED SUCCESSFULLY
        if (_CrulBaseDoLog) {
          _TrueLog();
        }
      }
      else if (_CrulBaseExecutionOK == false) { // COMPLETED but NOT SATISFACTED (appilcable to user-initiatived Rule Execution)
          if (_CrulBaseDoLog) {
            _FalseLog();
          }
          _CrulBaseExecutionOK = false;
      }
      if (_CrulBaseDoLog) {
        // Reports the outputs with names and values in matching order. It runs on both success and
        // failure, so a failed lookup is traced with its zero outputs.
        rts.ExitPredicate( new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP } );
      }
    // True when LC matched a listed row, -1 included; false for an unlisted LC.
    return _CrulBaseExecutionOK;
  }
/// <summary>
/// Looks up alpha, beta, Cs_max and Ct from an acceptance-criteria set and from whether the member
/// carries hull girder loads. CSR_UpperResponseLimit gives the lower values, while
/// CSR_IACS_Recommended_UR and CSR_finestructure share one pair of rows. Without hull girder loads,
/// alpha is 0 and beta drops to equal Cs_max. Any other AC returns false with all four outputs at
/// 0.0.
/// </summary>
public bool PSM_alpha_beta_Cs_max_Ct(EnumAcceptanceCriteriaSet AC, bool subjectedToHullGirderLoads, out double alpha, out double beta, out double Cs_max, out double Ct) 
  {
    bool _CrulBaseExecutionOK = false;
      bool _CrulBaseDoLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (_CrulBaseDoLog) {
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "AC", "subjectedToHullGirderLoads" }, new object[] { AC, subjectedToHullGirderLoads } );
      }
      // Zeroed first to satisfy the C# out-parameter rule and so that an unmatched AC comes back
      // with all-zero outputs.
      alpha = 0.0;
      beta = 0.0;
      Cs_max = 0.0;
      Ct = 0.0;
      {
        bool resultFlag = false;
        // Set on every call, before any branch is tried.
        TableOBBEBEX_Pt3_Ch6_Sec6_Table_2_Alpha_Beta_Cs_Max_Ct_Tablerule_Executed = true;
        try {
          resultFlag = true;
          // Example: CSR_UpperResponseLimit with hull girder loads gives alpha = 1, beta = 0.85,
          // Cs_max = 0.7 and Ct = 0.7. Without those loads it gives alpha = 0 and beta = 0.7.
          if(AC == EnumAcceptanceCriteriaSet.CSR_UpperResponseLimit) {
            if(subjectedToHullGirderLoads) {
// $TABLE$ CSR_UpperResponseLimit true 0.85 1   0.7   0.7
              beta =  8.500000000000e-01;
              alpha =  1.000000000000e+00;
              Cs_max =  7.000000000000e-01;
              Ct =  7.000000000000e-01;
            }else         if(subjectedToHullGirderLoads == false) {
// $TABLE$ CSR_UpperResponseLimit false  0.7  0   0.7   0.7
              beta =  7.000000000000e-01;
              alpha =  0.000000000000e+00;
              Cs_max =  7.000000000000e-01;
              Ct =  7.000000000000e-01;
            }else {
              resultFlag = false;
            }
          }else       if(AC == EnumAcceptanceCriteriaSet.CSR_IACS_Recommended_UR || AC == EnumAcceptanceCriteriaSet.CSR_finestructure) {
            if(subjectedToHullGirderLoads) {
// $TABLE$ CSR_IACS_Recommended_UR,CSR_finestructure true 0.95 1   0.85  0.85
              beta =  9.500000000000e-01;
              alpha =  1.000000000000e+00;
              Cs_max =  8.500000000000e-01;
              Ct =  8.500000000000e-01;
            }else         if(subjectedToHullGirderLoads == false) {
// $TABLE$ CSR_IACS_Recommended_UR,CSR_finestructure false  0.85  0   0.85  0.85
              beta =  8.500000000000e-01;
              alpha =  0.000000000000e+00;
              Cs_max =  8.500000000000e-01;
              Ct =  8.500000000000e-01;
            }else {
              resultFlag = false;
            }
          }else {
            // Any other acceptance-criteria value reaches this else and returns false with zero
            // outputs.
            resultFlag = false;
          }
        }
        catch(Exception _ex) {
          // Exceptions are logged and swallowed, as in the other methods.
          _PreActionExceptionLog(_ex);
        }

  _CrulBaseExecutionOK = resultFlag;
      }
      if (_CrulBaseExecutionOK) {      // COMPLETED SUCCESSFULLY
        if (_CrulBaseDoLog) {
          _TrueLog();
        }
      }
      else if (_CrulBaseExecutionOK == false) { // COMPLETED but NOT SATISFACTED (appilcable to user-initiatived Rule Execution)
          if (_CrulBaseDoLog) {
            _FalseLog();
          }
          _CrulBaseExecutionOK = false;
      }
      if (_CrulBaseDoLog) {
        // Traces the four outputs, names and values in the same order.
        rts.ExitPredicate( new string[] { "alpha", "beta", "Cs_max", "Ct" }, new object[] { alpha, beta, Cs_max, Ct } );
      }
    return _CrulBaseExecutionOK;
  }
/// <summary>
/// Looks up alpha_s, beta_s and C_s_max from the acceptance-criteria set and from whether the
/// member is a longitudinal strength member. For CSR_finestructure only, the load scenario is also
/// read. Unlike the method above, CSR_IACS_Recommended_UR and CSR_finestructure have separate rows
/// here. For a longitudinal member alpha_s is 1; otherwise alpha_s is 0 and beta_s equals C_s_max
/// in every row. An unlisted AC returns false with zeros.
/// </summary>
public bool StiffeningAcceptanceCriteria_Jan2017_OK(EnumAcceptanceCriteriaSet AC, bool longitudinalStrengthMember, GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum loadScenario, out double alpha_s, out double beta_s, out double C_s_max) 
  {
    bool _CrulBaseExecutionOK = false;
      bool _CrulBaseDoLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (_CrulBaseDoLog) {
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "AC", "longitudinalStrengthMember", "loadScenario" }, new object[] { AC, longitudinalStrengthMember, loadScenario } );
      }
      // Zeroed first, as the out-parameter rule requires; these zeros are also what an unmatched
      // AC returns.
      alpha_s = 0.0;
      beta_s = 0.0;
      C_s_max = 0.0;
      {
        bool resultFlag = false;
        // Set on every call, whether or not a row matches.
        TableOBBEBEX_Ch6_Sc5_StiffeningAccepatnceCriteria_Jan2017_Tablerule_Executed = true;
        try {
          resultFlag = true;
          // Example: CSR_UpperResponseLimit on a longitudinal member gives beta_s = 0.95, alpha_s
          // = 1 and C_s_max = 0.85.
          if(AC == EnumAcceptanceCriteriaSet.CSR_UpperResponseLimit) {
            if(longitudinalStrengthMember == true) {
// $TABLE$ CSR_UpperResponseLimit true 0.95 1 N/A  0.85
              beta_s =  9.500000000000e-01;
              alpha_s =  1.000000000000e+00;
              C_s_max =  8.500000000000e-01;
            }else         if(longitudinalStrengthMember == false) {
// $TABLE$ CSR_UpperResponseLimit false 0.85 0 N/A 0.85
              beta_s =  8.500000000000e-01;
              alpha_s =  0.000000000000e+00;
              C_s_max =  8.500000000000e-01;
            }else {
              resultFlag = false;
            }
          }else       if(AC == EnumAcceptanceCriteriaSet.CSR_IACS_Recommended_UR) {
            // Compared with the upper-response-limit rows, beta_s and C_s_max are higher: 1.1 and
            // 0.95 for longitudinal members, 0.95 and 0.95 otherwise. alpha_s keeps the same 1 or
            // 0.
            if(longitudinalStrengthMember == true) {
// $TABLE$ CSR_IACS_Recommended_UR true 1.1   1 N/A 0.95
              beta_s =  1.100000000000e+00;
              alpha_s =  1.000000000000e+00;
              C_s_max =  9.500000000000e-01;
            }else         if(longitudinalStrengthMember == false) {
// $TABLE$ CSR_IACS_Recommended_UR false 0.95  0 N/A 0.95
              beta_s =  9.500000000000e-01;
              alpha_s =  0.000000000000e+00;
              C_s_max =  9.500000000000e-01;
            }else {
              resultFlag = false;
            }
          }else       if(AC == EnumAcceptanceCriteriaSet.CSR_finestructure) {
            if(longitudinalStrengthMember == true) {
              // loadScenario is read only in this branch and the one below. SeaLoadOnly and
              // CombinedLoad get C_s_max = 1.15, and every other scenario falls to the else and
              // gets 1.0; beta_s stays 1.2 either way.
              if(loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeaLoadOnly || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CombinedLoad) {
// $TABLE$ CSR_finestructure true 1.2 1 N/A 1.15
                beta_s =  1.200000000000e+00;
                alpha_s =  1.000000000000e+00;
                C_s_max =  1.150000000000e+00;
              }else {
// $TABLE$ CSR_finestructure true 1.2 1 N/A   1
                beta_s =  1.200000000000e+00;
                alpha_s =  1.000000000000e+00;
                C_s_max =  1.000000000000e+00;
              }
            }else         if(longitudinalStrengthMember == false) {
              // The same scenario split applies to non-longitudinal members, where beta_s follows
              // C_s_max: 1.15 for SeaLoadOnly or CombinedLoad, 1.0 otherwise.
              if(loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.SeaLoadOnly || loadScenario == GALDALOR.Nauticus.Hull.Model.CSRHLoadScenarioEnum.CombinedLoad) {
// $TABLE$ CSR_finestructure false  1.15 0 N/A   1.15
                beta_s =  1.150000000000e+00;
                alpha_s =  0.000000000000e+00;
                C_s_max =  1.150000000000e+00;
              }else {
// $TABLE$ CSR_finestructure false  1   0 N/A   1
                beta_s =  1.000000000000e+00;
                alpha_s =  0.000000000000e+00;
                C_s_max =  1.000000000000e+00;
              }
            }else {
              resultFlag = false;
            }
          }else {
            // Any acceptance-criteria value not listed returns false with zero outputs.
            resultFlag = false;
          }
        }
        catch(Exception _ex) {
          // Exceptions are logged and not rethrown.
          _PreActionExceptionLog(_ex);
        }

  _CrulBaseExecutionOK = resultFlag;
      }
      if (_CrulBaseExecutionOK) {      // COMPLETED SUCCESSFULLY
        if (_CrulBaseDoLog) {
          _TrueLog();
        }
      }
      else if (_CrulBaseExecutionOK == false) { // COMPLETED but NOT SATISFACTED (appilcable to user-initiatived Rule Execution)
          if (_CrulBaseDoLog) {
            _FalseLog();
          }
          _CrulBaseExecutionOK = false;
      }
      if (_CrulBaseDoLog) {
        // Traces the three outputs, names and values in matching order.
        rts.ExitPredicate( new string[] { "alpha_s", "beta_s", "C_s_max" }, new object[] { alpha_s, beta_s, C_s_max } );
      }
    return _CrulBaseExecutionOK;
  }
/// <summary>
/// Computes the same thirteen factors as LCFFatigue_Jan2018_OK with different coefficients and a
/// full range: LC 0 to 21 and -1 are accepted, and anything else returns false with zeros. L1
/// shifts CXP in rows 0 and 1 by L1/300, flp_OSA feeds CWT in rows 18 to 21, and flp_OST is used
/// only in rows 14 to 17. Each odd row is the exact negation of the even row before it. Rows 2 to 5
/// and 14 to 21 scale flp by a coefficient different from CWV.
/// </summary>
public bool LCF_Jul2018_OK(int LC, double flp, double flp_OST, double flp_OSA, double fT, double L1, out double CWV, out double CQW, out double CWH, out double CWT, out double CXS, out double CXP, out double CXG, out double CYS, out double CYR, out double CYG, out double CZH, out double CZR, out double CZP) 
  {
    bool _CrulBaseExecutionOK = false;
      bool _CrulBaseDoLog = (rts != null && rts.ServiceLevel == RuntimeServiceLevel.Debug);
      if (_CrulBaseDoLog) {
        rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new string[] { "LC", "flp", "flp_OST", "flp_OSA", "fT", "L1" }, new object[] { LC, flp, flp_OST, flp_OSA, fT, L1 } );
      }
      // Zeroed first so every out parameter is assigned and an unmatched LC comes back with
      // all-zero factors.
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
/* 0. 1. 2. 3. 4. 5. 6. 7. 8. 9. 10. 11. 12. 13. 14. 15. 16. 17. 18. 19. 20. 21. */
{
// Holds the row-match result that becomes the return value.
bool resultFlag = false;
// Marks this table as run on each call, matched or not.
LCF_Jul2018_OK_Tablerule_Executed = true;
try {
  // Set true before the chain, so only the final else clears it.
  resultFlag = true;
  // Example with fT = 0.5 and L1 = 150: CXS = 0.6 - 0.1 = 0.5, CXP = -0.15 - 0.5 = -0.65 and CZH =
  // 0.25 - 0.15 = 0.1. L1 is divided by 300.0 as a double, so an L1 of 0 leaves CXP at -0.15.
  if(LC == 0) {
// $TABLE$ 0 -1 -1*flp 0 0 0.6 - 0.2*fT -0.15-L1/300 0.6 0 0 0 0.5*fT-0.15 0 -0.7 #t_lc REM upper tank overpressure 1b
    CWV =  -1.000000000000e+000;
    CQW =  -1.000000000000e+00 * flp;
    CWH =  0.000000000000e+00;
    CWT =  0.000000000000e+00;
    CXS =  6.000000000000e-01-2.000000000000e-01* fT;
    CXP =  -1.500000000000e-01 - L1/300.0;
    CXG =  6.000000000000e-01;
    CYS =  0.000000000000e+00;
    CYR =  0.000000000000e+00;
    CYG =  0.000000000000e+00;
    CZH =  5.000000000000e-01 * fT - 1.500000000000e-01;
    CZR =  0.000000000000e+00;
    CZP =  -7.000000000000e-01;
  }else if(LC == 1) {
// $TABLE$ 1 1 1*flp 0 0 0.2*fT-0.6 0.15+L1/300 -0.6 0 0 0 0.15-0.5*fT 0 0.7 #t_lc REM upper tank underpressure 1b
    CWV =  1.000000000000e+000;
    CQW =  1.000000000000e+00 * flp;
    CWH =  0.000000000000e+00;
    CWT =  0.000000000000e+00;
    CXS =  2.000000000000e-01 * fT-6.000000000000e-01;
    CXP =  1.500000000000e-01+L1/300.0;
    CXG =  -6.000000000000e-01;
    CYS =  0.000000000000e+00;
    CYR =  0.000000000000e+00;
    CYG =  0.000000000000e+00;
    CZH =  1.500000000000e-01-5.000000000000e-01* fT;
    CZR =  0.000000000000e+00;
    CZP =  7.000000000000e-01;
  }else if(LC == 2) {
// $TABLE$ 2 -0.7 -0.6*flp 0 0 0.2 -1 0.4*fT +0.1 0 0 0 0.4 0 -1                  #t_lc REM upper tank overpressure 2b
    CWV =  -7.000000000000e-01;
    CQW =  -6.000000000000e-01 * flp;
    CWH =  0.000000000000e+00;
    CWT =  0.000000000000e+00;
    CXS =  2.000000000000e-01;
    CXP =  -1.000000000000e+00;
    CXG =  0.4 * fT + 0.1;
    CYS =  0.000000000000e+00;
    CYR =  0.000000000000e+00;
    CYG =  0.000000000000e+00;
    CZH =  0.4;
    CZR =  0.000000000000e+00;
    CZP =  -1;
  }else if(LC == 3) {
// $TABLE$ 3 0.7 0.6*flp 0 0 -0.2 1 -(0.4*fT +0.1) 0 0 0 -0.4 0 1                  #t_lc REM upper tank underpressure 2b
    CWV =  7.000000000000e-01;
    CQW =  6.000000000000e-01 * flp;
    CWH =  0.000000000000e+00;
    CWT =  0.000000000000e+00;
    CXS =  -2.000000000000e-01;
    CXP =  1.000000000000e+00;
    CXG =  -0.4 * fT - 0.1;
    CYS =  0.000000000000e+00;
    CYR =  0.000000000000e+00;
    CYG =  0.000000000000e+00;
    CZH =  -0.4;
    CZR =  0.000000000000e+00;
    CZP =  1;
  }else if(LC == 4) {
// $TABLE$ 4 -(0.4*fT+0.6) -1*flp 0 0 0.2-0.4*fT 0.15 -0.2 0 0 0 0 0 0.15 #t_lc
    CWV =  -0.4 * fT - 0.6;
    CQW =  -1.000000000000e+00 * flp;
    CWH =  0.000000000000e+00;
    CWT =  0.000000000000e+00;
    CXS =  2.000000000000e-01-4.000000000000e-01* fT;
    CXP =  1.500000000000e-01;
    CXG =  -2.000000000000e-01;
    CYS =  0.000000000000e+00;
    CYR =  0.000000000000e+00;
    CYG =  0.000000000000e+00;
    CZH =  0.000000000000e+00;
    CZR =  0.000000000000e+00;
    CZP =  1.500000000000e-01;
  }else if(LC == 5) {
// $TABLE$ 5  0.4*fT+0.6 1*flp 0 0 0.4*fT-0.2 -0.15 0.2 0 0 0 0 0 -0.15          #t_lc
    CWV =  0.4 * fT + 0.6;
    CQW =  1.000000000000e+00 * flp;
    CWH =  0.000000000000e+00;
    CWT =  0.000000000000e+00;
    CXS =  4.000000000000e-01 * fT - 2.000000000000e-01;
    CXP =  -1.500000000000e-01;
    CXG =  2.000000000000e-01;
    CYS =  0.000000000000e+00;
    CYR =  0.000000000000e+00;
    CYG =  0.000000000000e+00;
    CZH =  0.000000000000e+00;
    CZR =  0.000000000000e+00;
    CZP =  -1.500000000000e-01;
  }else if(LC == 6) {
// $TABLE$ 6   0.1-0.2*fT 1 0.1-0.2*fT 1.2-1.1*fT 0 0 0 0.2-0.2*fT 1 -1  0.7-0.4*fT 1 0                #t_lc
    CWV =  1.000000000000e-01-2.000000000000e-01* fT;
    CQW =  (1.000000000000e-01-2.000000000000e-01* fT) * flp;
    CWH =  1.200000000000e+00-1.100000000000e+00* fT;
    CWT =  0.000000000000e+00;
    CXS =  0.000000000000e+00;
    CXP =  0.000000000000e+00;
    CXG =  0.000000000000e+00;
    CYS =  2.000000000000e-01-2.000000000000e-01* fT;
    CYR =  1.000000000000e+00;
    CYG =  -1.000000000000e+00;
    CZH =  7.000000000000e-01-4.000000000000e-01* fT;
    CZR =  1.000000000000e+00;
    CZP =  0.000000000000e+00;
  }else if(LC == 7) {
// $TABLE$ 7   0.2*fT-0.1 1 0.2*fT-0.1 1.1*fT-1.2 0 0 0 0.2*fT-0.2 -1 1  0.4*fT-0.7 -1 0 #t_lc
    CWV =  -1.000000000000e-01+2.000000000000e-01* fT;
    CQW =  (-1.000000000000e-01+2.000000000000e-01* fT) * flp;
    CWH =  1.100000000000e+00*fT-1.200000000000e+00;
    CWT =  0.000000000000e+00;
    CXS =  0.000000000000e+00;
    CXP =  0.000000000000e+00;
    CXG =  0.000000000000e+00;
    CYS =  2.000000000000e-01*fT - 2.000000000000e-01;
    CYR =  -1.000000000000e+00;
    CYG =  1.000000000000e+00;
    CZH =  4.000000000000e-01*fT-7.000000000000e-01;
    CZR =  -1.000000000000e+00;
    CZP =  0.000000000000e+00;
  }else if(LC == 8) {
// $TABLE$ 8   0.1-0.2*fT 1 0.1-0.2*fT 1.1*fT-1.2 0 0 0 0.2*fT-0.2 -1 1  0.7-0.4*fT -1 0#t_lc
    CWV =  1.000000000000e-01-2.000000000000e-01* fT;
    CQW =  (1.000000000000e-01-2.000000000000e-01* fT) * flp;
    CWH =  1.100000000000e+00*fT-1.200000000000e+00;
    CWT =  0.000000000000e+00;
    CXS =  0.000000000000e+00;
    CXP =  0.000000000000e+00;
    CXG =  0.000000000000e+00;
    CYS =  2.000000000000e-01*fT - 2.000000000000e-01;
    CYR =  -1.000000000000e+00;
    CYG =  1.000000000000e+00;
    CZH =  7.000000000000e-01-4.000000000000e-01* fT;
    CZR =  -1.000000000000e+00;
    CZP =  0.000000000000e+00;
  }else if(LC == 9) {
// $TABLE$ 9   0.2*fT-0.1 1 0.2*fT-0.1 1.2-1.1*fT 0 0 0 0.2-0.2*fT 1 -1  0.4*fT-0.7 1 0#t_lc
    CWV =  -1.000000000000e-01+2.000000000000e-01* fT;
    CQW =  (-1.000000000000e-01+2.000000000000e-01* fT) * flp;
    CWH =  1.200000000000e+00-1.100000000000e+00* fT;
    CWT =  0.000000000000e+00;
    CXS =  0.000000000000e+00;
    CXP =  0.000000000000e+00;
    CXG =  0.000000000000e+00;
    CYS =  2.000000000000e-01-2.000000000000e-01*fT;
    CYR =  1.000000000000e+00;
    CYG =  -1.000000000000e+00;
    CZH =  4.000000000000e-01*fT-7.000000000000e-01;
    CZR =  1.000000000000e+00;
    CZP =  0.000000000000e+00;
  }else if(LC == 10) {
// $TABLE$ 10  0.3-0.8*fT -1*flp 0 0 0.1-0.3*fT 0.3*fT-0.1 0.7-0.7*fT 0 0 -0.9 0.3 -0.2 1 1 0.1-0.3*fT#t_lc
    CWV =  3.000000000000e-01-8.000000000000e-01*fT;
    CQW =  (3.000000000000e-01-8.000000000000e-01*fT) * flp;
    CWH =  7.000000000000e-01-7.000000000000e-01*fT;
    CWT =  0.000000000000e+00;
    CXS =  0.000000000000e+00;
    CXP =  1.000000000000e-01-3.000000000000e-01* fT;
    CXG =  3.000000000000e-01 * fT - 1.000000000000e-01;
    CYS =  -9.000000000000e-01;
    CYR =  3.000000000000e-01;
    CYG =  -2.000000000000e-01;
    CZH =  1.000000000000e+00;
    CZR =  3.000000000000e-01;
    CZP =  1.000000000000e-01-3.000000000000e-01* fT;
  }else if(LC == 11) {
// $TABLE$ 11  0.8*fT-0.3 1*flp 0 0 0.3*fT-0.1 0.1-0.3*fT 0.7*fT-0.7 0 0 0.9 -0.3 0.2 -1 -1 .3*fT-0.1#t_lc
    CWV =  8.000000000000e-01*fT-3.000000000000e-01;
    CQW =  (8.000000000000e-01*fT-3.000000000000e-01) * flp;
    CWH =  7.000000000000e-01*fT-7.000000000000e-01;
    CWT =  0.000000000000e+00;
    CXS =  0.000000000000e+00;
    CXP =  3.000000000000e-01 * fT - 1.000000000000e-01;
    CXG =  1.000000000000e-01-3.000000000000e-01* fT;
    CYS =  9.000000000000e-01;
    CYR =  -3.000000000000e-01;
    CYG =  2.000000000000e-01;
    CZH =  -1.000000000000e+00;
    CZR =  -3.000000000000e-01;
    CZP =  3.000000000000e-01 * fT - 1.000000000000e-01;
  }else if(LC == 12) {
// $TABLE$ 12 0.3-0.8*fT -1 0.3-0.8*fT 0.7*fT-0.7 0 0 0 0.9 -0.3 .2 1 -1 .1-.3*fT#t_lc
    CWV =  3.000000000000e-01-8.000000000000e-01*fT;
    CQW =  (3.000000000000e-01-8.000000000000e-01*fT) * flp;
    CWH =  7.000000000000e-01*fT-7.000000000000e-01;
    CWT =  0.000000000000e+00;
    CXS =  0.000000000000e+00;
    CXP =  1.000000000000e-01-3.000000000000e-01* fT;
    CXG =  3.000000000000e-01 * fT - 1.000000000000e-01;
    CYS =  9.000000000000e-01;
    CYR =  -3.000000000000e-01;
    CYG =  2.000000000000e-01;
    CZH =  1.000000000000e+00;
    CZR =  -3.000000000000e-01;
    CZP =  1.000000000000e-01-3.000000000000e-01* fT;
  }else if(LC == 13) {
// $TABLE$ 13 0.8*fT-0.3 1 0.8*fT-0.3 0.7-0.7*fT 0 0 0 -0.9 0.3 -0.2 -1 1  0.3*fT-0.1 #t_lc
    CWV =  8.000000000000e-01*fT-3.000000000000e-01;
    CQW =  (8.000000000000e-01*fT-3.000000000000e-01) * flp;
    CWH =  7.000000000000e-01-7.000000000000e-01*fT;
    CWT =  0.000000000000e+00;
    CXS =  0.000000000000e+00;
    CXP =  3.000000000000e-01 * fT - 1.000000000000e-01;
    CXG =  1.000000000000e-01-3.000000000000e-01* fT;
    CYS =  -9.000000000000e-01;
    CYR =  3.000000000000e-01;
    CYG =  -2.000000000000e-01;
    CZH =  -1.000000000000e+00;
    CZR =  3.000000000000e-01;
    CZP =  3.000000000000e-01 * fT - 1.000000000000e-01;
  }else if(LC == 14) {
// $TABLE$ 14  -0.3-0.2*fT -0.35-0.2*fT -1 -1 0.1*fT-0.15 0.7-0.3*fT 0.2*fT-0.45 0 0.4*fT-0.25 0.1-0.2*fT 0.2*fT-0.05 0.4*fT-0.25 0.7-0.3*fT #t_lc
    CWV =  -3.000000000000e-01-2.000000000000e-01* fT;
    CQW =  (-3.500000000000e-01-2.000000000000e-01* fT) * flp;
    CWH =  -1.000000000000e+00;
    CWT =  -flp_OST;
    CXS =  1.000000000000e-01* fT-1.500000000000e-01;
    CXP =  7.000000000000e-01-3.000000000000e-01* fT;
    CXG =  2.000000000000e-01 * fT - 4.500000000000e-01;
    CYS =  0.000000000000e+00;
    CYR =  4.000000000000e-01 * fT - 2.500000000000e-01;
    CYG =  1.000000000000e-01-2.000000000000e-01* fT;
    CZH =  2.000000000000e-01 * fT - 5.000000000000e-02;
    CZR =  4.000000000000e-01 * fT - 2.500000000000e-01;
    CZP =  7.000000000000e-01-3.000000000000e-01* fT;
  }else if(LC == 15) {
// $TABLE$ 15   0.3+0.2*fT 0.35+0.2*fT 1 1 0.15-0.1*fT 0.3*fT-0.7 0.45-0.2*fT 0 0.25-0.4*fT 0.2*fT-0.1 0.05-0.2*fT 0.25-0.4*fT 0.3*fT-0.7 #t_lc
    CWV =  3.000000000000e-01+2.000000000000e-01* fT;
    CQW =  (3.500000000000e-01+2.000000000000e-01* fT) * flp;
    CWH =  1.000000000000e+00;
    CWT =  flp_OST;
    CXS =  1.500000000000e-01-1.000000000000e-01* fT;
    CXP =  3.000000000000e-01 * fT - 7.000000000000e-01;
    CXG =  4.500000000000e-01-2.000000000000e-01* fT;
    CYS =  0.000000000000e+00;
    CYR =  2.500000000000e-01-4.000000000000e-01* fT;
    CYG =  2.000000000000e-01 * fT - 1.000000000000e-01;
    CZH =  5.000000000000e-02-2.000000000000e-01* fT;
    CZR =  2.500000000000e-01-4.000000000000e-01* fT;
    CZP =  3.000000000000e-01 * fT - 7.000000000000e-01;
  }else if(LC == 16) {
// $TABLE$ 16  -0.3-0.2*fT  -0.35-0.2*fT 1 1 0.1*fT-0.15 0.7-0.3*fT 0.2*fT-0.45 0 0.25-0.4*fT 0.2*fT-0.1 0.2*fT-0.05 0.25-0.4*fT 0.7-0.3*fT #t_lc
    CWV =  -3.000000000000e-01-2.000000000000e-01* fT;
    CQW =  (-3.500000000000e-01-2.000000000000e-01* fT) * flp;
    CWH =  1.000000000000e+00;
    CWT =  flp_OST;
    CXS =  1.000000000000e-01* fT-1.500000000000e-01;
    CXP =  7.000000000000e-01-3.000000000000e-01* fT;
    CXG =  2.000000000000e-01 * fT - 4.500000000000e-01;
    CYS =  0.000000000000e+00;
    CYR =  2.500000000000e-01-4.000000000000e-01* fT;
    CYG =  2.000000000000e-01 * fT - 1.000000000000e-01;
    CZH =  2.000000000000e-01 * fT - 5.000000000000e-02;
    CZR =  2.500000000000e-01-4.000000000000e-01* fT;
    CZP =  7.000000000000e-01-3.000000000000e-01* fT;
  }else if(LC == 17) {
// $TABLE$ 17   0.3+0.2*fT 0.35+0.2*fT -1 -1 0.15-0.1*fT 0.3*fT-0.7 0.45-0.2*fT 0 0.4*fT-0.25 0.1-0.2*fT 0.05-0.2*fT 0.4*fT-0.25 0.3*fT-0.7 #t_lc
    CWV =  3.000000000000e-01+2.000000000000e-01* fT;
    CQW =  (3.500000000000e-01+2.000000000000e-01* fT) * flp;
    CWH =  -1.000000000000e+00;
    CWT =  -flp_OST;
    CXS =  1.500000000000e-01-1.000000000000e-01* fT;
    CXP =  3.000000000000e-01 * fT - 7.000000000000e-01;
    CXG =  4.500000000000e-01-2.000000000000e-01* fT;
    CYS =  0.000000000000e+00;
    CYR =  4.000000000000e-01 * fT - 2.500000000000e-01;
    CYG =  1.000000000000e-01-2.000000000000e-01* fT;
    CZH =  5.000000000000e-02-2.000000000000e-01* fT;
    CZR =  4.000000000000e-01 * fT - 2.500000000000e-01;
    CZP =  3.000000000000e-01 * fT - 7.000000000000e-01;
  }else if(LC == 18) {
// $TABLE$ 18  0.75-0.5*fT 0.6-0.4*fT 0.55+0.2*fT -1*flp_OSA -0.45 0.5 -0.8 -0.2-0.1*fT 0.3-0.2*fT 0.1*fT-0.2 -0.2*fT 0.3-0.2*fT 1#t_lc
    CWV =  7.500000000000e-01-5.000000000000e-01* fT;
    CQW =  (6.000000000000e-01-4.000000000000e-01* fT) * flp;
    CWH =  5.500000000000e-01+2.000000000000e-01* fT;
    CWT =  -1.000000000000e+00 * flp_OSA;
    CXS =  -4.500000000000e-01;
    CXP =  5.000000000000e-01;
    CXG =  -8.000000000000e-01;
    CYS =  -2.000000000000e-01-1.000000000000e-01* fT;
    CYR =  3.000000000000e-01-2.000000000000e-01* fT;
    CYG =  1.000000000000e-01 * fT - 2.000000000000e-01;
    CZH =  -2.000000000000e-01 * fT;
    CZR =  3.000000000000e-01-2.000000000000e-01* fT;
    CZP =  1.000000000000e+00;
  }else if(LC == 19) {
// $TABLE$ 19  -0.75+0.5*fT -0.6+0.4*fT -0.55-0.2*fT 1*flp_OSA 0.45 -0.5 0.8 0.2+0.1*fT 0.2*fT-0.3 0.2-0.1*fT 0.2*fT 0.2*fT-0.3 -1 #t_lc
    CWV =  -7.500000000000e-01+5.000000000000e-01* fT;
    CQW =  (-6.000000000000e-01+4.000000000000e-01* fT) * flp;
    CWH =  -5.500000000000e-01-2.000000000000e-01* fT;
    CWT =  1.000000000000e+00 * flp_OSA;
    CXS =  4.500000000000e-01;
    CXP =  -5.000000000000e-01;
    CXG =  8.000000000000e-01;
    CYS =  2.000000000000e-01+1.000000000000e-01* fT;
    CYR =  2.000000000000e-01 * fT - 3.000000000000e-01;
    CYG =  2.000000000000e-01-1.000000000000e-01* fT;
    CZH =  2.000000000000e-01 * fT;
    CZR =  2.000000000000e-01 * fT - 3.000000000000e-01;
    CZP =  -1.000000000000e+00;
  }else if(LC == 20) {
// $TABLE$ 20  0.75-0.5*fT 0.6-0.4*fT -0.55-0.2*fT 1*flp_OSA -0.45 0.5 -0.8 0.2+0.1*fT 0.2*fT-0.3 0.2-0.1*fT -0.2*fT 0.2*fT-0.3 1 #t_lc
    CWV =  7.500000000000e-01-5.000000000000e-01* fT;
    CQW =  (6.000000000000e-01-4.000000000000e-01* fT) * flp;
    CWH =  -5.500000000000e-01-2.000000000000e-01* fT;
    CWT =  1.000000000000e+00 * flp_OSA;
    CXS =  -4.500000000000e-01;
    CXP =  5.000000000000e-01;
    CXG =  -8.000000000000e-01;
    CYS =  2.000000000000e-01+1.000000000000e-01* fT;
    CYR =  2.000000000000e-01 * fT - 3.000000000000e-01;
    CYG =  2.000000000000e-01-1.000000000000e-01* fT;
    CZH =  -2.000000000000e-01 * fT;
    CZR =  2.000000000000e-01 * fT - 3.000000000000e-01;
    CZP =  1.000000000000e+00;
  }else if(LC == 21) {
// $TABLE$ 21   -0.75+0.5*fT -0.6+0.4*fT 0.55+0.2*fT -1*flp_OSA 0.45  -0.5 0.8 -0.2-0.1*fT 0.3-0.2*fT 0.1*fT-0.2 0.2*fT 0.3-0.2*fT  -1 #t_lc
    CWV =  -7.500000000000e-01+5.000000000000e-01* fT;
    CQW =  (-6.000000000000e-01+4.000000000000e-01* fT) * flp;
    CWH =  5.500000000000e-01+2.000000000000e-01* fT;
    CWT =  -1.000000000000e+00 * flp_OSA;
    CXS =  4.500000000000e-01;
    CXP =  -5.000000000000e-01;
    CXG =  8.000000000000e-01;
    CYS =  -2.000000000000e-01-1.000000000000e-01* fT;
    CYR =  3.000000000000e-01-2.000000000000e-01* fT;
    CYG =  1.000000000000e-01 * fT - 2.000000000000e-01;
    CZH =  2.000000000000e-01 * fT;
    CZR =  3.000000000000e-01-2.000000000000e-01* fT;
    CZP =  -1.000000000000e+00;
  }else if(LC == -1) { // 目標LCなし
    // LC -1 returns true with every factor zero, which sets it apart from an unlisted LC that
    // returns false with the same zeros.
    CWV =  0.000000000000e+00;
    CQW =  0.000000000000e+00;
    CWH =  0.000000000000e+00;
    CWT =  0.000000000000e+00;
    CXS =  0.000000000000e+00;
    CXP =  0.000000000000e+00;
    CXG =  0.000000000000e+00;
    CYS =  0.000000000000e+00;
    CYR =  0.000000000000e+00;
    CYG =  0.000000000000e+00;
    CZH =  0.000000000000e+00;
    CZR =  0.000000000000e+00;
    CZP =  0.000000000000e+00;
  }else {
    // Any LC outside 0 to 21 and -1 clears the flag and keeps the zeroed outputs.
    resultFlag = false;
  }
}
catch(Exception _ex) {
  // An exception is logged and not rethrown; the method returns the flag as it stood.
  _PreActionExceptionLog(_ex);
}

  _CrulBaseExecutionOK = resultFlag;
}
      if (_CrulBaseExecutionOK) {      // COMPLETED SUCCESSFULLY
        if (_CrulBaseDoLog) {
          _TrueLog();
        }
      }
      else if (_CrulBaseExecutionOK == false) { // COMPLETED but NOT SATISFACTED (appilcable to user-initiatived Rule Execution)
          if (_CrulBaseDoLog) {
            _FalseLog();
          }
          _CrulBaseExecutionOK = false;
      }
      if (_CrulBaseDoLog) {
        // Traces all thirteen outputs, names and values in the same order, on success and failure
        // alike.
        rts.ExitPredicate( new string[] { "CWV", "CQW", "CWH", "CWT", "CXS", "CXP", "CXG", "CYS", "CYR", "CYG", "CZH", "CZR", "CZP" }, new object[] { CWV, CQW, CWH, CWT, CXS, CXP, CXG, CYS, CYR, CYG, CZH, CZR, CZP } );
      }
    // True when LC matched a row, -1 included.
    return _CrulBaseExecutionOK;
  }
  }
}
