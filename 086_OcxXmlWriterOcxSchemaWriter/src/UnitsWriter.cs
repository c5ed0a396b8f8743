/*
 * Builds a detached unitsml:UnitsML element that holds a UnitSet of nine unit definitions,
 * followed by a DimensionSet with one length dimension. Create first declares the unitsml prefix
 * on the document root. It then builds the UnitSet by calling AddUnit once per unit and appends
 * the DimensionSet last. AddUnit turns its optional arguments into Unit child elements and emits
 * only the parts that were supplied. The public Id fields are the xml:id values given to those
 * units, so other code can refer to a unit by id. The caller must insert the returned element into
 * the document itself.
 */
using System.Xml;

namespace OcxXmlWriter.OcxSchemaWriter
{
    public class UnitsWriter
    {
        private static readonly string UnitsNamespaceUri = "urn:oasis:names:tc:unitsml:schema:xsd:UnitsMLSchema_lite-0.9.18";
        private static readonly string UnitsNamespacePrefix = "unitsml";

        /// <summary>
        /// Each id becomes the xml:id of one Unit in Create. Keep these values distinct from each
        /// other, since two equal ids would put duplicate xml:id values into one document.
        /// </summary>
        public static readonly string MeterId = "Um";
        public static readonly string MillimeterId = "Umm";
        public static readonly string KnotId = "Uknots";
        public static readonly string MegapascalId = "UMPa";
        public static readonly string AreaM2Id = "Um2";
        public static readonly string NondimensionalId = "UnonDim";
        public static readonly string KilogramPerCubicMeterId = "Ukgperm3";
        public static readonly string RadianId = "Urad";
        public static readonly string KilogramId = "Ukg";

        /// <summary>
        /// The UnitsML element is returned without being appended anywhere. Each call builds a new
        /// copy carrying the same xml:id values, so placing two copies in one document repeats
        /// those ids.
        /// </summary>
        public static XmlNode Create(XmlDocument document)
        {
            // The prefix is declared once on the root element so the unitsml elements below can
            // share it. If the root already carries an xmlns:unitsml attribute, it is left as it
            // is. A document with no root element skips this step without error.
            if (document.DocumentElement != null && !document.DocumentElement.HasAttribute($"xmlns:{UnitsNamespacePrefix}"))
            {
                document.DocumentElement.SetAttribute($"xmlns:{UnitsNamespacePrefix}", UnitsNamespaceUri);
            }

            var unitsMl = document.CreateElement(UnitsNamespacePrefix, "UnitsML", UnitsNamespaceUri);

            // Add UnitSet
            var unitSet = document.CreateElement(UnitsNamespacePrefix, "UnitSet", UnitsNamespaceUri);
            // The UnitSet is appended before any units and before the DimensionSet, so it is the
            // first child of UnitsML.
            unitsMl.AppendChild(unitSet);

            // Add m
            AddUnit(unitSet, document,
                MeterId,
                name: "meter",
                symbol: "m",
                dimensionUrl: "D_L");

            // Add mm
            AddUnit(unitSet, document,
                MillimeterId,
                name: "millimeter",
                symbol: "mm",
                rootUnit: "meter",
                prefix: "m",
                powerNumerator: "1");

            // Add knot
            AddUnit(unitSet, document,
                KnotId,
                name: "knot",
                symbol: "kn",
                dimensionUrl: "ID2",
                rootUnit: "knot",
                powerNumerator: "1");

            AddUnit(unitSet, document,
                MegapascalId,
                name: "megapascal",
                symbol: "MPa",
                rootUnit: "pascal",
                prefix: "M",
                powerNumerator: "1");

            // No prefix is given here, so the EnumeratedRootUnit carries only unit="meter" and
            // powerNumerator="2".
            AddUnit(unitSet, document,
                AreaM2Id,
                name: "area",
                symbol: "A",
                rootUnit: "meter",
                powerNumerator: "2");

            // With a null symbol and no root units, this Unit gets only its UnitName; no
            // UnitSymbol or RootUnits element is written.
            AddUnit(unitSet, document,
                NondimensionalId,
                name: "nondimensional",
                symbol: null);

            // A compound unit is passed as an array and yields two EnumeratedRootUnit entries. The
            // first is gram with prefix k and power 1; the second is meter with no prefix
            // attribute and power -3. Together they express kilograms per cubic metre.
            AddUnit(unitSet, document,
                KilogramPerCubicMeterId,
                name: "kilo gram per cubic meter",
                symbol: "kg/m3",
                enumeratedRootUnits: new (string, string, string)[]
                {
                    ("gram", "k", "1"),
                    ("meter", null, "-3")
                });

            AddUnit(unitSet, document,
                RadianId,
                name: "angle",
                symbol: "rad",
                rootUnit: "rad",
                powerNumerator: "1");

            AddUnit(unitSet, document,
                KilogramId,
                name: "kilo gram",
                symbol: "kg",
                rootUnit: "gram",
                prefix: "k",
                powerNumerator: "1");

            // Add DimensionSet with length dimension
            var dimensionSet = document.CreateElement(UnitsNamespacePrefix, "DimensionSet", UnitsNamespaceUri);
            unitsMl.AppendChild(dimensionSet);

            // Add Length dimension
            var dimension = document.CreateElement(UnitsNamespacePrefix, "Dimension", UnitsNamespaceUri);
            dimensionSet.AppendChild(dimension);
            // D_L is the id the meter unit points to through its dimensionURL argument, so this
            // value and that argument must stay in step.
            dimension.SetAttribute("xml:id", "D_L");

            var length = document.CreateElement(UnitsNamespacePrefix, "Length", UnitsNamespaceUri);
            dimension.AppendChild(length);

            return unitsMl;
        }

        /// <summary>
        /// Adds a unit to the UnitSet with the specified parameters.
        /// </summary>
        /// <param name="unitSet">The UnitSet element to add the unit to</param>
        /// <param name="document">The XML document</param>
        /// <param name="id">The unit ID</param>
        /// <param name="name">The unit name</param>
        /// <param name="symbol">The unit symbol</param>
        /// <param name="dimensionUrl">Optional dimension URL</param>
        /// <param name="rootUnit">Optional root unit (single EnumeratedRootUnit)</param>
        /// <param name="prefix">Optional prefix for the unit (e.g., "m" for millimeter)</param>
        /// <param name="powerNumerator">Optional power numerator (e.g., "1")</param>
        /// <param name="enumeratedRootUnits">Optional array of EnumeratedRootUnit tuples for compound units (unit, prefix, powerNumerator)</param>
        private static void AddUnit(XmlNode unitSet, XmlDocument document, string id, string name, string symbol, 
            string dimensionUrl = null, string rootUnit = null, string prefix = null, string powerNumerator = null,
            (string unit, string prefix, string powerNumerator)[] enumeratedRootUnits = null)
        {
            // The Unit is attached to the UnitSet first and filled afterwards, so units appear in
            // the output in the order AddUnit is called.
            var unit = document.CreateElement(UnitsNamespacePrefix, "Unit", UnitsNamespaceUri);
            unitSet.AppendChild(unit);
            unit.SetAttribute("xml:id", id);
            
            // For every optional argument, null and empty strings are treated alike: the attribute
            // or element is left out.
            if (!string.IsNullOrEmpty(dimensionUrl))
            {
                unit.SetAttribute("dimensionURL", dimensionUrl);
            }

            var unitName = document.CreateElement(UnitsNamespacePrefix, "UnitName", UnitsNamespaceUri);
            // Every UnitName is tagged as US English. The name is set through InnerText, so
            // characters such as & are escaped when the document is written.
            unitName.SetAttribute("xml:lang", "en-us");
            unitName.InnerText = name;
            unit.AppendChild(unitName);

            if (!string.IsNullOrEmpty(symbol))
            {
                var unitSymbol = document.CreateElement(UnitsNamespacePrefix, "UnitSymbol", UnitsNamespaceUri);
                // The symbol string goes into the type attribute; the UnitSymbol element itself
                // has no text content.
                unitSymbol.SetAttribute("type", symbol);
                unit.AppendChild(unitSymbol);
            }

            // Add RootUnits if provided
            if (!string.IsNullOrEmpty(rootUnit) || (enumeratedRootUnits != null))
            {
                // One RootUnits container is shared by both sources, and when both are given the
                // single rootUnit entry comes first. A non-null but empty array still produces an
                // empty RootUnits element.
                var rootUnits = document.CreateElement(UnitsNamespacePrefix, "RootUnits", UnitsNamespaceUri);
                unit.AppendChild(rootUnits);

                // Single EnumeratedRootUnit with optional prefix and power
                if (!string.IsNullOrEmpty(rootUnit))
                {
                    // The prefix and powerNumerator arguments apply only to this single root unit
                    // and are ignored when rootUnit is empty. For example, the millimetre call
                    // yields unit="meter" prefix="m" powerNumerator="1".
                    var enumeratedRootUnit = document.CreateElement(UnitsNamespacePrefix, "EnumeratedRootUnit", UnitsNamespaceUri);
                    enumeratedRootUnit.SetAttribute("unit", rootUnit);
                    
                    if (!string.IsNullOrEmpty(prefix))
                    {
                        enumeratedRootUnit.SetAttribute("prefix", prefix);
                    }
                    
                    if (!string.IsNullOrEmpty(powerNumerator))
                    {
                        enumeratedRootUnit.SetAttribute("powerNumerator", powerNumerator);
                    }
                    
                    rootUnits.AppendChild(enumeratedRootUnit);
                }

                // Multiple EnumeratedRootUnits for compound units
                if (enumeratedRootUnits != null)
                {
                    // Each tuple becomes one EnumeratedRootUnit, and its unit name is written
                    // without a check. Its prefix and power attributes are added only when they
                    // are non-empty.
                    foreach (var (unitName2, prefix2, power2) in enumeratedRootUnits)
                    {
                        var enumeratedRootUnit = document.CreateElement(UnitsNamespacePrefix, "EnumeratedRootUnit", UnitsNamespaceUri);
                        enumeratedRootUnit.SetAttribute("unit", unitName2);
                        
                        if (!string.IsNullOrEmpty(prefix2))
                        {
                            enumeratedRootUnit.SetAttribute("prefix", prefix2);
                        }
                        
                        if (!string.IsNullOrEmpty(power2))
                        {
                            enumeratedRootUnit.SetAttribute("powerNumerator", power2);
                        }
                        
                        rootUnits.AppendChild(enumeratedRootUnit);
                    }
                }
            }
        }
    }
}
