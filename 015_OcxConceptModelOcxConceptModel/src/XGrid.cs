/*
 * X grid system: reversed and main-system flags, distance to AP in metres, and spacing groups.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System.Collections.Generic;

namespace OcxConceptModel.OcxConceptModel
{
    public class XGrid : DescriptionBase
    {
        public bool IsReversed { get; set; }
        public bool IsMainSystem { get; set; }
        public double DistanceToAPInM { get; set; }
        public List<GridSpacingSystem> XSpacingGroup { get; set; }
    }
}
