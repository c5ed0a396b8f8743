/*
 * An SfNode that keeps a reference to the VirtualNode it was built from. It takes its two
 * coordinates from that node's Y and Z.
 */
using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;
using SYDEVO.FE.ObjectModel.Geometry;

namespace SYDEVO.Base.Rules.ShearFlow;

public class VirtualSfNode : SfNode
{
    private readonly VirtualNode source;

    /// <summary>
    /// The source's Y and Z become the node's two in-plane coordinates.
    /// </summary>
    public VirtualSfNode(VirtualNode source, SfSegment firstSegm)
        : base((SfLengthValue)source.Point.Y, (SfLengthValue)source.Point.Z, firstSegm)
    {
        this.source = source;
    }

    public VirtualNode Source
    {
        get { return source; }
    }
}
