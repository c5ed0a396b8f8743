/*
 * Checks that OcxDocumentWriter output reads back with the same content. Read builds a document
 * container and reads the vessel through the XML reader. The writer takes that same container, so
 * any written document comes from a container read or built beforehand. One test round-trips a
 * generated 3.1.0 document with a panel, plates and a stiffener. The other writes an in-memory
 * vessel under a comma-decimal culture and checks invariant numbers in the file. Loggers are
 * substitutes, so a test can assert that no error or warning was logged.
 */
using System.Globalization;
using NSubstitute;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OBBEBEX.One.Geometry;
using OcxXmlReader;
using OcxXmlWriter.OcxSchemaWriter;

namespace Ocx.Tests;

public class OcxWriteTests
{
    private static async Task<(Vessel Vessel, OcxDocumentContainer Container)> Read(string path, IOcxLogger logger)
    {
        // Geometry is not skipped, because the second test reads plane geometry back.
        var container = new OcxDocumentContainer(path, logger, new OcxImportOptions(skipGeometry: false, useXmlReader: true, forLightViewer: false));
        // The container is returned along with the vessel because the writer and the
        // schema-version check both need it.
        return (await new OcxXmlReader<Vessel>(path, logger, container).ReadAll(), container);
    }

    [Test]
    public async Task WriteToFile_ReadBack_GivesTheSamePanelsPlatesAndStiffeners()
    {
        // A panel p1 with plates of 12.5 and 15 thickness and one stiffener st1.
        var path = OcxFiles.Write(OcxFiles.Document("3.1.0",
            OcxFiles.Panel("p1", OcxFiles.Plate("pl1", 12.5) + OcxFiles.Plate("pl2", 15), OcxFiles.Stiffener("st1"))));
        // The original is read with a separate logger. Only messages from writing and rereading
        // reach the logger checked at the end.
        var (original, container) = await Read(path, Substitute.For<IOcxLogger>());
        var logger = Substitute.For<IOcxLogger>();

        var written = Path.ChangeExtension(path, ".written.3Docx");
        // The writer and its factory share the container filled by the first read and the same
        // logger.
        new OcxDocumentWriter(new OcxXmlWriterFactory(logger, container), container, logger)
            .WriteToFile(written, "3.1.0", OcxFiles.Namespace310);
        var (copy, copyContainer) = await Read(written, logger);

        Assert.That(copyContainer.OcxSchemaVersion, Is.EqualTo(OcxSchemaVersion.V31));
        Assert.That((copy.Name, copy.Id, copy.GuidRef), Is.EqualTo((original.Name, original.Id, original.GuidRef)));
        var panel = copy.Panels.Single();
        var originalPanel = original.Panels.Single();
        Assert.That((panel.Name, panel.Id, panel.GuidRef), Is.EqualTo((originalPanel.Name, originalPanel.Id, originalPanel.GuidRef)));
        Assert.That(panel.FunctionType.EnumValue, Is.EqualTo(originalPanel.FunctionType.EnumValue));
        Assert.That(panel.Tightness.EnumValue, Is.EqualTo(originalPanel.Tightness.EnumValue));
        // Plates are compared in order, as tuples of name, GuidRef, function type and thickness.
        Assert.That(panel.Plates.Select(p => (p.Name, p.GuidRef, p.FunctionType.EnumValue, p.PlateMaterial.ThicknessInMilimeter)),
            Is.EqualTo(originalPanel.Plates.Select(p => (p.Name, p.GuidRef, p.FunctionType.EnumValue, p.PlateMaterial.ThicknessInMilimeter))));
        var stiffener = panel.StiffenedBy.Stiffeners.Single();
        var originalStiffener = originalPanel.StiffenedBy.Stiffeners.Single();
        Assert.That((stiffener.Name, stiffener.GuidRef, stiffener.FunctionType.EnumValue, stiffener.SectionRef.GuidRef, stiffener.MaterialRef.GuidRef),
            Is.EqualTo((originalStiffener.Name, originalStiffener.GuidRef, originalStiffener.FunctionType.EnumValue, originalStiffener.SectionRef.GuidRef, originalStiffener.MaterialRef.GuidRef)));
        // The write and the reread must log no error and no warning at all.
        logger.DidNotReceiveWithAnyArgs().LogError(default!);
        logger.DidNotReceiveWithAnyArgs().LogWarning(default!);
    }

    [Test]
    public async Task WriteToFile_PlateOnAPlaneWithArea_IsWrittenAndReadBack()
    {
        var plane = new Plane3D { Id = "pl1_plane", Origin = new Point3D(0, 0, 2), Normal = new Vector3D(0, 0, 1), AreaInMeters = 2.5 };
        var plate = new Plate { Id = "pl1", Name = "pl1", GuidRef = "{PL1}", UnboundedGeometry = new UnboundedGeometry { Plane3D = new List<Plane3D> { plane } } };
        var logger = Substitute.For<IOcxLogger>();
        // The container is built in memory with no read. It holds the plate, a vessel and one
        // bulb-flat bar section with a 30 degree angle.
        var container = new OcxDocumentContainer { Vessel = new Vessel { Id = "vessel", Name = "v", GuidRef = "{V-1}", Plates = new List<Plate> { plate },
            BarSections = [new BarSection { Id = "hp", BulbFlat = new BarSectionBulbFlat { HeightInMm = 200, BulbAngleInDeg = 30 } }] } };
        // Only supplies a file path for the writer to write to.
        var path = OcxFiles.Write("");

        var culture = CultureInfo.CurrentCulture;
        // The writer runs under a culture whose decimal separator is a comma. The finally block
        // restores the previous culture even if writing throws, so other tests keep it.
        CultureInfo.CurrentCulture = new CultureInfo("") { NumberFormat = { NumberDecimalSeparator = "," } };
        try
        {
            new OcxDocumentWriter(new OcxXmlWriterFactory(logger, container), container, logger)
                .WriteToFile(path, "3.1.0", OcxFiles.Namespace310);
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }
        var (copy, _) = await Read(path, logger);

        // Written on a machine whose decimal separator is a comma.
        Assert.That(File.ReadAllText(path), Does.Contain("<ocx:SurfaceArea>2.5</ocx:SurfaceArea>"));
        var readPlane = copy.Plates.Single().UnboundedGeometry.Plane3D.Single();
        // Origin and normal z values come back as 2 and 1.
        Assert.That((readPlane.Origin.Z, readPlane.Normal.Z), Is.EqualTo((2.0, 1.0)));
        // The angle is compared within a tolerance rather than exactly.
        Assert.That(copy.BarSections.Single().BulbFlat.BulbAngleInDeg, Is.EqualTo(30).Within(1e-9));
        logger.DidNotReceiveWithAnyArgs().LogError(default!);
    }
}
