/*
 * Requires implementers to expose three read-write double properties, each marked Browsable(false)
 * so designer property grids leave it out.
 */
using System.ComponentModel;

namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    public interface IHasReactionForcesCentre
    {
        [Browsable(false)] double ReactionForcesCentreX { get; set; }
        [Browsable(false)] double ReactionForcesCentreY { get; set; }
        [Browsable(false)] double ReactionForcesCentreZ { get; set; }
    }
}
