using System.Globalization;

namespace OcxConvert.Tests;

/// <summary>Small OCX 3.1 models: one flat panel on z = 0 composed of two rectangular plates, with or without stiffeners.</summary>
internal static class OcxModel
{
    /// <summary>
    /// The OCX 3.1 schema namespace; the document also declares schemaVersion 3.1.0.
    /// </summary>
    private const string Namespace310 = "https://3docx.org/fileadmin//ocx_schema//V310//OCX_Schema.xsd";

    /// <summary>Writes the model into a new folder and returns the file path.</summary>
    public static string WriteTwoPlates(string name = "twoplates") =>
        Write(name, Plate("pl1", 0, 0, 4, 3) + Plate("pl2", 4, 0, 10, 3), "");

    /// <summary>
    /// The same panel stiffened on its upper side by two longitudinals along x: st1 a flat bar
    /// FB200x12 at y = 1, st2 an angle L250x90x10x15 at y = 2, both with the web up (+z) and
    /// the flange towards +y.
    /// </summary>
    public static string WriteStiffenedPanel(string name = "stiffened") =>
        Write(name, Plate("pl1", 0, 0, 4, 3) + Plate("pl2", 4, 0, 10, 3),
            "<ocx:StiffenedBy>" + Stiffener("st1", 1, "SEC-FB") + Stiffener("st2", 2, "SEC-L") + "</ocx:StiffenedBy>");

    /// <summary>
    /// Each model gets its own GUID-named folder. Converters write next to the input, and the tests
    /// assert the exact list of files in that folder.
    /// </summary>
    private static string Write(string name, string plates, string stiffeners)
    {
        var folder = Path.Combine(Path.GetTempPath(), "ocxconvert-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        var path = Path.Combine(folder, name + ".3Docx");
        File.WriteAllText(path, Document(plates, stiffeners));
        return path;
    }

    /// <summary>
    /// A closed outline: the first point is repeated at the end. With x1 &gt; x0 and y1 &gt; y0 it
    /// runs counter-clockwise seen from +z. InvariantCulture keeps '.' as the decimal separator on
    /// any machine culture.
    /// </summary>
    private static string Rectangle(double x0, double y0, double x1, double y1)
    {
        string P(double x, double y) => string.Format(CultureInfo.InvariantCulture,
            "<ocx:Point3D coordinates=\"{0} {1} 0\" unit=\"Um\"/>", x, y);
        return $"<ocx:PolyLine3D>{P(x0, y0)}{P(x1, y0)}{P(x1, y1)}{P(x0, y1)}{P(x0, y0)}</ocx:PolyLine3D>";
    }

    /// <summary>
    /// In a $$ raw string, {{ }} interpolates and single braces are literal, so {{{…}}} yields a
    /// braced upper-case GUID, new for every plate. Each plate is 12 mm thick and refers to
    /// material {MAT-1}.
    /// </summary>
    private static string Plate(string id, double x0, double y0, double x1, double y1) => $$"""
                <ocx:Plate ocx:GUIDRef="{{{Guid.NewGuid().ToString().ToUpper()}}}" id="{{id}}" name="{{id}}" ocx:functionType="SHELL: Bottom shell">
                  <ocx:PlateMaterial><ocx:MaterialRef ocx:GUIDRef="{MAT-1}" ocx:refType="ocx:Material"/><ocx:Thickness numericvalue="12" unit="Umm"/></ocx:PlateMaterial>
                  <ocx:OuterContour>{{Rectangle(x0, y0, x1, y1)}}</ocx:OuterContour>
                </ocx:Plate>
        """;

    /// <summary>
    /// The trace runs along x from 0 to 10 at the given y on z = 0. The section GUIDRef must match
    /// a BarSection in the catalogue ({SEC-FB} or {SEC-L}).
    /// </summary>
    private static string Stiffener(string id, double y, string section) => $$"""
                <ocx:Stiffener ocx:GUIDRef="{{{Guid.NewGuid().ToString().ToUpper()}}}" id="{{id}}" name="{{id}}" ocx:functionType="LONGITUDINAL">
                  <ocx:MaterialRef ocx:GUIDRef="{MAT-1}" ocx:refType="ocx:Material"/>
                  <ocx:SectionRef ocx:GUIDRef="{{{section}}}" ocx:refType="ocx:BarSection"/>
                  <ocx:Inclination><ocx:WebDirection direction="0 0 1"/><ocx:FlangeDirection direction="0 1 0"/><ocx:Position coordinates="0 {{y}} 0" unit="Um"/></ocx:Inclination>
                  <ocx:TraceLine><ocx:Line3D><ocx:StartPoint coordinates="0 {{y}} 0" unit="Um"/><ocx:EndPoint coordinates="10 {{y}} 0" unit="Um"/></ocx:Line3D></ocx:TraceLine>
                </ocx:Stiffener>
        """;

    /// <summary>
    /// Every unit attribute used (Um, Umm, Upa, Ukgm3) is declared in the UnitSet, and every
    /// GUIDRef used ({MAT-1}, {SEC-FB}, {SEC-L}) is defined in the catalogue.
    /// </summary>
    private static string Document(string plates, string stiffeners) => $$"""
        <?xml version="1.0" encoding="UTF-8"?>
        <ocx:ocxXML xmlns:ocx="{{Namespace310}}" xmlns:unitsml="urn:oasis:names:tc:unitsml:schema:xsd:UnitsMLSchema_lite-0.9.18" schemaVersion="3.1.0">
          <ocx:Header ocx:author="tests" ocx:organization="tests" ocx:originatingSystem="tests" ocx:timeStamp="2026-01-01T00:00:00"/>
          <ocx:Vessel ocx:GUIDRef="{V-1}" id="vessel" name="Test vessel">
            <ocx:CoordinateSystem ocx:GUIDRef="{CS-1}" id="cs">
              <ocx:LocalCartesian>
                <ocx:Origin coordinates="0 0 0" unit="Um"/>
                <ocx:PrimaryAxis direction="1 0 0"/>
                <ocx:SecondaryAxis direction="0 1 0"/>
              </ocx:LocalCartesian>
            </ocx:CoordinateSystem>
            <ocx:Panel ocx:GUIDRef="{P-1}" id="panel" name="panel" ocx:functionType="SHELL: Bottom shell" ocx:tightness="WaterTight">
              <ocx:UnboundedGeometry>
                <ocx:Plane3D ocx:GUIDRef="{PL-1}" id="plane">
                  <ocx:Origin coordinates="0 0 0" unit="Um"/>
                  <ocx:Normal direction="0 0 1"/>
                </ocx:Plane3D>
              </ocx:UnboundedGeometry>
              <ocx:ComposedOf>
        {{plates}}
              </ocx:ComposedOf>
        {{stiffeners}}
            </ocx:Panel>
          </ocx:Vessel>
          <ocx:Catalogue>
            <ocx:MaterialCatalogue>
              <ocx:Material ocx:GUIDRef="{MAT-1}" id="mat1" name="AH36">
                <ocx:YieldStress numericvalue="355E6" unit="Upa"/>
                <ocx:YoungsModulus numericvalue="206E9" unit="Upa"/>
                <ocx:Density numericvalue="7850" unit="Ukgm3"/>
              </ocx:Material>
            </ocx:MaterialCatalogue>
            <ocx:XSectionCatalogue>
              <ocx:BarSection ocx:GUIDRef="{SEC-FB}" id="fb200x12" name="FB200x12">
                <ocx:FlatBar><ocx:Height numericvalue="200" unit="Umm"/><ocx:Width numericvalue="12" unit="Umm"/></ocx:FlatBar>
              </ocx:BarSection>
              <ocx:BarSection ocx:GUIDRef="{SEC-L}" id="l250x90" name="L250x90x10x15">
                <ocx:LBar><ocx:Height numericvalue="250" unit="Umm"/><ocx:Width numericvalue="90" unit="Umm"/><ocx:WebThickness numericvalue="10" unit="Umm"/><ocx:FlangeThickness numericvalue="15" unit="Umm"/></ocx:LBar>
              </ocx:BarSection>
            </ocx:XSectionCatalogue>
          </ocx:Catalogue>
          <unitsml:UnitSet>
            <unitsml:Unit xml:id="Um" dimensionURL="#D_length"><unitsml:UnitName>meter</unitsml:UnitName><unitsml:UnitSymbol type="ASCII">m</unitsml:UnitSymbol></unitsml:Unit>
            <unitsml:Unit xml:id="Upa" dimensionURL="#D_pressure"><unitsml:UnitName>pascal</unitsml:UnitName><unitsml:UnitSymbol type="ASCII">Pa</unitsml:UnitSymbol></unitsml:Unit>
            <unitsml:Unit xml:id="Ukgm3" dimensionURL="#D_density"><unitsml:UnitName>kilogram per cubic meter</unitsml:UnitName><unitsml:UnitSymbol type="ASCII">kg/m3</unitsml:UnitSymbol></unitsml:Unit>
            <unitsml:Unit xml:id="Umm" dimensionURL="#D_length"><unitsml:UnitName>millimeter</unitsml:UnitName><unitsml:UnitSymbol type="ASCII">mm</unitsml:UnitSymbol><unitsml:RootUnits><unitsml:EnumeratedRootUnit unit="meter" prefix="m" powerNumerator="1"/></unitsml:RootUnits></unitsml:Unit>
          </unitsml:UnitSet>
        </ocx:ocxXML>
        """;
}
