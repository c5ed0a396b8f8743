/*
 * Translates panel function types between two enum schemes: an OCX FunctionTypeEnum on one side,
 * and a pair of EnumSurfaceFunctionType and EnumSurfaceFunctionTypeLevel2 on the other. The
 * constructor builds a forward table from a fixed list of integer keys. It then derives a reverse
 * table by grouping OCX values that share a pair, choosing one value per group and adding some
 * extra pairs for chosen groups. Map reads the OCX panel's type, looks up its pair and writes that
 * pair onto every surface concept of the target panel. MapBackwards reads the first entries of a
 * panel's two type lists and resolves them through the reverse table, with two fallback steps.
 */
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.StructuralModel.Model;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OcxImport.OcxGeometryConverter.Tools
{
    /// <summary>
    /// Holds two lookup tables that Init fills once and Map and MapBackwards then read. The reverse
    /// table is not a plain inverse of the forward one: many OCX values share a pair, and some
    /// pairs are added only in the reverse direction.
    /// </summary>
    public class FunctionTypeMapper
    {
        /// <summary>
        /// Init does not use the logger, so building the tables before OcxLogger is set causes no
        /// problem. The logger is needed later by the two read helpers that catch exceptions.
        /// </summary>
        public FunctionTypeMapper(IOcxLogger ocxLogger)
        {
            Init();
            OcxLogger = ocxLogger;
        }

        /// <summary>
        /// Forward table: each integer key of the literal in Init, cast to FunctionTypeEnum, with
        /// the pair it maps to. Several keys share one pair; for example, keys 7, 8, 20 and 21 all
        /// give (DECK, UNDEFINED_LEVEL2).
        /// </summary>
        private Dictionary<FunctionTypeEnum, Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>> OcxEnumToNhEnumsMap { get; set; }

        /// <summary>
        /// Reverse table keyed by the (level 1, level 2) pair. System.Tuple compares by component
        /// values, so a newly built tuple finds an existing entry.
        /// </summary>
        private Dictionary<Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>, FunctionTypeEnum> NhEnumsToOcxEnumsMap { get; set; }

        /// <summary>
        /// Get-only, so only the constructor sets it. It is used only to report read failures in
        /// the two helper methods.
        /// </summary>
        public IOcxLogger OcxLogger { get; }

        /// <summary>
        /// Fills both function-type levels of every surface concept on the target panel from the
        /// OCX panel's single function type.
        /// </summary>
        public void Map(OcxConceptModel.OcxConceptModel.Panel source, GALDALOR.Commons.StructuralModel.Model.Panel target)
        {
            // A missing or unreadable type comes back as UNDEFINED instead of throwing, so the
            // lookup below still runs.
            FunctionTypeEnum functionType = GetFunctionType(source);
            // This is an indexer lookup on a System dictionary. An enum value that is not among
            // the keys listed in Init raises KeyNotFoundException instead of returning a default.
            var nhFunctionTypes = this.OcxEnumToNhEnumsMap[functionType];
            // Every concept gets the same pair. A panel with no surface concepts is left
            // unchanged.
            target.GetSurfaceConceptsOnPanel().ForEach(s =>
            {
                AssignFunctionTypes(s, nhFunctionTypes);
            });
        }

        /// <summary>
        /// Sets target.FunctionType from the source panel's first level-1 and level-2 types. It
        /// tries the exact pair first, then the pair with level 2 cleared, then falls back to
        /// UNDEFINED. Example: a panel with (TANK_TOP, XBAR_SKEG) hits an extra entry that Init
        /// adds when a group starts with TANK_TOP.
        /// </summary>
        public void MapBackwards(GALDALOR.Commons.StructuralModel.Model.Panel source, OcxConceptModel.OcxConceptModel.Panel target)
        {

            // Only the first element of each list counts. Empty lists, or a failure while reading
            // them, give the all-UNDEFINED pair.
            var key = GetNHFunctionTypes(source);
            FunctionTypeEnum functionTypeEnum;

            // Exact match on both levels. The FunctionType name is the ToString text of the enum
            // member.
            if (NhEnumsToOcxEnumsMap.TryGetValue(key, out functionTypeEnum))
            {
                target.FunctionType = new FunctionType(functionTypeEnum, functionTypeEnum.ToString());
            }
            else
            {
                // The second attempt keeps level 1 and replaces level 2 with UNDEFINED_LEVEL2.
                // This lets a panel whose level-2 value has no table entry still resolve through
                // its level-1 value alone: (X, L) becomes (X, UNDEFINED_LEVEL2).
                key = new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(key.Item1, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2);
                if (NhEnumsToOcxEnumsMap.TryGetValue(key, out functionTypeEnum))
                {
                    target.FunctionType = new FunctionType(functionTypeEnum, functionTypeEnum.ToString());
                }
                else
                {
                    // Neither pair is in the table, so the OCX side gets UNDEFINED. Nothing is
                    // thrown or logged on this path.
                    target.FunctionType = new FunctionType(FunctionTypeEnum.UNDEFINED, FunctionTypeEnum.UNDEFINED.ToString()); ;
                }
            }

            return;

        }

        /// <summary>
        /// Returns the enum stored on the OCX panel's FunctionType. Any exception while reading it,
        /// such as a NullReferenceException when FunctionType is null, is logged and turned into
        /// UNDEFINED so that Map can continue.
        /// </summary>
        FunctionTypeEnum GetFunctionType(OcxConceptModel.OcxConceptModel.Panel panel)
        {
            try
            {
                return panel.FunctionType.EnumValue;
            }
            catch (Exception e)
            {
                // The message identifies the panel through EntityObjectInfo and includes the full
                // exception text.
                this.OcxLogger.LogError("Cannot obtain function type for panel " + panel.EntityObjectInfo() + ".'Invalid' value is assigned. Exception Info: " + e, null);
                return FunctionTypeEnum.UNDEFINED;
            }
        }

        /// <summary>
        /// Builds the reverse-lookup key from the first element of FunctionTypes and the first
        /// element of FunctionTypesLevel2. Each defaults to its UNDEFINED member when its list is
        /// empty; for example, lists [DECK, SHELL] and [] give (DECK, UNDEFINED_LEVEL2). Any
        /// exception, such as one from a null list, is logged and yields the all-UNDEFINED pair.
        /// </summary>
        Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2> GetNHFunctionTypes(GALDALOR.Commons.StructuralModel.Model.Panel panel)
        {
            try
            {
                EnumSurfaceFunctionType nhFunctionType1 = panel.FunctionTypes.Count > 0 ? panel.FunctionTypes[0] : EnumSurfaceFunctionType.UNDEFINED;
                EnumSurfaceFunctionTypeLevel2 nhFunctionType2 = panel.FunctionTypesLevel2.Count > 0 ? panel.FunctionTypesLevel2[0] : EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2;
                return new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(nhFunctionType1, nhFunctionType2);
            }
            catch (Exception e)
            {
                // Here the panel is identified by ScriptableName, unlike the OCX-side message,
                // which uses EntityObjectInfo.
                this.OcxLogger.LogError("Cannot obtain NH function type for panel " + panel.ScriptableName + ".'Invalid' values set to UNDEFINED. Exception Info: " + e, null);
                return new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2);
            }
        }

        /// <summary>
        /// Writes both levels onto one surface concept. It is static because it uses no mapper
        /// state.
        /// </summary>
        static void AssignFunctionTypes(SurfaceConceptBase surfaceConcept, Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2> functionTypes)
        {
            surfaceConcept.FunctionType = functionTypes.Item1;
            surfaceConcept.FunctionTypeLevel2 = functionTypes.Item2;
        }

        /// <summary>
        /// Fills both tables. The forward table comes from an int-keyed literal converted to
        /// FunctionTypeEnum. The reverse table is built in two passes: first OCX values are grouped
        /// by the pair they map to, then one value is picked per group and a few extra pairs are
        /// added based on the group's first value. This must run before Map or MapBackwards, which
        /// the constructor ensures.
        /// </summary>
        void Init()
        {
            // Each integer key maps to one pair, but the same pair can appear under many keys. The
            // grouping pass below resolves these repeats for the reverse direction.
            var ocx2NhFunctionTypes = new Dictionary<int, Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>>
            {
                {-1 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {0  , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {1  , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {2  , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {3  , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.FROM_PROFILE_PICKLOU_SIDE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {4  , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.FROM_PROFILE_PICKLOU_SIDE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {5  , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SIDE_SHELL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {6  , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.FROM_PROFILE_PICKLOU_FLANGE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {7  , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.DECK, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {8  , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.DECK, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {9  , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.DECK, EnumSurfaceFunctionTypeLevel2.TRACKED_EQUIPMENT_DECK_PLATE)},
                {10 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PLATFORM, EnumSurfaceFunctionTypeLevel2.TRACKED_EQUIPMENT_DECK_SUPPORT)},
                {11 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SIDE_SHELL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {12 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.ANODE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {13 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.XBAR, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {14 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.XBAR, EnumSurfaceFunctionTypeLevel2.XBAR_SKEG)},
                {15 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.TRIPPING_BRACKETS, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {16 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UACS_MODULE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {17 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SIDE_SHELL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {18 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.XBAR, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {19 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.TRIPPING_BRACKET_BULB, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {20 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.DECK, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {21 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.DECK, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {22 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.TRIPPING_BRACKET_BULB, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {23 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {24 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {25 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.BULKHEAD, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {26 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.TANK_TOP, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {27 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.BULKHEAD, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {28 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.STRUCTURE_FOR_CONTAINMENT_MPV, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2) },
                {29 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.STRUCTURE_FOR_CONTAINMENT_MPV, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2) },
                {30 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.CLOSURE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {31 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.CLOSURE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {32 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.CLOSURE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {33 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PLATFORM, EnumSurfaceFunctionTypeLevel2.TANK_TOP_HOUSE_TOP)},
                {34 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PLATFORM, EnumSurfaceFunctionTypeLevel2.TANK_TOP_HOUSE_TOP)},
                {35 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.CLOSURE, EnumSurfaceFunctionTypeLevel2.TANK_TOP_HOUSE_TOP)},
                {36 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.COFFERDAM_BOUNDARY, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {37 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {38 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.DUCT, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {39 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.DUCT, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {40 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.COFFERDAM_BOUNDARY, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {41 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.OPEN_SUBMERGED_AREA, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {42 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.OPEN_WATERLINE_AREA, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {43 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.OPEN_SUBMERGED_AREA, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {44 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PERIMETER, EnumSurfaceFunctionTypeLevel2.TANK_TOP_HOUSE_TOP)},
                {45 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.DECK, EnumSurfaceFunctionTypeLevel2.TRIPPING_BRACKET_FACE)},
                {46 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PERIMETER, EnumSurfaceFunctionTypeLevel2.TRIPPING_BRACKET_FACE)},
                {47 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PLATFORM, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {48 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SKIRT_BARREL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {49 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.CLOSURE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {50 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {51 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {52 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {53 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.COFFERDAM_WEATHERDECK, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {54 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.BULKHEAD_OR_NONSTRUCTURAL_BOUNDARY, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {55 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PLATFORM, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {56 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.INNER_BOTTOM, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {57 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PLATFORM, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {58 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.BULKHEAD_OR_NONSTRUCTURAL_BOUNDARY, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {59 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.COFFERDAM_BOUNDARY, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {60 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.HIGH_DENSITY_PRODUCT_BOUNDARY, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {61 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PERIMETER_BAFFLE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {62 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PERIMETER_BAFFLE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {63 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.OPEN_BOUNDARY, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {64 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.OPEN_BRACKET_EDGE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {65 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.OPEN_DECK_EDGE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {66 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.OPEN_FRAME_EDGE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {67 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PERIMETER_BAFFLE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {68 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SHELL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {69 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SHELL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {70 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SHELL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {71 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SHELL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {72 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SHELL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {73 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SHELL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {74 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.BACK_EDGE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {75 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SHELL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {76 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.NON_STRUCTURAL_BOUNDARY, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {77 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SHELL, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {78 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {79 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2)},
                {80 , new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.PERIMETER)},
                {81, new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.INNER_BOTTOM, EnumSurfaceFunctionTypeLevel2.TRACKED_EQUIPMENT_DECK_SUPPORT)},
                {82, new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.XBAR, EnumSurfaceFunctionTypeLevel2.TRACKED_EQUIPMENT_DECK_PLATE)},
                {83, new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PLATFORM, EnumSurfaceFunctionTypeLevel2.TRACKED_EQUIPMENT_DECK_SUPPORT)},
                {84, new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.PERIMETER)},
                {85, new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.PERIMETER)},
                {86, new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.PERIMETER)},
                {87, new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PERIMETER, EnumSurfaceFunctionTypeLevel2.PERIMETER)},
                {88, new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.INNER_LONG_BHD, EnumSurfaceFunctionTypeLevel2.PERIMETER)},
                {89, new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PERIMETER, EnumSurfaceFunctionTypeLevel2.PERIMETER)},
                {90, new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.DECK, EnumSurfaceFunctionTypeLevel2.PERIMETER) }

            };

            // Casting an int to an enum never fails, so every key becomes an enum value whether or
            // not a named member has that number.
            OcxEnumToNhEnumsMap = ocx2NhFunctionTypes.ToDictionary(x => (FunctionTypeEnum)x.Key, x => x.Value);

            // Temporary grouping table from each pair to all OCX values that map to it. List order
            // follows the forward table's enumeration order, so the first, second and last picks
            // below depend on that order.
            var reverseDictionary = new GALDALOR.Commons.Plugin.Model.Dictionary<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2, List<FunctionTypeEnum>>();


            // The value is assigned to the System dictionary property, so MapBackwards uses it as
            // an ordinary dictionary keyed by pair.
            NhEnumsToOcxEnumsMap = new GALDALOR.Commons.Plugin.Model.Dictionary<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2, FunctionTypeEnum>();

            foreach (var item in OcxEnumToNhEnumsMap)
            {
                // UNDEFINED is left out of every group, so no pair resolves back to it through the
                // table. MapBackwards reaches UNDEFINED only through its final fallback.
                if (item.Key == FunctionTypeEnum.UNDEFINED)
                {
                    continue;
                }

                List<FunctionTypeEnum> ocxFunctionTypes;

                // Appends to an existing group or starts a new one-element list, so every list
                // holds at least one value.
                if (reverseDictionary.TryGetValue(item.Value, out ocxFunctionTypes))
                {
                    ocxFunctionTypes.Add(item.Key);
                }
                else
                {
                    reverseDictionary.Add(item.Value, new List<FunctionTypeEnum> { item.Key });
                }
            }


            // Each group adds one reverse entry for its own pair. It may then add extra pairs,
            // chosen by the group's first value.
            foreach (var kvp in reverseDictionary)
            {
                // When only one OCX value maps to the pair, the reverse entry uses that value
                // directly.
                if (kvp.Value.Count == 1)
                {
                    NhEnumsToOcxEnumsMap.Add(kvp.Key, kvp.Value[0]);
                }
                else if (kvp.Value.Count > 1)
                {
                    // When there are several candidates, the first value decides which one is
                    // kept. Example: the pair (SHELL, UNDEFINED_LEVEL2) comes from keys 68 to 73,
                    // 75 and 77, which makes a group of eight; the case that applies depends on
                    // that group's first value.
                    switch (kvp.Value[0])
                    {
                        case FunctionTypeEnum.SHELL:
                        case FunctionTypeEnum.XBAR:
                        case FunctionTypeEnum.BULKHEAD:
                        case FunctionTypeEnum.CLOSURE:
                        case FunctionTypeEnum.COFFERDAM:
                        case FunctionTypeEnum.OPEN_SUBMERGED_AREA:
                        case FunctionTypeEnum.OUTER_SHELL:
                            // For these first values, the second candidate of the group is kept.
                            NhEnumsToOcxEnumsMap.Add(kvp.Key, kvp.Value[1]);
                            break;
                        case FunctionTypeEnum.DECK:
                        case FunctionTypeEnum.INNER_DECK:
                        case FunctionTypeEnum.STRINGER:
                        case FunctionTypeEnum.PLATFORM_DECK:
                        case FunctionTypeEnum.SKIRT_BARREL:
                        case FunctionTypeEnum.TWEEN_DECK:
                            // For these first values, the last candidate in enumeration order is
                            // kept.
                            NhEnumsToOcxEnumsMap.Add(kvp.Key, kvp.Value.Last());
                            break;
                        default:
                            // Any other first value keeps the first candidate.
                            NhEnumsToOcxEnumsMap.Add(kvp.Key, kvp.Value[0]);
                            break;
                    }
                }

                // Runs for every group, whether it has one value or many, and looks only at the
                // first value. None of the pairs added here appears in the forward literal, so
                // they only widen the set of exact matches MapBackwards can find. Because Add is
                // used, each case must match the first value of at most one group; otherwise its
                // pairs would be added twice.
                switch (kvp.Value[0])
                {
                    // Four extra pairs, built from COFFERDAM_BOUNDARY, PLATFORM and UNDEFINED with
                    // house-top or standard level-2 values, all resolve to the group's first
                    // value.
                    case FunctionTypeEnum.HOUSE_TOP:
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.COFFERDAM_BOUNDARY, EnumSurfaceFunctionTypeLevel2.TANK_TOP_HOUSE_TOP), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PLATFORM, EnumSurfaceFunctionTypeLevel2.STANDARD_DEFINITION), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.COFFERDAM_BOUNDARY, EnumSurfaceFunctionTypeLevel2.STANDARD_DEFINITION), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.TANK_TOP_HOUSE_TOP), kvp.Value[0]);
                        break;
                    // Two pairs with the TRIPPING_BRACKET_FACE level-2 value resolve to this
                    // group's first value.
                    case FunctionTypeEnum.USED_WHEN_TYPE_IS_PERIMETER_BAFFLE:
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.HIGH_DENSITY_PRODUCT_BOUNDARY, EnumSurfaceFunctionTypeLevel2.TRIPPING_BRACKET_FACE), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.UNDEFINED, EnumSurfaceFunctionTypeLevel2.TRIPPING_BRACKET_FACE), kvp.Value[0]);
                        break;
                    // Three TANK_TOP pairs whose level-2 values never occur in the forward table
                    // are all mapped back to the group's first value.
                    case FunctionTypeEnum.TANK_TOP:
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.TANK_TOP, EnumSurfaceFunctionTypeLevel2.XBAR_SKEG), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.TANK_TOP, EnumSurfaceFunctionTypeLevel2.XBAR_BRACKET), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.TANK_TOP, EnumSurfaceFunctionTypeLevel2.STANDARD_DEFINITION), kvp.Value[0]);
                        break;
                    // The XBAR_BRACKET and STANDARD_DEFINITION level-2 variants of BULKHEAD
                    // resolve to the group's first value.
                    case FunctionTypeEnum.BULKHEAD:
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.BULKHEAD, EnumSurfaceFunctionTypeLevel2.XBAR_BRACKET), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.BULKHEAD, EnumSurfaceFunctionTypeLevel2.STANDARD_DEFINITION), kvp.Value[0]);
                        break;
                    // The SHELL level-1 type combined with skeg, bracket or standard level-2
                    // values resolves to the group's first value.
                    case FunctionTypeEnum.OUTER_SHELL:
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SHELL, EnumSurfaceFunctionTypeLevel2.XBAR_SKEG), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SHELL, EnumSurfaceFunctionTypeLevel2.XBAR_BRACKET), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SHELL, EnumSurfaceFunctionTypeLevel2.STANDARD_DEFINITION), kvp.Value[0]);
                        break;
                    // The edge variant SKIRT_BARREL_EDGE resolves to the same value as the group
                    // it is attached to.
                    case FunctionTypeEnum.SKIRT_BARREL:
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.SKIRT_BARREL_EDGE, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2), kvp.Value[0]);
                        break;
                    // OPEN_NON_STRUCTURAL_BOUNDARY with no level-2 value resolves to this group's
                    // first value.
                    case FunctionTypeEnum.SHELL_OR_NON_STRUCTURAL_OPEN_BOUNDARY:
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.OPEN_NON_STRUCTURAL_BOUNDARY, EnumSurfaceFunctionTypeLevel2.UNDEFINED_LEVEL2), kvp.Value[0]);
                        break;
                    // Four pairs mixing COFFERDAM_BOUNDARY, TRIPPING_BRACKETS and PLATFORM with
                    // support or perimeter level-2 values all resolve to the group's first value.
                    case FunctionTypeEnum.PLATFORM:
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.COFFERDAM_BOUNDARY, EnumSurfaceFunctionTypeLevel2.TRACKED_EQUIPMENT_DECK_SUPPORT), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.TRIPPING_BRACKETS, EnumSurfaceFunctionTypeLevel2.TRACKED_EQUIPMENT_DECK_SUPPORT), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.PLATFORM, EnumSurfaceFunctionTypeLevel2.PERIMETER), kvp.Value[0]);
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.COFFERDAM_BOUNDARY, EnumSurfaceFunctionTypeLevel2.PERIMETER), kvp.Value[0]);
                        break;
                    // Unlike the other cases, this one takes the group's second value. It
                    // therefore relies on the group headed by PERIMETER holding at least two
                    // entries.
                    case FunctionTypeEnum.PERIMETER:
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.HIGH_DENSITY_PRODUCT_BOUNDARY, EnumSurfaceFunctionTypeLevel2.PERIMETER), kvp.Value[1]);
                        break;
                    // The INNER_BOTTOM group also resolves the pair (INNER_BOTTOM, PERIMETER).
                    case FunctionTypeEnum.INNER_BOTTOM:
                        NhEnumsToOcxEnumsMap.Add(new Tuple<EnumSurfaceFunctionType, EnumSurfaceFunctionTypeLevel2>(EnumSurfaceFunctionType.INNER_BOTTOM, EnumSurfaceFunctionTypeLevel2.PERIMETER), kvp.Value[0]);
                        break;
                }
            }

        }
    }
}
