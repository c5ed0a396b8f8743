/*
 * Lists the model properties that can drive element coloring, alone or combined.
 */
namespace AlsaVik.FEAModelGraphics.Graphics;

public enum FEMModelColorCase
{
    None = 0,
    ElementType = 1,
    Material = 2,
    Thickness = 3,
    ThicknessAndMaterial = 4,
    Section = 5,
    SectionAndMaterial = 6,
}
