/*
 * Holds the in-memory object model of an OCX document: property-bag classes for materials, bar
 * cross-sections, curves, surfaces, holes, grids and catalogues, and a container for the
 * document's vessel, units, frame tables and schema version. Most types only carry data that other
 * code fills and reads. BarSection finds the first bar shape that is set and uses reflection to
 * turn its scalar properties into a string dictionary. LimitingObject builds identifier strings
 * from its item pointer, reference plane or free-edge curve, and adds offset and bounding-box Guid
 * suffixes. OcxDocumentContainer maps a schema version string to one of four enum bands.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxConceptModel.OcxConceptModel.ConnectionConfigurations;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Equipment;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Units;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxConceptModel.OcxConceptModel
{
    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class AluminiumMaterial : EntityBase
    {
        public double DensityInSI { get; set; }

        public double YoungsModulusInMPa { get; set; }

        public double PoissonRatio { get; set; }

        public Quantity ThermalExpansionCoefficient { get; set; }

        public double UnweldedYieldStrengthInMPa { get; set; }

        public double WeldedYieldStrengthInMPa { get; set; }

        public double UnweldedTensileStrengthInMPa { get; set; }

        public double WeldedTensileStrengthInMPa { get; set; }

        public string AlloyDesignation { get; set; }

        public string StandardReference { get; set; }

    }

    public class Arrangement : DescriptionBase
    {
        public string Header { get; set; }

        public List<Compartment> Compartment { get; set; }

        public List<PhysicalSpace> PhysicalSpace { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class BarSection : EntityBase
    {
        public string TypeCode { get; set; }

        public string ShortId { get; set; }

        public string Manufacture { get; set; }

        public string CatalogueReference { get; set; }

        public BarSectionBulbFlat BulbFlat { get; set; }

        public BarSectionFlatBar FlatBar { get; set; }

        public BarSectionLBar LBar { get; set; }

        public BarSectionLBarOW LBarOW { get; set; }

        public BarSectionLBarOF LBarOF { get; set; }

        public BarSectionTBar TBar { get; set; }

        public BarSectionUBar UBar { get; set; }

        public BarSectionIBar IBar { get; set; }

        public BarSectionRoundBar RoundBar { get; set; }

        public BarSectionHalfRoundBar HalfRoundBar { get; set; }

        public BarSectionRectangularTube RectangularTube { get; set; }

        public BarSectionTube Tube { get; set; }

        public BarSectionSquareBar SquareBar { get; set; }

        public BarSectionHexagonBar HexagonBar { get; set; }

        public BarSectionOctagonBar OctagonBar { get; set; }

        public UserDefinedBarSection UserDefinedBarSection { get; set; }

        /// <summary>
        /// Produces a display-style dictionary: an "OCX type" entry, then one entry per scalar
        /// property of the chosen shape. For example, a FlatBar with HeightInMm 12.5 and WidthInMm
        /// 100 gives {"OCX type": "FlatBar", "HeightInMm": "12.5", "WidthInMm": "100"}.
        /// </summary>
        public Dictionary<string, string> GetPropertyList()
        {
            var list = new Dictionary<string, string>();

            // The && chain stops at the first TryToGetType that succeeds, so type and section hold
            // that shape. LBarOF is checked before LBarOW, which differs from the order the
            // properties are declared in.
            if (!TryToGetType(BulbFlat, out Type type, out object section) &&
                !TryToGetType(FlatBar, out type, out section) &&
                !TryToGetType(LBar, out type, out section) &&
                !TryToGetType(LBarOF, out type, out section) &&
                !TryToGetType(LBarOW, out type, out section) &&
                !TryToGetType(TBar, out type, out section) &&
                !TryToGetType(UBar, out type, out section) &&
                !TryToGetType(IBar, out type, out section) &&
                !TryToGetType(RoundBar, out type, out section) &&
                !TryToGetType(HalfRoundBar, out type, out section) &&
                !TryToGetType(RectangularTube, out type, out section) &&
                !TryToGetType(Tube, out type, out section) &&
                !TryToGetType(SquareBar, out type, out section) &&
                !TryToGetType(HexagonBar, out type, out section) &&
                !TryToGetType(OctagonBar, out type, out section) &&
                !TryToGetType(UserDefinedBarSection, out type, out section))
            {
                // When no shape is set at all, the caller gets an empty dictionary rather than
                // null.
                return list;
            }

            // The type entry is added before any property, so it is present even when the shape
            // has no convertible values.
            AddTypeEntry(list, type);

            // GetProperties returns inherited public properties as well, so an LBar lists the four
            // web and flange values from BarSectionCommonWebFlange. A UserDefinedBarSection lists
            // only NumberOfParameters, because its lists and SectionProperties are not
            // IConvertible.
            foreach (var property in type.GetProperties())
            {
                // Only simple convertible values such as doubles and ints are listed, and values
                // are written with the invariant culture so "12.5" never becomes "12,5".
                if (!(property.GetValue(section) is IConvertible value))
                {
                    // The pattern test also fails on null, so string properties that are unset
                    // produce no entry.
                    continue;
                }

                list.Add(property.Name, value.ToString(CultureInfo.InvariantCulture));
            }

            return list;
        }

        /// <summary>
        /// Writes the short shape name under "OCX type". It strips everything up to and including
        /// "BarSection" from the type's full name. User-defined sections keep their full type name
        /// instead.
        /// </summary>
        private static void AddTypeEntry(IDictionary<string, string> list, Type sectionType)
        {
            var type = sectionType.ToString();
            string typeName;

            if (sectionType != typeof(UserDefinedBarSection))
            {
                if (string.IsNullOrWhiteSpace(type))
                {
                    return;
                }

                // "BarSection" is 10 characters long, so adding 10 moves past it. For
                // "OcxConceptModel.OcxConceptModel.BarSectionTBar" the match is at 32, and the
                // substring starts at 42, which gives "TBar".
                int firstOccurrenceOfBarSectionString = type.IndexOf("BarSection", StringComparison.InvariantCulture) + 10;

                // A name that ends exactly in "BarSection" would leave nothing after the prefix,
                // so no type entry is written.
                if (firstOccurrenceOfBarSectionString >= type.Length)
                {
                    return;
                }

                typeName = type.Substring(firstOccurrenceOfBarSectionString);
            }
            else
            {
                // The full name of UserDefinedBarSection has no shape name after "BarSection", so
                // the whole name is used to keep the entry meaningful.
                typeName = type;
            }

            list.Add("OCX type", typeName);
        }

        /// <summary>
        /// Both out values are always assigned. On a null input they stay null and the result is
        /// false, which lets the caller's chain move on to the next shape.
        /// </summary>
        private static bool TryToGetType(object sectionObject, out Type type, out object section)
        {
            type = null;
            section = null;

            if (sectionObject == null)
            {
                return false;
            }

            section = sectionObject;
            type = sectionObject.GetType();
            return true;
        }
    }

    public class BarSectionBulbFlat
    {
        public double HeightInMm { get; set; }

        public double FlangeWidthInMm { get; set; }

        public double WebThicknessInMm { get; set; }

        public double BulbAngleInDeg { get; set; }

        public double BulbOuterRadiusInMm { get; set; }

        public double BulbInnerRadiusInMm { get; set; }

        public double BulbTopRadiusInMm { get; set; }

        public double BulbBottomRadiusInMm { get; set; }
    }

    /// <summary>
    /// Shared height, width and thickness set for the I, L, L-overshoot, T and U bar shapes.
    /// </summary>
    public class BarSectionCommonWebFlange
    {
        public double HeightInMm { get; set; }

        public double WidthInMm { get; set; }

        public double FlangeThicknessInMm { get; set; }

        public double WebThicknessInMm { get; set; }
    }

    public class BarSectionFlatBar
    {
        public double HeightInMm { get; set; }

        public double WidthInMm { get; set; }
    }

    public class BarSectionHalfRoundBar
    {
        public double HeightInMm { get; set; }

        public double WidthInMm { get; set; }

        /// <summary>
        /// Converts a half-round bar of the given diameter into a flat bar with the same area. A
        /// half disc has area πd²/8, and width d times height πd/8 gives the same area.
        /// </summary>
        public static void EquivalentFB(double diameter, out double height, out double width)
        {
            width = diameter;
            // For diameter 40 this gives width 40 and height π·40/8 ≈ 15.71.
            height = Math.PI * diameter / 8.0;
        }
    }

    public class BarSectionHexagonBar
    {
        public double HeightInMm { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class BarSectionIBar : BarSectionCommonWebFlange
    {
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class BarSectionLBar : BarSectionCommonWebFlange
    {
    }

    public class BarSectionLBarOF : BarSectionCommonWebFlange
    {
        public double OvershootInMm { get; set; }
    }

    public class BarSectionLBarOW : BarSectionCommonWebFlange
    {
        public double OvershootInMm { get; set; }
    }

    public class BarSectionOctagonBar
    {
        public double HeightInMm { get; set; }
    }

    public class BarSectionRectangularTube
    {
        public double HeightInMm { get; set; }

        public double WidthInMm { get; set; }

        public double ThicknessInMm { get; set; }
    }

    public class BarSectionRoundBar
    {
        public double HeightInMm { get; set; }
    }

    public class BarSectionSquareBar
    {
        public double HeightInMm { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class BarSectionTBar : BarSectionCommonWebFlange
    {
    }

    public class BarSectionTube
    {
        public double DiameterInMm { get; set; }

        public double ThicknessInMm { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class BarSectionUBar : BarSectionCommonWebFlange
    {
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class SectionProperties
    {
        public double AreaInMeters { get; set; }

        public Vector3D NeutralAxisU { get; set; }

        public Vector3D NeutralAxisV { get; set; }

        public double InertiaUInKgM2 { get; set; }

        public double InertiaVInKgM2 { get; set; }

        public double TorsionConstant { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class UserDefinedBarSection
    {
        public int NumberOfParameters { get; set; }

        public List<Quantity> UserDefinedParameters { get; set; }

        public SectionProperties SectionProperties { get; set; }

        public List<OcxCurve> SectionOuterShape { get; set; }

        public List<OcxCurve> SectionInnerShape { get; set; }
    }

    public class BoundingBox
    {
        /// <summary>
        /// Each box gets a fresh Guid when it is constructed, and the Guid has no setter. Two boxes
        /// with identical Min and Max therefore still give different LimitingObject ids, and
        /// building a new box changes the identity even if the coordinates are the same.
        /// </summary>
        public BoundingBox()
        {
            Guid = Guid.NewGuid();
        }

        public Point3D Min { get; set; }

        public Point3D Max { get; set; }

        public Guid Guid { get; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Bracket : PanelBase
    {
        public PlateMaterial PlateMaterial { get; set; }

        public double OffsetInMm { get; set; }

        public BracketParameters BracketParameters { get; set; }

        public List<OcxCurve> InnerContour { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Circle3D : Curve3DBase
    {
        public double Diameter { get; set; }

        public Point3D Center { get; set; }

        public Vector3D Normal { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class CircumArc2D : Curve3DBase
    {
        public Point3D Start { get; set; }

        public Point3D End { get; set; }

        public Point3D Intermediate { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class CircumArc3D : Curve3DBase
    {
        public Point3D Start { get; set; }

        public Point3D End { get; set; }

        public Point3D Intermediate { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class CircumCircle3D : Curve3DBase
    {
        public List<Point3D> Positions { get; set; }
    }

    public class ClassCatalogue : DescriptionBase
    {
        public MaterialCatalogue MaterialCatalogue { get; set; }

        public XSectionCatalogue XSectionCatalogue { get; set; }

        public HoleShapeCatalogue HoleShapeCatalogue { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Cone3D : SurfaceBase
    {
        public Point3D Origin { get; set; }

        public Point3D Tip { get; set; }

        public double BaseRadius { get; set; }

        public double TipRadius { get; set; }
    }

    public class ContourBounds
    {
        public Point3D ContourStart { get; set; }

        public Point3D ContourEnd { get; set; }

        public Point3D ContourMidPoint { get; set; }

        /// <summary>
        /// Same per-instance Guid as BoundingBox. LimitingObject uses it as the id suffix when the
        /// pointer or plane has no BoundingBox.
        /// </summary>
        public Guid Guid { get; } = Guid.NewGuid();
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class ControlPoint3DList
    {
        public List<ControlPt3D> ControlPoints3D { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class ControlPt2D
    {
        public double Weight { get; set; }

        public Point3D Point { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class ControlPt3D
    {
        public double Weight { get; set; }

        public Point3D Point { get; set; }
    }

    public class CoordinateSystem : EntityBase
    {
        public Transformation Transformation { get; set; }

        public bool IsGlobal { get; set; }

        public FrameTables FrameTables { get; set; }

        public VesselGrid VesselGrid { get; set; }
    }

    public class CutBy
    {
        public List<Hole2DContour> Hole2DContours { get; set; }

        public Hole2DContour SlotContour { get; set; }

        public List<List<OcxCurve>> InnerContours { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Cylinder3D : SurfaceBase
    {
        public Point3D Origin { get; set; }

        public Vector3D Axis { get; set; }

        public double Radius { get; set; }

        public double Height { get; set; }
    }

    public class DocumentHeader
    {
        public string TimeStamp { get; set; }

        public string Name { get; set; }

        public string Author { get; set; }

        public string Organization { get; set; }

        public string ApplicationVersion { get; set; }

        public string OriginatingSystem { get; set; }

        public string Documentation { get; set; }
    }

    public class EdgeReinforcement : StiffenerBase
    {
        public List<OcxItemPtr> EdgeCurveRef { get; set; }

        public List<OcxItemPtr> HoleContourRef { get; set; }

        public List<LimitingObject> GridRef { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Ellipse : ParametricHole2D
    {
        public double MajorDiameter { get; set; }

        public double MinorDiameter { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Ellipse3D : Curve3DBase
    {
        public Point3D Origin { get; set; }

        public double MajorDiameter { get; set; }

        public double MinorDiameter { get; set; }

        public Vector3D Normal { get; set; }

        public Vector3D MajorAxis { get; set; }

        public Vector3D MinorAxis { get; set; }
    }

    public class ExternalGeometryRef
    {
        public string ExternalRef { get; set; }

        public string GeometryFormat { get; set; }
    }

    public class ExtrudedSurface : SurfaceBase
    {
        public OcxCurve BaseCurve { get; set; }

        public OcxCurve SweepCurve { get; set; }

        public Sweep Sweep { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class FrameTables
    {
        public List<XRefPlanes> XRefPlanes { get; set; }

        public List<RefPlanes> YRefPlanes { get; set; }

        public List<RefPlanes> ZRefPlanes { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class FunctionType
    {
        public FunctionType()
        {
            // The parameterless form marks the function as Invalid with an empty value, not null.
            this.EnumValue = FunctionTypeEnum.Invalid;
            this.Value = string.Empty;
        }

        public FunctionType(FunctionTypeEnum enumValue, string value)
        {
            this.EnumValue = enumValue;
            this.Value = value;
        }

        public FunctionTypeEnum EnumValue { get; set; }

        public string Value { get; set; }
    }

    public class Grid : DescriptionBase
    {
        public List<GridSpacingSystem> SpacingGroup { get; set; }
    }

    /// <summary>
    /// Item pointer that also carries a grid offset. The name says metres, but nothing here
    /// converts or checks the value.
    /// </summary>
    public class GridRef : OcxItemPtr
    {
        public double OffsetInM { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class GridSpacingSystem : DescriptionBase
    {
        public int FirstGridNumber { get; set; }

        public int Count { get; set; }

        public double GridPositionInM { get; set; }

        public double SpacingInM { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Hole2D : EntityBase
    {
        public OcxCurve Curve2D { get; set; }

        public ParametricHole2D ParametricHole2D { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Hole2DContour : GeometryRepresentationBase
    {
        public Hole2D Hole2D { get; set; }

        public Transformation Transformation { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class HoleShapeCatalogue : DescriptionBase
    {
        public List<Hole2D> Hole2D { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Inclination
    {
        public List<Vector3D> WebDirection { get; set; }

        public List<Vector3D> FlangeDirection { get; set; }

        public List<Point3D> Position { get; set; }
    }

    public class LimitedBy
    {
        public List<LimitingObject> LimitingObjects { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Justification")]
    public class LimitingObject
    {
        public EnumLimitingObjectType ItemType { get; set; }

        public OcxCurve FreeEdgeCurve3D { get; set; }

        public RefPlane RefPlane { get; set; }

        public OcxItemPtr OcxItemPtr { get; set; }

        /// <summary>
        /// The id plus a "_" and bounding-box Guid suffix. The suffix separates limits that point
        /// at the same item or plane but come with different box instances.
        /// </summary>
        public string UniqueId
        {
            get
            {
                string boundingBoxGuid = GetBoundingBoxGuid();
                return GetId(boundingBoxGuid);
            }
        }

        /// <summary>
        /// Same precedence as UniqueId but without the bounding-box suffix. A reference plane's id
        /// still gets its offset suffix.
        /// </summary>
        public string IdWithoutBb
        {
            get
            {
                return GetId(string.Empty);
            }
        }

        /// <summary>
        /// GuidRef-based counterpart of UniqueId. It never returns null, because it falls back to a
        /// new random Guid.
        /// </summary>
        public string GuidRef
        {
            get
            {
                string boundingBoxGuid = GetBoundingBoxGuid();
                return GetGuidRef(boundingBoxGuid);
            }
        }

        public string GuidRefWithoutBb
        {
            get
            {
                return GetGuidRef(string.Empty);
            }
        }

        /// <summary>
        /// When OcxItemPtr is set, its BoundingBox is returned even if null, with no fallback to
        /// RefPlane. GetContourBounds, GetOffset and GetOffsetDirection follow the same rule.
        /// </summary>
        public BoundingBox GetBoundingBox()
        {
            if (this.OcxItemPtr != null)
            {
                return this.OcxItemPtr.BoundingBox;
            }

            return this.RefPlane?.BoundingBox;
        }

        public ContourBounds GetContourBounds()
        {
            if (this.OcxItemPtr != null)
            {
                return this.OcxItemPtr.ContourBounds;
            }

            return this.RefPlane?.ContourBounds;
        }

        public double GetOffset()
        {
            if (this.OcxItemPtr != null)
            {
                return this.OcxItemPtr.Offset;
            }

            // With neither a pointer nor a plane, the offset is 0.0, so GetOffsetSuffix adds
            // nothing.
            return this.RefPlane?.Offset ?? 0.0;
        }

        public Vector3D GetOffsetDirection()
        {
            if (this.OcxItemPtr != null)
            {
                return this.OcxItemPtr.OffsetDirection;
            }

            // Vector3D.Undefined stands for "no direction" when neither source exists, so callers
            // need not handle null.
            return this.RefPlane?.OffsetDirection ?? Vector3D.Undefined;
        }

        /// <summary>
        /// Tries each source in turn. For the pointer it uses LocalRef, then GuidRef. For the plane
        /// and the curve it uses Id, then GuidRef. Whitespace-only values count as missing. For
        /// example, a plane with Id "FR10", offset 0.25 and box Guid g gives "FR10_250_g".
        /// </summary>
        private string GetId(string boundingBoxGuid)
        {
            // localRef has highest priority id.
            var uniqueIdString = GetValidRefValue(this.OcxItemPtr);
            if (uniqueIdString != null)
            {
                return uniqueIdString + boundingBoxGuid;
            }

            uniqueIdString = GetUniqueId(this.RefPlane);
            if (uniqueIdString != null)
            {
                string offsetString = GetOffsetSuffix();
                return uniqueIdString + offsetString + boundingBoxGuid;
            }

            uniqueIdString = GetUniqueId(this.FreeEdgeCurve3D);
            if (uniqueIdString != null)
            {
                // Free-edge curve ids get no offset or box suffix. GetBoundingBoxGuid also returns
                // empty whenever a curve is present.
                return uniqueIdString;
            }

            // Null here makes UniqueId and IdWithoutBb null as well, so callers must expect it.
            return null;
        }

        /// <summary>
        /// Scales the offset by 1000 and rounds it to a whole number for the suffix. An offset of
        /// 0.25 gives "_250", and -0.25 gives "_-250".
        /// </summary>
        private string GetOffsetSuffix()
        {
            var offsetInMm = Math.Round(GetOffset() * 1000);
            // Offsets that round to zero, such as 0.0004 (0.4 before rounding), add no suffix, so
            // they share an id with the zero-offset plane.
            if (Math.Abs(offsetInMm) > 0)
            {
                // The invariant culture keeps the minus sign and digits the same on every machine
                // locale.
                return "_" + offsetInMm.ToString(CultureInfo.InvariantCulture);
            }

            return string.Empty;
        }

        /// <summary>
        /// Unlike GetId, only GuidRef values are used here, and they are only null-checked, not
        /// whitespace-checked. An empty-string GuidRef on the pointer or plane is returned as is.
        /// </summary>
        private string GetGuidRef(string boundingBoxGuid)
        {
            var guidRefString = this.OcxItemPtr?.GuidRef;
            if (guidRefString != null)
            {
                return guidRefString + boundingBoxGuid;
            }

            guidRefString = this.RefPlane?.GuidRef;
            if (guidRefString != null)
            {
                string offsetString = GetOffsetSuffix();
                return guidRefString + offsetString + boundingBoxGuid;
            }

            guidRefString = this.FreeEdgeCurve3D?.GuidRef;
            // A curve's GuidRef must parse as a Guid to be used, and it gets no suffixes.
            if (guidRefString != null && Guid.TryParse(guidRefString, out var _))
            {
                return guidRefString;
            }

            // When nothing matches, each call makes a new Guid, so repeated reads of GuidRef or
            // GuidRefWithoutBb return different values.
            return Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Checks FreeEdgeCurve3D first. If a curve is set there is never a box suffix, even when a
        /// pointer or plane is also present.
        /// </summary>
        private string GetBoundingBoxGuid()
        {
            if (FreeEdgeCurve3D != null)
            {
                return string.Empty;
            }
            else if (this.OcxItemPtr != null)
            {
                // The bounding box Guid is preferred over the contour bounds Guid. When neither
                // exists the result is empty and FormatBoundingBoxGuid adds nothing.
                var boundingBoxGuid = this.OcxItemPtr.BoundingBox?.Guid.ToString() ?? this.OcxItemPtr.ContourBounds?.Guid.ToString() ?? string.Empty;
                return FormatBoundingBoxGuid(boundingBoxGuid);
            }
            else if (this.RefPlane != null)
            {
                var boundingBoxGuid = this.RefPlane.BoundingBox?.Guid.ToString() ?? this.RefPlane.ContourBounds?.Guid.ToString() ?? string.Empty;
                return FormatBoundingBoxGuid(boundingBoxGuid);
            }

            return string.Empty;
        }

        /// <summary>
        /// Puts the "_" separator before a non-empty Guid, so ids read like "P1_&lt;guid&gt;" and
        /// stay bare when there is no box.
        /// </summary>
        private static string FormatBoundingBoxGuid(string boundingBoxGuid)
        {
            if (!string.IsNullOrWhiteSpace(boundingBoxGuid))
            {
                return "_" + boundingBoxGuid;
            }

            return string.Empty;
        }

        /// <summary>
        /// LocalRef comes before GuidRef. Blank or whitespace values are skipped, and null means
        /// the pointer gives no usable reference.
        /// </summary>
        public string GetValidRefValue(EntityRefBase pointer)
        {
            if (pointer == null)
            {
                return null;
            }

            if (IsValid(pointer.LocalRef))
            {
                return pointer.LocalRef;
            }

            if (IsValid(pointer.GuidRef))
            {
                return pointer.GuidRef;
            }
           
            return null;
        }

        /// <summary>
        /// Prefers the plane's own Id and falls back to its GuidRef. It returns null when both are
        /// blank, which moves GetId on to the next source.
        /// </summary>
        public string GetUniqueId(RefPlane entity)
        {
            if (entity == null)
            {
                return null;
            }

            if (IsValid(entity.Id))
            {
                return entity.Id;
            }

            if (IsValid(entity.GuidRef))
            {
                return entity.GuidRef;
            }

            return null;
        }

        /// <summary>
        /// Same Id-then-GuidRef rule as the RefPlane overload, applied to a free-edge curve.
        /// </summary>
        public string GetUniqueId(OcxCurve entity)
        {
            if (entity == null)
            {
                return null;
            }

            if (IsValid(entity.Id))
            {
                return entity.Id;
            }

            if (IsValid(entity.GuidRef))
            {
                return entity.GuidRef;
            }

            return null;
        }

        /// <summary>
        /// Treats null, empty and whitespace-only strings alike as missing; every id choice in this
        /// class goes through it.
        /// </summary>
        public bool IsValid(string string1)
        {
            return !string.IsNullOrWhiteSpace(string1);
        }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Line2D : Curve3DBase
    {
        public List<Point3D> Points2D { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Line3D : Curve3DBase
    {
        public List<Point3D> Points3D { get; set; }
    }

    /// <summary>
    /// Parameter values to determine connection length and distance above plate.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1036:OverrideMethodsOnComparableTypes")]
    public class LugPlateRefParams
    {
        public double ConnectionLengthInMeters { get; set; }

        public double DistanceAboveInMeters { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Material : EntityBase
    {
        public double DensityInSI { get; set; }

        public double YoungsModulusInMPa { get; set; }

        public double PoissonRatio { get; set; }

        public double YieldStressInMPa { get; set; }

        public double UltimateStressInMPa { get; set; }

        public Quantity ThermalExpansionCoefficient { get; set; }

        public string Grade { get; set; }
    }

    public class MaterialCatalogue : DescriptionBase
    {
        public List<Material> Materials { get; set; }

        public List<AluminiumMaterial> AluminiumMaterials { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Nurbs : Curve3DBase
    {
        public long Order { get; set; }

        public bool Rational { get; set; }

        public List<double> KnotVector { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class Nurbs2D : Nurbs
    {
        public List<ControlPt2D> ControlPts { get; set; }
    }

    public class Nurbs3D : Nurbs
    {
        public List<ControlPt3D> ControlPoints3D { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class NurbsSurface : SurfaceBase
    {
        public List<ControlPt3D> ControlPoints3D { get; set; }

        public List<double> UKnotVector { get; set; }

        public List<double> VKnotVector { get; set; }

        public NurbsProperties UNurbsProperties { get; set; }

        public NurbsProperties VNurbsProperties { get; set; }

        public bool IsPlane { get; set; }
    }

    [SuppressMessage("Microsoft.Naming", "CA1716:IdentifiersShouldNotMatchKeywords")]
    public class OcxCurve : Curve3DBase
    {
        /// <summary>
        /// A non-generic public field, so any object can be added as a segment and readers must
        /// cast each element.
        /// </summary>
        public IList Segments;
    }

    /// <summary>
    /// Root object of one imported OCX document. The import options and file path are set only
    /// through the three-argument constructor, and the model counts as loaded once Vessel is
    /// assigned.
    /// </summary>
    public class OcxDocumentContainer
    {
        public List<Unit> UnitSet { get; set; }

        public FrameTables FrameTables { get; set; }

        public HoleShapeCatalogue HoleShapeCatalogue { get; set; }

        public OcxSchemaVersion OcxSchemaVersion { get; set; }

        public Equipments Equipments { get; set; }

        public string ModelFilePath { get; }
        public Vessel Vessel { get; set; }
        public OcxImportOptions ImportOptions { get; }
        /// <summary>
        /// Used by SetSchemaVersion for its parse warning. Only the three-argument constructor sets
        /// it.
        /// </summary>
        private IOcxLogger OcxLogger { get; }

        public OcxDocumentContainer(string modelFilePath, IOcxLogger ocxLogger, OcxImportOptions importOptions)
        {
            ModelFilePath = modelFilePath;
            OcxLogger = ocxLogger;
            ImportOptions = importOptions;
        }

        public OcxDocumentContainer()
        {
        }

        public void SetSchemaVersion(string schemaVersion)
        {
            // Maps the parsed version to a band with half-open ranges: below 3.0.0 is V2, 3.0.x is
            // V3, 3.1.x is V31, and 3.2.0 or higher is V32. For example, "3.1.5" gives V31 and
            // "4.0" gives V32.
            var version = SchemaVersionHandler.GetSchemaVersion(schemaVersion);

            var version30 = Version.Parse("3.0.0");
            var version31 = Version.Parse("3.1.0");
            var version32 = Version.Parse("3.2.0");

            if (version == null)
            {
                // A version string that cannot be parsed is treated as the oldest band and logged
                // as a warning, not thrown, so the import continues.
                OcxLogger.LogWarning("Cannot parse schema version. Setting schema version to V2 (older than 3.0.0).");
                OcxSchemaVersion = OcxSchemaVersion.V2;
            }
            else if (version.CompareTo(version30) < 0)
            {
                OcxSchemaVersion = OcxSchemaVersion.V2;
            }
            else if (version.CompareTo(version31) < 0)
            {
                OcxSchemaVersion = OcxSchemaVersion.V3;
            }
            else if (version.CompareTo(version32) < 0)
            {
                OcxSchemaVersion = OcxSchemaVersion.V31;
            }
            else
            {
                OcxSchemaVersion = OcxSchemaVersion.V32;
            }
        }

        /// <summary>
        /// True once a Vessel has been assigned. Header, units or catalogues alone do not count as
        /// a model.
        /// </summary>
        public bool HasOcxModel()
        {
            return Vessel != null;
        }
    }

    public class OcxImportOptions
    {
        /// <summary>
        /// Read-only flags fixed at construction, passed to OcxDocumentContainer so all readers of
        /// one document see the same options.
        /// </summary>
        public OcxImportOptions(bool skipGeometry, bool useXmlReader, bool forLightViewer)
        {
            SkipGeometry = skipGeometry;
            UseXmlReader = useXmlReader;
            ForLightViewer = forLightViewer;
        }

        public bool SkipGeometry { get; }
        public bool UseXmlReader { get; }
        public bool ForLightViewer { get; }
    }
}
