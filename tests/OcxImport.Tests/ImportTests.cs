/*
 * Imports a generated OCX 3.1.0 file into a StructuralPart, then checks its panels, plates,
 * stiffeners, plate thickness and material. The file is made by WriteTwoPanels, which joins two
 * Panel fragments with a vessel header, a catalogue and a unit set. SetUpWorkspace must run before
 * Import: it puts a substitute in ServiceContainer.Current whose workspace service returns a
 * workspace holding ShipData. That is where the imported materials are found afterwards. Two
 * further tests check the referenced-surface provider and the point equality comparer on their
 * own.
 */
using System.Globalization;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceGeometry.Services;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using NSubstitute;
using OBBEBEX.Sigma.ApplicationCore;
using OcxImport;
using OcxConceptModel.Interfaces;
using OcxImport.Tools;

namespace OcxImport.Tests;

public class ImportTests
{
    /// <summary>
    /// The namespace bound to the ocx prefix of the generated file, matching its schemaVersion
    /// 3.1.0.
    /// </summary>
    private const string Namespace310 = "https://3docx.org/fileadmin//ocx_schema//V310//OCX_Schema.xsd";

    /// <summary>
    /// InvariantCulture gives a point as decimal and spaces apart. For example, P(10, 4, 0.5)
    /// writes coordinates="10 4 0.5" on any machine.
    /// </summary>
    private static string P(double x, double y, double z) => string.Format(CultureInfo.InvariantCulture,
        "<ocx:Point3D coordinates=\"{0} {1} {2}\" unit=\"Um\"/>", x, y, z);

    /// <summary>A flat panel at height z: one plate of the given thickness and one stiffener along X.</summary>
    private static string Panel(string id, double z, double thicknessInMm)
    {
        // A closed rectangle, 10 by 4 at height z. Five points, the last repeating the first. It
        // serves as the panel contour, its free edge and the plate contour.
        var outline = $"<ocx:PolyLine3D>{P(0, 0, z)}{P(10, 0, z)}{P(10, 4, z)}{P(0, 4, z)}{P(0, 0, z)}</ocx:PolyLine3D>";
        // In a $$ raw string, {{...}} interpolates and single braces stay literal. For id
        // "bottom", "{{{id.ToUpper()}}-0000}" becomes "{BOTTOM-0000}", so each panel's GUIDRefs
        // differ. The stiffener runs along y = 2 from x 0 to 10, and its material and section refs
        // point at {MAT-1} and {SEC-1} in the catalogue.
        return $$"""
            <ocx:Panel ocx:GUIDRef="{{{id.ToUpper()}}-0000}" id="{{id}}" name="{{id}}" ocx:functionType="SHELL: Bottom shell" ocx:tightness="WaterTight">
              <ocx:UnboundedGeometry>
                <ocx:Plane3D ocx:GUIDRef="{{{id.ToUpper()}}-PL}" id="{{id}}-plane">
                  <ocx:Origin coordinates="0 0 {{z}}" unit="Um"/>
                  <ocx:Normal direction="0 0 1"/>
                </ocx:Plane3D>
              </ocx:UnboundedGeometry>
              <ocx:OuterContour>{{outline}}</ocx:OuterContour>
              <ocx:LimitedBy>
                <ocx:FreeEdgeCurve3D>{{outline}}</ocx:FreeEdgeCurve3D>
              </ocx:LimitedBy>
              <ocx:ComposedOf>
                <ocx:Plate ocx:GUIDRef="{{{id.ToUpper()}}-PLATE}" id="{{id}}-plate" name="{{id}}-plate" ocx:functionType="SHELL: Bottom shell">
                  <ocx:PlateMaterial><ocx:MaterialRef ocx:GUIDRef="{MAT-1}" ocx:refType="ocx:Material"/><ocx:Thickness numericvalue="{{thicknessInMm}}" unit="Umm"/></ocx:PlateMaterial>
                  <ocx:OuterContour>{{outline}}</ocx:OuterContour>
                </ocx:Plate>
              </ocx:ComposedOf>
              <ocx:StiffenedBy>
                <ocx:Stiffener ocx:GUIDRef="{{{id.ToUpper()}}-ST}" id="{{id}}-st" name="{{id}}-st" ocx:functionType="LONGITUDINAL">
                  <ocx:MaterialRef ocx:GUIDRef="{MAT-1}" ocx:refType="ocx:Material"/>
                  <ocx:SectionRef ocx:GUIDRef="{SEC-1}" ocx:refType="ocx:BarSection"/>
                  <ocx:Inclination><ocx:WebDirection direction="0 0 1"/><ocx:FlangeDirection direction="0 1 0"/><ocx:Position coordinates="0 2 {{z}}" unit="Um"/></ocx:Inclination>
                  <ocx:TraceLine><ocx:Line3D><ocx:StartPoint coordinates="0 2 {{z}}" unit="Um"/><ocx:EndPoint coordinates="10 2 {{z}}" unit="Um"/></ocx:Line3D></ocx:TraceLine>
                </ocx:Stiffener>
              </ocx:StiffenedBy>
            </ocx:Panel>
        """;
    }

    private static string WriteTwoPanels()
    {
        // Two panels: bottom at z 0 with a 14 mm plate and deck at z 5 with a 10 mm plate. Both
        // share material AH36 and flat bar FB200x12. The unit set defines every unit id the
        // elements use, such as Um, Umm, Upa, Ukgm3 and Uone.
        var xml = $$"""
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
            {{Panel("bottom", 0, 14)}}
            {{Panel("deck", 5, 10)}}
              </ocx:Vessel>
              <ocx:Catalogue>
                <ocx:MaterialCatalogue>
                  <ocx:Material ocx:GUIDRef="{MAT-1}" id="mat1" name="AH36">
                    <ocx:YieldStress numericvalue="355E6" unit="Upa"/>
                    <ocx:UltimateStress numericvalue="490E6" unit="Upa"/>
                    <ocx:YoungsModulus numericvalue="206E9" unit="Upa"/>
                    <ocx:PoissonRatio numericvalue="0.3" unit="Uone"/>
                    <ocx:Density numericvalue="7850" unit="Ukgm3"/>
                  </ocx:Material>
                </ocx:MaterialCatalogue>
                <ocx:XSectionCatalogue>
                  <ocx:BarSection ocx:GUIDRef="{SEC-1}" id="fb200x12" name="FB200x12">
                    <ocx:FlatBar><ocx:Height numericvalue="200" unit="Umm"/><ocx:Width numericvalue="12" unit="Umm"/></ocx:FlatBar>
                  </ocx:BarSection>
                </ocx:XSectionCatalogue>
              </ocx:Catalogue>
              <unitsml:UnitSet>
                <unitsml:Unit xml:id="Um" dimensionURL="#D_length"><unitsml:UnitName>meter</unitsml:UnitName><unitsml:UnitSymbol type="ASCII">m</unitsml:UnitSymbol></unitsml:Unit>
                <unitsml:Unit xml:id="Upa" dimensionURL="#D_pressure"><unitsml:UnitName>pascal</unitsml:UnitName><unitsml:UnitSymbol type="ASCII">Pa</unitsml:UnitSymbol></unitsml:Unit>
                <unitsml:Unit xml:id="Ukgm3" dimensionURL="#D_density"><unitsml:UnitName>kilogram per cubic meter</unitsml:UnitName><unitsml:UnitSymbol type="ASCII">kg/m3</unitsml:UnitSymbol></unitsml:Unit>
                <unitsml:Unit xml:id="Uone" dimensionURL="#D_dimensionless"><unitsml:UnitName>one</unitsml:UnitName><unitsml:UnitSymbol type="ASCII">1</unitsml:UnitSymbol></unitsml:Unit>
                <unitsml:Unit xml:id="Umm" dimensionURL="#D_length"><unitsml:UnitName>millimeter</unitsml:UnitName><unitsml:UnitSymbol type="ASCII">mm</unitsml:UnitSymbol><unitsml:RootUnits><unitsml:EnumeratedRootUnit unit="meter" prefix="m" powerNumerator="1"/></unitsml:RootUnits></unitsml:Unit>
              </unitsml:UnitSet>
            </ocx:ocxXML>
            """;
        // A new folder per call, named from a fresh Guid, so files from separate calls or runs do
        // not collide.
        var folder = Path.Combine(Path.GetTempPath(), "ocximport-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        var path = Path.Combine(folder, "twopanels.3Docx");
        File.WriteAllText(path, xml);
        return path;
    }

    /// <summary>The host's part: a workspace holding the ship data, reached through the service container.</summary>
    private static ShipData SetUpWorkspace()
    {
        var shipData = new ShipData();
        var workspace = new PluginWorkspace();
        workspace.Children.Add(shipData);
        var workspaceService = Substitute.For<IWorkspaceService>();
        // A substitute's settable property returns the value assigned to it, so CurrentWorkspace
        // yields this workspace.
        workspaceService.CurrentWorkspace = workspace;
        // This replaces the process-wide container. Any code resolving services afterwards in the
        // same process sees this substitute.
        ServiceContainer.Current = Substitute.For<IContainerFacade>();
        ServiceContainer.Current.Resolve<IWorkspaceService>().Returns(workspaceService);
        return shipData;
    }

    private static StructuralPart Import(IOcxLogger logger)
    {
        var model = new StructuralPart();
        // The same model goes to both the converter factory and the importer, and it is returned
        // filled.
        var factory = new OcxConverterFactory(model, new GeometryAsyncService(), logger);
        // Validation is turned off. Each call writes a new copy of the two-panel file.
        new OcxImporter(factory, model, WriteTwoPanels(), logger, doImportValidation: false).Import();
        return model;
    }

    [Test]
    public void Import_FillsTheModelWithThePanelsPlatesAndStiffenersOfTheFile()
    {
        var shipData = SetUpWorkspace();

        var model = Import(new OcxConsoleLogger());

        // Both panels end up in one structural object.
        var panels = model.StructuralObjects.Single().Panels;
        Assert.That(panels.Select(p => p.Name), Is.EquivalentTo(new[] { "bottom", "deck" }));
        var plates = panels.SelectMany(p => p.PlateGroups).SelectMany(g => g.Plates).ToList();
        Assert.That(plates, Has.Count.EqualTo(2));
        Assert.That(panels.SelectMany(p => p.StiffenerGroups).SelectMany(g => g.Stiffeners).Count(), Is.EqualTo(2));
        var bottomPlate = plates.Single(p => p.Name == "bottom-plate");
        // The bottom plate keeps the 14 mm thickness from the file.
        Assert.That(bottomPlate.T.ValueInMillimeter, Is.EqualTo(14).Within(1e-9));
        // The plate's MaterialId is looked up in the workspace's ShipData, where the catalogue's
        // AH36 material was added.
        Assert.That(shipData.Materials.MaterialList.Single(m => m.mId == bottomPlate.MaterialId).Name, Is.EqualTo("AH36"));
    }

    [Test]
    public void Import_OfAFileWithoutClassificationData_RunsEveryStepWithoutACriticalError()
    {
        SetUpWorkspace();
        var logger = Substitute.For<IOcxLogger>();

        Import(logger);

        // Only errors whose message starts with "Critical error" count, whatever exception comes
        // with them.
        logger.DidNotReceive().LogError(Arg.Is<string>(m => m.StartsWith("Critical error")), Arg.Any<Exception>());
    }

    [Test]
    public void ReferenceSurface_APointerToTheSurfaceHeldByACollectionFindsThatSurface()
    {
        var plane = new OcxConceptModel.OcxConceptModel.Plane3D { Id = "deck-plane" };
        var held = new OcxConceptModel.OcxConceptModel.UnboundedGeometry { Plane3D = [plane] };
        var surfaces = new OcxConceptModel.OcxConceptModel.ReferenceSurfaces
        {
            Surface = [],
            SurfaceCollection = [new OcxConceptModel.OcxConceptModel.SurfaceCollection { Id = "collection", Surface = held }],
        };
        var provider = new OcxImport.OcxGeometryConverter.Tools.ReferencedSurfaceProvider(surfaces, null, (GALDALOR.Commons.StructuralModel.StructuralPartModel)null);

        // The pointer names the plane's id, not the collection's. The provider returns the
        // UnboundedGeometry holding that plane, the same instance.
        var found = provider.GetFromReferenceSurfaces(new OcxConceptModel.OcxConceptModel.OcxItemPtr { LocalRef = "deck-plane" }, out _);

        Assert.That(found, Is.SameAs(held));
    }

    [Test]
    public void Point3DEqualityComparer_MergesPointsWithinSnapTolerance()
    {
        // The two points differ by 0.0000001 in z only.
        var points = new[] { new OBBEBEX.One.Geometry.Point3D(1, 2, 3), new OBBEBEX.One.Geometry.Point3D(1, 2, 3.0000001) };

        // The comparer treats them as equal, so Distinct leaves one point.
        Assert.That(points.Distinct(new Point3DEqualityComparer()).Count(), Is.EqualTo(1));
    }
}
