using GALDALOR.Commons.ImportExport;
using GALDALOR.Commons.ImportExport.Model;
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service;
using GALDALOR.Commons.Plugin.Service.Model;
using GALDALOR.Commons.StructuralModel.Model;
using GALDALOR.Commons.StructuralModelConcept;
using GALDALOR.Commons.SurfaceConcepts;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Nauticus.ShipData.Plugin.Model;
using NSubstitute;
using OBBEBEX.One.Geometry;
using OBBEBEX.Sigma.ApplicationCore;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxXmlReader;
using ModelPlate = GALDALOR.Commons.StructuralModel.Model.Plate;
using Panel = GALDALOR.Commons.StructuralModel.Model.Panel;
using Material = GALDALOR.Nauticus.ShipData.Plugin.Model.Material;

namespace OcxExport.Tests;

public class ExportTests
{
    /// <summary>The host's part: it loads the plug-in and collects the contracts it offers.</summary>
    private class ContractProvider : IContractProvider
    {
        public List<IExportEntryConcept> ExportEntries { get; } = new();

        public void AddContract(IExportEntryConcept exportEntry) => ExportEntries.Add(exportEntry);
    }

    [Test]
    public void Plugin_OffersTheOcxExportEntry()
    {
        var plugin = new ExportOcxPlugin();
        plugin.Initialize(Substitute.For<IContainerFacade>());
        var provider = new ContractProvider();

        // MakeOffer is called only after CanOffer accepts the contract name, as the host would do.
        if (plugin.CanOffer("IExportEntryConcept"))
            plugin.MakeOffer(provider);

        Assert.That(provider.ExportEntries.Single(), Is.TypeOf<ExportOcxEntry>());
        Assert.That(provider.ExportEntries.Single().FileMask, Is.EqualTo("*.3docx"));
    }

    /// <summary>
    /// Builds a 2 m × 1 m rectangle from origin, on a plane with normal +z. The thickness is set in
    /// millimetres.
    /// </summary>
    private static ModelPlate Plate(string name, double thicknessInMm, int materialId, Point3D origin)
    {
        var outline = new List<Point3D> { origin, origin + new Vector3D(2, 0, 0), origin + new Vector3D(2, 1, 0), origin + new Vector3D(0, 1, 0) };
        var plate = new GeneralPlate { Name = name, MaterialId = materialId };
        plate.T.ValueInMillimeter = thicknessInMm;
        plate.Faces.Add(new GALDALOR.Commons.RefGeometry.RefFace { Geometry = new SurfacePlanePatch(origin, new Vector3D(0, 0, 1), outline) });
        return plate;
    }

    /// <summary>The host's part: a workspace holding the ship data with one steel, reached through the service container.</summary>
    private static PluginWorkspace SetUpWorkspace()
    {
        var workspace = new PluginWorkspace();
        var shipData = new ShipData();
        var steel = new Material { mId = 3, mName = "NV-36", mDensity = 7850, mYield = 355, mModulusElasticity = 206000, mShearModulus = 79000 };
        shipData.Materials.MaterialList.Add(steel);
        Materials.StaticMaterialsList.Add(steel);
        workspace.Children.Add(shipData);
        var workspaceService = Substitute.For<IWorkspaceService>();
        workspaceService.CurrentWorkspace.Returns(workspace);
        ServiceContainer.Current = Substitute.For<IContainerFacade>();
        ServiceContainer.Current.Resolve<IWorkspaceService>().Returns(workspaceService);
        return workspace;
    }

    /// <summary>A deck on z = 10 (normal +z) whose panel holds the plates P1 and P2.</summary>
    private static StructuralPart DeckModel(out Panel panel)
    {
        var model = new StructuralPart();
        // P1 covers x 0..2 and P2 covers x 2..4, both at z = 10.
        var deck = new SurfaceConceptBase { Name = "Deck", Surface = new PlaneObject(new PointObject(new Point3D(0, 0, 10)), new Vector3D(0, 0, 1)) };
        panel = deck.CreateScantlingsPanel();
        var plates = new PlateGroup();
        plates.Plates.Add(Plate("P1", 12, 3, new Point3D(0, 0, 10)));
        plates.Plates.Add(Plate("P2", 15, 3, new Point3D(2, 0, 10)));
        panel.PlateGroups.Add(plates);
        var structure = new StructuralObject { Name = "Hull" };
        structure.Panels.Add(panel);
        model.StructuralObjects.Add(structure);
        return model;
    }

    /// <summary>
    /// The caller may pass its own container so it can inspect it after reading, as the
    /// schema-version check does.
    /// </summary>
    private static async Task<Vessel> Read(string file, OcxDocumentContainer container = null)
    {
        var logger = Substitute.For<IOcxLogger>();
        container ??= new OcxDocumentContainer(file, logger, new OcxImportOptions(skipGeometry: false, useXmlReader: true, forLightViewer: false));
        return await new OcxXmlReader<Vessel>(file, logger, container).ReadAll();
    }

    [Test]
    public async Task Export_WritesThePlatesOfTheModel()
    {
        var workspace = SetUpWorkspace();
        workspace.Current3DModel = DeckModel(out _);
        var file = Path.Combine(Path.GetTempPath(), $"export-{Guid.NewGuid():N}.3docx");

        var written = await new ExportOcxEntry().Export(file, workspace);

        Assert.That(written, Is.True);
        var container = new OcxDocumentContainer(file, Substitute.For<IOcxLogger>(), new OcxImportOptions(skipGeometry: false, useXmlReader: true, forLightViewer: false));
        var vessel = await Read(file, container);
        Assert.That(container.OcxSchemaVersion, Is.EqualTo(OcxConceptModel.OcxConceptModel.Enums.OcxSchemaVersion.V31));
        var read = vessel.Panels.Single().Plates;
        Assert.That(read.Select(p => p.Name), Is.EqualTo(new[] { "P1", "P2" }));
        Assert.That(read.Select(p => p.PlateMaterial.ThicknessInMilimeter), Is.EqualTo(new[] { 12.0, 15.0 }));
    }

    /// <summary>
    /// Profile entry "30" is given the L250x90x10x15 sizes in millimetres. The trace runs x 0..4 at
    /// (y, z), and CreateCurveSegments runs after the points are added.
    /// </summary>
    private static GALDALOR.Commons.StructuralModel.Model.Stiffener Longitudinal(string name, double y, double z)
    {
        var stiffener = new GALDALOR.Commons.StructuralModel.Model.Stiffener { Name = name, MaterialId = 3 };
        var profile = stiffener.CreateProfileEntry("30").Properties;
        profile.ProfileName = "L250x90x10x15";
        profile.WebHeight.ValueInMillimeter = 250;
        profile.WebThickness.ValueInMillimeter = 10;
        profile.FlangeBreadth.ValueInMillimeter = 90;
        profile.FlangeThickness.ValueInMillimeter = 15;
        var trace = new Curve();
        trace.CurvePoints.AddRange(new[] { new CurvePoint(new Point3D(0, y, z)), new CurvePoint(new Point3D(4, y, z)) });
        trace.CreateCurveSegments();
        stiffener.Path.Curve = trace;
        return stiffener;
    }

    [Test]
    public async Task Export_WritesEachStiffenersWebAndFlangeDirectionsFromItsPanelSideAndInclination()
    {
        var workspace = SetUpWorkspace();
        var model = DeckModel(out var panel);
        // L1 stands upright on the deck (normal +z); L2 hangs on the deck's other side, its web at
        // 60 degrees to the plate.
        var upright = Longitudinal("L1", 0.3, 10);
        var inclined = Longitudinal("L2", 0.6, 10);
        // L2 is on the forward side with a 60° web angle. Its web is (0, −cos60, −sin60) = (0,
        // −0.5, −0.866), and its flange, perpendicular to the web, is (0, −0.866, 0.5).
        inclined.PanelSideValue = PanelSides.Forward;
        inclined.WebAnglePlateInDegrees = 60;
        var stiffeners = new StiffenerGroup();
        stiffeners.Stiffeners.AddRange(new[] { upright, inclined });
        panel.StiffenerGroups.Add(stiffeners);
        panel.UpdateRelations();
        workspace.Current3DModel = model;
        var file = Path.Combine(Path.GetTempPath(), $"export-{Guid.NewGuid():N}.3docx");

        Assert.That(await new ExportOcxEntry().Export(file, workspace), Is.True);

        var inclinations = (await Read(file)).Panels.Single().StiffenedBy.Stiffeners.Select(s => s.Inclination).ToList();
        Assert.That(inclinations[0].WebDirection.Single(), Is.EqualTo(new Vector3D(0, 0, 1)).Using<Vector3D>(Near));
        Assert.That(inclinations[0].FlangeDirection.Single(), Is.EqualTo(new Vector3D(0, 1, 0)).Using<Vector3D>(Near));
        Assert.That(inclinations[1].WebDirection.Single(), Is.EqualTo(new Vector3D(0, -0.5, -Math.Sqrt(0.75))).Using<Vector3D>(Near));
        Assert.That(inclinations[1].FlangeDirection.Single(), Is.EqualTo(new Vector3D(0, -Math.Sqrt(0.75), 0.5)).Using<Vector3D>(Near));
    }

    /// <summary>
    /// The 1e-6 tolerance absorbs rounding in values such as √0.75.
    /// </summary>
    private static bool Near(Vector3D a, Vector3D b) => (a - b).Length < 1e-6;

    [Test]
    public async Task Export_OfNoPluginWorkspace_WritesNothing()
    {
        var file = Path.Combine(Path.GetTempPath(), $"export-{Guid.NewGuid():N}.3docx");

        // Anything other than a PluginWorkspace returns false and creates no file.
        var written = await new ExportOcxEntry().Export(file, new object());

        Assert.That(written, Is.False);
        Assert.That(File.Exists(file), Is.False);
    }
}
