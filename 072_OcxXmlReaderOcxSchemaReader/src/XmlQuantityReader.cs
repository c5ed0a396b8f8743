/*
 * Converts OCX quantity elements, each a numericvalue attribute plus a unit attribute, into
 * numbers in base units. For some callers it goes on to derived units such as millimetres, tonnes,
 * megapascals, degrees or knots. Every conversion funnels into ReadInBaseUnits, which looks the
 * unit up through the unit reader. It gets a multiplier either from the SI converter or by
 * combining the unit's root units with their prefixes and powers. Multipliers built from root
 * units are cached per unit name in this instance. The Func properties expose the same methods as
 * delegates for the generic item readers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Units;
using OcxXmlReader.OcxSchemaReader.Tools;

namespace OcxXmlReader.OcxSchemaReader;

public class XmlQuantityReader : OcxSchemaReaderBase
{
    /// <summary>
    /// Scale factors applied after the base conversion: Pa to MPa (2.5e6 becomes 2.5), kg to t
    /// (1500 becomes 1.5) and m to mm (0.012 becomes 12). The prefix table reuses the last two for
    /// k and m.
    /// </summary>
    private const double ToMegaMultiplier = 1e-6;
    private const double ToKiloMultiplier = 1e-3;
    private const double ToMilliMultiplier = 1e3;
    private OcxToSiUnitConverter ToSiConverter { get; }
    private XmlUnitReader UnitReader { get; }

    protected override string ErrorMessageObjectType()
    {
        return "Quantity";
    }

    /// <summary>
    /// Only this overload and ReadAreaInMeters return 0 for a null node; the angle, mass, pressure
    /// and velocity readers pass null straight on.
    /// </summary>
    public double ReadLengthInMeters(XmlNode quantity)
    {
        if (quantity == null)
        {
            return 0;
        }
        return ReadInBaseUnits(quantity);
    }
    
    /// <summary>
    /// Used by the point reader for coordinates that come from an attribute rather than a quantity
    /// node.
    /// </summary>
    public double ReadLengthInMeters(double quantityValue, string unitValue)
    {
        return ReadInBaseUnits(quantityValue, unitValue);
    }

    public double ReadAngleInRad(XmlNode quantity)
    {
        return ReadInBaseUnits(quantity);
    }
    public double ReadAngleInDeg(XmlNode quantity)
    {
        // Converts to base units (radians) and then to degrees: 90 degrees stays 90.
        return ReadInBaseUnits(quantity) * 180 / Math.PI;
    }
    public Func<XmlNode, double> ReadLengthInMetersAction => ReadLengthInMeters;
    public double ReadLengthInMillimeters(XmlNode quantity)
    {
        return ReadLengthInMeters(quantity) * ToMilliMultiplier;
    }
    public Func<XmlNode, double> ReadLengthInMillimetersAction => ReadLengthInMillimeters;
    
    public Func<XmlNode, double> ReadAngleInDegAction => ReadAngleInDeg;
    public Func<XmlNode, double> ReadAngleInRadAction => ReadAngleInRad;
    public Func<XmlNode, double> ReadAreaInMetersAction => ReadAreaInMeters;
    public Func<XmlNode, double> ReadDimensionlessAction => ReadInBaseUnits;
    public Func<XmlNode, double> ReadInertiaInKgM2Action => ReadInBaseUnits;

    public double ReadAreaInMeters(XmlNode quantity)
    {
        if (quantity == null)
        {
            return 0;
        }
        return ReadInBaseUnits(quantity);
    }
    
    public double ReadMassInKg(XmlNode quantity)
    {
        return ReadInBaseUnits(quantity);
    }
    
    public double ReadMassInT(XmlNode quantity)
    {
        return ReadInBaseUnits(quantity) * ToKiloMultiplier;
    }

    public double ReadPressureInMPa(XmlNode quantity)
    {
        return ReadInBaseUnits(quantity) * ToMegaMultiplier;
    }

    public Func<XmlNode, double> ReadPressureInMPaAction => ReadPressureInMPa;
    
    public Func<XmlNode, double> ReadMassInKgAction => ReadMassInKg;
    public Func<XmlNode, double> ReadMassInTAction => ReadMassInT;
    public Func<XmlNode, double> ReadDensityInSIAction => ReadDensityInSI;

    /// <summary>
    /// Divides the base-unit value by the SI multiplier of knot, which turns a base-unit speed into
    /// knots.
    /// </summary>
    public double ReadVelocityInKnots(XmlNode quantity)
    {
        var value = ReadInBaseUnits(quantity);
        var converter = new OcxToSiUnitConverter();
        return value / converter.ToSiMultiplier("knot");
    }

    public Func<XmlNode, double> ReadVelocityInKnotsAction => ReadVelocityInKnots;
    
    private double ReadDensityInSI(XmlNode quantity)
    {
        return ReadInBaseUnits(quantity);
    }

    /// <summary>
    /// Returns the raw value and unit text with no conversion.
    /// </summary>
    private Quantity ReadQuantity(XmlNode quantity)
    {
        return new Quantity
        {
            NumericValue = ReadDoubleAttribute(quantity, "numericvalue"), 
            Unit = ReadStringAttribute(quantity, "unit")
        };
    }

    public Func<XmlNode, Quantity> ReadQuantityAction => ReadQuantity;

    /// <summary>
    /// Keyed by the unit name as written in the file. Only units with root units are added, and
    /// each key is added once because the lookup always comes before Add.
    /// </summary>
    private Dictionary<string, double> ToBaseUnitMultipliers { get; }
    
    private double ReadInBaseUnits(XmlNode quantity)
    {
        var unitName      = ReadStringAttribute(quantity, "unit");
        var quantityValue = ReadDoubleAttribute(quantity, "numericvalue");
        return ReadInBaseUnits(quantityValue, unitName);
    }

    private double ReadInBaseUnits(double quantityValue, string unitName)
    {
        var unit = UnitReader.ReadUnit(unitName);
        // An unknown unit is logged and the value is returned unchanged, so the caller gets the
        // number as written.
        if (unit == null)
        {
            OcxLogger.LogError($"Error when reading unit {unitName}", null);
            return quantityValue;
        }

        if (ToBaseUnitMultipliers.TryGetValue(unitName, out var toBaseUnitMultiplier))
        {
            return quantityValue * toBaseUnitMultiplier;
        }
        
        // Units without root units are not cached; their SI multiplier is looked up again on every
        // call.
        if (RootUnitNotDefined(unit))
        {
            quantityValue *= ToSiConverter.ToSiMultiplier(unit.UnitName);
            return quantityValue;
        }
        
        // Starts at 1 and each root unit multiplies into it. For example, one root unit with SI
        // multiplier 1, prefix k and PowerNumerator 2 gives 1 × (1e3)² = 1e6.
        toBaseUnitMultiplier = 1;
        foreach (var rootUnit in unit.RootUnits)
        {
            ComputeMultiplierToBaseUnit(rootUnit, ref toBaseUnitMultiplier);
        }
        ToBaseUnitMultipliers.Add(unitName, toBaseUnitMultiplier);

        return quantityValue * toBaseUnitMultiplier;
    }

    /// <summary>
    /// Multiplies the running value by the root unit's cached multiplier when one exists, then
    /// always by its SI multiplier, then by the prefix multiplier raised to PowerNumerator. With
    /// PowerNumerator 0 the prefix has no effect.
    /// </summary>
    private void ComputeMultiplierToBaseUnit(EnumeratedRootUnit rootUnit, ref double multiplier)
    {
        if (ToBaseUnitMultipliers.TryGetValue(rootUnit.Unit, out var baseUnitMultiplier))
        {
            multiplier = multiplier * baseUnitMultiplier;
        }
        multiplier = multiplier * ToSiConverter.ToSiMultiplier(rootUnit.Unit);

        var prefixMultiplier = 1.0;
        if (!string.IsNullOrWhiteSpace(rootUnit.Prefix))
        {
            prefixMultiplier *= GetPrefixMultiplier( rootUnit.Prefix );
        }
        
        if (rootUnit.PowerNumerator != 0)
        {
            multiplier = multiplier * Math.Pow(prefixMultiplier, (double)rootUnit.PowerNumerator);
        }
    }

    private static bool RootUnitNotDefined(Unit ocxUnit) => !ocxUnit.RootUnits.Any();

    /// <summary>
    /// Maps six prefix symbols to powers of ten. Any other non-blank prefix throws
    /// ArgumentOutOfRangeException, which propagates out of ReadInBaseUnits.
    /// </summary>
    private double GetPrefixMultiplier(string prefixEnumerationValue)
    {
        switch (prefixEnumerationValue)
        {
            case "G": return 1e9;
            case "M": return 1e6;
            case "k": return ToMilliMultiplier;
            case "h": return 1e2;
            case "c": return 1e-2;
            case "m": return ToKiloMultiplier;
            default:
                throw new ArgumentOutOfRangeException(nameof(prefixEnumerationValue), prefixEnumerationValue, null);
        }
    }

    /// <summary>
    /// The multiplier cache starts empty for each reader instance, so only quantities read through
    /// the same instance share cached entries.
    /// </summary>
    public XmlQuantityReader(OcxDocumentContainer dexDocumentContainer, IOcxReaderFactory factory) : base(dexDocumentContainer, factory)
    {
        UnitReader = ReaderFactory.Create<XmlUnitReader>();
        ToBaseUnitMultipliers = new Dictionary<string, double>();
        ToSiConverter = new OcxToSiUnitConverter();
    }
}
