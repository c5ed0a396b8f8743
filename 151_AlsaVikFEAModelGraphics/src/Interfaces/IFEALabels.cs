/*
 * Contract for a label set with a user toggle, separate visibility and clearing.
 */
namespace AlsaVik.FEAModelGraphics.Interfaces;

public interface IFEALabels
{
    bool IsUserEnabled { get; }
    void SetUserEnabled(bool enabled);
    void ApplyVisibility(bool visible);
    void Clear();
}
