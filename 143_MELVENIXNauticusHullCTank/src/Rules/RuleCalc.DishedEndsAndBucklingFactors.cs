/*
 * Feeds tank inputs into rule objects from RuleClient and reads back dished-end minimum thickness,
 * the shell parameter Z and a buckling wave count n. The dished-end routine alternates a graph
 * lookup of beta for a trial thickness with the rule thickness for that beta until the two agree.
 * The n search steps the rule's collapse pressure over n and writes each point into the calling
 * page's result list. Every method reports failure by returning false, and those that query
 * RuleClient directly post a red flow message when it is null.
 */
#region Imports
using ActiproSoftware;
using MELVENIX.Nauticus.Hull.CTank.ViewModels;
using GALDALOR.ShipRules.Common;
using Microsoft.VisualBasic;
using System;
using System.Linq;
using System.Windows.Media;
#endregion


namespace MELVENIX.Nauticus.Hull.CTank.Rules
{
    public partial class RuleCalc
    {

        #region Calculation of the rule
        /// <summary>
        /// Assigns every input to the DishedEndsTmin rule object before reading tmin from it;
        /// returns false only when RuleClient is null, with tmin left at 0.
        /// </summary>
        static public bool DishedEndsTmin_OK( double pc, double D0, double beta, double sigma_t, double v, double c, out double tmin)
        {
            tmin = 0;

            if (RuleClient == null)
            { FlowMessages.Instance.Add("Minimum thicknes of dished ends could not be calculated", System.Windows.Media.Brushes.Red); return false; }

            dynamic rules = RuleClient.Rules.DishedEndsTmin;
            rules.pc = pc;     //N/mm2                      
            rules.D0 = D0;    // mm
            rules.beta = beta;  //[-]
            rules.sigma_t = sigma_t; //N/mm2  
            rules.v = v; //[-]
            rules.c = c;  //mm
            tmin = rules.tmin;// (mm)
            return true;
        }
        static public bool DishedEndsTminAndBeta_MELVENIX_OK(bool ThrowMessages, bool IsHemiShperical, double s, double c, double Do, double Hd, double pc, double sigma_t, double v, out double beta, out double tmin)
        {
            // 999 is the value left in beta and tmin whenever this method returns false.
            beta = 999;
            tmin = 999;
            // The early return on a non-positive Do only happens when ThrowMessages is true.
            if (Do <= 0 && ThrowMessages) { FlowMessages.Instance.Add("beta and minimum thickness of dished ends could not be calculated", System.Windows.Media.Brushes.Red); return false; }

            double tminUpper = s, tminLower, bst; int n;
            bool convergence = false;
            tminLower = 0;
            bst = 0;
            // Fixed-point iteration of at most 100 rounds: beta comes from the graphs for the
            // current trial thickness, then the rule thickness for that beta becomes the next
            // trial. E.g. s = 12 gives tmin 10.30, which then gives 10.295; the 0.005 mm change is
            // under 0.01, so that beta and 10.295 are returned.
            for (n = 0; n < 100; n++)
            {
                if (DishedEndsBeta_Graphs_OK(ThrowMessages, IsHemiShperical, tminUpper, c, Do, Hd, out bst))
                {

                    if (DishedEndsTmin_OK(pc, Do, bst, sigma_t, v, c, out tminLower))
                    {
                        if (Math.Abs(tminUpper - tminLower) < 0.01)
                        {
                            beta = bst;
                            tmin = tminLower;
                            convergence = true;
                            break;
                        }
                        else { tminUpper = tminLower; }
                    }
                    else { return false; }
                }
                else { return false; }
            }

            // Finishing 100 rounds without the change falling under 0.01 mm counts as failure.
            if (convergence == false)
            {
                beta = 999;
                tmin = 999;
                return false;
            }
            else
            {
                return true;
            }
        }

        static public bool Pc_cylindrical_shell_Z_OK(double D, double L, out double Z)
        {
            Z = 0;

            if (RuleClient == null)
            { FlowMessages.Instance.Add("Z could not be calculated", System.Windows.Media.Brushes.Red); return false; }

            dynamic rules = RuleClient.Rules.Pc_cylindrical_shell_Z;
            rules.D = D;     //mm                      
            rules.L = L;    // mm

            Z = rules.Z;// [-]
            return true;
        }

        static public bool Pc_cylindrical_shell_n_OK(int CalledBy, double D, double t, double E, double Z, double L, double nu, out int n)
        {
            //int CalledBy 1 or ShellScantlingsPage
            //int CalledBy 2 or DomePage
            //int CalledBy 3 or SumpPage
            int n1, n2 = 0; double Pc, Pc1 = 1000000000000; bool OPbefore = false;
            n = 0;

            // Clears the caller's list so it holds only this search's points.
            if (CalledBy == 1)
            { MainVM.CurrentInstance.Model.ShellScantlingsExt.SearchNResults.Clear(); }
            else if (CalledBy == 2)
            { MainVM.CurrentInstance.Model.DomeData.SearchNResults.Clear(); }
            else if (CalledBy == 3)
            { MainVM.CurrentInstance.Model.SumpData.SearchNResults.Clear(); }


            if (RuleClient == null)
            { FlowMessages.Instance.Add("n could not be calculated", System.Windows.Media.Brushes.Red); return false; }

            dynamic rules = RuleClient.Rules.Pc_cylindrical_shell;

            // The search starts at Z rounded up, but never below 2.
            n1 = (int)Math.Ceiling(Z); //Graph starts at Z
            n1 = Math.Max(n1, 2);

            for (int i = n1; i < 100; i++)
            {
                rules.D = D;     //mm                             
                rules.t = t;    // mm
                rules.E = E;    // N/mm2
                rules.n = i;    // [-]
                rules.Z = Z;    // [-]
                rules.L = L;    // [mm]
                rules.nu = nu;    // [-]


                Pc = rules.Pc;// N/mm2

                // Each point is stored with Pc multiplied by 10.
                if (CalledBy == 1)
                { MainVM.CurrentInstance.Model.ShellScantlingsExt.SearchNResults.Add(new Results_SearchN { n = i, Pc = Pc * 10 }); }
                else if (CalledBy == 2)
                { MainVM.CurrentInstance.Model.DomeData.SearchNResults.Add(new Results_SearchN { n = i, Pc = Pc * 10 }); }
                else if (CalledBy == 3)
                { MainVM.CurrentInstance.Model.SumpData.SearchNResults.Add(new Results_SearchN { n = i, Pc = Pc * 10 }); }


                // The first rise in Pc means the previous n gave the lowest pressure, so n2
                // records it. E.g. Pc of 8, 5, 4, 6 for n = 2 to 5 gives n2 = 4.
                if (OPbefore == false && Pc > Pc1)
                {//it was before the OP 
                    OPbefore = true;
                    n2 = i - 1;
                }

                //must break if too long
                //check if has taken two steps - Z must be less than 2 for this instance. 
                if (((i - n1) > 2) && Pc == 0 && Pc1 == 0)
                {
                    //Too long makes no point on going on       
                    break;
                }

                Pc1 = Pc;

                // After the minimum is found, five more points are computed for the list before
                // leaving, e.g. n2 = 4 ends after n = 10.
                if (OPbefore && i > (n2 + 5))//some more steps
                {
                    break;
                }

            }

            // Without a rise in Pc before n reaches 99 or the zero-pressure stop, no n is returned
            // and n stays 0.
            if (OPbefore)
            {
                n = Math.Max(n2, 2);
                return true;
            }
            else { return false; }


        }
        #endregion
    }
}
