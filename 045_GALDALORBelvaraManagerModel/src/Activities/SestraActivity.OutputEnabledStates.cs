// SestraActivity's coordinate fields and the enabled-state properties that its bodies (SestraActivity.EnabledStateLogic) set and whose accessors
// SestraActivity.PropertyAccessors holds, but no Sestra file declares.
using System.ComponentModel;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity
    {
        // The reaction forces centre coordinates (ReactionForcesCentreX/Y/Z) that the accessors of
        // SestraActivity.PropertyAccessors keep, in plain fields as PostrespActivity keeps them.
        private double _xCoordinate;
        private double _yCoordinate;
        private double _zCoordinate;

        [Browsable(false)]
        public bool IsStoreForPostprocessingEnabled { get { return GetIsStoreForPostprocessingEnabled(); } set { SetIsStoreForPostprocessingEnabled(value); } }

        [Browsable(false)]
        public bool IsOutputFilePathEnabled { get { return GetIsOutputFilePathEnabled(); } set { SetIsOutputFilePathEnabled(value); } }

        [Browsable(false)]
        public bool IsOutputFilePrefixEnabled { get { return GetIsOutputFilePrefixEnabled(); } set { SetIsOutputFilePrefixEnabled(value); } }

        [Browsable(false)]
        public bool IsSuperElementNumberEnabled { get { return GetIsSuperElementNumberEnabled(); } set { SetIsSuperElementNumberEnabled(value); } }

        [Browsable(false)]
        public bool IsOutputFileFormatEnabled { get { return GetIsOutputFileFormatEnabled(); } set { SetIsOutputFileFormatEnabled(value); } }

        [Browsable(false)]
        public bool IsCenterOfGravityEnabled { get { return GetIsCenterOfGravityEnabled(); } set { SetIsCenterOfGravityEnabled(value); } }

        [Browsable(false)]
        public bool IsDataCheckOnlyEnabled { get { return GetIsDataCheckOnlyEnabled(); } set { SetIsDataCheckOnlyEnabled(value); } }
    }
}
