/*
 * Feeds geometry and material values into dynamic rule objects held by the shared RuleClient, then
 * reads back the critical buckling pressure Pc, the yield pressure Py, or the wave count n that
 * gives the lowest Pc. Each helper posts a red flow message and returns false when RuleClient is
 * null; otherwise it returns true and delivers its result through an out parameter.
 */
namespace MELVENIX.Nauticus.Hull.CTank.Rules;

using System;
using System.Windows.Media;
using MELVENIX.Nauticus.Hull.CTank.ViewModels;
using GALDALOR.ShipRules.Common;
using Microsoft.CSharp.RuntimeBinder;

public partial class RuleCalc
{
    public static bool Pc_cylindrical_shell_n_table_OK(double D, double t, double E, double Z, double L, double nu, out int n)
    {
        int previous = 0;
        double c;
        double previous_c = 1E12;
        bool tunr = false;
        n = 0;
        if (RuleClient == null)
        {
            FlowMessages.Instance.Add("n could not be calculated", Brushes.Red);
            return false; // No rule client available
        }

        dynamic dynamicRules = RuleClient.Rules.Pc_cylindrical_shell;

        // The search starts at ceil(Z), but never below 2, and stops before 100; for example, Z =
        // 3.2 starts at n = 4.
        for (var i = Math.Max((int)Math.Ceiling(Z), 2); i < 100; i++)
        {
            dynamicRules.D = D;
            dynamicRules.t = t;
            dynamicRules.E = E;
            dynamicRules.n = i;

            dynamicRules.Z = Z;
            dynamicRules.L = L;
            dynamicRules.nu = nu;

            c = dynamicRules.Pc;
            // The first rise in Pc marks the previous n as the minimum. Because previous_c starts
            // at 1E12, the first iteration can never trigger this.
            if (!tunr && c > previous_c)
            {
                tunr = true;
                previous = i - 1;
            }

            previous_c = c;
            // After the turn, five further values of n are evaluated before the loop stops.
            if (tunr && i > previous + 5) break;
        }

        // If Pc never rises before n reaches 99, the method returns false and n stays 0.
        if (tunr)
        {
            n = Math.Max(previous, 2);
            return true;
        }
        return false;
    }

    public static bool Pc_cylindrical_shell_OK(double D, double t, double E, double n, double Z, double L, double nu, out double Pc)
    {
        Pc = 0;
        if (RuleClient == null)
        {
            FlowMessages.Instance.Add("Pc could not be calculated", Brushes.Red);
            return false; // No rule client available
        }

        dynamic dynamicRules = RuleClient.Rules.Pc_cylindrical_shell;

        dynamicRules.D = D;
        dynamicRules.t = t;
        dynamicRules.E = E;
        dynamicRules.n = n;
        dynamicRules.Z = Z;
        dynamicRules.L = L;
        dynamicRules.nu = nu;

        Pc = dynamicRules.Pc;

        return true;
    }

    public static bool Py_cylindrical_shell_OK(double Reh, double t, double R, out double Py)
    {
        Py = 0;
        if (RuleClient == null)
        {
            FlowMessages.Instance.Add("Py could not be calculated", Brushes.Red);
            return false; // No rule client available
        }

        dynamic dynamicRules = RuleClient.Rules.Py_cylindrical_shell;

        dynamicRules.ReH = Reh;
        dynamicRules.t = t;
        dynamicRules.R = R;

        Py = dynamicRules.Py;

        return true;
    }
}
