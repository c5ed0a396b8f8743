/*
 * Models a truss element whose corner nodes are its first and last nodes, with a settable Gbeamg
 * that is null until assigned.
 */
using MELVENIX.Belvara.SifApi.DataTypes;
using System.Collections.Generic;

namespace AlsaVik.FEAModelGraphics.NET10;

public class Truss : Element
{
    public Truss(Gelref1 gelref1, Gelmnt1 gelmnt1) : base(gelref1, gelmnt1)
    {
        Gbeamg = null;
    }
    public Gbeamg Gbeamg { get; set; }

    protected override List<Node> CornerNodes
    {
        get
        {
            var ret = new List<Node>();
            // No nodes yields an empty list, and a single node appears twice.
            if (Nodes.Count > 0)
            {
                ret.Add(Nodes[0]);
                ret.Add(Nodes[Nodes.Count - 1]);
            }
            return ret;
        }
    }
}
