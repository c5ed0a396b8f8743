namespace GALDALOR.Belvara.Manager.Model.Activities
{
   
    /// <summary>
    /// Composite activity whose children run in parallel.
    /// </summary>
    public class ParallelActivity : CompositeActivity
    {
        public ParallelActivity()
        {
            // Set in the constructor so every instance starts parallel.
            RunParallel = true;  // ParallelActivity is always a parallel running activity
        }

    }
}
