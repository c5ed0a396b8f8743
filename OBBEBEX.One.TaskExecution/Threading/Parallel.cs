using System;
using System.Collections.Generic;

namespace OBBEBEX.One.TaskExecution.Threading
{
    /// <summary>Runs an action on the items of a sequence at once.</summary>
    public static class Parallel
    {
        public static void ForEach<T>(IEnumerable<T> source, Action<T> body)
        {
            System.Threading.Tasks.Parallel.ForEach(source, body);
        }
    }
}
