/*
 * Declares cut planes with an enable flag, a per-pixel rejection threshold and BeginInit/EndInit
 * bracketing.
 */
namespace OBBEBEX.One.Graphics;

using OBBEBEX.One.Geometry;

public interface ICutPlanesImplementor : IImplementor
{
    IList<Plane> Planes { get; set; }

    bool IsEnabled { get; set; }

    int MinimumNumberOfPlanesRequiredForPixelToBeRejected { get; set; }

    void BeginInit();

    void EndInit();
}
