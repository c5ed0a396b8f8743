/*
 * Two table lookups each walk a fixed if/else ladder, write one out value and return whether a
 * cell matched. Tbl_n2_202401 maps a ratio lONlst and a count n3 to a whole number n2 by finding
 * the half-open band (lower, upper] that holds lONlst. Tbl_Dunnage_Llp_202401 maps n2 and n3 to a
 * length Llp, which is either Bdun or Lst times a fixed multiplier. For n2 from 2 to 10 that
 * multiplier is the lower edge of the first band in which the first lookup yields the same n2 for
 * the same n3, so the first lookup's output can be passed to the second. Both clamp n3 above 6 to
 * 6, set their own table flag on every call, catch and log exceptions raised inside the lookup,
 * leave the out value at zero on a miss, and log to rts only when it exists and its level is
 * LogInput.
 */
namespace Scripting
{
    using System;
    using GALDALOR.BRIX.Rules.Runtime;

    public partial class AllRuleBases
    {

        #region Predicate methods
        #region Predicate method declarations
        #endregion

        #region Code for Predicate method



        //<summary>
        //TableHSR_Ch4_Sc6_4_Table9_202401
        //</summary>
        //<tablerule>
        //  <colgroup>1</colgroup>
        //  <col index="L/s" type="input" value="lONlst"/>
        //  <col index="nl" type="output" value="n2"/>
        //  <headerrow><td>...</td><td>n3=2...3</td><td>...</td><td>n3=4</td><td>...</td><td>n3=5</td><td>...</td><td>n3&gt;=6</td></headerrow>
        //  <row><td>L/s&gt;0...0.17</td><td>1</td><td>...</td><td>1</td><td>...</td><td>1</td><td>...</td><td>1</td></row>
        //  <row><td>L/s&gt;0.17...0.2</td><td>1</td><td>...</td><td>1</td><td>...</td><td>1</td><td>...</td><td>2</td></row>
        //  <row><td>L/s&gt;0.2...0.25</td><td>1</td><td>...</td><td>1</td><td>...</td><td>2</td><td>...</td><td>2</td></row>
        //  <row><td>L/s&gt;0.25...0.33</td><td>1</td><td>...</td><td>2</td><td>...</td><td>2</td><td>...</td><td>2</td></row>
        //  <row><td>L/s&gt;0.33...0.4</td><td>1</td><td>...</td><td>2</td><td>...</td><td>2</td><td>...</td><td>3</td></row>
        //  <row><td>L/s&gt;0.4...0.5</td><td>1</td><td>...</td><td>2</td><td>...</td><td>3</td><td>...</td><td>3</td></row>
        //  <row><td>L/s&gt;0.5...0.6</td><td>2</td><td>...</td><td>3</td><td>...</td><td>3</td><td>...</td><td>4</td></row>
        //  <row><td>L/s&gt;0.6...0.67</td><td>2</td><td>...</td><td>3</td><td>...</td><td>4</td><td>...</td><td>4</td></row>
        //  <row><td>L/s&gt;0.67...0.75</td><td>2</td><td>...</td><td>3</td><td>...</td><td>4</td><td>...</td><td>5</td></row>
        //  <row><td>L/s&gt;0.75...0.8</td><td>2</td><td>...</td><td>4</td><td>...</td><td>4</td><td>...</td><td>5</td></row>
        //  <row><td>L/s&gt;0.8...0.83</td><td>2</td><td>...</td><td>4</td><td>...</td><td>5</td><td>...</td><td>5</td></row>
        //  <row><td>L/s&gt;0.83...1.2</td><td>2</td><td>...</td><td>4</td><td>...</td><td>5</td><td>...</td><td>6</td></row>
        //  <row><td>L/s&gt;1.2...1.37</td><td>3</td><td>...</td><td>5</td><td>...</td><td>6</td><td>...</td><td>7</td></row>
        //  <row><td>L/s&gt;1.37...1.4</td><td>3</td><td>...</td><td>5</td><td>...</td><td>6</td><td>...</td><td>8</td></row>
        //  <row><td>L/s&gt;1.4...1.45</td><td>3</td><td>...</td><td>5</td><td>...</td><td>7</td><td>...</td><td>8</td></row>
        //  <row><td>L/s&gt;1.45...1.53</td><td>3</td><td>...</td><td>6</td><td>...</td><td>7</td><td>...</td><td>8</td></row>
        //  <row><td>L/s&gt;1.53...1.6</td><td>3</td><td>...</td><td>6</td><td>...</td><td>7</td><td>...</td><td>9</td></row>
        //  <row><td>L/s&gt;1.6...1.7</td><td>3</td><td>...</td><td>6</td><td>...</td><td>8</td><td>...</td><td>9</td></row>
        //  <row><td>L/s&gt;1.7...1.8</td><td>4</td><td>...</td><td>7</td><td>...</td><td>8</td><td>...</td><td>10</td></row>
        //  <row><td>L/s&gt;1.8...1.87</td><td>4</td><td>...</td><td>7</td><td>...</td><td>9</td><td>...</td><td>10</td></row>
        //  <row><td>L/s&gt;1.87...1.95</td><td>4</td><td>...</td><td>7</td><td>...</td><td>9</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;1.95...2</td><td>4</td><td>...</td><td>8</td><td>...</td><td>9</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;2...2.4</td><td>4</td><td>...</td><td>8</td><td>...</td><td>10</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;2.4...2.65</td><td>5</td><td>...</td><td>9</td><td>...</td><td>    100</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;2.65...2.73</td><td>5</td><td>...</td><td>10</td><td>...</td><td>    100</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;2.73...2.9</td><td>5</td><td>...</td><td>10</td><td>...</td><td>    100</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;2.9...3.07</td><td>6</td><td>...</td><td>    100</td><td>...</td><td>    100</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;3.07...3.6</td><td>6</td><td>...</td><td>    100</td><td>...</td><td>    100</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;3.6...3.93</td><td>7</td><td>...</td><td>    100</td><td>...</td><td>    100</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;3.93...4.1</td><td>7</td><td>...</td><td>    100</td><td>...</td><td>    100</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;4.1...4.8</td><td>8</td><td>...</td><td>    100</td><td>...</td><td>    100</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;4.8...5.3</td><td>9</td><td>...</td><td>    100</td><td>...</td><td>    100</td><td>...</td><td>    100</td></row>
        //  <row><td>L/s&gt;5.3...6</td><td>10</td><td>...</td><td>    100</td><td>...</td><td>    100</td><td>...</td><td>    100</td></row>
        //</tablerule>


        public bool Tbl_n2_202401(int n3, double lONlst, out int n2)
        {
            bool result = false;
            // The services reference is read once into a local, so the entry, outcome and exit
            // logging all use the same object. A null reference is allowed: it makes inputLogging
            // false below, and no call is then made on rts.
            IRuleRuntimeServices rts = this.rts;
            bool exhaustiveEvaluation1 = rts != null && rts.ExhaustiveEvaluation;
            // Only the LogInput level turns logging on. Every later use of rts is guarded by this
            // flag, and that guard is what keeps a null rts from being dereferenced.
            bool inputLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LogInput;
            // The name array and the value array are parallel, so position k of one names position
            // k of the other; adding an input means extending both in the same order. The entry is
            // logged before the clamp below, so it shows the caller's n3 unchanged, for example 8
            // rather than 6.
            if (inputLogging)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "n3", "lONlst" }, new object[] { n3, lONlst });
            // As an out parameter, n2 must be assigned before any return. 0 is also the value the
            // caller receives on every miss, because only a matching cell writes n2 again.
            n2 = 0;
            bool executed = false;
            // This flag is set on every call, before the lookup runs and whether or not a cell
            // matches. It therefore records that this table was consulted, not that it produced a
            // value, and this method never clears it.
            TableHSR_Ch4_Sc6_4_Table9_202401_Tablerule_Executed = true;
            try
            {
                // The match flag is raised first and then lowered only by the else branch that
                // finds no column or no band. A true result therefore means that both a band and
                // an n3 column were hit.
                executed = true;
                // The last column covers n3 of 6 and above.
                if ( n3 > 6 )
                    n3 = 6;
                // The bands exclude their lower bound, include their upper bound and are tested in
                // rising order, so a boundary value falls into the lower band: lONlst = 0.17
                // matches here, not the next band. A value of 0 or below, a value above 6.0, or
                // NaN (which fails every comparison) matches no band and reaches the final else.
                if (  0 < lONlst && lONlst <= 0.17  )
                {
                    // Inside each band the column is chosen by exact equality on the clamped n3,
                    // one branch each for 2, 3, 4, 5 and 6. Since n3 is an int passed by value,
                    // the clamp above changes only this method's copy.
                    if ( n3 == 2 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 6 )
                    {
                        // Counts of 7 or more were brought to 6 above, so this branch is the
                        // table's "n3>=6" column. Counts of 0, 1 or below go to the else below
                        // and the lookup fails.
                        n2 = 1;
                    }                    
                    else
                    {
                        // This is the miss path for a valid band with an n3 below 2. n2 keeps
                        // the 0 set above.
                        executed = false;
                    }
                }
                else if (  0.17 < lONlst && lONlst <= 0.2  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 6 )
                    {
                        // This is the first band where any column rises above 1: only the n3 = 6
                        // column does, just above lONlst = 0.17. Down each column, n2 never falls
                        // as lONlst rises through the bands.
                        n2 = 2;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  0.2 < lONlst && lONlst <= 0.25  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 5 )
                    {
                        // Worked example: lONlst = 0.22 with n3 = 5 passes 0.2 < 0.22 <= 0.25 and
                        // lands here, giving n2 = 2. In the same band n3 = 4 still gives 1.
                        n2 = 2;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 2;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  0.25 < lONlst && lONlst <= 0.33  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 4 )
                    {
                        // Worked example: lONlst = 0.3 with n3 = 4 fails the first three bands
                        // because 0.3 > 0.25. It enters this band because 0.25 < 0.3 <= 0.33 and
                        // lands here, so n2 = 2 and the method returns true.
                        n2 = 2;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 2;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  0.33 < lONlst && lONlst <= 0.4  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 3 )
                    {
                        // The n3 = 3 column first reaches 2 in this band. lONlst = 0.33 itself
                        // still belongs to the band below and gives 1 there, because that band's
                        // upper bound is inclusive.
                        n2 = 2;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 3;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  0.4 < lONlst && lONlst <= 0.5  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 1;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 3;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  0.5 < lONlst && lONlst <= 0.6  )
                {
                    if ( n3 == 2 )
                    {
                        // The n3 = 2 column first reaches 2 just above 0.5. lONlst = 0.5 gives 1
                        // in the band below, while 0.55 gives 2 here.
                        n2 = 2;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 4;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  0.6 < lONlst && lONlst <= 0.67  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 4;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  0.67 < lONlst && lONlst <= 0.75  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 6 )
                    {
                        // Worked example: lONlst = 0.7 with n3 = 6 gives 5 here. Any larger n3
                        // gives the same, because of the clamp.
                        n2 = 5;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  0.75 < lONlst && lONlst <= 0.8  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 5;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  0.8 < lONlst && lONlst <= 0.83  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 5;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  0.83 < lONlst && lONlst <= 1.2  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 2;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 6 )
                    {
                        // Worked example with the clamp: n3 = 8 is cut to 6, and lONlst = 1.0
                        // satisfies 0.83 < 1.0 <= 1.2, so n2 = 6. The same lONlst with n3 = 2
                        // gives 2 in this band.
                        n2 = 6;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  1.2 < lONlst && lONlst <= 1.37  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 6;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 7;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  1.37 < lONlst && lONlst <= 1.4  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 6;
                    }                    
                    else if ( n3 == 6 )
                    {
                        // Each band edge in this ladder is a point where at least one column
                        // changes value. Between the previous band and this one only the n3 = 6
                        // cell moves, from 7 to 8, while the other four columns stay the same.
                        n2 = 8;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  1.4 < lONlst && lONlst <= 1.45  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 7;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 8;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  1.45 < lONlst && lONlst <= 1.53  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 4 )
                    {
                        // The n3 = 4 column steps from 5 to 6 at this edge. For example, lONlst =
                        // 1.5 with n3 = 4 gives 6, while lONlst = 1.45 gives 5 in the band below.
                        n2 = 6;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 7;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 8;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  1.53 < lONlst && lONlst <= 1.6  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 6;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 7;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 9;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  1.6 < lONlst && lONlst <= 1.7  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 3;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 6;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 8;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 9;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  1.7 < lONlst && lONlst <= 1.8  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 7;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 8;
                    }                    
                    else if ( n3 == 6 )
                    {
                        // The n3 = 6 column reaches 10 in this band and the next one, for lONlst
                        // above 1.7 up to 1.87. This is its highest count before the cells change
                        // to 100.
                        n2 = 10;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  1.8 < lONlst && lONlst <= 1.87  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 7;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 9;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 10;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  1.87 < lONlst && lONlst <= 1.95  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 6;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 7;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 9;
                    }                    
                    else if ( n3 == 6 )
                    {
                        // From here the n3 = 6 cells hold 100 instead of a count above 10. The
                        // method still returns true for these cells, so 100 reaches the caller as
                        // an ordinary n2. In every column except n3 = 2, the last count before 100
                        // is 10. Passed on to Tbl_Dunnage_Llp_202401, an n2 of 100 matches none of
                        // its rows, and that lookup returns false.
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  1.95 < lONlst && lONlst <= 2.0  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 6;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 8;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 9;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  2.0 < lONlst && lONlst <= 2.4  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 4;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 6;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 8;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 10;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  2.4 < lONlst && lONlst <= 2.65  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 7;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 9;
                    }                    
                    else if ( n3 == 5 )
                    {
                        // The n3 = 5 column changes to 100 for lONlst above 2.4, after holding 10
                        // in the band from 2.0 to 2.4.
                        n2 = 100;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  2.65 < lONlst && lONlst <= 2.73  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 7;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 10;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  2.73 < lONlst && lONlst <= 2.9  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 5;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 8;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 10;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  2.9 < lONlst && lONlst <= 3.07  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 6;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 8;
                    }                    
                    else if ( n3 == 4 )
                    {
                        // The n3 = 4 column changes to 100 for lONlst above 2.9, after holding 10
                        // in the two bands from 2.65 to 2.9.
                        n2 = 100;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  3.07 < lONlst && lONlst <= 3.6  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 6;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 9;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  3.6 < lONlst && lONlst <= 3.93  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 7;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 10;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  3.93 < lONlst && lONlst <= 4.1  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 7;
                    }                    
                    else if ( n3 == 3 )
                    {
                        // The n3 = 3 column changes to 100 here, after holding 10 from 3.6 to
                        // 3.93. From this band upward only the n3 = 2 column yields a count other
                        // than 100.
                        n2 = 100;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  4.1 < lONlst && lONlst <= 4.8  )
                {
                    if ( n3 == 2 )
                    {
                        // Worked example: lONlst = 4.5 with n3 = 2 gives 8. With any n3 from 3
                        // upward, the same lONlst gives 100.
                        n2 = 8;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  4.8 < lONlst && lONlst <= 5.3  )
                {
                    if ( n3 == 2 )
                    {
                        n2 = 9;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        executed = false;
                    }
                }
                else if (  5.3 < lONlst && lONlst <= 6.0  )
                {
                    if ( n3 == 2 )
                    {
                        // The topmost band ends at 6.0 inclusive, and the n3 = 2 column reaches 10
                        // here, its highest value. An lONlst just above 6.0 finds no band and
                        // returns false with n2 = 0.
                        n2 = 10;
                    }                    
                    else if ( n3 == 3 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 4 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 5 )
                    {
                        n2 = 100;
                    }                    
                    else if ( n3 == 6 )
                    {
                        n2 = 100;
                    }                    
                    else
                    {
                        // Each of the 33 bands ends with such an else. An n3 of 1, 0 or a negative
                        // value fails in all of them alike, so no value of lONlst can give a match
                        // for that n3.
                        executed = false;
                    }
                }
                else
                    executed = false;
            }
            catch (System.Exception ex)
            {
                // An exception raised inside the try is passed to _PreActionExceptionLog and not
                // rethrown. Execution then continues to the outcome and exit logging below, and
                // the method returns whatever the match flag holds at that point.
                _PreActionExceptionLog(ex);
            }
            // The returned value is the match flag itself. The branches below only choose which
            // outcome log to write, and the result leaves them unchanged.
            result = executed;
            if (result)
            {
                // Outcome logging uses the same LogInput gate as the entry log, so when rts is
                // null or set to another level, neither outcome call is made.
                if (inputLogging)
                    _TrueLog();
            }
            else if (!result)
            {
                if (inputLogging)
                    _FalseLog();
                result = false;
            }
            // The exit log reports n2 whatever the outcome, so a miss is logged as n2 = 0. It uses
            // the same gate as the EnterPredicate call, so the two calls are normally made or
            // skipped together.
            if (inputLogging)
                rts.ExitPredicate(new string[] { "n2" }, new object[] { n2 });
            // Callers must test this bool before they use n2. A false return leaves n2 at 0, a
            // value that no cell in the table produces, so 0 can only come from a miss.
            return result;
        }


        //<summary>
        //Tbl_Dunnage_Llp_202401
        //</summary>
        //<tablerule>
        //  <colgroup>1</colgroup>
        //  <col index="n2" type="input" value="n2"/>
        //  <col index="n3" type="input" value="n3"/>
        //  <col index="Lst" type="input" value="Lst"/>
        //  <col index="Bdun" type="input" value="Bdun"/>
        //  <col index="Llp" type="output" value="Llp"/>
        //  <headerrow><td>n2</td><td>...</td><td>n3=2</td><td>...</td><td>n3=3</td><td>...</td><td>n3=4</td><td>...</td><td>n3=5</td><td>...</td><td>n3 &gt;=6</td></headerrow>
        //  <row><td>1</td><td>...</td><td>Bdun</td><td>...</td><td>Bdun</td><td>...</td><td>Bdun</td><td>...</td><td>Bdun</td><td>...</td><td>Bdun</td></row>
        //  <row><td>2</td><td>...</td><td> 0.50 Lst</td><td>...</td><td> 0.33 Lst</td><td>...</td><td>  0.25 Lst</td><td>...</td><td> 0.20 Lst</td><td>...</td><td>0.17 Lst</td></row>
        //  <row><td>3</td><td>...</td><td> 1.20 Lst</td><td>...</td><td> 0.67 Lst</td><td>...</td><td> 0.50 Lst</td><td>...</td><td> 0.40 Lst</td><td>...</td><td>0.33 Lst</td></row>
        //  <row><td>4</td><td>...</td><td> 1.7 Lst</td><td>...</td><td> 1.2 Lst</td><td>...</td><td>  0.75 Lst</td><td>...</td><td> 0.6 Lst</td><td>...</td><td>0.50 Lst</td></row>
        //  <row><td>5</td><td>...</td><td> 2.4 Lst</td><td>...</td><td> 1.53 Lst</td><td>...</td><td> 1.20 Lst</td><td>...</td><td> 0.8 Lst</td><td>...</td><td>0.67 Lst</td></row>
        //  <row><td>6</td><td>...</td><td> 2.9 Lst</td><td>...</td><td> 1.87 Lst</td><td>...</td><td> 1.45 Lst</td><td>...</td><td> 1.2 Lst</td><td>...</td><td>0.83 Lst</td></row>
        //  <row><td>7</td><td>...</td><td> 3.6 Lst</td><td>...</td><td> 2.4 Lst</td><td>...</td><td>  1.7 Lst</td><td>...</td><td> 1.4 Lst</td><td>...</td><td> 1.2 Lst</td></row>
        //  <row><td>8</td><td>...</td><td> 4.1 Lst</td><td>...</td><td> 2.73 Lst</td><td>...</td><td> 1.95 Lst</td><td>...</td><td> 1.6 Lst</td><td>...</td><td>1.37 Lst</td></row>
        //  <row><td>9</td><td>...</td><td> 4.8 Lst</td><td>...</td><td> 3.07 Lst</td><td>...</td><td>  2.4 Lst</td><td>...</td><td> 1.8 Lst</td><td>...</td><td>1.53 Lst</td></row>
        //  <row><td>10</td><td>...</td><td> 5.3 Lst</td><td>...</td><td>  3.6 Lst</td><td>...</td><td> 2.65 Lst</td><td>...</td><td>   2 Lst</td><td>...</td><td>1.7 Lst</td></row>
        //</tablerule>


        public bool Tbl_Dunnage_Llp_202401(int n2, int n3, double Lst, double Bdun, out double Llp)
        {
            bool result = false;
            // The logging setup matches Tbl_n2_202401: a local copy of rts and a LogInput gate
            // that also covers a null rts.
            IRuleRuntimeServices rts = this.rts;
            bool exhaustiveEvaluation1 = rts != null && rts.ExhaustiveEvaluation;
            bool inputLogging = rts != null && rts.ServiceLevel == RuntimeServiceLevel.LogInput;
            // All four inputs are logged, Lst and Bdun included, even though for any given n2 only
            // one of them feeds the result. As in the other lookup, n3 is logged before it is
            // clamped.
            if (inputLogging)
                rts.EnterPredicate(System.Reflection.MethodBase.GetCurrentMethod(), new string[] { "n2", "n3", "Lst", "Bdun" }, new object[] { n2, n3, Lst, Bdun });
            // Llp is 0 on every miss. It can also be 0 on a hit, when a cell takes a zero Bdun or
            // scales a zero Lst, so only the return value tells a miss from a hit.
            Llp = 0d;
            bool executed = false;
            // Each table has its own flag, and this one is not the flag Tbl_n2_202401 sets. Like
            // that one, it is set before the lookup runs, whether or not a row and column match.
            TableHSR_Ch4_Sc6_4_Table10_Dunnage_Llp_202401_Tablerule_Executed = true;
            try
            {
                // The flag is raised first and lowered by any else branch that finds no row or no
                // column. It stays true only when n2 and the clamped n3 both match a cell.
                executed = true;
                // The last column covers n3 of 6 and above.
                if( n3 > 6 )
                    n3 = 6;
                // Rows are chosen by exact n2 values from 1 to 10. Any other n2 reaches the final
                // else and the method returns false, including 0 and the 100 that Tbl_n2_202401
                // can return.
                if(  n2 == 1  )
                {
                    // Only n2 = 1 takes Llp straight from Bdun, for every n3 of 2 or more; Lst is
                    // ignored on this row. All other rows scale Lst.
                    if( n3 == 2 )
                    {
                        // Worked example: n2 = 1 and n3 = 9, clamped to 6, with Bdun = 0.4 give
                        // Llp = 0.4, whatever Lst is.
                        Llp = Bdun;
                    }                    
                    else
                    if( n3 == 3 )
                    {
                        Llp = Bdun;
                    }                    
                    else
                    if( n3 == 4 )
                    {
                        Llp = Bdun;
                    }                    
                    else
                    if( n3 == 5 )
                    {
                        Llp = Bdun;
                    }                    
                    else
                    if( n3 == 6 )
                    {
                        Llp = Bdun;
                    }                    
                    else
                        executed = false;
                }
                else
                if(  n2 == 2  )
                {
                    if( n3 == 2 )
                    {
                        // From this row on, each cell is Lst times a constant. For every n2 from 2
                        // to 10 and every n3 column, that constant equals the lower edge of the
                        // first lONlst band in which Tbl_n2_202401 returns this n2 for the same
                        // n3. Here, n3 = 2 first gives n2 = 2 just above 0.5. Lst is not
                        // range-checked, so a negative or NaN Lst still returns true, with a
                        // negative or NaN Llp.
                        Llp = Lst*(0.50);
                    }                    
                    else
                    if( n3 == 3 )
                    {
                        // Checked against the other table: with n3 = 3, Tbl_n2_202401 first
                        // returns 2 just above 0.33, which matches this 0.33.
                        Llp = Lst*(0.33);
                    }                    
                    else
                    if( n3 == 4 )
                    {
                        Llp = Lst*(0.25);
                    }                    
                    else
                    if( n3 == 5 )
                    {
                        Llp = Lst*(0.20);
                    }                    
                    else
                    if( n3 == 6 )
                    {
                        // As in the other table, n3 of 6 or more uses this column. An n3 below 2
                        // leaves Llp at 0 and makes the method return false, even when n2 is valid.
                        Llp = Lst*(0.17);
                    }                    
                    else
                        executed = false;
                }
                else
                if(  n2 == 3  )
                {
                    if( n3 == 2 )
                    {
                        // A multiplier can exceed 1. With n3 = 2 and n2 = 3, Lst = 2.0 gives Llp =
                        // 2.0 times 1.20, which is 2.4.
                        Llp = Lst*(1.20);
                    }                    
                    else
                    if( n3 == 3 )
                    {
                        Llp = Lst*(0.67);
                    }                    
                    else
                    if( n3 == 4 )
                    {
                        // Worked example: n2 = 3, n3 = 4 and Lst = 2.0 give Llp = 2.0 times 0.50,
                        // which is 1.0.
                        Llp = Lst*(0.50);
                    }                    
                    else
                    if( n3 == 5 )
                    {
                        Llp = Lst*(0.40);
                    }                    
                    else
                    if( n3 == 6 )
                    {
                        // Chained example: Tbl_n2_202401 with n3 = 6 and lONlst = 0.35 returns n2
                        // = 3. Passing that n2 here gives Llp = 0.33 times Lst, the lower edge of
                        // the band from 0.33 to 0.4 scaled by Lst.
                        Llp = Lst*(0.33);
                    }                    
                    else
                        executed = false;
                }
                else
                if(  n2 == 4  )
                {
                    if( n3 == 2 )
                    {
                        Llp = Lst*(1.7);
                    }                    
                    else
                    if( n3 == 3 )
                    {
                        Llp = Lst*(1.2);
                    }                    
                    else
                    if( n3 == 4 )
                    {
                        // Across a row the multiplier falls strictly as n3 rises, and down a
                        // column it rises strictly with n2. This row runs 1.7, 1.2, 0.75, 0.6 and
                        // 0.5 for n3 from 2 to 6.
                        Llp = Lst*(0.75);
                    }                    
                    else
                    if( n3 == 5 )
                    {
                        Llp = Lst*(0.6);
                    }                    
                    else
                    if( n3 == 6 )
                    {
                        Llp = Lst*(0.50);
                    }                    
                    else
                        executed = false;
                }
                else
                if(  n2 == 5  )
                {
                    if( n3 == 2 )
                    {
                        Llp = Lst*(2.4);
                    }                    
                    else
                    if( n3 == 3 )
                    {
                        // With n3 = 3, Tbl_n2_202401 first returns 5 once lONlst passes 1.53, and
                        // this cell is 1.53 times Lst. For Lst = 10 that gives Llp of about 15.3.
                        Llp = Lst*(1.53);
                    }                    
                    else
                    if( n3 == 4 )
                    {
                        Llp = Lst*(1.20);
                    }                    
                    else
                    if( n3 == 5 )
                    {
                        Llp = Lst*(0.8);
                    }                    
                    else
                    if( n3 == 6 )
                    {
                        Llp = Lst*(0.67);
                    }                    
                    else
                        executed = false;
                }
                else
                if(  n2 == 6  )
                {
                    if( n3 == 2 )
                    {
                        // With n3 = 2, the other table first returns 6 above lONlst = 2.9, and
                        // this cell uses 2.9. For example, Lst = 3 gives Llp of about 8.7.
                        Llp = Lst*(2.9);
                    }                    
                    else
                    if( n3 == 3 )
                    {
                        Llp = Lst*(1.87);
                    }                    
                    else
                    if( n3 == 4 )
                    {
                        Llp = Lst*(1.45);
                    }                    
                    else
                    if( n3 == 5 )
                    {
                        Llp = Lst*(1.2);
                    }                    
                    else
                    if( n3 == 6 )
                    {
                        Llp = Lst*(0.83);
                    }                    
                    else
                        executed = false;
                }
                else
                if(  n2 == 7  )
                {
                    if( n3 == 2 )
                    {
                        // With n3 = 2, the other table first returns 7 above 3.6, matching this
                        // multiplier. For n3 = 5 in the same row, the matching edge is 1.4.
                        Llp = Lst*(3.6);
                    }                    
                    else
                    if( n3 == 3 )
                    {
                        Llp = Lst*(2.4);
                    }                    
                    else
                    if( n3 == 4 )
                    {
                        Llp = Lst*(1.7);
                    }                    
                    else
                    if( n3 == 5 )
                    {
                        Llp = Lst*(1.4);
                    }                    
                    else
                    if( n3 == 6 )
                    {
                        Llp = Lst*(1.2);
                    }                    
                    else
                        executed = false;
                }
                else
                if(  n2 == 8  )
                {
                    if( n3 == 2 )
                    {
                        // With n3 = 2, the other table first returns 8 above 4.1, and this cell
                        // uses 4.1 times Lst.
                        Llp = Lst*(4.1);
                    }                    
                    else
                    if( n3 == 3 )
                    {
                        Llp = Lst*(2.73);
                    }                    
                    else
                    if( n3 == 4 )
                    {
                        Llp = Lst*(1.95);
                    }                    
                    else
                    if( n3 == 5 )
                    {
                        Llp = Lst*(1.6);
                    }                    
                    else
                    if( n3 == 6 )
                    {
                        Llp = Lst*(1.37);
                    }                    
                    else
                        executed = false;
                }
                else
                if(  n2 == 9  )
                {
                    if( n3 == 2 )
                    {
                        Llp = Lst*(4.8);
                    }                    
                    else
                    if( n3 == 3 )
                    {
                        Llp = Lst*(3.07);
                    }                    
                    else
                    if( n3 == 4 )
                    {
                        Llp = Lst*(2.4);
                    }                    
                    else
                    if( n3 == 5 )
                    {
                        // With n3 = 5, the other table first returns 9 in the band just above 1.8,
                        // and this cell uses 1.8 times Lst.
                        Llp = Lst*(1.8);
                    }                    
                    else
                    if( n3 == 6 )
                    {
                        Llp = Lst*(1.53);
                    }                    
                    else
                        executed = false;
                }
                else
                if(  n2 == 10  )
                {
                    if( n3 == 2 )
                    {
                        Llp = Lst*(5.3);
                    }                    
                    else
                    if( n3 == 3 )
                    {
                        Llp = Lst*(3.6);
                    }                    
                    else
                    if( n3 == 4 )
                    {
                        Llp = Lst*(2.65);
                    }                    
                    else
                    if( n3 == 5 )
                    {
                        // Lst*(2) multiplies by the int 2, which C# converts to double, so the
                        // result equals Lst times 2.0.
                        Llp = Lst*(2);
                    }                    
                    else
                    if( n3 == 6 )
                    {
                        // This is the last row. The n3 = 6 column tops out at 1.7 times Lst here,
                        // while the n3 = 2 column in the same row reaches 5.3 times Lst.
                        Llp = Lst*(1.7);
                    }                    
                    else
                        executed = false;
                }
                else
                    executed = false;
            }
            catch (System.Exception ex)
            {
                // As in the other lookup, an exception raised inside the try is passed to
                // _PreActionExceptionLog and not rethrown, and execution carries on to the logging
                // below.
                _PreActionExceptionLog(ex);
            }
            // The return value is the match flag. The outcome branches that follow only choose
            // which log call to make.
            result = executed;
            if (result)
            {
                if (inputLogging)
                    _TrueLog();
            }
            else if (!result)
            {
                if (inputLogging)
                    _FalseLog();
                result = false;
            }
            // The exit log records Llp whatever the outcome, so a miss shows up as Llp = 0. It
            // uses the same gate as the entry log.
            if (inputLogging)
                rts.ExitPredicate(new string[] { "Llp" }, new object[] { Llp });
            // True means n2 was between 1 and 10 and n3 was 2 or more. In that case Llp is
            // either Bdun or Lst times that cell's multiplier.
            return result;
        }
        #endregion
        #endregion

    }
}
