/*
 * Builds the command-line arguments for a Sestra activity from its analysis type and a version
 * check, appending them to a caller's StringBuilder.
 */
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using System.Text;
using GALDALOR.Belvara.Manager.Model.Activities;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    public class SestraCommandLineArgumentHelper
    {
        private readonly SestraActivity _sestraActivity;
        
        internal const string DefaultTensionCompressionParameter = "-InputFile tensioncompression.inp";

        public SestraCommandLineArgumentHelper(SestraActivity sestraActivity)
        {
            _sestraActivity = sestraActivity;
        }

        /// <summary>
        /// Appends to whatever the builder already holds; e.g. tension-compression with
        /// AnalysisNeedsNewSestra true gives '-InputFile tensioncompression.inp /dsf ', the flag's
        /// leading space separating the two.
        /// </summary>
        public void BuildCommandLineArgs(StringBuilder builder)
        {
            if (_sestraActivity.AnalysisType == SestraAnalysisType.TensionCompression)
            {
                builder.Append(DefaultTensionCompressionParameter);
            }

            var versionValidator = new SestraVersionValidator(_sestraActivity);

            if (versionValidator.AnalysisNeedsNewSestra())
            {
                builder.Append(" /dsf ");
            }
        }
    }
}
