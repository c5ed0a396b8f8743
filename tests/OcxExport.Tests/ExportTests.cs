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

        if (plugin.CanOffer("IExportEntryConcept"))
            plugin.MakeOffer(provider);

        Assert.That(provider.ExportEntries.Single(), Is.TypeOf<ExportOcxEntry>());
        Assert.That(provider.ExportEntries.Single().FileMask, Is.EqualTo("*.3docx"));
    }

    private static ModelPlate Plate(string name, double thicknessInMm, int materialId, Point3D origin)
    {
        var outline = new List<Point3D> { origin, origin + new Vector3D(2, 0, 0), origin + new Vector3D(2, 1, 0), origin + new Vector3D(0, 1, 0) };
        var plate = new GeneralPlate { Name = name, MaterialId = materialId };
        plate.T.ValueInMillimeter = thicknessInMm;
        plate.Faces.Add(new GALDALOR.Commons.RefGeometry.RefFace { Geometry = new SurfacePlanePatch(origin, new Vector3D(0, 0, 1), outline) });
        return plate;
    }

    [Test]
    public async Task Export_WritesThePlatesOfTheModel()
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

        var model = new StructuralPart();
        var deck = new SurfaceConceptBase { Name = "Deck", Surface = new PlaneObject(new PointObject(new Point3D(0, 0, 10)), new Vector3D(0, 0, 1)) };
        var panel = deck.CreateScantlingsPanel();
        var plates = new PlateGroup();
        plates.Plates.Add(Plate("P1", 12, 3, new Point3D(0, 0, 10)));
        plates.Plates.Add(Plate("P2", 15, 3, new Point3D(2, 0, 10)));
        panel.PlateGroups.Add(plates);
        var structure = new StructuralObject { Name = "Hull" };
        structure.Panels.Add(panel);
        model.StructuralObjects.Add(structure);
        workspace.Current3DModel = model;
        var file = Path.Combine(Path.GetTempPath(), $"export-{Guid.NewGuid():N}.3docx");

        var written = await new ExportOcxEntry().Export(file, workspace);

        Assert.That(written, Is.True);
        var logger = Substitute.For<IOcxLogger>();
        var container = new OcxDocumentContainer(file, logger, new OcxImportOptions(skipGeometry: false, useXmlReader: true, forLightViewer: false));
        var vessel = await new OcxXmlReader<Vessel>(file, logger, container).ReadAll();
        Assert.That(container.OcxSchemaVersion, Is.EqualTo(OcxConceptModel.OcxConceptModel.Enums.OcxSchemaVersion.V31));
        var read = vessel.Panels.Single().Plates;
        Assert.That(read.Select(p => p.Name), Is.EqualTo(new[] { "P1", "P2" }));
        Assert.That(read.Select(p => p.PlateMaterial.ThicknessInMilimeter), Is.EqualTo(new[] { 12.0, 15.0 }));
    }

    [Test]
    public async Task Export_OfNoPluginWorkspace_WritesNothing()
    {
        var file = Path.Combine(Path.GetTempPath(), $"export-{Guid.NewGuid():N}.3docx");

        var written = await new ExportOcxEntry().Export(file, new object());

        Assert.That(written, Is.False);
        Assert.That(File.Exists(file), Is.False);
    }
}
