/*
 * Collects, for each flat shell cut by a section, the virtual nodes where the cut meets it.
 * AddFlatShell registers a shell only when it yields at least one node, so GetElements lists only
 * cut shells. GetNodes throws KeyNotFoundException for an element never added. Adding the same
 * shell twice appends its nodes again.
 */
using System.Collections.Generic;
using SYDEVO.FE.ObjectModel.Geometry;
using SYDEVO.FE.ObjectModel.Vessel;
using SYDEVO.Base.Geometry;

namespace SYDEVO.FE.ObjectModel
{
    public class ModelCut
    {
        readonly Dictionary<Element, List<VirtualNode>> cut = new Dictionary<Element, List<VirtualNode>>();

        public void AddFlatShell(FlatShell fs, Section section)
        {
            var nodes = fs.GetNodesOnX(section);
            if (nodes.Count > 0)
            {
                if (!cut.ContainsKey(fs))
                {
                    cut[fs] = new List<VirtualNode>();
                }
                cut[fs].AddRange(nodes);
            }
        }

        public IEnumerable<Element> GetElements()
        {
            return cut.Keys;
        }

        public IList<VirtualNode> GetNodes(Element element)
        {
            return cut[element];
        }
    }
}
