/*
 * Holds a concept type name and a concept XML string, both settable.
 */
namespace GALDALOR.Belvara.Commons.ApplicationCore
{
    public interface IConceptTemplate
    {
        string ConceptTypeName { get; set; }

        string ConceptXml { get; set; }
    }
}
