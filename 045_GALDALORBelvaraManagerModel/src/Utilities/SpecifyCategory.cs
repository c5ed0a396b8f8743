/*
 * Declares twelve internal named constants valued 0 to 11, and the blank lines group them without
 * affecting values.
 */
namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    internal enum SpecifyCategory
    {
        GlobalTopLevel,
        GlobalModelPath,
        GlobalModelPrefix,

        SubModelTopLevel,
        SubModelPath,
        SubModelPrefix,

        CoordinateTolerance,
        MatchingOfNodes,
        Mix3And6DoF,

        ExcludeInSearch,

        /// <summary>
        /// Appending after the last member keeps every existing value unchanged.
        /// </summary>
        SuperelementScopeGlobalModel,
        SuperelementTableGlobalModel
    }
}
