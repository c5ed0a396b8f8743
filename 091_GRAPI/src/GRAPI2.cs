using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace GRAPI
{
    /// <summary>
    /// XML binding of the GRAPI rule-load file. Each member maps to the child element of the same name
    /// without its numeric suffix (System2 is &lt;System&gt;); simple values are the element's text.
    /// </summary>
    public class GRAPI2
    {
        private readonly XDocument document;

        private GRAPI2(XDocument document)
        {
            this.document = document;
            // Binds the document's root-level <GRAPI> elements. An XDocument takes only one root
            // element, so a second Append on it throws InvalidOperationException.
            GRAPI3 = new MemberElement<GRAPIType>(document, "GRAPI");
        }

        public MemberElement<GRAPIType> GRAPI3 { get; }

        public static GRAPI2 CreateDocument() => new GRAPI2(new XDocument());

        /// <summary>
        /// XDocument.Load reads the whole file and throws on malformed XML.
        /// </summary>
        public static GRAPI2 LoadFromFile(string fileName) => new GRAPI2(XDocument.Load(fileName));
    }

    /// <summary>An element of the binding: its members read and write the wrapped XML element.</summary>
    public abstract class ElementType
    {
        /// <summary>
        /// Set by Wrap through an object initializer. Every member builds a new wrapper over Node
        /// on each access, so reads always reflect the current XML.
        /// </summary>
        internal XElement Node { get; set; }

        protected MemberElement<T> Elements<T>(string name) where T : ElementType, new() => new MemberElement<T>(Node, name);

        protected MemberValue<T> Value<T>(string name) => new MemberValue<T>(Node, name);
    }

    /// <summary>The child elements of one name.</summary>
    public class MemberElement<T> : IEnumerable<T> where T : ElementType, new()
    {
        private readonly XContainer parent;
        private readonly string name;

        internal MemberElement(XContainer parent, string name)
        {
            this.parent = parent;
            this.name = name;
        }

        /// <summary>
        /// Count, First and the indexer re-enumerate the children on every call. The indexer walks
        /// from the start via ElementAt and throws ArgumentOutOfRangeException when the index is at
        /// or beyond Count, and First does so on an empty set.
        /// </summary>
        public int Count => parent.Elements(name).Count();

        public T First => this[0];

        public T this[int index] => Wrap(parent.Elements(name).ElementAt(index));

        /// <summary>
        /// The new element goes after any existing ones of the same name, so its index is the old
        /// Count.
        /// </summary>
        public T Append()
        {
            var element = new XElement(name);
            parent.Add(element);
            return Wrap(element);
        }

        /// <summary>
        /// Lazy. Each wrapper is made while enumerating, over the element list as it stands then.
        /// </summary>
        public IEnumerator<T> GetEnumerator() => parent.Elements(name).Select(Wrap).GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Two wrappers of one element are distinct objects that share the same Node.
        /// </summary>
        private static T Wrap(XElement element) => new T { Node = element };
    }

    /// <summary>A simple value held as the text of a child element.</summary>
    public class MemberValue<T>
    {
        private readonly XElement parent;
        private readonly string name;

        internal MemberValue(XElement parent, string name)
        {
            this.parent = parent;
            this.name = name;
        }

        public bool Exists() => parent.Element(name) != null;

        public T Value
        {
            get
            {
                // A missing element throws here. Call Exists first where the element is optional.
                var element = parent.Element(name) ?? throw new InvalidOperationException($"Element {name} is missing in {parent.Name}.");
                // The text is trimmed and parsed with the invariant culture, so "1.5" reads the
                // same on any machine. Text that does not convert, including empty text for
                // double, throws from Convert.ChangeType.
                return (T)Convert.ChangeType(element.Value.Trim(), typeof(T), CultureInfo.InvariantCulture);
            }
            // Creates the element when it is missing and replaces its text otherwise. Writing also
            // uses the invariant culture, so written numbers read back unchanged.
            set => parent.SetElementValue(name, Convert.ToString(value, CultureInfo.InvariantCulture));
        }
    }

    public class GRAPIType : ElementType
    {
        public MemberValue<string> Version => Value<string>("Version");
        public MemberElement<AdminType> Admin => Elements<AdminType>("Admin");
        public MemberElement<SystemType> System2 => Elements<SystemType>("System");
    }

    public class AdminType : ElementType
    {
        public MemberElement<UnitsType> Units => Elements<UnitsType>("Units");
    }

    public class UnitsType : ElementType
    {
        public MemberElement<ModelUnitsType> ModelUnits => Elements<ModelUnitsType>("ModelUnits");
    }

    public class ModelUnitsType : ElementType
    {
        /// <summary>
        /// XML names are case-sensitive, so these lower-case names must match the file exactly.
        /// </summary>
        public MemberValue<string> length => Value<string>("length");
        public MemberValue<string> force => Value<string>("force");
    }

    public class SystemType : ElementType
    {
        public MemberElement<MainDimensionsType> MainDimensions => Elements<MainDimensionsType>("MainDimensions");
        public MemberElement<CompartmentsType> Compartments => Elements<CompartmentsType>("Compartments");
        public MemberElement<PlatesType> Plates => Elements<PlatesType>("Plates");
        public MemberElement<MaterialsType> Materials => Elements<MaterialsType>("Materials");
        public MemberElement<SectionsType> Sections => Elements<SectionsType>("Sections");
        public MemberElement<BeamsType> Beams => Elements<BeamsType>("Beams");
        public MemberElement<LoadConditionsType> LoadConditions => Elements<LoadConditionsType>("LoadConditions");
    }

    public class MainDimensionsType : ElementType
    {
        public MemberElement<ModelBoundingBoxType> ModelBoundingBox => Elements<ModelBoundingBoxType>("ModelBoundingBox");
    }

    public class ModelBoundingBoxType : ElementType
    {
        public MemberElement<PointType> Pmin => Elements<PointType>("Pmin");
        public MemberElement<PointType> Pmax => Elements<PointType>("Pmax");
    }

    public class PointType : ElementType
    {
        public MemberValue<double> X => Value<double>("X");
        public MemberValue<double> Y => Value<double>("Y");
        public MemberValue<double> Z => Value<double>("Z");
    }

    public class PointsType : ElementType
    {
        public MemberElement<PointType> Point => Elements<PointType>("Point");
    }

    public class CompartmentsType : ElementType
    {
        public MemberElement<CompartmentType> Compartment => Elements<CompartmentType>("Compartment");
    }

    public class CompartmentType : ElementType
    {
        /// <summary>
        /// Compartment plates use the same PlatesType as SystemType.Plates.
        /// </summary>
        public MemberElement<PlatesType> Plates => Elements<PlatesType>("Plates");
    }

    public class PlatesType : ElementType
    {
        public MemberValue<string> PlateID => Value<string>("PlateID");
        public MemberElement<PointsType> Points => Elements<PointsType>("Points");
    }

    public class MaterialsType : ElementType
    {
        public MemberElement<MaterialType> Material => Elements<MaterialType>("Material");
    }

    public class MaterialType : ElementType
    {
        public MemberElement<LinearIsotropicType> LinearIsotropic => Elements<LinearIsotropicType>("LinearIsotropic");
    }

    public class MaterialBasisType : ElementType
    {
        public MemberValue<string> Name => Value<string>("Name");
        public MemberValue<double> Damping => Value<double>("Damping");
        public MemberValue<double> Density2 => Value<double>("Density");
        public MemberValue<double> Poissons_Ratio => Value<double>("Poissons_Ratio");
        public MemberValue<double> Youngs_Modulus => Value<double>("Youngs_Modulus");
        public MemberValue<double> Thermal_Expansion => Value<double>("Thermal_Expansion");
    }

    /// <summary>
    /// Adds nothing. All element names come from MaterialBasisType.
    /// </summary>
    public class LinearIsotropicType : MaterialBasisType
    {
    }

    public class SectionsType : ElementType
    {
        public MemberElement<SectionType> Section => Elements<SectionType>("Section");
    }

    public class SectionType : ElementType
    {
        public MemberElement<GeneralSectionType> GeneralSection => Elements<GeneralSectionType>("GeneralSection");
    }

    public class GeneralSectionType : ElementType
    {
        public MemberElement<GeneralProfileType> GeneralProfile => Elements<GeneralProfileType>("GeneralProfile");
    }

    public class SectionBasisType : ElementType
    {
        public MemberValue<string> Name => Value<string>("Name");
    }

    public class GeneralProfileType : SectionBasisType
    {
        public MemberValue<double> Area2 => Value<double>("Area");
    }

    public class BeamsType : ElementType
    {
        public MemberValue<string> MaterialRef => Value<string>("MaterialRef");
        public MemberValue<string> SectionRef => Value<string>("SectionRef");
        public MemberElement<BeamCurveType> BeamCurve => Elements<BeamCurveType>("BeamCurve");
        public MemberElement<UnitNormalVectorType> UnitNormalVector => Elements<UnitNormalVectorType>("UnitNormalVector");
    }

    public class BeamCurveType : ElementType
    {
        /// <summary>
        /// The same element name "Plates" binds here to PlateRefsType, not PlatesType. The type is
        /// chosen by the parent element.
        /// </summary>
        public MemberElement<PlateRefsType> Plates => Elements<PlateRefsType>("Plates");
        public MemberElement<PlaneType> Plane => Elements<PlaneType>("Plane");
    }

    public class PlateRefsType : ElementType
    {
        public MemberElement<PlateRefType> Plate => Elements<PlateRefType>("Plate");
    }

    public class PlateRefType : ElementType
    {
        public MemberValue<string> PlateID => Value<string>("PlateID");
    }

    public class PlaneType : ElementType
    {
        public MemberElement<PointType> Point => Elements<PointType>("Point");
        public MemberElement<UnitNormalVectorType> UnitNormalVector => Elements<UnitNormalVectorType>("UnitNormalVector");
    }

    public class UnitNormalVectorType : ElementType
    {
        public MemberElement<PointType> StartPoint => Elements<PointType>("StartPoint");
        public MemberElement<PointType> EndPoint => Elements<PointType>("EndPoint");
    }

    public class LoadConditionsType : ElementType
    {
        public MemberElement<LoadConditionType> LoadCondition => Elements<LoadConditionType>("LoadCondition");
    }

    public class LoadConditionType : ElementType
    {
        public MemberValue<string> LoadConditionName => Value<string>("LoadConditionName");
        public MemberValue<string> Description => Value<string>("Description");
        public MemberValue<string> DesignCondition => Value<string>("DesignCondition");
        public MemberValue<double> Draught => Value<double>("Draught");
        public MemberElement<TargetValuesType> TargetValues => Elements<TargetValuesType>("TargetValues");
        public MemberElement<TargetValuesTankType> TargetValuesTank => Elements<TargetValuesTankType>("TargetValuesTank");
    }

    public class TargetValuesType : ElementType
    {
        public MemberValue<double> x => Value<double>("x");
        public MemberValue<double> Fy => Value<double>("Fy");
        public MemberValue<double> Fz => Value<double>("Fz");
        public MemberValue<double> My => Value<double>("My");
        public MemberValue<double> Mz => Value<double>("Mz");
    }

    public class TargetValuesTankType : ElementType
    {
        public MemberElement<ForceTargetValueTankType> ShearForce_Nxy => Elements<ForceTargetValueTankType>("ShearForce_Nxy");
        public MemberElement<ForceTargetValueTankType> ShearForce_Nxz => Elements<ForceTargetValueTankType>("ShearForce_Nxz");
        public MemberElement<ForceTargetValueTankType> BendingMoment_Mxy => Elements<ForceTargetValueTankType>("BendingMoment_Mxy");
        public MemberElement<ForceTargetValueTankType> BendingMoment_Mxz => Elements<ForceTargetValueTankType>("BendingMoment_Mxz");
        public MemberElement<ForceTargetValueTankType> TorsionalMoment_Mxx => Elements<ForceTargetValueTankType>("TorsionalMoment_Mxx");
        public MemberElement<AdjustToZeroType> AdjustToZero_Nxz => Elements<AdjustToZeroType>("AdjustToZero_Nxz");
    }

    public class ForceTargetValueTankType : ElementType
    {
        public MemberValue<string> ApplyTargetValue => Value<string>("ApplyTargetValue");
        public MemberValue<string> TargetValueRange => Value<string>("TargetValueRange");
        public MemberValue<double> F_c => Value<double>("F_c");
        public MemberValue<double> M_wv_LC => Value<double>("M_wv_LC");
        public MemberValue<double> x_min => Value<double>("x_min");
        public MemberValue<double> x_max => Value<double>("x_max");
        public MemberValue<double> x_bhd => Value<double>("x_bhd");
    }

    public class AdjustToZeroType : ElementType
    {
        public MemberValue<string> ApplyTargetValue => Value<string>("ApplyTargetValue");
        public MemberValue<double> x => Value<double>("x");
    }
}
