using OcxConceptModel.OcxConceptModel;
using OcxImport.OcxGeometryConverter.Tools;

namespace OcxImport.OcxGeometryConverter.NurbsConverters
{
    /// <summary>
    /// NurbsConvertible base class implementation for nurbs entitites.
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class NurbsConvertible<T> where T : Nurbs
    {
        /// <summary>
        /// Converts the knots.
        /// </summary>
        /// <param name="nurbs">The nurbs.</param>
        /// <returns></returns>
        public double[] ConvertKnots(T nurbs) => KnotHelper.GetKnotVector(nurbs.KnotVector);
    }
}
