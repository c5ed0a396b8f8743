namespace SYDEVO.FE.ObjectModel.Geometry;

using System.Collections;

using SYDEVO.FE.ObjectModel.Vessel;

/// <summary>
/// Defines a contract for elements that provide node data. This is particularly useful for scenarios 
/// where a structural member must handle its own specific requirements while still 
/// relying on the overall data provider.
/// </summary>
public interface IModelDataProvider : IEnumerable<KeyValuePair<Node, List<Element>>>
{
    /// <summary>
    /// Returns a list of elements that are connected to the specified node.
    /// </summary>
    IList<Element> GetElementsOnNode(Node node);
}
