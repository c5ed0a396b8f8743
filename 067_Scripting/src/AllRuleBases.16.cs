/*
 * Five table lookups for a rule engine, each a method on the shared partial class that maps its
 * inputs to one or more out values and returns whether the inputs hit a defined cell. Every method
 * uses the same frame: when the runtime object rts exists and is at Debugging level, it traces
 * entry with parameter names and values. It then sets a per-table executed flag and runs a nested
 * if/else lookup inside a try. Finally it traces the outcome and the outputs on exit. Out values
 * start at their type default, so a miss leaves zeros. The two Jul2024 lookups share the n2 and n3
 * parameters, and every multiplier in the second equals a band limit of the first.
 */
using System;
using System.Reflection;
using Allegro.TaskExecution;
using GALDALOR.BRIX.Rules.Runtime;
using GALDALOR.BRIX.Rules.Tasks;
using GALDALOR.Common.MessageHandler;
using GALDALOR.Nauticus.Hull.Model;
using GALDALOR.Nauticus.Hull.PrescriptiveCalcComponent;

using RuleInterfaces.MELVENIX_RV5;
namespace Scripting
{
  /// <summary>
  /// All rule bases are gathered in this class.
  /// </summary>
  public partial class AllRuleBases {
    ///<summary>
    /// Check the condition for the TableHSR_Ch4_Sc6_4_Table9_Jul2024 rule.
    ///</summary>
    ///<returns>
    /// A boolean value stating whether the rule is satisfied.
    ///</returns>
    public bool Tbl_n2_Jul2024(int n3, double lONlst, out int n2){
      // Finds n2 from a two-way grid: lONlst picks one of a chain of contiguous bands from 0 up to
      // 6, and n3 picks a column from 2 to 6. The method returns true with the cell in n2 when
      // both match. An n3 outside 2..6 returns false.
      bool bRetVal = default(bool);
      if (object.Equals(null, (object)this.rts) == false)
      {
        bool exhaustiveEval = this.rts.ExhaustiveEvaluation;
      }
      // Tracing happens only when rts is non-null and at Debugging level. The null test comes
      // first, so && stops before ServiceLevel is read on a null rts. The same flag gates every
      // trace call below.
      bool enteringPredicateLogged = object.Equals(null, (object)this.rts) == false && this.rts.ServiceLevel == RuntimeServiceLevel.Debugging;
      if (enteringPredicateLogged)
      {
        // Names and values travel in two parallel arrays, index for index, so a new parameter has
        // to be added to both at the same position.
        this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), (new string[]
        {
                (string) "n3", (string) "lONlst"
        }), (new object[]
        {
                (int) (int) n3, (double) lONlst
        }));
      }

      // An out parameter must be assigned on every path, including the one through the catch
      // block. So n2 starts at 0 and stays 0 on any miss.
      n2 = default(int);
      bool ruleValue = false;
      // Set before the lookup runs, so the flag is true after any call, whether the lookup hits,
      // misses or throws.
      TableHSR_Ch4_Sc6_4_Table9_Jul2024_Tablerule_Executed = true;
      try

      {
        // Starts as a hit, and only the inner else branches turn it to false. The outer band chain
        // has no final else. An lONlst at or below 0, above 6, or NaN matches no band, and the
        // method then returns true with n2 left at 0.
        ruleValue = true;
        // Each band excludes its lower limit and includes its upper one. An lONlst of exactly 0.17
        // lands here, while 0.1701 goes to the next band; a value of exactly 0 is in no band.
        if (((0 < lONlst)) && ((lONlst <= 0.17)))
        {
          if (((n3 == 2)))
          {
            n2 = 1;
          }
          else if (((n3 == 3)))
          {
            n2 = 1;
          }
          else if (((n3 == 4)))
          {
            n2 = 1;
          }
          else if (((n3 == 5)))
          {
            n2 = 1;
          }
          else if (((n3 == 6)))
          {
            n2 = 1;
          }
          else
          {
            // Inside a matched band, an n3 outside 2..6 is the only way to report a miss; n2 keeps
            // its default 0.
            ruleValue = false;
          }

        }
        else if (((0.17 < lONlst)) && ((lONlst <= 0.2)))
        {
          if (((n3 == 2)))
          {
            n2 = 1;
          }
          else if (((n3 == 3)))
          {
            n2 = 1;
          }
          else if (((n3 == 4)))
          {
            n2 = 1;
          }
          else if (((n3 == 5)))
          {
            n2 = 1;
          }
          else if (((n3 == 6)))
          {
            n2 = 2;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((0.2 < lONlst)) && ((lONlst <= 0.25)))
        {
          if (((n3 == 2)))
          {
            n2 = 1;
          }
          else if (((n3 == 3)))
          {
            n2 = 1;
          }
          else if (((n3 == 4)))
          {
            n2 = 1;
          }
          else if (((n3 == 5)))
          {
            n2 = 2;
          }
          else if (((n3 == 6)))
          {
            n2 = 2;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((0.25 < lONlst)) && ((lONlst <= 0.33)))
        {
          if (((n3 == 2)))
          {
            n2 = 1;
          }
          else if (((n3 == 3)))
          {
            n2 = 1;
          }
          else if (((n3 == 4)))
          {
            n2 = 2;
          }
          else if (((n3 == 5)))
          {
            n2 = 2;
          }
          else if (((n3 == 6)))
          {
            n2 = 2;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((0.33 < lONlst)) && ((lONlst <= 0.4)))
        {
          if (((n3 == 2)))
          {
            n2 = 1;
          }
          else if (((n3 == 3)))
          {
            n2 = 2;
          }
          else if (((n3 == 4)))
          {
            n2 = 2;
          }
          else if (((n3 == 5)))
          {
            n2 = 2;
          }
          else if (((n3 == 6)))
          {
            n2 = 3;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((0.4 < lONlst)) && ((lONlst <= 0.5)))
        {
          // Example: lONlst = 0.45 and n3 = 4 pass the (0.4, 0.5] band test, skip this n3 == 2
          // case, and set n2 = 2 in the n3 == 4 case below.
          if (((n3 == 2)))
          {
            n2 = 1;
          }
          else if (((n3 == 3)))
          {
            n2 = 2;
          }
          else if (((n3 == 4)))
          {
            n2 = 2;
          }
          else if (((n3 == 5)))
          {
            n2 = 3;
          }
          else if (((n3 == 6)))
          {
            n2 = 3;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((0.5 < lONlst)) && ((lONlst <= 0.6)))
        {
          if (((n3 == 2)))
          {
            n2 = 2;
          }
          else if (((n3 == 3)))
          {
            n2 = 2;
          }
          else if (((n3 == 4)))
          {
            n2 = 3;
          }
          else if (((n3 == 5)))
          {
            n2 = 3;
          }
          else if (((n3 == 6)))
          {
            n2 = 4;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((0.6 < lONlst)) && ((lONlst <= 0.67)))
        {
          if (((n3 == 2)))
          {
            n2 = 2;
          }
          else if (((n3 == 3)))
          {
            n2 = 2;
          }
          else if (((n3 == 4)))
          {
            n2 = 3;
          }
          else if (((n3 == 5)))
          {
            n2 = 4;
          }
          else if (((n3 == 6)))
          {
            n2 = 4;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((0.67 < lONlst)) && ((lONlst <= 0.75)))
        {
          if (((n3 == 2)))
          {
            n2 = 2;
          }
          else if (((n3 == 3)))
          {
            n2 = 3;
          }
          else if (((n3 == 4)))
          {
            n2 = 3;
          }
          else if (((n3 == 5)))
          {
            n2 = 4;
          }
          else if (((n3 == 6)))
          {
            n2 = 5;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((0.75 < lONlst)) && ((lONlst <= 0.8)))
        {
          if (((n3 == 2)))
          {
            n2 = 2;
          }
          else if (((n3 == 3)))
          {
            n2 = 3;
          }
          else if (((n3 == 4)))
          {
            n2 = 4;
          }
          else if (((n3 == 5)))
          {
            n2 = 4;
          }
          else if (((n3 == 6)))
          {
            n2 = 5;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((0.8 < lONlst)) && ((lONlst <= 0.83)))
        {
          if (((n3 == 2)))
          {
            n2 = 2;
          }
          else if (((n3 == 3)))
          {
            n2 = 3;
          }
          else if (((n3 == 4)))
          {
            n2 = 4;
          }
          else if (((n3 == 5)))
          {
            n2 = 5;
          }
          else if (((n3 == 6)))
          {
            n2 = 5;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((0.83 < lONlst)) && ((lONlst <= 1.2)))
        {
          if (((n3 == 2)))
          {
            // In the (0.83, 1.2] band, n2 equals n3 for every column from 2 to 6.
            n2 = 2;
          }
          else if (((n3 == 3)))
          {
            n2 = 3;
          }
          else if (((n3 == 4)))
          {
            n2 = 4;
          }
          else if (((n3 == 5)))
          {
            n2 = 5;
          }
          else if (((n3 == 6)))
          {
            n2 = 6;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((1.2 < lONlst)) && ((lONlst <= 1.37)))
        {
          if (((n3 == 2)))
          {
            n2 = 3;
          }
          else if (((n3 == 3)))
          {
            n2 = 4;
          }
          else if (((n3 == 4)))
          {
            n2 = 5;
          }
          else if (((n3 == 5)))
          {
            n2 = 6;
          }
          else if (((n3 == 6)))
          {
            n2 = 7;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((1.37 < lONlst)) && ((lONlst <= 1.4)))
        {
          if (((n3 == 2)))
          {
            n2 = 3;
          }
          else if (((n3 == 3)))
          {
            n2 = 4;
          }
          else if (((n3 == 4)))
          {
            n2 = 5;
          }
          else if (((n3 == 5)))
          {
            n2 = 6;
          }
          else if (((n3 == 6)))
          {
            n2 = 8;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((1.4 < lONlst)) && ((lONlst <= 1.45)))
        {
          if (((n3 == 2)))
          {
            n2 = 3;
          }
          else if (((n3 == 3)))
          {
            n2 = 4;
          }
          else if (((n3 == 4)))
          {
            n2 = 5;
          }
          else if (((n3 == 5)))
          {
            n2 = 7;
          }
          else if (((n3 == 6)))
          {
            n2 = 8;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((1.45 < lONlst)) && ((lONlst <= 1.53)))
        {
          if (((n3 == 2)))
          {
            n2 = 3;
          }
          else if (((n3 == 3)))
          {
            n2 = 4;
          }
          else if (((n3 == 4)))
          {
            n2 = 6;
          }
          else if (((n3 == 5)))
          {
            n2 = 7;
          }
          else if (((n3 == 6)))
          {
            n2 = 8;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((1.53 < lONlst)) && ((lONlst <= 1.6)))
        {
          if (((n3 == 2)))
          {
            n2 = 3;
          }
          else if (((n3 == 3)))
          {
            n2 = 5;
          }
          else if (((n3 == 4)))
          {
            n2 = 6;
          }
          else if (((n3 == 5)))
          {
            n2 = 7;
          }
          else if (((n3 == 6)))
          {
            n2 = 9;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((1.6 < lONlst)) && ((lONlst <= 1.7)))
        {
          if (((n3 == 2)))
          {
            n2 = 3;
          }
          else if (((n3 == 3)))
          {
            n2 = 5;
          }
          else if (((n3 == 4)))
          {
            n2 = 6;
          }
          else if (((n3 == 5)))
          {
            n2 = 8;
          }
          else if (((n3 == 6)))
          {
            n2 = 9;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((1.7 < lONlst)) && ((lONlst <= 1.8)))
        {
          if (((n3 == 2)))
          {
            n2 = 4;
          }
          else if (((n3 == 3)))
          {
            n2 = 5;
          }
          else if (((n3 == 4)))
          {
            n2 = 7;
          }
          else if (((n3 == 5)))
          {
            n2 = 8;
          }
          else if (((n3 == 6)))
          {
            n2 = 10;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((1.8 < lONlst)) && ((lONlst <= 1.87)))
        {
          if (((n3 == 2)))
          {
            n2 = 4;
          }
          else if (((n3 == 3)))
          {
            n2 = 5;
          }
          else if (((n3 == 4)))
          {
            n2 = 7;
          }
          else if (((n3 == 5)))
          {
            n2 = 9;
          }
          else if (((n3 == 6)))
          {
            n2 = 10;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((1.87 < lONlst)) && ((lONlst <= 1.95)))
        {
          if (((n3 == 2)))
          {
            n2 = 4;
          }
          else if (((n3 == 3)))
          {
            n2 = 6;
          }
          else if (((n3 == 4)))
          {
            n2 = 7;
          }
          else if (((n3 == 5)))
          {
            n2 = 9;
          }
          else if (((n3 == 6)))
          {
            // From this band on, some cells give 100 instead of a value in 1..10. The value is
            // passed out unchanged. Tbl_Dunnage_Llp_Jul2024 has no n2 == 100 row, so feeding it
            // this n2 makes that method return false.
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((1.95 < lONlst)) && ((lONlst <= 2)))
        {
          if (((n3 == 2)))
          {
            n2 = 4;
          }
          else if (((n3 == 3)))
          {
            n2 = 6;
          }
          else if (((n3 == 4)))
          {
            n2 = 8;
          }
          else if (((n3 == 5)))
          {
            n2 = 9;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((2 < lONlst)) && ((lONlst <= 2.4)))
        {
          if (((n3 == 2)))
          {
            n2 = 4;
          }
          else if (((n3 == 3)))
          {
            n2 = 6;
          }
          else if (((n3 == 4)))
          {
            n2 = 8;
          }
          else if (((n3 == 5)))
          {
            n2 = 10;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((2.4 < lONlst)) && ((lONlst <= 2.65)))
        {
          if (((n3 == 2)))
          {
            n2 = 5;
          }
          else if (((n3 == 3)))
          {
            n2 = 7;
          }
          else if (((n3 == 4)))
          {
            n2 = 9;
          }
          else if (((n3 == 5)))
          {
            n2 = 100;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((2.65 < lONlst)) && ((lONlst <= 2.73)))
        {
          if (((n3 == 2)))
          {
            n2 = 5;
          }
          else if (((n3 == 3)))
          {
            n2 = 7;
          }
          else if (((n3 == 4)))
          {
            n2 = 10;
          }
          else if (((n3 == 5)))
          {
            n2 = 100;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((2.73 < lONlst)) && ((lONlst <= 2.9)))
        {
          if (((n3 == 2)))
          {
            n2 = 5;
          }
          else if (((n3 == 3)))
          {
            n2 = 8;
          }
          else if (((n3 == 4)))
          {
            n2 = 10;
          }
          else if (((n3 == 5)))
          {
            n2 = 100;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((2.9 < lONlst)) && ((lONlst <= 3.07)))
        {
          if (((n3 == 2)))
          {
            n2 = 6;
          }
          else if (((n3 == 3)))
          {
            n2 = 8;
          }
          else if (((n3 == 4)))
          {
            n2 = 100;
          }
          else if (((n3 == 5)))
          {
            n2 = 100;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((3.07 < lONlst)) && ((lONlst <= 3.6)))
        {
          if (((n3 == 2)))
          {
            n2 = 6;
          }
          else if (((n3 == 3)))
          {
            n2 = 9;
          }
          else if (((n3 == 4)))
          {
            n2 = 100;
          }
          else if (((n3 == 5)))
          {
            n2 = 100;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((3.6 < lONlst)) && ((lONlst <= 3.93)))
        {
          if (((n3 == 2)))
          {
            n2 = 7;
          }
          else if (((n3 == 3)))
          {
            n2 = 10;
          }
          else if (((n3 == 4)))
          {
            n2 = 100;
          }
          else if (((n3 == 5)))
          {
            n2 = 100;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((3.93 < lONlst)) && ((lONlst <= 4.1)))
        {
          if (((n3 == 2)))
          {
            n2 = 7;
          }
          else if (((n3 == 3)))
          {
            n2 = 100;
          }
          else if (((n3 == 4)))
          {
            n2 = 100;
          }
          else if (((n3 == 5)))
          {
            n2 = 100;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((4.1 < lONlst)) && ((lONlst <= 4.8)))
        {
          if (((n3 == 2)))
          {
            n2 = 8;
          }
          else if (((n3 == 3)))
          {
            n2 = 100;
          }
          else if (((n3 == 4)))
          {
            n2 = 100;
          }
          else if (((n3 == 5)))
          {
            n2 = 100;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((4.8 < lONlst)) && ((lONlst <= 5.3)))
        {
          if (((n3 == 2)))
          {
            n2 = 9;
          }
          else if (((n3 == 3)))
          {
            n2 = 100;
          }
          else if (((n3 == 4)))
          {
            n2 = 100;
          }
          else if (((n3 == 5)))
          {
            n2 = 100;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((5.3 < lONlst)) && ((lONlst <= 6)))
        {
          if (((n3 == 2)))
          {
            // Last band; its upper limit 6 is the largest lONlst the grid covers, and anything
            // larger falls past every test.
            n2 = 10;
          }
          else if (((n3 == 3)))
          {
            n2 = 100;
          }
          else if (((n3 == 4)))
          {
            n2 = 100;
          }
          else if (((n3 == 5)))
          {
            n2 = 100;
          }
          else if (((n3 == 6)))
          {
            n2 = 100;
          }
          else
          {
            ruleValue = false;
          }

        }


      }
      catch (System.Exception exception)
      {
         // The exception goes to _PreActionExceptionLog and is not rethrown. ruleValue and n2 keep
         // whatever values they held when it was thrown, so the return value still follows
         // ruleValue.
         _PreActionExceptionLog(exception);
      }

      // The result is fixed here. The branches below only choose which trace call to make, and
      // they make it only when tracing is on.
      bRetVal = ruleValue;
      if (bRetVal == true)
      {
        if (enteringPredicateLogged == true)
        {
          _TrueLog();
        }

      }
      else if (bRetVal == false)
      {
        if (enteringPredicateLogged == true)
        {
          _FalseLog();
        }

        bRetVal = false;
      }
      if (enteringPredicateLogged == true)
      {
        // Output names and values are also parallel arrays; n2 is reported even on a miss, where
        // it is 0.
        this.rts.ExitPredicate((new string[]
        {
          (string) "n2"
        }), (new object[]
        {
          (int) (int) n2
        }));
      }
      return bRetVal;
    }


    ///<summary>
    /// Check the condition for the TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_Jul2024 rule.
    ///</summary>
    ///<returns>
    /// A boolean value stating whether the rule is satisfied.
    ///</returns>
    public bool Tbl_Dunnage_Llp_Jul2024(int n2, int n3, double Lst, double Bdun, out double Llp){
      // Finds Llp from a grid with n2 rows 1..10 and n3 columns 2..6. Row 1 copies Bdun, and every
      // other row multiplies Lst by a fixed factor. An n2 or n3 outside those ranges returns false
      // with Llp at 0.0.
      bool bRetVal = default(bool);
      if (object.Equals(null, (object)this.rts) == false)
      {
        bool exhaustiveEval = this.rts.ExhaustiveEvaluation;
      }
      // Same gating as the other lookups: trace only with a non-null rts at Debugging level.
      bool enteringPredicateLogged = object.Equals(null, (object)this.rts) == false && this.rts.ServiceLevel == RuntimeServiceLevel.Debugging;
      if (enteringPredicateLogged)
      {
        // Four names and four values, in the same order as the method parameters.
        this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), (new string[]
        {
                (string) "n2", (string) "n3", (string) "Lst", (string) "Bdun"
        }), (new object[]
        {
                (int) (int) n2, (int) (int) n3, (double) Lst, (double) Bdun
        }));
      }

      // Llp starts at 0.0, so every miss and any caught exception still leave it assigned.
      Llp = default(double);
      bool ruleValue = false;
      // Set before the lookup, so it reads true after any call regardless of the result.
      TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_Jul2024_Tablerule_Executed = true;
      try

      {
        // Unlike the n2 lookup, this one has an else at both levels, so every input pair outside
        // the grid ends as false.
        ruleValue = true;
        if (((n2 == 1)))
        {
          if (((n3 == 2)))
          {
            // For n2 == 1 the length is Bdun itself and Lst is not read. For example, Bdun = 2.5
            // gives Llp = 2.5 for any n3 from 2 to 6.
            Llp = Bdun;
          }
          else if (((n3 == 3)))
          {
            Llp = Bdun;
          }
          else if (((n3 == 4)))
          {
            Llp = Bdun;
          }
          else if (((n3 == 5)))
          {
            Llp = Bdun;
          }
          else if (((n3 == 6)))
          {
            Llp = Bdun;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((n2 == 2)))
        {
          if (((n3 == 2)))
          {
            // Example: n2 = 2, n3 = 2, Lst = 10 gives Llp = 5.0. Each factor in this grid equals a
            // band limit of the n2 lookup, such as 0.5, 0.33, 0.25, 0.2 and 0.17 in this row.
            Llp = ((Lst * 0.5));
          }
          else if (((n3 == 3)))
          {
            Llp = ((Lst * 0.33));
          }
          else if (((n3 == 4)))
          {
            Llp = ((Lst * 0.25));
          }
          else if (((n3 == 5)))
          {
            Llp = ((Lst * 0.2));
          }
          else if (((n3 == 6)))
          {
            Llp = ((Lst * 0.17));
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((n2 == 3)))
        {
          if (((n3 == 2)))
          {
            // In every row from 2 to 10, the factor falls as n3 rises. Here it goes from 1.2 at n3
            // = 2 down to 0.33 at n3 = 6. In every column it rises with n2.
            Llp = ((Lst * 1.2));
          }
          else if (((n3 == 3)))
          {
            Llp = ((Lst * 0.67));
          }
          else if (((n3 == 4)))
          {
            // Example: n2 = 3, n3 = 4, Lst = 12 reaches this case and gives Llp = 6.0.
            Llp = ((Lst * 0.5));
          }
          else if (((n3 == 5)))
          {
            Llp = ((Lst * 0.4));
          }
          else if (((n3 == 6)))
          {
            Llp = ((Lst * 0.33));
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((n2 == 4)))
        {
          if (((n3 == 2)))
          {
            Llp = ((Lst * 1.7));
          }
          else if (((n3 == 3)))
          {
            Llp = ((Lst * 1.2));
          }
          else if (((n3 == 4)))
          {
            Llp = ((Lst * 0.75));
          }
          else if (((n3 == 5)))
          {
            Llp = ((Lst * 0.6));
          }
          else if (((n3 == 6)))
          {
            Llp = ((Lst * 0.5));
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((n2 == 5)))
        {
          if (((n3 == 2)))
          {
            // Example: n2 = 5, n3 = 2, Lst = 10 gives Llp = 24.0, the longest result in this row.
            Llp = ((Lst * 2.4));
          }
          else if (((n3 == 3)))
          {
            Llp = ((Lst * 1.53));
          }
          else if (((n3 == 4)))
          {
            Llp = ((Lst * 1.2));
          }
          else if (((n3 == 5)))
          {
            Llp = ((Lst * 0.8));
          }
          else if (((n3 == 6)))
          {
            Llp = ((Lst * 0.67));
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((n2 == 6)))
        {
          if (((n3 == 2)))
          {
            Llp = ((Lst * 2.9));
          }
          else if (((n3 == 3)))
          {
            Llp = ((Lst * 1.87));
          }
          else if (((n3 == 4)))
          {
            Llp = ((Lst * 1.45));
          }
          else if (((n3 == 5)))
          {
            Llp = ((Lst * 1.2));
          }
          else if (((n3 == 6)))
          {
            Llp = ((Lst * 0.83));
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((n2 == 7)))
        {
          if (((n3 == 2)))
          {
            Llp = ((Lst * 3.6));
          }
          else if (((n3 == 3)))
          {
            Llp = ((Lst * 2.4));
          }
          else if (((n3 == 4)))
          {
            Llp = ((Lst * 1.7));
          }
          else if (((n3 == 5)))
          {
            Llp = ((Lst * 1.4));
          }
          else if (((n3 == 6)))
          {
            Llp = ((Lst * 1.2));
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((n2 == 8)))
        {
          if (((n3 == 2)))
          {
            Llp = ((Lst * 4.1));
          }
          else if (((n3 == 3)))
          {
            Llp = ((Lst * 2.73));
          }
          else if (((n3 == 4)))
          {
            Llp = ((Lst * 1.95));
          }
          else if (((n3 == 5)))
          {
            Llp = ((Lst * 1.6));
          }
          else if (((n3 == 6)))
          {
            Llp = ((Lst * 1.37));
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((n2 == 9)))
        {
          if (((n3 == 2)))
          {
            Llp = ((Lst * 4.8));
          }
          else if (((n3 == 3)))
          {
            Llp = ((Lst * 3.07));
          }
          else if (((n3 == 4)))
          {
            Llp = ((Lst * 2.4));
          }
          else if (((n3 == 5)))
          {
            Llp = ((Lst * 1.8));
          }
          else if (((n3 == 6)))
          {
            Llp = ((Lst * 1.53));
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((n2 == 10)))
        {
          if (((n3 == 2)))
          {
            Llp = ((Lst * 5.3));
          }
          else if (((n3 == 3)))
          {
            Llp = ((Lst * 3.6));
          }
          else if (((n3 == 4)))
          {
            Llp = ((Lst * 2.65));
          }
          else if (((n3 == 5)))
          {
            // The integer literal 2 is converted to double, so Lst = 3.5 gives Llp = 7.0.
            Llp = ((Lst * 2));
          }
          else if (((n3 == 6)))
          {
            Llp = ((Lst * 1.7));
          }
          else
          {
            ruleValue = false;
          }

        }
        else
        {
          // Any n2 outside 1..10, including 0 and 100, lands here, and the method returns false
          // with Llp at 0.0.
          ruleValue = false;
        }


      }
      catch (System.Exception exception)
      {
         // Logged and swallowed; Llp and ruleValue keep their values from the moment of the throw.
         _PreActionExceptionLog(exception);
      }

      bRetVal = ruleValue;
      if (bRetVal == true)
      {
        if (enteringPredicateLogged == true)
        {
          _TrueLog();
        }

      }
      else if (bRetVal == false)
      {
        if (enteringPredicateLogged == true)
        {
          _FalseLog();
        }

        bRetVal = false;
      }
      if (enteringPredicateLogged == true)
      {
        // Llp is reported even on a miss, where it is 0.0.
        this.rts.ExitPredicate((new string[]
        {
          (string) "Llp"
        }), (new object[]
        {
          (double) (double) Llp
        }));
      }
      return bRetVal;
    }


    ///<summary>
    /// Check the condition for the TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Jul2025 rule.
    ///</summary>
    ///<returns>
    /// A boolean value stating whether the rule is satisfied.
    ///</returns>
    public bool SlendernessCoeff_Jul2025_OK(GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum stiffenerType, bool nonContStraightFlangesWithEndBrackets, bool FBnoHullGirderBending, bool FBbottomGirderSpecialSlendernessReq, bool FBisStrengtheningHatchCoamingOrCover, out double C_w, out double C_f){
      // Picks the coefficients C_w and C_f by stiffener type, then adjusts them with the boolean
      // flags. Angle, BulbFlatSteel, Tsection and Girders share C_w 75 and C_f 12. Flange and
      // Plate get C_f 0. undefined gives -1 for both and still returns true. Any type not named
      // here returns false with both at 0.0.
      bool bRetVal = default(bool);
      if (object.Equals(null, (object)this.rts) == false)
      {
        bool exhaustiveEval = this.rts.ExhaustiveEvaluation;
      }
      bool enteringPredicateLogged = object.Equals(null, (object)this.rts) == false && this.rts.ServiceLevel == RuntimeServiceLevel.Debugging;
      if (enteringPredicateLogged)
      {
        this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), (new string[]
        {
                (string) "stiffenerType", (string) "nonContStraightFlangesWithEndBrackets", (string) "FBnoHullGirderBending", (string) "FBbottomGirderSpecialSlendernessReq", (string) "FBisStrengtheningHatchCoamingOrCover"
        }), (new object[]
        {
                (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum) (GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum) stiffenerType, (bool) nonContStraightFlangesWithEndBrackets, (bool) FBnoHullGirderBending, (bool) FBbottomGirderSpecialSlendernessReq, (bool) FBisStrengtheningHatchCoamingOrCover
        }));
      }

      // Both outputs need a value before the try, so a miss or a caught exception leaves them at
      // 0.0.
      C_w = default(double);
      C_f = default(double);
      bool ruleValue = false;
      // Set before the lookup, so it is true after any call.
      TableHSR_Ch8_Sec2_StiffenerSlendernessCoefficients_Jul2025_Tablerule_Executed = true;
      try

      {
        ruleValue = true;
        // The three section types share one branch. The Girders branch below yields the same
        // numbers and the same flag rule.
        if ((((stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Angle) || (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.BulbFlatSteel)) || (stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Tsection)))
        {
          C_w = 75;
          C_f = 12;
          if (nonContStraightFlangesWithEndBrackets == true)
          {
            // This flag only raises C_f from 12 to 22; C_w stays 75.
            C_f = 22;
          }


        }
        else if (((stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Girders)))
        {
          C_w = 75;
          C_f = 12;
          if (nonContStraightFlangesWithEndBrackets == true)
          {
            // Same rule as above: nonContStraightFlangesWithEndBrackets raises C_f from 12 to 22.
            C_f = 22;
          }

        }
        else if (((stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Flange)))
        {
          C_w = 45;
          // No flag is read for Flange; all four booleans are ignored for this type.
          C_f = 0;
        }
        else if (((stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.Plate)))
        {
          // Plate starts at C_w 22. The two tests below run in order, so the later one wins when
          // both hold.
          C_w = 22;
          C_f = 0;
          // C_w becomes 26 only when FBnoHullGirderBending is true and
          // FBisStrengtheningHatchCoamingOrCover is false. If the hatch coaming flag is true, C_w
          // stays 22 unless the next test fires.
          if ((FBnoHullGirderBending == true) && (FBisStrengtheningHatchCoamingOrCover == false))
          {
            C_w = 26;
          }

          // Tested last and overrides either earlier value. With
          // FBbottomGirderSpecialSlendernessReq true, C_w is 30 even when the 26 case also held.
          if (FBbottomGirderSpecialSlendernessReq == true)
          {
            C_w = 30;
          }

        }
        else if (((stiffenerType == GALDALOR.Nauticus.Hull.Model.StiffenerTypeEnum.undefined)))
        {
          // undefined counts as a hit: the method returns true with both coefficients at -1. A
          // true result therefore does not by itself mean the values are usable.
          C_w = (-1);
          C_f = (-1);
        }
        else
        {
          // Reached by any stiffenerType value not tested above; both outputs remain 0.0.
          ruleValue = false;
        }
      }
      catch (System.Exception exception)
      {
         _PreActionExceptionLog(exception);
      }

      bRetVal = ruleValue;
      if (bRetVal == true)
      {
        if (enteringPredicateLogged == true)
        {
          _TrueLog();
        }

      }
      else if (bRetVal == false)
      {
        if (enteringPredicateLogged == true)
        {
          _FalseLog();
        }

        bRetVal = false;
      }
      if (enteringPredicateLogged == true)
      {
        // Both coefficients are reported in name order, even on a miss when both are 0.0.
        this.rts.ExitPredicate((new string[]
        {
          (string) "C_w", (string) "C_f"
        }), (new object[]
        {
          (double) (double) C_w, (double) C_f
        }));
      }
      return bRetVal;
    }


    ///<summary>
    /// Check the condition for the TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2025 rule.
    ///</summary>
    ///<returns>
    /// A boolean value stating whether the rule is satisfied.
    ///</returns>
    public bool PlateMinimumNetThickness_Jul2025_OK(RuleInterfaces.MELVENIX_RV5.EnumPlateLocation location, out double a_coef, out double b_coef){
      // Returns a_coef and b_coef for one plate location. Several locations share a pair; the
      // three ShellAtBelLine... locations and ShellAtKeel all give 4.5 and 0.035. A location not
      // listed returns false with both at 0.0.
      bool bRetVal = default(bool);
      if (object.Equals(null, (object)this.rts) == false)
      {
        bool exhaustiveEval = this.rts.ExhaustiveEvaluation;
      }
      bool enteringPredicateLogged = object.Equals(null, (object)this.rts) == false && this.rts.ServiceLevel == RuntimeServiceLevel.Debugging;
      if (enteringPredicateLogged)
      {
        this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), (new string[]
        {
                (string) "location"
        }), (new object[]
        {
                (RuleInterfaces.MELVENIX_RV5.EnumPlateLocation) (RuleInterfaces.MELVENIX_RV5.EnumPlateLocation) location
        }));
      }

      // Both outputs are assigned before the try so that every path leaves them set.
      a_coef = default(double);
      b_coef = default(double);
      bool ruleValue = false;
      // Set before the lookup, so it is true after any call.
      TableHSR_Ch6_Sc3_PlateMinimumNetThickness_Jul2025_Tablerule_Executed = true;
      try

      {
        ruleValue = true;
        // Three ShellAtBelLine... locations are tested in one condition. ShellAtKeel later gives
        // the same pair from its own branch.
        if (((((location == EnumPlateLocation.ShellAtBelLineMidShip) || (location == EnumPlateLocation.ShellAtBelLineAtSideOutsideMidShipRegion)) || (location == EnumPlateLocation.ShellAtBelLinePipingArea))))
        {
          a_coef = 4.5;
          b_coef = 0.035;
        }
        else if (((location == EnumPlateLocation.ShellAtDeckATSideMidShip)))
        {
          // ShellAtDeckATSideMidShip differs from the shell cases above only in a_coef, 4 instead
          // of 4.5.
          a_coef = 4;
          b_coef = 0.035;
        }
        else if (((location == EnumPlateLocation.ShellAtKeel)))
        {
          a_coef = 4.5;
          b_coef = 0.035;
        }
        else if (((location == EnumPlateLocation.SideShellAtWLAbove) || (location == EnumPlateLocation.SideShellAtWLBelow)))
        {
          // Both SideShellAtWL... locations share one pair. The side shell b_coef then drops to
          // 0.015 and 0.01 in the next two branches.
          a_coef = 4.5;
          b_coef = 0.02;
        }
        else if (((location == EnumPlateLocation.SideShellAtPipeing)))
        {
          a_coef = 4.5;
          b_coef = 0.015;
        }
        else if (((location == EnumPlateLocation.SideShellAtSideTankBoundary) || (location == EnumPlateLocation.SideShellUnderTanks)))
        {
          a_coef = 4.5;
          b_coef = 0.01;
        }
        else if (((location == EnumPlateLocation.PtIntOpDeckAndHullSideShell)))
        {
          // PtIntOpDeckAndHullSideShell has the largest a_coef in this lookup, 5.5.
          a_coef = 5.5;
          b_coef = 0.025;
        }
        else if (((location == EnumPlateLocation.PtOpBhdInTkOrHold)))
        {
          a_coef = 4.5;
          b_coef = 0.02;
        }
        else if (((location == EnumPlateLocation.PtOpBhdAtTkTop)))
        {
          a_coef = 4.5;
          b_coef = 0.015;
        }
        else if (((location == EnumPlateLocation.PtOpBhdAtTopHopperBoxHeightcompletelyBelBotLine)))
        {
          // PtOpBhdAtTkTop and this location give the same pair, 4.5 and 0.015.
          a_coef = 4.5;
          b_coef = 0.015;
        }
        else if (((location == EnumPlateLocation.OpPtBhdAtSideHopperBoxHeight) || (location == EnumPlateLocation.PtOpBhdAtTopHopper2mGreater)))
        {
          a_coef = 4.5;
          b_coef = 0.01;
        }
        else if (((location == EnumPlateLocation.PtOpBhdAtSideTkAboveTopHopper)))
        {
          // PtOpBhdAtSideTkAboveTopHopper pairs the higher a_coef 5 with the smallest nonzero
          // b_coef, 0.005.
          a_coef = 5;
          b_coef = 0.005;
        }
        else if (((location == EnumPlateLocation.PtOpPtifWby10cmDodwArea)))
        {
          a_coef = 5;
          // b_coef is exactly 0 here and for PtMiscBhd below, and nonzero for every other listed
          // location.
          b_coef = 0;
        }
        else if (((location == EnumPlateLocation.PtMiscBhd)))
        {
          a_coef = 4.5;
          b_coef = 0;
        }
        else
        {
          // Reached by any EnumPlateLocation value not listed; both outputs remain 0.0.
          ruleValue = false;
        }
      }
      catch (System.Exception exception)
      {
         // Logged and swallowed; the outputs keep whatever was assigned before the throw.
         _PreActionExceptionLog(exception);
      }

      bRetVal = ruleValue;
      if (bRetVal == true)
      {
        if (enteringPredicateLogged == true)
        {
          _TrueLog();
        }

      }
      else if (bRetVal == false)
      {
        if (enteringPredicateLogged == true)
        {
          _FalseLog();
        }

        bRetVal = false;
      }
      if (enteringPredicateLogged == true)
      {
        // Both coefficients are reported in name order, even on a miss.
        this.rts.ExitPredicate((new string[]
        {
          (string) "a_coef", (string) "b_coef"
        }), (new object[]
        {
          (double) (double) a_coef, (double) b_coef
        }));
      }
      return bRetVal;
    }


    ///<summary>
    /// Check the condition for the TableMELVENIX_Pt6_Ch6_Sec5_Table3_ClassFactors rule.
    ///</summary>
    ///<returns>
    /// A boolean value stating whether the rule is satisfied.
    ///</returns>
    public bool ClassFactors_4_3_3_OK(int iceType, string classFactor, out double CF){
      // Looks up one class factor CF by iceType and a key string. iceType must be 8 to 14, and the
      // key must be one of CF_C, CF_F, CF_D, CF_DIS and CF_L. If either does not match, the method
      // returns false with CF at 0.0.
      bool bRetVal = default(bool);
      if (object.Equals(null, (object)this.rts) == false)
      {
        bool exhaustiveEval = this.rts.ExhaustiveEvaluation;
      }
      bool enteringPredicateLogged = object.Equals(null, (object)this.rts) == false && this.rts.ServiceLevel == RuntimeServiceLevel.Debugging;
      if (enteringPredicateLogged)
      {
        // classFactor is traced as passed in, null included.
        this.rts.EnterPredicate(MethodBase.GetCurrentMethod(), (new string[]
        {
                (string) "iceType", (string) "classFactor"
        }), (new object[]
        {
                (int) (int) iceType, (string) classFactor
        }));
      }

      CF = default(double);
      bool ruleValue = false;
      // Set before the lookup, so it is true after any call.
      TableMELVENIX_Pt6_Ch6_Sec5_Table3_ClassFactors_Tablerule_Executed = true;
      try

      {
        ruleValue = true;
        // Any iceType below 8 or above 14 skips every row and reaches the final else.
        if (((iceType == 8)))
        {
          // String == compares ordinally and case-sensitively, so "cf_c" or " CF_C" does not
          // match. A null classFactor compares unequal to every key without throwing and ends as a
          // miss.
          if (((classFactor == "CF_C")))
          {
            CF = 17.69;
          }
          else if (((classFactor == "CF_F")))
          {
            CF = 68.6;
          }
          else if (((classFactor == "CF_D")))
          {
            CF = 2.01;
          }
          else if (((classFactor == "CF_DIS")))
          {
            // Example: iceType 8 with CF_DIS gives 250; the same key at iceType 14 gives 22.
            CF = 250;
          }
          else if (((classFactor == "CF_L")))
          {
            CF = 7.46;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((iceType == 9)))
        {
          // For each of the five keys, CF strictly falls as iceType rises from 8 to 14. CF_C, for
          // instance, goes from 17.69 down to 1.8.
          if (((classFactor == "CF_C")))
          {
            CF = 9.89;
          }
          else if (((classFactor == "CF_F")))
          {
            CF = 46.8;
          }
          else if (((classFactor == "CF_D")))
          {
            CF = 1.75;
          }
          else if (((classFactor == "CF_DIS")))
          {
            CF = 210;
          }
          else if (((classFactor == "CF_L")))
          {
            CF = 5.46;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((iceType == 10)))
        {
          if (((classFactor == "CF_C")))
          {
            CF = 6.06;
          }
          else if (((classFactor == "CF_F")))
          {
            CF = 21.17;
          }
          else if (((classFactor == "CF_D")))
          {
            CF = 1.53;
          }
          else if (((classFactor == "CF_DIS")))
          {
            // Example: iceType 10 with classFactor "CF_DIS" passes both tests and returns true
            // with CF = 180.
            CF = 180;
          }
          else if (((classFactor == "CF_L")))
          {
            CF = 4.17;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((iceType == 11)))
        {
          if (((classFactor == "CF_C")))
          {
            CF = 4.5;
          }
          else if (((classFactor == "CF_F")))
          {
            CF = 13.48;
          }
          else if (((classFactor == "CF_D")))
          {
            CF = 1.42;
          }
          else if (((classFactor == "CF_DIS")))
          {
            CF = 130;
          }
          else if (((classFactor == "CF_L")))
          {
            CF = 3.15;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((iceType == 12)))
        {
          if (((classFactor == "CF_C")))
          {
            CF = 3.1;
          }
          else if (((classFactor == "CF_F")))
          {
            CF = 9;
          }
          else if (((classFactor == "CF_D")))
          {
            CF = 1.31;
          }
          else if (((classFactor == "CF_DIS")))
          {
            CF = 70;
          }
          else if (((classFactor == "CF_L")))
          {
            CF = 2.5;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((iceType == 13)))
        {
          if (((classFactor == "CF_C")))
          {
            CF = 2.4;
          }
          else if (((classFactor == "CF_F")))
          {
            CF = 5.49;
          }
          else if (((classFactor == "CF_D")))
          {
            CF = 1.17;
          }
          else if (((classFactor == "CF_DIS")))
          {
            CF = 40;
          }
          else if (((classFactor == "CF_L")))
          {
            CF = 2.37;
          }
          else
          {
            ruleValue = false;
          }

        }
        else if (((iceType == 14)))
        {
          if (((classFactor == "CF_C")))
          {
            CF = 1.8;
          }
          else if (((classFactor == "CF_F")))
          {
            CF = 4.06;
          }
          else if (((classFactor == "CF_D")))
          {
            CF = 1.11;
          }
          else if (((classFactor == "CF_DIS")))
          {
            CF = 22;
          }
          else if (((classFactor == "CF_L")))
          {
            CF = 1.81;
          }
          else
          {
            ruleValue = false;
          }

        }
        else
        {
          // Reached for an iceType outside 8..14; CF stays 0.0.
          ruleValue = false;
        }
      }
      catch (System.Exception exception)
      {
         // Logged and swallowed; CF keeps whatever was assigned before the throw.
         _PreActionExceptionLog(exception);
      }

      bRetVal = ruleValue;
      if (bRetVal == true)
      {
        if (enteringPredicateLogged == true)
        {
          _TrueLog();
        }

      }
      else if (bRetVal == false)
      {
        if (enteringPredicateLogged == true)
        {
          _FalseLog();
        }

        bRetVal = false;
      }
      if (enteringPredicateLogged == true)
      {
        // CF is reported even on a miss, where it is 0.0.
        this.rts.ExitPredicate((new string[]
        {
          (string) "CF"
        }), (new object[]
        {
          (double) (double) CF
        }));
      }
      return bRetVal;
    }
  }
}
