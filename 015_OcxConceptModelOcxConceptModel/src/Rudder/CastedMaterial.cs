/*
 * Material subtype that adds no members to Material.
 */
namespace OcxConceptModel.OcxConceptModel.Rudder
{
    public class CastedMaterial : Material
    {
    }
}
