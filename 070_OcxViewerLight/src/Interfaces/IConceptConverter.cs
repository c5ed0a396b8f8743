/*
 * Contract that converts a concept against its parent panel; contravariance lets base-type
 * converters serve derived types.
 */
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxViewerLight.Interfaces
{
    public interface IConceptConverter<in T> where T : EntityBase
    {
        void Convert(T concept, Panel parentPanel);
    }
}
