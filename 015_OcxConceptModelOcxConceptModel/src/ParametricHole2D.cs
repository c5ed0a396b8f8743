/*
 * Common base for 2D parametric hole shapes; it adds no members.
 */
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxConceptModel.OcxConceptModel
{
    public class ParametricHole2D : EntityBase
    {
    }
}
