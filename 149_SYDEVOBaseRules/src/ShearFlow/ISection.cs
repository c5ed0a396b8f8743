/*
 * Defines a section as a map from each SfNode to the segments meeting at it. Callers look up, add
 * and detach segments, and read the nodes or the raw dictionary.
 */
namespace SYDEVO.Base.Rules.ShearFlow
{
    using System.Collections.Generic;
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel;

    public interface ISection
    {
        IList<SfSegment> GetSegments(SfNode node);
        void DetachSegment(SfSegment segment);
        void DetachSegmentByNode(SfNode node, SfSegment segment);
        void AddSegment(SfSegment segment);
        IEnumerable<SfNode> GetNodes();
        Dictionary<SfNode, List<SfSegment>> GetInternals();
    }
}
