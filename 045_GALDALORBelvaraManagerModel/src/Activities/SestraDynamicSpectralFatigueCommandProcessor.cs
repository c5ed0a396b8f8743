using GALDALOR.Belvara.Manager.Log;
using OBBEBEX.Sigma.ApplicationCore;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    /// <summary>
    /// Preprocessing of the Wajac load-history (LOHI) commands before a time-domain dynamic Sestra run, called
    /// through SestraActivity.PreprocessWajacLohiCommands, which GenerateMiscPreExecuteScript scripts. No part
    /// holds the commands it rewrites, so they are left as they are and the step is logged.
    /// </summary>
    internal class SestraDynamicSpectralFatigueCommandProcessor
    {
        private readonly SestraActivity _activity;

        public SestraDynamicSpectralFatigueCommandProcessor(SestraActivity activity)
        {
            _activity = activity;
        }

        public void PreprocessWajacLohiCommands()
        {
            ServiceContainer.Current.Resolve<ILogger>().Info($"{_activity.Name}: Wajac LOHI commands left as they are.");
        }
    }
}
