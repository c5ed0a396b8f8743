/*
 * Finds a curve in a structural part model by the end of its name. It returns the first match, or
 * null when no name matches.
 */
using GALDALOR.Commons.StructuralModel;
using GALDALOR.Commons.SurfaceConcepts;

namespace OcxImport.ExtensionMethods
{
	public static class StructuralPartModelMethods
	{
		public static CurveConcept? GetCurve(this StructuralPartModel model, string curveNameEnding)
		{
			return model.Curves.FirstOrDefault(x => x.Name.EndsWith(curveNameEnding));
		}
	}
}
