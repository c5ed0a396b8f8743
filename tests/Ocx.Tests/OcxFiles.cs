namespace Ocx.Tests;

/// <summary>Small OCX documents written by the tests.</summary>
internal static class OcxFiles
{
    /// <summary>
    /// This is the 3.1.0 schema namespace and the default of Document.
    /// </summary>
    public const string Namespace310 = "https://3docx.org/fileadmin//ocx_schema//V310//OCX_Schema.xsd";

    public static string Write(string xml)
    {
        // Each call writes a new file named by a fresh Guid under the temp folder's ocx-tests
        // directory.
        var path = Path.Combine(Path.GetTempPath(), "ocx-tests", Guid.NewGuid().ToString("N") + ".3Docx");
        Directory.CreateDirectory(Path.GetDirectoryName(path)!);
        File.WriteAllText(path, xml);
        return path;
    }

    /// <summary>
    /// In a $$ raw string, {{x}} interpolates and single braces are literal, so "{V-1}" is kept as
    /// written. The version attribute and the namespace are set separately so a test can mismatch
    /// them.
    /// </summary>
    public static string Document(string schemaVersion, string vesselContent, string ns = Namespace310) => $$"""
        <?xml version="1.0" encoding="UTF-8"?>
        <ocx:ocxXML xmlns:ocx="{{ns}}" xmlns:unitsml="urn:oasis:names:tc:unitsml:schema:xsd:UnitsMLSchema_lite-0.9.18" schemaVersion="{{schemaVersion}}">
          <ocx:Header ocx:author="tests" ocx:organization="tests" ocx:originatingSystem="tests" ocx:timeStamp="2026-01-01T00:00:00"/>
          <ocx:Vessel ocx:GUIDRef="{V-1}" id="vessel" name="Test vessel">
            <ocx:CoordinateSystem ocx:GUIDRef="{CS-1}" id="cs">
              <ocx:LocalCartesian>
                <ocx:Origin coordinates="0 0 0" unit="Um"/>
                <ocx:PrimaryAxis x="1" y="0" z="0"/>
                <ocx:SecondaryAxis x="0" y="1" z="0"/>
              </ocx:LocalCartesian>
            </ocx:CoordinateSystem>
        {{vesselContent}}
          </ocx:Vessel>
          <unitsml:UnitSet>
            <unitsml:Unit xml:id="Um" dimensionURL="#D_length"><unitsml:UnitName>meter</unitsml:UnitName><unitsml:UnitSymbol type="ASCII">m</unitsml:UnitSymbol></unitsml:Unit>
            <unitsml:Unit xml:id="Umm" dimensionURL="#D_length"><unitsml:UnitName>millimeter</unitsml:UnitName><unitsml:UnitSymbol type="ASCII">mm</unitsml:UnitSymbol><unitsml:RootUnits><unitsml:EnumeratedRootUnit unit="meter" prefix="m" powerNumerator="1"/></unitsml:RootUnits></unitsml:Unit>
          </unitsml:UnitSet>
        </ocx:ocxXML>
        """;

    /// <summary>
    /// Three braces give a literal brace around the value, so "pl1" becomes "{PL1}". The thickness
    /// refers to the unit Umm, which Document defines as millimeter.
    /// </summary>
    public static string Plate(string id, double thicknessInMm) => $$"""
                <ocx:Plate ocx:GUIDRef="{{{id.ToUpper()}}}" id="{{id}}" name="{{id}}" ocx:functionType="SHELL: Bottom shell">
                  <ocx:PlateMaterial><ocx:MaterialRef ocx:GUIDRef="{MAT-1}" ocx:refType="ocx:Material"/><ocx:Thickness numericvalue="{{thicknessInMm}}" unit="Umm"/></ocx:PlateMaterial>
                </ocx:Plate>
        """;

    public static string Panel(string id, string plates, string stiffeners) => $$"""
            <ocx:Panel ocx:GUIDRef="{{{id.ToUpper()}}}" id="{{id}}" name="{{id}}" ocx:functionType="SHELL: Bottom shell" ocx:tightness="WaterTight">
              <ocx:ComposedOf>
        {{plates}}
              </ocx:ComposedOf>
              <ocx:StiffenedBy>
        {{stiffeners}}
              </ocx:StiffenedBy>
            </ocx:Panel>
        """;

    /// <summary>
    /// The trace line runs from (0,1,0) to (10,1,0) in the unit Um. A read test cuts the TraceLine
    /// element out by its tags.
    /// </summary>
    public static string Stiffener(string id) => $$"""
                <ocx:Stiffener ocx:GUIDRef="{{{id.ToUpper()}}}" id="{{id}}" name="{{id}}" ocx:functionType="LONGITUDINAL">
                  <ocx:MaterialRef ocx:GUIDRef="{MAT-1}" ocx:refType="ocx:Material"/>
                  <ocx:SectionRef ocx:GUIDRef="{SEC-1}" ocx:refType="ocx:BarSection"/>
                  <ocx:TraceLine><ocx:Line3D><ocx:StartPoint coordinates="0 1 0" unit="Um"/><ocx:EndPoint coordinates="10 1 0" unit="Um"/></ocx:Line3D></ocx:TraceLine>
                </ocx:Stiffener>
        """;
}
