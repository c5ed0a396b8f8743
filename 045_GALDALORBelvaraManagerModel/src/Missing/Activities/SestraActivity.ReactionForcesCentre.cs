// The reaction forces centre coordinates of IHasReactionForcesCentre that SestraActivity.6 and .10 set and
// no Sestra file stores (held in plain fields, as PostrespActivity holds them).
using System.ComponentModel;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity
    {
        private double mReactionForcesCentreX;
        private double _reactionForcesCentreY;
        private double _reactionForcesCentreZ;

        [Browsable(false)]
        public double ReactionForcesCentreY
        {
            get { return _reactionForcesCentreY; }
            set { _reactionForcesCentreY = value; }
        }

        [Browsable(false)]
        public double ReactionForcesCentreZ
        {
            get { return _reactionForcesCentreZ; }
            set { _reactionForcesCentreZ = value; }
        }
    }
}
