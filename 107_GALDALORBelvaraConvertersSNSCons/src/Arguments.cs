using System.Collections.Generic;

namespace GALDALOR.Belvara.Converters.Common.Services.ConversionArguments
{
    /// <summary>
    /// The parsed command line of a conversion: direction, paths, id offsets and the gap and
    /// progress switches.
    /// </summary>
    public class Arguments
    {
        public enum ConversionOption
        {
            /// <summary>Belvara (FEM) to Nastran (BDF).</summary>
            ToNastranBdf,
            /// <summary>Nastran (BDF) to Belvara (FEM).</summary>
            ToBelvara,
        }

        public ConversionOption? Option;
        public string InputPath;
        public string OutputPath;
        public string SesPath;
        public string LogPath;
        public bool? ShowProgress;
        public bool AllowGapsInNodes;
        public bool AllowGapsInElements;
        public int? StartingElementId;
        public int? StartingNodeId;
        public int? StartingPropertyId;

        /// <summary>The optional settings as command-line options, e.g. "-eid=100 -egap=1 -ngap=1 -p=1".</summary>
        public string GetArgumentsAsString()
        {
            var parts = new List<string>();
            if (StartingElementId.HasValue) parts.Add("-eid=" + StartingElementId.Value);
            if (StartingNodeId.HasValue) parts.Add("-nid=" + StartingNodeId.Value);
            if (StartingPropertyId.HasValue) parts.Add("-pid=" + StartingPropertyId.Value);
            parts.Add("-egap=" + (AllowGapsInElements ? 1 : 0));
            parts.Add("-ngap=" + (AllowGapsInNodes ? 1 : 0));
            if (ShowProgress.HasValue) parts.Add("-p=" + (ShowProgress.Value ? 1 : 0));
            return string.Join(" ", parts);
        }
    }
}
