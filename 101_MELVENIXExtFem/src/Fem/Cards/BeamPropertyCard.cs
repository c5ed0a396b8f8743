using System;

namespace MELVENIX.ExtFem.Fem.Cards;

/// <summary>
/// Common base of the beam cross-section records (GBEAMG, GBARM, GBOX, GIORH, GPIPE, ...): each
/// is keyed by its geometry number Geono, which the element references point at.
/// </summary>
public abstract class BeamPropertyCard : FemCard
{
    public long Geono { get; set; }
}
