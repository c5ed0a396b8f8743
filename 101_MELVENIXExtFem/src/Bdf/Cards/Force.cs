namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>Static concentrated force at a grid point.</summary>
public sealed class Force : MomForceBase
{
    public override CardType CardType => CardType.FORCE;

    public Force() { }

    /// <summary>
    /// N2, N3 and CID default to zero, so a force along the first axis needs only N1.
    /// </summary>
    public Force(int sid, int g, double f, double n1, double n2 = 0.0, double n3 = 0.0, int cid = 0)
        : base(sid, g, f, n1, n2, n3, cid) { }
}
