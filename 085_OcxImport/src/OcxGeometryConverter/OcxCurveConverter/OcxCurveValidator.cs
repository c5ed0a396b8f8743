/*
 * Reports a curve as valid only when it exists and its Segments collection is non-null with at
 * least one element.
 */
using OcxConceptModel.OcxConceptModel;
using System.Collections;
// ReSharper disable SuggestVarOrType_BuiltInTypes

namespace OcxImport.OcxGeometryConverter.OcxCurveConverter;

public class OcxCurveValidator
{
    public OcxCurveValidator(OcxCurve dexCurve)
    {
        OcxCurve = dexCurve;
    }

    private OcxCurve OcxCurve { get; }

    public bool ValidateCurve() => OcxCurve != null && ValidateCollection(OcxCurve.Segments);

    /// <summary>
    /// A single MoveNext call detects emptiness without walking the rest.
    /// </summary>
    private static bool ValidateCollection(IEnumerable collection) => collection != null && collection.GetEnumerator().MoveNext();
}
