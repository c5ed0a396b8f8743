/*
 * Carries the model that a hit test reported for one hit.
 */
namespace OBBEBEX.One.Graphics;

public class HitTestResult
{
    public Model Model { get; set; }
}
