using NSubstitute;
using OcxConceptModel.Interfaces;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Enums;
using OcxConceptModel.OcxConceptModel.Methods;
using OcxXmlReader;

namespace Ocx.Tests;

public class OcxReadTests
{
    [TestCase("2.8.7", OcxSchemaVersion.V2)]
    [TestCase("3.0.0", OcxSchemaVersion.V3)]
    [TestCase("3.1.0", OcxSchemaVersion.V31)]
    [TestCase("3.2.1", OcxSchemaVersion.V32)]
    [TestCase("no version", OcxSchemaVersion.V2)]
    public void SchemaVersion_IsTakenFromTheFile(string version, OcxSchemaVersion expected)
    {
        // Each V3 and V32 case gets its matching namespace. The V2 cases, including an unparseable
        // version, get the 3.1.0 namespace and must still log no error.
        var ns = expected switch
        {
            OcxSchemaVersion.V3 => "https://3docx.org/fileadmin//ocx_schema//V300//OCX_Schema.xsd",
            OcxSchemaVersion.V32 => "https://3docx.org/fileadmin//ocx_schema//V320rc8//OCX_Schema.xsd",
            _ => OcxFiles.Namespace310,
        };
        var logger = Substitute.For<IOcxLogger>();

        var actual = SchemaVersionHandler.CheckSchemaVersion(OcxFiles.Write(OcxFiles.Document(version, "", ns)), logger);

        Assert.That(actual, Is.EqualTo(expected));
        logger.DidNotReceiveWithAnyArgs().LogError(default!);
    }

    [Test]
    public void SchemaVersion_WrongNamespaceIsLogged()
    {
        var logger = Substitute.For<IOcxLogger>();
        // Version 3.0.0 under the 3.1.0 namespace is still read as V3. The mismatch is logged with
        // no exception, and the message names xmlns:ocx.
        var actual = SchemaVersionHandler.CheckSchemaVersion(OcxFiles.Write(OcxFiles.Document("3.0.0", "")), logger);

        Assert.That(actual, Is.EqualTo(OcxSchemaVersion.V3));
        logger.Received().LogError(Arg.Is<string>(m => m.Contains("xmlns:ocx")), null);
    }

    [Test]
    public async Task ReadAll_GivesPanelsWithPlatesAndStiffeners()
    {
        var path = OcxFiles.Write(OcxFiles.Document("3.1.0",
            OcxFiles.Panel("p1", OcxFiles.Plate("pl1", 12.5) + OcxFiles.Plate("pl2", 15), OcxFiles.Stiffener("st1"))));
        var logger = Substitute.For<IOcxLogger>();
        var container = new OcxDocumentContainer(path, logger, new OcxImportOptions(skipGeometry: false, useXmlReader: true, forLightViewer: false));

        var vessel = await new OcxXmlReader<Vessel>(path, logger, container).ReadAll();

        Assert.That(vessel.Name, Is.EqualTo("Test vessel"));
        Assert.That(container.OcxSchemaVersion, Is.EqualTo(OcxSchemaVersion.V31));
        var panel = vessel.Panels.Single();
        Assert.That(panel.Name, Is.EqualTo("p1"));
        Assert.That(panel.Tightness.EnumValue, Is.EqualTo(TightnessType.eWaterTight));
        Assert.That(panel.Plates.Select(p => p.Name), Is.EqualTo(new[] { "pl1", "pl2" }));
        // A thickness written with the unit Umm reads back unchanged in millimeters: 12.5 stays
        // 12.5.
        Assert.That(panel.Plates[0].PlateMaterial.ThicknessInMilimeter, Is.EqualTo(12.5));
        // The function type "SHELL: Bottom shell" maps to eSHELL__Bottom_shell.
        Assert.That(panel.Plates[0].FunctionType.EnumValue, Is.EqualTo(FunctionTypeEnum.eSHELL__Bottom_shell));
        var stiffener = panel.StiffenedBy.Stiffeners.Single();
        Assert.That(stiffener.Name, Is.EqualTo("st1"));
        Assert.That(stiffener.SectionRef.GuidRef, Is.EqualTo("{SEC-1}"));
        logger.DidNotReceiveWithAnyArgs().LogError(default!);
    }

    [Test]
    public async Task StiffenerWithoutTraceLine_IsReadAndTheMissingCurveLogged()
    {
        var stiffener = OcxFiles.Stiffener("st1");
        // This removes everything from "<ocx:TraceLine>" through the end of "</ocx:TraceLine>",
        // both tags included.
        stiffener = stiffener.Remove(stiffener.IndexOf("<ocx:TraceLine>"), stiffener.IndexOf("</ocx:TraceLine>") + "</ocx:TraceLine>".Length - stiffener.IndexOf("<ocx:TraceLine>"));
        var path = OcxFiles.Write(OcxFiles.Document("3.1.0", OcxFiles.Panel("p1", OcxFiles.Plate("pl1", 10), stiffener)));
        var logger = Substitute.For<IOcxLogger>();
        var container = new OcxDocumentContainer(path, logger, new OcxImportOptions(skipGeometry: false, useXmlReader: true, forLightViewer: false));

        var vessel = await new OcxXmlReader<Vessel>(path, logger, container).ReadAll();

        Assert.That(vessel.Panels.Single().StiffenedBy.Stiffeners.Single().TraceLine, Is.Null);
        // The stiffener is still read, with a null trace line. The error names its id and its
        // upper-cased GUIDRef.
        logger.Received().LogError(Arg.Is<string>(m => m.StartsWith("Error reading trace line of stiffener id: st1, guid: {ST1}")), Arg.Any<Exception>());
    }
}
