// Stand-in for the hull application's shear-flow component (GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow,
// absent host): the cross-section object model SYDEVO's shear-flow code builds and reads. Plain data holders.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow
{
    /// <summary>Turning sense of an arc segment.</summary>
    public enum Direction { NotDecided = 0, Clockwise = 1, CounterClockwise = 2 }
}

namespace GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow.SFObjectModel
{
    using GALDALOR.Nauticus.Hull.HullGirderCalcComponent.ShearFlow;

    /// <summary>A length in metres.</summary>
    public struct SfLengthValue
    {
        private readonly double value;
        public SfLengthValue(double value) { this.value = value; }
        public static implicit operator double(SfLengthValue v) => v.value;
        public static explicit operator SfLengthValue(double v) => new SfLengthValue(v);
        public override string ToString() => value.ToString();
    }

    /// <summary>A shear flow per unit shear force.</summary>
    public struct SfShearFlowValue
    {
        private readonly double value;
        public SfShearFlowValue(double value) { this.value = value; }
        public static implicit operator double(SfShearFlowValue v) => v.value;
        public static explicit operator SfShearFlowValue(double v) => new SfShearFlowValue(v);
        public override string ToString() => value.ToString();
    }

    /// <summary>An area in square metres.</summary>
    public struct SfAreaValue
    {
        private readonly double value;
        public SfAreaValue(double value) { this.value = value; }
        public static implicit operator double(SfAreaValue v) => v.value;
        public static explicit operator SfAreaValue(double v) => new SfAreaValue(v);
        public override string ToString() => value.ToString();
    }

    /// <summary>An angle.</summary>
    public struct SfAngleValue
    {
        public SfAngleValue(double degrees) { ValueInDegrees = degrees; }
        public double ValueInDegrees { get; }
    }

    /// <summary>An ordered list of the component's objects, read by index.</summary>
    public class SfList<T> : IEnumerable<T> where T : class
    {
        private readonly List<T> items = new List<T>();
        public T Item(int index) => items[index];
        [System.Runtime.CompilerServices.IndexerName("ItemAt")]
        public T this[int index] => items[index];
        public int Count() => items.Count;
        public void Add(T item) => items.Add(item);
        public void AddAtTail(T item) => items.Add(item);
        public bool Remove(T item) => items.Remove(item);
        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class SfSegments : SfList<SfSegment> { }
    public class SfPanels : SfList<SfPanel> { }
    public class SfCells : SfList<SfCell> { }
    public class SfPoints : SfList<SfPoint> { }

    public class SfNodes : SfList<SfNode>
    {
        /// <summary>Adds the node unless one at the same Y and Z is held already.</summary>
        public void AddIfUniquePosition(SfNode node)
        {
            foreach (var held in this)
            {
                if ((double)held.GetY == node.GetY && (double)held.GetZ == node.GetZ)
                {
                    return;
                }
            }
            Add(node);
        }
    }

    /// <summary>A point of the section (Y, Z) and the segments meeting there.</summary>
    public class SfNode
    {
        public SfNode(SfLengthValue y, SfLengthValue z, SfSegment firstSegment)
        {
            GetY = y;
            GetZ = z;
            if (firstSegment != null)
            {
                Segments.Add(firstSegment);
            }
        }

        public SfLengthValue GetY { get; }
        public SfLengthValue GetZ { get; }
        public SfSegments Segments { get; } = new SfSegments();
        public bool IsFreeEnd { get; set; }
    }

    /// <summary>A straight (or arc) piece of the section between two nodes.</summary>
    public class SfSegment
    {
        private SfNode startNode;
        private SfNode endNode;

        public SfSegment()
        {
        }

        public SfSegment(double length, double radius)
        {
            Length = length;
            Radius = radius;
        }

        public double Length { get; set; }
        public double Radius { get; set; }
        public SfAngleValue StartAngle { get; set; }
        public SfAngleValue ArcAngle { get; set; }
        public Direction RotationDirection { get; set; }
        public bool HasSlitAtStartNode { get; set; }
        public bool HasSlitAtEndNode { get; set; }

        /// <summary>Setting a node registers this segment on it.</summary>
        public SfNode StartNode
        {
            get { return startNode; }
            set { startNode = value; Register(value); }
        }

        public SfNode EndNode
        {
            get { return endNode; }
            set { endNode = value; Register(value); }
        }

        public SfPanel Panel { get; set; }
        public SfCell LeftCell { get; set; }
        public SfCell RightCell { get; set; }
        public SfPoints ShearFlowPoints { get; } = new SfPoints();

        /// <summary>Centre of the arc; the start node for a straight segment.</summary>
        public void RadiusCentrePoint(out double y, out double z)
        {
            y = startNode == null ? 0.0 : startNode.GetY;
            z = startNode == null ? 0.0 : startNode.GetZ;
        }

        private void Register(SfNode node)
        {
            if (node != null && !node.Segments.Contains(this))
            {
                node.Segments.Add(this);
            }
        }
    }

    /// <summary>A calculation point on a segment with its unit shear flows.</summary>
    public class SfPoint
    {
        public SfLengthValue PosY { get; set; }
        public SfLengthValue PosZ { get; set; }
        public SfLengthValue Ym { get; set; }
        public SfLengthValue Zm { get; set; }
        public SfLengthValue EffectivePlateThickness { get; set; }
        public SfShearFlowValue QFy1 { get; set; }
        public SfShearFlowValue QFz1 { get; set; }
        public SfShearFlowValue Qt1 { get; set; }
        public SfShearFlowValue Qts { get; set; }
    }

    public class SfPlate
    {
        public SfPlate(double width, double thickness, double length, string name)
        {
            Width = width;
            Thickness = thickness;
            Length = length;
            Name = name;
        }

        public double Width { get; }
        public double Thickness { get; }
        public double Length { get; }
        public string Name { get; }
    }

    public class SfStiffener
    {
        public SfStiffener(double startY, double startZ, double endY, double endZ, double length, double area)
        {
            StartY = startY;
            StartZ = startZ;
            EndY = endY;
            EndZ = endZ;
            Length = length;
            Area = area;
        }

        public double StartY { get; }
        public double StartZ { get; }
        public double EndY { get; }
        public double EndZ { get; }
        public double Length { get; }
        public double Area { get; }
    }

    /// <summary>Plates and stiffeners on segments, counted NumberOfInstances times.</summary>
    public class SfPanel
    {
        public List<SfPlate> Plates { get; } = new List<SfPlate>();
        public List<SfStiffener> Stiffeners { get; } = new List<SfStiffener>();
        public SfSegments Segments { get; } = new SfSegments();
        public int NumberOfInstances { get; set; }
        public double ShearEfficiency { get; set; } = 1.0;
        public double ShearForceZ1 { get; set; }

        public void AddPlate(SfPlate plate) => Plates.Add(plate);
        public void AddStiffener(SfStiffener stiffener) => Stiffeners.Add(stiffener);
        public void AddSegment(SfSegment segment) => Segments.Add(segment);
    }

    /// <summary>A closed cell: the segments around it.</summary>
    public class SfCell
    {
        public SfSegments Segments { get; } = new SfSegments();
        public SfAreaValue Area { get; set; }

        public void AddSegment(SfSegment segment) => Segments.Add(segment);

        /// <summary>The node lowest in Z, then in Y.</summary>
        public SfNode LowerLeftNode
        {
            get
            {
                SfNode lowest = null;
                foreach (var segment in Segments)
                {
                    foreach (var node in new[] { segment.StartNode, segment.EndNode })
                    {
                        if (lowest == null || node.GetZ < lowest.GetZ || (double)node.GetZ == lowest.GetZ && node.GetY < lowest.GetY)
                        {
                            lowest = node;
                        }
                    }
                }
                return lowest;
            }
        }

        public SfSegment GetFirstSegment() => Segments.Count() == 0 ? null : Segments.Item(0);

        /// <summary>The segment after the given one around the cell, or null after the last.</summary>
        public SfSegment GetNextSegment(SfSegment segment)
        {
            for (int i = 0; i < Segments.Count() - 1; i++)
            {
                if (ReferenceEquals(Segments.Item(i), segment))
                {
                    return Segments.Item(i + 1);
                }
            }
            return null;
        }
    }

    /// <summary>The section the shear-flow calculation works on and fills.</summary>
    public class SfCrossSection
    {
        public string VesselId { get; set; }
        public SfPanels Panels { get; } = new SfPanels();
        public SfCells ClosedCells { get; } = new SfCells();
        public SfNodes NodesInCentreLine { get; } = new SfNodes();
        public bool IsSymmetricHalfHullModel { get; set; }
        public SfLengthValue GravityCentreY { get; set; }
        public SfLengthValue GravityCentreZ { get; set; }
        public double TorsionI { get; set; }
    }
}
