/*
 * Rule tables written as boolean methods. Each one takes numeric or boolean inputs, writes its
 * results to out parameters and returns false when an else branch finds no row for the inputs.
 * Every method follows one pattern: logging through rts only at the DiagnoseAndRegenerate level,
 * outputs zeroed first, a per-table executed flag set on entry, a match flag cleared by the else
 * branches, and exceptions passed to _PreActionExceptionLog rather than rethrown. Tbl_n2,
 * Tbl_Dunnage_Llp and Tbl_K3 line up by parameter: an n2 from Tbl_n2 can select the row in the
 * other two, and an Llp from Tbl_Dunnage_Llp can feed Tbl_K3. The other methods are standalone
 * lookups and formulas.
 */
namespace Scripting
{
   public partial class AllRuleBases
   {
      /// <summary>
      /// Two-key lookup into an integer n2. lONlst picks one of 30 half-open bands (lower, upper]
      /// whose limits run from 0 to 6, and n3 picks one of the columns 2, 3, 4 or 5 within that
      /// band. Example: lONlst = 0.3 falls in (0.25, 0.33], and n3 = 4 then gives n2 = 2, while n3
      /// = 2 in the same band gives n2 = 1.
      /// </summary>
      public bool Tbl_n2(System.Int32 n3, System.Double lONlst, out System.Int32 n2)
      {
          System.Boolean expressionResult = false;
          if (rts != null) {
              var getExhaustiveEval = rts.ExhaustiveEvaluation;
          }
          // Logging runs only when rts is non-null and its service level is DiagnoseAndRegenerate.
          // Every later logging call tests this one flag, so the EnterPredicate call and the
          // ExitPredicate call at the end are either both made or both skipped.
          System.Boolean doLogging = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DiagnoseAndRegenerate);
          if (doLogging) {
              // The name array and the value array are positional and must stay in the same order,
              // one name per input value. The current method is found by reflection, so the log is
              // tied to this method whatever name the caller used.
              rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"n3", "lONlst"}, new object[]{n3, lONlst});
          }
          // An out parameter must be assigned on every path before the method returns. Zero is
          // what a caller sees when n3 is not one of 2 to 5 in the matched band, or when an
          // exception interrupts the lookup.
          n2 = 0;
          System.Boolean expressionExecuted = false;
          // Set before the lookup and not reset in this method, so it records that this table was
          // entered whether or not a cell matched.
          TableHSR_Ch4_Sc6_4_Table9_Tablerule_Executed = true;
          try {
              // Assumed to match up front. Only the inner else branches, which meet an unlisted
              // n3, clear this flag. The value becomes the method's return value after the try
              // block.
              expressionExecuted = true;
                  // The bands are half-open, so a value exactly on a limit belongs to the lower
                  // band: lONlst = 0.2 uses this first block, and 0.2000001 uses the next. Each
                  // band checks the same four n3 columns in the order 2, 3, 4, 5.
                  if(0 < lONlst && lONlst <= 0.2)
              {
                  // n3 is matched by exact integer equality. In this first band all four columns
                  // give n2 = 1.
                  if (n3 == 2)
                  {
                      n2 = 1;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 1;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 1;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 1;
                  }
              
                  else
                  {
                      // An n3 outside 2 to 5 leaves n2 at 0, and the method returns false. The
                      // same holds for the matching else branch in every other band.
                      expressionExecuted = false;
                  }
              }
          
              else if(0.2 < lONlst && lONlst <= 0.25)
              {
                  if (n3 == 2)
                  {
                      n2 = 1;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 1;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 1;
                  }
              
                  else if (n3 == 5)
                  {
                      // This is the first band where any column leaves 1: for n3 = 5, n2 becomes 2
                      // once lONlst passes 0.2. Tbl_Dunnage_Llp uses exactly this limit, 0.2, as
                      // its factor for n2 = 2 and n3 = 5.
                      n2 = 2;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(0.25 < lONlst && lONlst <= 0.33)
              {
                  if (n3 == 2)
                  {
                      n2 = 1;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 1;
                  }
              
                  else if (n3 == 4)
                  {
                      // The n3 = 4 column first reaches 2 above 0.25. That limit is the
                      // Tbl_Dunnage_Llp factor for n2 = 2 and n3 = 4.
                      n2 = 2;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 2;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(0.33 < lONlst && lONlst <= 0.4)
              {
                  // The n3 = 3 column first reaches 2 here, above 0.33. Tbl_Dunnage_Llp uses 0.33
                  // for that same cell.
                  if (n3 == 2)
                  {
                      n2 = 1;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 2;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 2;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 2;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(0.4 < lONlst && lONlst <= 0.5)
              {
                  if (n3 == 2)
                  {
                      n2 = 1;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 2;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 2;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 3;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(0.5 < lONlst && lONlst <= 0.6)
              {
                  // The n3 = 2 column first leaves 1 here, above 0.5. From this band on, every
                  // column gives at least 2.
                  if (n3 == 2)
                  {
                      n2 = 2;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 2;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 3;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 3;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(0.6 < lONlst && lONlst <= 0.67)
              {
                  if (n3 == 2)
                  {
                      n2 = 2;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 2;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 3;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 4;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(0.67 < lONlst && lONlst <= 0.75)
              {
                  if (n3 == 2)
                  {
                      n2 = 2;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 3;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 3;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 4;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(0.75 < lONlst && lONlst <= 0.8)
              {
                  if (n3 == 2)
                  {
                      n2 = 2;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 3;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 4;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 4;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(0.8 < lONlst && lONlst <= 1.2)
              {
                  if (n3 == 2)
                  {
                      n2 = 2;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 3;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 4;
                  }
              
                  else if (n3 == 5)
                  {
                      // Example: lONlst = 1.0 lies in (0.8, 1.2]. With n3 = 5 it gives n2 = 5, and
                      // with n3 = 2 it gives n2 = 2.
                      n2 = 5;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(1.2 < lONlst && lONlst <= 1.4)
              {
                  if (n3 == 2)
                  {
                      n2 = 3;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 4;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 5;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 6;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(1.4 < lONlst && lONlst <= 1.45)
              {
                  if (n3 == 2)
                  {
                      n2 = 3;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 4;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 5;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 7;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(1.45 < lONlst && lONlst <= 1.53)
              {
                  if (n3 == 2)
                  {
                      n2 = 3;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 4;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 6;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 7;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(1.53 < lONlst && lONlst <= 1.6)
              {
                  if (n3 == 2)
                  {
                      n2 = 3;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 5;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 6;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 7;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(1.6 < lONlst && lONlst <= 1.7)
              {
                  if (n3 == 2)
                  {
                      n2 = 3;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 5;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 6;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 8;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(1.7 < lONlst && lONlst <= 1.8)
              {
                  if (n3 == 2)
                  {
                      n2 = 4;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 5;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 7;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 8;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(1.8 < lONlst && lONlst <= 1.87)
              {
                  if (n3 == 2)
                  {
                      n2 = 4;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 5;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 7;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 9;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(1.87 < lONlst && lONlst <= 1.95)
              {
                  if (n3 == 2)
                  {
                      n2 = 4;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 6;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 7;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 9;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(1.95 < lONlst && lONlst <= 2)
              {
                  if (n3 == 2)
                  {
                      n2 = 4;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 6;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 8;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 9;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(2 < lONlst && lONlst <= 2.4)
              {
                  if (n3 == 2)
                  {
                      n2 = 4;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 6;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 8;
                  }
              
                  else if (n3 == 5)
                  {
                      // In (2, 2.4] the n3 = 5 column gives 10. In the next band that column
                      // switches to 100.
                      n2 = 10;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(2.4 < lONlst && lONlst <= 2.65)
              {
                  if (n3 == 2)
                  {
                      n2 = 5;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 7;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 9;
                  }
              
                  else if (n3 == 5)
                  {
                      // From this band on, some cells hold 100 instead of a step from the previous
                      // band. Tbl_Dunnage_Llp and Tbl_K3 have rows only for n2 from 1 to 10, so an
                      // n2 of 100 passed on to them makes both return false.
                      n2 = 100;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(2.65 < lONlst && lONlst <= 2.73)
              {
                  if (n3 == 2)
                  {
                      n2 = 5;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 7;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 10;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 100;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(2.73 < lONlst && lONlst <= 2.9)
              {
                  if (n3 == 2)
                  {
                      n2 = 5;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 8;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 10;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 100;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(2.9 < lONlst && lONlst <= 3.07)
              {
                  if (n3 == 2)
                  {
                      n2 = 6;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 8;
                  }
              
                  else if (n3 == 4)
                  {
                      // From (2.9, 3.07] on, the n3 = 4 column also gives 100.
                      n2 = 100;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 100;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(3.07 < lONlst && lONlst <= 3.6)
              {
                  if (n3 == 2)
                  {
                      n2 = 6;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 9;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 100;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 100;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(3.6 < lONlst && lONlst <= 3.93)
              {
                  if (n3 == 2)
                  {
                      n2 = 7;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 10;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 100;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 100;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(3.93 < lONlst && lONlst <= 4.1)
              {
                  if (n3 == 2)
                  {
                      n2 = 7;
                  }
              
                  else if (n3 == 3)
                  {
                      // From (3.93, 4.1] on, the n3 = 3 column gives 100 as well, which leaves n3
                      // = 2 as the only column still below 100.
                      n2 = 100;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 100;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 100;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(4.1 < lONlst && lONlst <= 4.8)
              {
                  if (n3 == 2)
                  {
                      n2 = 8;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 100;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 100;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 100;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(4.8 < lONlst && lONlst <= 5.3)
              {
                  if (n3 == 2)
                  {
                      n2 = 9;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 100;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 100;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 100;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(5.3 < lONlst && lONlst <= 6)
              {
                  // This is the band with the highest upper limit, 6. Here only n3 = 2 still gives
                  // a value from 1 to 10, namely n2 = 10.
                  if (n3 == 2)
                  {
                      n2 = 10;
                  }
              
                  else if (n3 == 3)
                  {
                      n2 = 100;
                  }
              
                  else if (n3 == 4)
                  {
                      n2 = 100;
                  }
              
                  else if (n3 == 5)
                  {
                      n2 = 100;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          } catch (System.Exception x) {
              // Any exception goes to _PreActionExceptionLog and is not rethrown. The match flag
              // was already set to true before the lookup, so the method then returns whatever
              // that flag and n2 held when the exception was raised.
              _PreActionExceptionLog(x);
          }
          // The match flag becomes the result. The two branches below only choose which of the two
          // log calls to make.
          expressionResult = expressionExecuted;
          if (expressionResult) {
              if (doLogging) {
                  _TrueLog();
              }
          } else if (!expressionResult) {
              if (doLogging) {
                  _FalseLog();
              }
              expressionResult = false;
          }
          if (doLogging) {
              // Logs the output by name and closes the EnterPredicate call made above. It runs for
              // both true and false results whenever logging is on.
              rts.ExitPredicate(new[] {"n2"}, new object[]{n2});
          }
          return expressionResult;
      }
      /// <summary>
      /// Gives Llp for a row n2 from 1 to 10 and a column n3 from 2 to 5. Row 1 copies Bdun, and
      /// rows 2 to 10 multiply Lst by a per-cell factor. Each factor equals the band limit above
      /// which Tbl_n2 first gives that n2 for that n3. For example, Tbl_n2 gives n2 = 3 for n3 = 4
      /// once lONlst exceeds 0.5, and here that cell gives Lst * 0.5. The logging, executed flag
      /// and exception handling are the same as in Tbl_n2.
      /// </summary>
      public bool Tbl_Dunnage_Llp(System.Int32 n2, System.Int32 n3, System.Double Lst, System.Double Bdun, out System.Double Llp)
      {
          System.Boolean expressionResult = false;
          if (rts != null) {
              var getExhaustiveEval = rts.ExhaustiveEvaluation;
          }
          System.Boolean doLogging = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DiagnoseAndRegenerate);
          if (doLogging) {
              rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"n2", "n3", "Lst", "Bdun"}, new object[]{n2, n3, Lst, Bdun});
          }
          // Llp stays 0 when n2 is outside 1 to 10 or n3 is outside 2 to 5. In both cases the
          // method returns false.
          Llp = 0;
          System.Boolean expressionExecuted = false;
          TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_Tablerule_Executed = true;
          try {
              expressionExecuted = true;
                  if(n2 == 1)
              {
                  if (n3 == 2)
                  {
                      // Row 1 uses Bdun unchanged and does not read Lst, so all four n3 branches
                      // give the same value.
                      Llp = Bdun;
                  }
              
                  else if (n3 == 3)
                  {
                      Llp = Bdun;
                  }
              
                  else if (n3 == 4)
                  {
                      Llp = Bdun;
                  }
              
                  else if (n3 == 5)
                  {
                      Llp = Bdun;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(n2 == 2)
              {
                  if (n3 == 2)
                  {
                      // Example: Lst = 3.0 gives Llp = 1.5. Rows 2 to 10 all scale linearly with
                      // Lst, so Lst = 0 gives 0 in any of them.
                      Llp = Lst * 0.5;
                  }
              
                  else if (n3 == 3)
                  {
                      // 0.33 is used as written, so Lst = 3.0 gives 0.99 here, not 1.0.
                      Llp = Lst * 0.33;
                  }
              
                  else if (n3 == 4)
                  {
                      Llp = Lst * 0.25;
                  }
              
                  else if (n3 == 5)
                  {
                      Llp = Lst * 0.2;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(n2 == 3)
              {
                  if (n3 == 2)
                  {
                      Llp = Lst * 1.2;
                  }
              
                  else if (n3 == 3)
                  {
                      Llp = Lst * 0.67;
                  }
              
                  else if (n3 == 4)
                  {
                      Llp = Lst * 0.5;
                  }
              
                  else if (n3 == 5)
                  {
                      Llp = Lst * 0.4;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(n2 == 4)
              {
                  if (n3 == 2)
                  {
                      Llp = Lst * 1.7;
                  }
              
                  else if (n3 == 3)
                  {
                      Llp = Lst * 1.2;
                  }
              
                  else if (n3 == 4)
                  {
                      Llp = Lst * 0.75;
                  }
              
                  else if (n3 == 5)
                  {
                      Llp = Lst * 0.6;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(n2 == 5)
              {
                  if (n3 == 2)
                  {
                      // Within a row the factors fall as n3 rises, here 2.4, 1.53, 1.2 and 0.8.
                      // Within a column they rise as n2 rises.
                      Llp = Lst * 2.4;
                  }
              
                  else if (n3 == 3)
                  {
                      Llp = Lst * 1.53;
                  }
              
                  else if (n3 == 4)
                  {
                      Llp = Lst * 1.2;
                  }
              
                  else if (n3 == 5)
                  {
                      Llp = Lst * 0.8;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(n2 == 6)
              {
                  if (n3 == 2)
                  {
                      Llp = Lst * 2.9;
                  }
              
                  else if (n3 == 3)
                  {
                      Llp = Lst * 1.87;
                  }
              
                  else if (n3 == 4)
                  {
                      Llp = Lst * 1.45;
                  }
              
                  else if (n3 == 5)
                  {
                      Llp = Lst * 1.2;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(n2 == 7)
              {
                  if (n3 == 2)
                  {
                      Llp = Lst * 3.6;
                  }
              
                  else if (n3 == 3)
                  {
                      Llp = Lst * 2.4;
                  }
              
                  else if (n3 == 4)
                  {
                      Llp = Lst * 1.7;
                  }
              
                  else if (n3 == 5)
                  {
                      Llp = Lst * 1.4;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(n2 == 8)
              {
                  if (n3 == 2)
                  {
                      Llp = Lst * 4.1;
                  }
              
                  else if (n3 == 3)
                  {
                      Llp = Lst * 2.73;
                  }
              
                  else if (n3 == 4)
                  {
                      Llp = Lst * 1.95;
                  }
              
                  else if (n3 == 5)
                  {
                      Llp = Lst * 1.6;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(n2 == 9)
              {
                  if (n3 == 2)
                  {
                      Llp = Lst * 4.8;
                  }
              
                  else if (n3 == 3)
                  {
                      Llp = Lst * 3.07;
                  }
              
                  else if (n3 == 4)
                  {
                      Llp = Lst * 2.4;
                  }
              
                  else if (n3 == 5)
                  {
                      Llp = Lst * 1.8;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(n2 == 10)
              {
                  if (n3 == 2)
                  {
                      Llp = Lst * 5.3;
                  }
              
                  else if (n3 == 3)
                  {
                      Llp = Lst * 3.6;
                  }
              
                  else if (n3 == 4)
                  {
                      Llp = Lst * 2.65;
                  }
              
                  else if (n3 == 5)
                  {
                      // The factor 2 matches Tbl_n2, which first gives n2 = 10 for n3 = 5 once
                      // lONlst exceeds 2.
                      Llp = Lst * 2;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
              
              else
              {
                  // Any n2 outside 1 to 10, including a 100 from Tbl_n2, lands here and returns
                  // false with Llp = 0.
                  expressionExecuted = false;
              }
              } catch (System.Exception x) {
              // Multiplying doubles does not throw in C#, so the row branches themselves raise no
              // exception that would reach this catch.
              _PreActionExceptionLog(x);
          }
          expressionResult = expressionExecuted;
          if (expressionResult) {
              if (doLogging) {
                  _TrueLog();
              }
          } else if (!expressionResult) {
              if (doLogging) {
                  _FalseLog();
              }
              expressionResult = false;
          }
          if (doLogging) {
              rts.ExitPredicate(new[] {"Llp"}, new object[]{Llp});
          }
          return expressionResult;
      }
      /// <summary>
      /// Reduces l_bdg by a row-specific share of Llp squared over l_bdg: K3 = l_bdg −
      /// c·Llp²/l_bdg. The share c is 1, 2/3, 5/9, 1/2, 7/15, 4/9, 3/7, 5/12 and 11/27 for n2 = 2
      /// to 10, and K3 = l_bdg for n2 = 1. Example: l_bdg = 10, Llp = 2 and n2 = 3 give 10 − 2·4/30
      /// ≈ 9.733. The logging and executed flag follow Tbl_n2, and n2 outside 1 to 10 returns false
      /// with K3 = 0.
      /// </summary>
      public bool Tbl_K3(System.Double l_bdg, System.Int32 n2, System.Double Llp, out System.Double K3)
      {
          System.Boolean expressionResult = false;
          if (rts != null) {
              var getExhaustiveEval = rts.ExhaustiveEvaluation;
          }
          System.Boolean doLogging = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DiagnoseAndRegenerate);
          if (doLogging) {
              rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"l_bdg", "n2", "Llp"}, new object[]{l_bdg, n2, Llp});
          }
          K3 = 0;
          System.Boolean expressionExecuted = false;
          TableHSR_Pt2_Ch1_Sc3_2_Table2_K3_Tablerule_Executed = true;
          try {
              expressionExecuted = true;
                  if(n2 == 1)
              {
                  // Llp is not read for this row, so K3 equals l_bdg whatever Llp is.
                  K3 = l_bdg;
              }
          
              else if(n2 == 2)
              {
                  // Math.Pow(Llp, 2) makes the sign of Llp irrelevant. l_bdg must be nonzero here:
                  // double division by zero does not throw, so an l_bdg of 0 yields an infinite or
                  // NaN K3 and the method still returns true.
                  K3 = l_bdg - (System.Math.Pow(Llp, 2) / l_bdg);
              }
          
              else if(n2 == 3)
              {
                  K3 = l_bdg - (2 * System.Math.Pow(Llp, 2) / (3 * l_bdg));
              }
          
              else if(n2 == 4)
              {
                  K3 = l_bdg - (5 * System.Math.Pow(Llp, 2) / (9 * l_bdg));
              }
          
              else if(n2 == 5)
              {
                  // Here c = 1/2, written as Llp² over 2·l_bdg. With l_bdg = 10 and Llp = 2 this
                  // gives 10 − 4/20 = 9.8.
                  K3 = l_bdg - (System.Math.Pow(Llp, 2) / (2 * l_bdg));
              }
          
              else if(n2 == 6)
              {
                  K3 = l_bdg - (7 * System.Math.Pow(Llp, 2) / (15 * l_bdg));
              }
          
              else if(n2 == 7)
              {
                  K3 = l_bdg - (4 * System.Math.Pow(Llp, 2) / (9 * l_bdg));
              }
          
              else if(n2 == 8)
              {
                  K3 = l_bdg - (3 * System.Math.Pow(Llp, 2) / (7 * l_bdg));
              }
          
              else if(n2 == 9)
              {
                  K3 = l_bdg - (5 * System.Math.Pow(Llp, 2) / (12 * l_bdg));
              }
          
              else if(n2 == 10)
              {
                  // This row has the smallest c from n2 = 2 up. With l_bdg = 10 and Llp = 2, c =
                  // 11/27 gives 10 − 44/270 ≈ 9.837.
                  K3 = l_bdg - (11 * System.Math.Pow(Llp, 2) / (27 * l_bdg));
              }
              
              else
              {
                  // K3 stays 0 and the method returns false.
                  expressionExecuted = false;
              }
              } catch (System.Exception x) {
              _PreActionExceptionLog(x);
          }
          expressionResult = expressionExecuted;
          if (expressionResult) {
              if (doLogging) {
                  _TrueLog();
              }
          } else if (!expressionResult) {
              if (doLogging) {
                  _FalseLog();
              }
              expressionResult = false;
          }
          if (doLogging) {
              rts.ExitPredicate(new[] {"K3"}, new object[]{K3});
          }
          return expressionResult;
      }
      /// <summary>
      /// Looks up five fixed values for an h_stf that lies within 0.1 of one of eleven listed
      /// values: 200 to 340 in steps of 20, then 370, 400 and 430. Any other h_stf returns false
      /// with all five outputs at 0. Example: h_stf = 240.05 matches the 240 row and gives d_w =
      /// 205, b_f_gr = 49, t_f_gr = 17.7, b_f_ctr = 13.3 and h_f_ctr = 225. The logging, executed
      /// flag and exception handling follow Tbl_n2.
      /// </summary>
      public bool Tbl1_HPbulb(System.Double h_stf, out System.Double d_w, out System.Double b_f_gr, out System.Double t_f_gr, out System.Double b_f_ctr, out System.Double h_f_ctr)
      {
          System.Boolean expressionResult = false;
          if (rts != null) {
              var getExhaustiveEval = rts.ExhaustiveEvaluation;
          }
          System.Boolean doLogging = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DiagnoseAndRegenerate);
          if (doLogging) {
              rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"h_stf"}, new object[]{h_stf});
          }
          // All five outputs are zeroed together, so a false result always leaves every one of
          // them at 0 rather than leaving a partial row.
          d_w = 0;
          b_f_gr = 0;
          t_f_gr = 0;
          b_f_ctr = 0;
          h_f_ctr = 0;
          System.Boolean expressionExecuted = false;
          TableHSR_Ch3_Sc7_HP_Bulb_Profiles_Tablerule_Executed = true;
          try {
              expressionExecuted = true;
                  // The window is exclusive on both sides: 199.9 and 200.1 themselves do not
                  // match, and h_stf = 210 falls between rows and returns false. Each window is
                  // 0.2 wide and the rows are at least 20 apart, so at most one row can match. A
                  // NaN h_stf fails every comparison and matches no row.
                  if(h_stf < 200.1 && h_stf > 199.9)
              {
                  d_w = 171;
                  b_f_gr = 40;
                  t_f_gr = 14.4;
                  b_f_ctr = 10.9;
                  h_f_ctr = 188;
              }
          
              else if(h_stf < 220.1 && h_stf > 219.9)
              {
                  d_w = 188;
                  b_f_gr = 44;
                  t_f_gr = 16.2;
                  b_f_ctr = 12.1;
                  h_f_ctr = 206;
              }
          
              else if(h_stf < 240.1 && h_stf > 239.9)
              {
                  d_w = 205;
                  b_f_gr = 49;
                  t_f_gr = 17.7;
                  b_f_ctr = 13.3;
                  h_f_ctr = 225;
              }
          
              else if(h_stf < 260.1 && h_stf > 259.9)
              {
                  d_w = 221;
                  b_f_gr = 53;
                  t_f_gr = 19.5;
                  b_f_ctr = 14.5;
                  h_f_ctr = 244;
              }
          
              else if(h_stf < 280.1 && h_stf > 279.9)
              {
                  d_w = 238;
                  b_f_gr = 57;
                  t_f_gr = 21.3;
                  b_f_ctr = 15.8;
                  h_f_ctr = 263;
              }
          
              else if(h_stf < 300.1 && h_stf > 299.9)
              {
                  d_w = 255;
                  b_f_gr = 62;
                  t_f_gr = 22.8;
                  b_f_ctr = 16.9;
                  h_f_ctr = 281;
              }
          
              else if(h_stf < 320.1 && h_stf > 319.9)
              {
                  d_w = 271;
                  b_f_gr = 65;
                  t_f_gr = 25.0;
                  b_f_ctr = 18.1;
                  h_f_ctr = 300;
              }
          
              else if(h_stf < 340.1 && h_stf > 339.9)
              {
                  d_w = 288;
                  b_f_gr = 70;
                  t_f_gr = 26.4;
                  b_f_ctr = 19.3;
                  h_f_ctr = 318;
              }
          
              else if(h_stf < 370.1 && h_stf > 369.9)
              {
                  // From here the row spacing widens to 30, so 350 and 360 have no row.
                  d_w = 313;
                  b_f_gr = 77;
                  t_f_gr = 28.8;
                  b_f_ctr = 21.1;
                  h_f_ctr = 346;
              }
          
              else if(h_stf < 400.1 && h_stf > 399.9)
              {
                  d_w = 338;
                  b_f_gr = 83;
                  t_f_gr = 31.5;
                  b_f_ctr = 22.9;
                  h_f_ctr = 374;
              }
          
              else if(h_stf < 430.1 && h_stf > 429.9)
              {
                  d_w = 363;
                  b_f_gr = 90;
                  t_f_gr = 33.9;
                  b_f_ctr = 24.7;
                  h_f_ctr = 402;
              }
              
              else
              {
                  // Reached for any h_stf outside every window, for example 350 or 430.1.
                  expressionExecuted = false;
              }
              } catch (System.Exception x) {
              _PreActionExceptionLog(x);
          }
          expressionResult = expressionExecuted;
          if (expressionResult) {
              if (doLogging) {
                  _TrueLog();
              }
          } else if (!expressionResult) {
              if (doLogging) {
                  _FalseLog();
              }
              expressionResult = false;
          }
          // The output names and values follow the order of the out parameters, matching the
          // zeroing block above.
          if (doLogging) {
              rts.ExitPredicate(new[] {"d_w", "b_f_gr", "t_f_gr", "b_f_ctr", "h_f_ctr"}, new object[]{d_w, b_f_gr, t_f_gr, b_f_ctr, h_f_ctr});
          }
          return expressionResult;
      }
      /// <summary>
      /// Uses the same windowed lookup as Tbl1_HPbulb, but with its own four rows at 180, 200, 230
      /// and 250, each matched within 0.1 exclusive. The values are not shared between the two
      /// tables: h_stf = 200 gives d_w = 172 here but 171 in Tbl1_HPbulb, and 220 matches only
      /// there. Any unlisted h_stf returns false with all outputs at 0.
      /// </summary>
      public bool Tbl2_JISbulb(System.Double h_stf, out System.Double d_w, out System.Double b_f_gr, out System.Double t_f_gr, out System.Double b_f_ctr, out System.Double h_f_ctr)
      {
          System.Boolean expressionResult = false;
          if (rts != null) {
              var getExhaustiveEval = rts.ExhaustiveEvaluation;
          }
          System.Boolean doLogging = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DiagnoseAndRegenerate);
          if (doLogging) {
              rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"h_stf"}, new object[]{h_stf});
          }
          d_w = 0;
          b_f_gr = 0;
          t_f_gr = 0;
          b_f_ctr = 0;
          h_f_ctr = 0;
          System.Boolean expressionExecuted = false;
          TableHSR_Ch3_Sc7_JIS_Bulb_Profiles_Tablerule_Executed = true;
          try {
              expressionExecuted = true;
                  if(h_stf < 180.1 && h_stf > 179.9)
              {
                  d_w = 156;
                  b_f_gr = 34;
                  t_f_gr = 11.9 ;
                  b_f_ctr = 9;
                  h_f_ctr = 170;
              }
          
              else if(h_stf < 200.1 && h_stf > 199.9)
              {
                  d_w = 172;
                  b_f_gr = 39;
                  t_f_gr = 13.7;
                  b_f_ctr = 10.4;
                  h_f_ctr = 188;
              }
          
              else if(h_stf < 230.1 && h_stf > 229.9)
              {
                  // The gap from 200 to 230 is 30, so 210 and 220 match no row in this table.
                  d_w = 198;
                  b_f_gr = 45;
                  t_f_gr = 15.2;
                  b_f_ctr = 11.7;
                  h_f_ctr = 217;
              }
          
              else if(h_stf < 250.1 && h_stf > 249.9)
              {
                  d_w = 215;
                  b_f_gr = 49;
                  t_f_gr = 17.1;
                  b_f_ctr = 12.9;
                  h_f_ctr = 235;
              }
              
              else
              {
                  expressionExecuted = false;
              }
              } catch (System.Exception x) {
              _PreActionExceptionLog(x);
          }
          expressionResult = expressionExecuted;
          if (expressionResult) {
              if (doLogging) {
                  _TrueLog();
              }
          } else if (!expressionResult) {
              if (doLogging) {
                  _FalseLog();
              }
              expressionResult = false;
          }
          if (doLogging) {
              rts.ExitPredicate(new[] {"d_w", "b_f_gr", "t_f_gr", "b_f_ctr", "h_f_ctr"}, new object[]{d_w, b_f_gr, t_f_gr, b_f_ctr, h_f_ctr});
          }
          return expressionResult;
      }
      /// <summary>
      /// Scales D1 by a factor chosen from four boolean inputs. bulkDensityLessThan1p78 matters
      /// only together with nonHomogeneousLC. Across all eight leaf branches the factor starts at
      /// 0.8, plus 0.1 when foremostBhd is true, plus 0.05 when IsBCLessThan50000dwtAndBFreeboard
      /// is false, plus 0.05 unless nonHomogeneousLC and bulkDensityLessThan1p78 are both true, so
      /// it ranges from 0.8 to 1.0. Example: D1 = 20 with all four flags true gives 0.9·20 = 18.
      /// </summary>
      public bool z_F_trvbhd_OK(System.Boolean IsBCLessThan50000dwtAndBFreeboard, System.Boolean bulkDensityLessThan1p78, System.Boolean nonHomogeneousLC, System.Boolean foremostBhd, System.Double D1, out System.Double z_F)
      {
          System.Boolean expressionResult = false;
          if (rts != null) {
              var getExhaustiveEval = rts.ExhaustiveEvaluation;
          }
          System.Boolean doLogging = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DiagnoseAndRegenerate);
          if (doLogging) {
              rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"IsBCLessThan50000dwtAndBFreeboard", "bulkDensityLessThan1p78", "nonHomogeneousLC", "foremostBhd", "D1"}, new object[]{IsBCLessThan50000dwtAndBFreeboard, bulkDensityLessThan1p78, nonHomogeneousLC, foremostBhd, D1});
          }
          // Every combination of the four flags reaches an assignment, so this 0 can remain only
          // if an exception interrupts evaluation.
          z_F = 0;
          System.Boolean expressionExecuted = false;
          TableHSR_Ch4_Sc6_Table4_FloodedLevel_Tablerule_Executed = true;
          try {
              expressionExecuted = true;
                  if(IsBCLessThan50000dwtAndBFreeboard)
              {
                  // This parses as nonHomogeneousLC && (bulkDensityLessThan1p78 == true), because
                  // == binds tighter than &&. By De Morgan, the else-if below is its exact
                  // complement.
                  if(nonHomogeneousLC && bulkDensityLessThan1p78 == true)
                  {
                      if(foremostBhd)
                      {
                          // This branch pair holds the lowest factors: 0.9 when foremostBhd is
                          // true and 0.8 otherwise.
                          z_F = 0.9 * D1;
                      }
                  
                      else if(!foremostBhd)
                      {
                          z_F = 0.8 * D1;
                      }
                  
                      else
                      {
                          expressionExecuted = false;
                      }
                  }
              
                  else if(nonHomogeneousLC == false || bulkDensityLessThan1p78 == false)
                  {
                      if(foremostBhd)
                      {
                          z_F = 0.95 * D1;
                      }
                  
                      else if(!foremostBhd)
                      {
                          z_F = 0.85 * D1;
                      }
                  
                      else
                      {
                          expressionExecuted = false;
                      }
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(IsBCLessThan50000dwtAndBFreeboard == false)
              {
                  // The same split as in the first block, with each factor 0.05 higher.
                  if(nonHomogeneousLC && bulkDensityLessThan1p78 == true)
                  {
                      if(foremostBhd)
                      {
                          z_F = 0.95 * D1;
                      }
                  
                      else if(!foremostBhd)
                      {
                          z_F = 0.85 * D1;
                      }
                  
                      else
                      {
                          expressionExecuted = false;
                      }
                  }
              
                  else if(nonHomogeneousLC == false || bulkDensityLessThan1p78 == false)
                  {
                      if(foremostBhd)
                      {
                          // A factor of 1.0, so z_F equals D1. This is the highest value the table
                          // gives.
                          z_F = D1;
                      }
                  
                      else if(!foremostBhd)
                      {
                          z_F = 0.9 * D1;
                      }
                  
                      else
                      {
                          expressionExecuted = false;
                      }
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
              
              else
              {
                  expressionExecuted = false;
              }
              } catch (System.Exception x) {
              _PreActionExceptionLog(x);
          }
          expressionResult = expressionExecuted;
          if (expressionResult) {
              if (doLogging) {
                  _TrueLog();
              }
          } else if (!expressionResult) {
              if (doLogging) {
                  _FalseLog();
              }
              expressionResult = false;
          }
          if (doLogging) {
              rts.ExitPredicate(new[] {"z_F"}, new object[]{z_F});
          }
          return expressionResult;
      }
      /// <summary>
      /// Computes P_bf_s at height z as a piecewise sum of terms of the form density × 9.81 ×
      /// height. The case is chosen by whether z_C lies above z_F or between h_DB and z_F. Above
      /// the higher of the two levels the result is 0. Between the levels only the higher level's
      /// term applies. Below the lower level, down to h_DB, both terms add, and the z_C term is
      /// scaled by K_C_f and reduced by rho·(1 − perm). Any other layout or z returns false with 0.
      /// </summary>
      public bool P_bf_s_trvbhd_OK(System.Double z_C, System.Double z_F, System.Double h_DB, System.Double z, System.Double rho_C, System.Double rho, System.Double K_C_f, System.Double perm, out System.Double P_bf_s)
      {
          System.Boolean expressionResult = false;
          if (rts != null) {
              var getExhaustiveEval = rts.ExhaustiveEvaluation;
          }
          System.Boolean doLogging = rts != null && (rts.ServiceLevel == GALDALOR.BRIX.Rules.Runtime.RuntimeServiceLevel.DiagnoseAndRegenerate);
          if (doLogging) {
              rts.EnterPredicate(System.Reflection.MethodInfo.GetCurrentMethod(), new[] {"z_C", "z_F", "h_DB", "z", "rho_C", "rho", "K_C_f", "perm"}, new object[]{z_C, z_F, h_DB, z, rho_C, rho, K_C_f, perm});
          }
          // 0 is also the valid result above the top level, so a true return with 0 means z lies
          // above the relevant level, while a false return with 0 means no case matched.
          P_bf_s = 0;
          System.Boolean expressionExecuted = false;
          TableHSR_Ch4_Sc6_Table5_StaticFloodedPressure_Tablerule_Executed = true;
          try {
              expressionExecuted = true;
                  // z_C is strictly above z_F in this layout. h_DB is not compared with z_C here,
                  // only with z in the lowest branch.
                  if(z_C > z_F)
              {
                  // The boundaries belong to the middle branch: z = z_C gives 0 from the middle
                  // formula, and at z = z_F the middle and lowest formulas give the same value, so
                  // the result has no jump at either level.
                  if(z > z_C)
                  {
                      P_bf_s = 0;
                  }
              
                  else if(z_C >= z && z >= z_F)
                  {
                      // Example: z_C = 12, z_F = 8, z = 10, rho_C = 1.5 and K_C_f = 0.5 give
                      // 1.5·9.81·2·0.5 = 14.715.
                      P_bf_s = rho_C*9.81*(z_C - z)*K_C_f;
                  }
              
                  else if(z_F > z && z >= h_DB)
                  {
                      // Below z_F the full rho head to z_F is added, and the z_C term loses rho·(1
                      // − perm)·(z_F − z) before the K_C_f scaling. perm = 1 removes that
                      // deduction, and perm = 0 deducts the full rho head.
                      P_bf_s = rho*9.81*(z_F - z) + (rho_C*(z_C - z) - rho*(1 - perm)*(z_F - z))*9.81 * K_C_f;
                  }
              
                  else
                  {
                      expressionExecuted = false;
                  }
              }
          
              else if(h_DB <= z_C && z_C <= z_F)
              {
                  if(z > z_F)
                  {
                      P_bf_s = 0;
                  }
              
                  else if(z_F >= z && z >= z_C)
                  {
                      // While z is at or above z_C, rho_C, K_C_f and perm are not used.
                      P_bf_s = rho*9.81 * (z_F - z);  
                  }
              
                  else if(z_C > z && z >= h_DB)
                  {
                      // Example: z_F = 10, z_C = 6, h_DB = 1, z = 4, rho = 1.025, rho_C = 1.5,
                      // perm = 0.3 and K_C_f = 0.5 give 1.025·9.81·6 ≈ 60.33, plus
                      // 0.7825·9.81·2·0.5 ≈ 7.68, about 68.01 in total. At z = z_C the added term
                      // is 0, which matches the branch above.
                      P_bf_s = rho*9.81 * (z_F - z) + (rho_C - rho*(1 - perm))*9.81 * (z_C - z) * K_C_f;
                  }
              
                  else
                  {
                      // A z below h_DB ends here, returning false with P_bf_s = 0.
                      expressionExecuted = false;
                  }
              }
              
              else
              {
                  // Reached when z_C is below h_DB and not above z_F, or when z_C or z_F is NaN,
                  // since every comparison with NaN is false.
                  expressionExecuted = false;
              }
              } catch (System.Exception x) {
              _PreActionExceptionLog(x);
          }
          expressionResult = expressionExecuted;
          if (expressionResult) {
              if (doLogging) {
                  _TrueLog();
              }
          } else if (!expressionResult) {
              if (doLogging) {
                  _FalseLog();
              }
              expressionResult = false;
          }
          if (doLogging) {
              rts.ExitPredicate(new[] {"P_bf_s"}, new object[]{P_bf_s});
          }
          return expressionResult;
      }
   }
}
