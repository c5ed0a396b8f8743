/*
 * Indexes elements by every node they use, so callers can ask which elements touch a given node.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SYDEVO.FE.ObjectModel.Vessel;

namespace SYDEVO.FE.ObjectModel.Geometry
{
	public class ModelDataProvider : IModelDataProvider, IEnumerable<KeyValuePair<Node, List<Element>>>, IEnumerable
	{
		private Dictionary<Node, List<Element>> data = new Dictionary<Node, List<Element>>();
		/// <summary>
		/// An element is added once for each node it lists. Because node equality is by Id,
		/// separate Node objects with the same Id share one entry.
		/// </summary>
		public ModelDataProvider(IEnumerable<Element> elements)
		{
			foreach (var element in elements)
			{    
				foreach (var node in element.Nodes)
				{
					if (!data.ContainsKey(node))
						data[node] = new List<Element>();
					data[node].Add(element);
				}

			}
			OrderData();
		}

		/// <summary>
		/// Rebuilds the dictionary with its entries inserted in ascending node X.
		/// </summary>
		private void OrderData()
		{
			data = data.OrderBy(kvp => kvp.Key.Gcoord.X).ToDictionary(result => result.Key, result => result.Value);
		}

		/// <summary>
		/// An unknown node gives a fresh empty list rather than throwing.
		/// </summary>
		public IList<Element> GetElementsOnNode(Node node)
		{
			if (data.ContainsKey(node))
				return data[node];
			return new List<Element>();
		}

		public IEnumerator<KeyValuePair<Node, List<Element>>> GetEnumerator()
		{
			return data.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return data.GetEnumerator();
		}
	}
}
