namespace SYDEVO.FE.ObjectModel.Vessel;

using SYDEVO.CSRH.Rules;

/// <summary>
/// Supplies the elements counted in hull girder bending, either at the aft or fore end of the model
/// or at a given x position. A position query looks only at elements on the positive x side of that
/// position, in the given direction.
/// </summary>
public interface IHullGirderBendingEffProvider
{
    /// <summary>
    /// Gets the hull girder bending elements.
    /// </summary>
    IList<Element> GetHullGirderBendingElementsAtAft();
    /// <summary>
    /// Gets the hull girder bending elements.
    /// </summary>
    IList<Element> GetHullGirderBendingElementsAtFore();

    /// <summary>
    /// Gets elements on positive x position from specifed x position in planar calculation direction
    /// by removing end of structure and employing extended structure, 
    /// and only adding planar elements when decreasing.
    /// </summary>
    /// <param name="x">The x position</param>
    /// <param name="direction">The direction</param>
    /// <returns>List of elements</returns>
    IList<Element> GetHullGirderBendingElementsOnPosInDir(double x, CalculationDirection direction);
}
