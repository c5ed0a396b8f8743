namespace OcxXmlReader;

/// <summary>Element and attribute names of the OCX schema (ship data, grids, units) that the readers look up.</summary>
public static class OcxSchemaTag
{
    /// <summary>
    /// These are prefixed element and attribute names, with "ocx:" for ship data and grids and
    /// "unitsml:" for the units block. A lookup matches them only as written, prefix included.
    /// </summary>
    public const string Ap_Pos = "ocx:Ap_Pos";
    public const string BlockCoefficient = "ocx:BlockCoefficient";
    /// <summary>
    /// XML names are case-sensitive, so the lower-case first letter of names such as callSign,
    /// designer or flagState must stay as it is. These sit beside upper-case element names like
    /// CallSign's neighbour ClassNotation.
    /// </summary>
    public const string CallSign = "ocx:callSign";
    public const string ClassNotation = "ocx:ClassNotation";
    public const string DeadWeight = "ocx:DeadWeight";
    public const string DeepestEquilibriumWL = "ocx:DeepestEquilibriumWL";
    public const string DesignSpeed = "ocx:DesignSpeed";
    public const string Designer = "ocx:designer";
    public const string DistanceToAp = "ocx:DistanceToAp";
    /// <summary>
    /// Unit names carry the unitsml prefix, not ocx; changing it to ocx would make these names
    /// differ from the UnitsML block.
    /// </summary>
    public const string EnumeratedRootUnit = "unitsml:EnumeratedRootUnit";
    public const string FlagState = "ocx:flagState";
    public const string Fp_Pos = "ocx:Fp_Pos";
    public const string FreeboardDeckHeight = "ocx:FreeboardDeckHeight";
    public const string FreeboardLength = "ocx:FreeboardLength";
    public const string FreeboardType = "ocx:freeboardType";
    public const string HasBilgeKeel = "ocx:hasBilgeKeel";
    public const string HasDeadweightLessThan = "ocx:hasDeadweightLessThan";
    public const string HeavyBallastDraught = "ocx:HeavyBallastDraught";
    public const string Hull = "ocx:hull";
    public const string IceClass = "ocx:iceClass";
    public const string IsMainSystem = "ocx:isMainSystem";
    public const string IsReversed = "ocx:isReversed";
    public const string LengthOfWaterline = "ocx:LengthOfWaterline";
    public const string Lpp = "ocx:Lpp";
    public const string Machinery = "ocx:machinery";
    public const string MinimumBallastDraught = "ocx:MinimumBallastDraught";
    public const string MouldedBreadth = "ocx:MouldedBreadth";
    public const string MouldedDepth = "ocx:MouldedDepth";
    public const string NormalBallastDraught = "ocx:NormalBallastDraught";
    public const string NumberIMO = "ocx:numberIMO";
    public const string NumberOfDecksAbove = "ocx:numberOfDecksAbove";
    public const string Owner = "ocx:owner";
    public const string PortRegistration = "ocx:portRegistration";
    public const string PrincipalParticulars = "ocx:PrincipalParticulars";
    public const string RootUnits = "unitsml:RootUnits";
    public const string RuleLength = "ocx:RuleLength";
    public const string ScantlingDraught = "ocx:ScantlingDraught";
    public const string ServiceArea = "ocx:serviceArea";
    public const string ServiceFactor = "ocx:serviceFactor";
    public const string ShipName = "ocx:shipName";
    public const string ShipType = "ocx:shipType";
    public const string SlammingDraughtEmptyFP = "ocx:SlammingDraughtEmptyFP";
    public const string SlammingDraughtFullFP = "ocx:SlammingDraughtFullFP";
    public const string SpeedFactor = "ocx:SpeedFactor";
    public const string Tonnage = "ocx:Tonnage";
    public const string Unit = "unitsml:Unit";
    public const string UnitName = "unitsml:UnitName";
    public const string UnitSymbol = "unitsml:UnitSymbol";
    public const string UpperDeckArea = "ocx:UpperDeckArea";
    public const string WaterPlaneArea = "ocx:WaterPlaneArea";
    public const string XGrid = "ocx:XGrid";
    public const string XSpacingGroup = "ocx:XSpacingGroup";
    public const string YGrid = "ocx:YGrid";
    public const string YSpacingGroup = "ocx:YSpacingGroup";
    public const string Yard = "ocx:yard";
    public const string YearOfBuild = "ocx:yearOfBuild";
    public const string ZGrid = "ocx:ZGrid";
    public const string ZPosDeckline = "ocx:ZPosDeckline";
    public const string ZPosOfDeck = "ocx:ZPosOfDeck";
    public const string ZSpacingGroup = "ocx:ZSpacingGroup";
}

/// <summary>Element names of the OCX schema for compartments and end connections.</summary>
public static class OcxElement
{
    /// <summary>
    /// Each value is the full qualified element name, prefix included, as it appears in the
    /// document text.
    /// </summary>
    public const string AirPipeHeight = "ocx:AirPipeHeight";
    public const string AngleOfRepose = "ocx:AngleOfRepose";
    public const string BulkCargo = "ocx:BulkCargo";
    public const string CarriagePressure = "ocx:CarriagePressure";
    public const string Cell = "ocx:Cell";
    public const string CellBoundary = "ocx:CellBoundary";
    public const string CellConnection = "ocx:CellConnection";
    public const string CellRef = "ocx:CellRef";
    public const string CenterOfGravity = "ocx:CenterOfGravity";
    public const string CompartmentFace = "ocx:CompartmentFace";
    public const string CompartmentProperties = "ocx:CompartmentProperties";
    public const string ConnectedBracketRef = "ocx:ConnectedBracketRef";
    public const string CrossFlow = "ocx:CrossFlow";
    public const string CurveLength = "ocx:CurveLength";
    public const string Density = "ocx:Density";
    public const string Description = "ocx:Description";
    public const string ExternalGeometryRef = "ocx:ExternalGeometryRef";
    public const string FaceBoundaryCurve = "ocx:FaceBoundaryCurve";
    public const string FillingHeight = "ocx:FillingHeight";
    public const string Length = "ocx:Length";
    public const string LiquidCargo = "ocx:LiquidCargo";
    public const string Permeability = "ocx:Permeability";
    public const string ReliefValvePressure = "ocx:ReliefValvePressure";
    public const string StowageFactor = "ocx:StowageFactor";
    public const string UnboundedGeometry = "ocx:UnboundedGeometry";
    public const string UnitCargo = "ocx:UnitCargo";
    public const string Volume = "ocx:Volume";
    public const string WebStiffenerRef = "ocx:WebStiffenerRef";
}

/// <summary>Attribute names of the OCX schema.</summary>
public static class OcxAttribute
{
    /// <summary>
    /// Attributes of compartments and cargo; all of them except Name carry the ocx prefix.
    /// </summary>
    public const string BulkCargoType = "ocx:bulkCargoType";
    public const string CompartmentPurpose = "ocx:compartmentPurpose";
    public const string Is2D = "ocx:is2D";
    public const string LiquidCargoType = "ocx:liquidCargoType";
    /// <summary>
    /// The only unprefixed name here; it must stay without a prefix, since "ocx:name" would be a
    /// different attribute in XML.
    /// </summary>
    public const string Name = "name";
    public const string UnitCargoType = "ocx:unitCargoType";
}

/// <summary>Plain XML attribute names used in OCX documents.</summary>
public static class OcxXmlTag
{
    /// <summary>
    /// The xml prefix is reserved by the XML standard and always bound to its namespace, so no
    /// declaration is needed for it.
    /// </summary>
    public const string XmlId = "xml:id";
    public const string DimensionUrl = "dimensionURL";
    /// <summary>
    /// The coordinate and direction attributes are unprefixed. An unprefixed attribute is in no
    /// namespace, so adding "ocx:" would change which attribute is meant.
    /// </summary>
    public const string X = "x";
    public const string Y = "y";
    public const string Z = "z";
    public const string Direction = "direction";
}
