namespace ConsoleTools.Tests;

public class OcxLineToolsTests
{
    /// <summary>
    /// A Plane3D directly inside a CompartmentFace is expected to be wrapped in UnboundedGeometry.
    /// The wrapper lines take the Plane3D line's indentation plus two spaces, and the Plane3D line
    /// itself gets a leading tab.
    /// </summary>
    [Test]
    public void OcxTo287Updater_WrapsCompartmentFaceGeometry()
    {
        var dir = ProgramRunner.NewFolder();
        File.WriteAllLines(Path.Combine(dir, "ship.3Docx"), new[]
        {
            "<ocx:Compartment>",
            "  <ocx:CompartmentFace>",
            "    <ocx:Plane3D/>",
            "  <ocx:FaceBoundaryCurve>",
            "  </ocx:FaceBoundaryCurve>",
            "  </ocx:CompartmentFace>",
            "</ocx:Compartment>",
        });

        ProgramRunner.Run(System.Reflection.Assembly.Load("OcxTo287Updater"), dir);

        // The result goes to an UpdatedFiles subfolder as <name>_updatedTo287.3dOcx, spelled with
        // a different case from the .3Docx input.
        var lines = File.ReadAllLines(Path.Combine(dir, "UpdatedFiles", "ship_updatedTo287.3dOcx"));
        Assert.That(lines, Is.EqualTo(new[]
        {
            "<ocx:Compartment>",
            "  <ocx:CompartmentFace>",
            "    <ocx:UnboundedGeometry>",
            "\t    <ocx:Plane3D/>",
            "    </ocx:UnboundedGeometry>",
            "  <ocx:FaceBoundaryCurve>",
            "  </ocx:FaceBoundaryCurve>",
            "  </ocx:CompartmentFace>",
            "</ocx:Compartment>",
        }));
    }

    /// <summary>
    /// A FaceBoundaryCurve under a Plate has no CompartmentFace around it, so it must pass through
    /// untouched. Here the wrapper follows the Plane3D line's two-space indentation.
    /// </summary>
    [Test]
    public void OcxTo287Updater_LeavesABoundaryCurveOutsideAFaceAlone()
    {
        var dir = ProgramRunner.NewFolder();
        var input = new[]
        {
            "<ocx:Plate>",
            "  <ocx:FaceBoundaryCurve>",
            "  </ocx:FaceBoundaryCurve>",
            "</ocx:Plate>",
            "<ocx:CompartmentFace>",
            "  <ocx:Plane3D/>",
            "<ocx:FaceBoundaryCurve>",
            "</ocx:CompartmentFace>",
        };
        File.WriteAllLines(Path.Combine(dir, "ship.3Docx"), input);

        ProgramRunner.Run(System.Reflection.Assembly.Load("OcxTo287Updater"), dir);

        var lines = File.ReadAllLines(Path.Combine(dir, "UpdatedFiles", "ship_updatedTo287.3dOcx"));
        // The first five input lines, the Plate block and the face's opening tag, are expected
        // back unchanged.
        Assert.That(lines, Is.EqualTo(input.Take(5).Concat(new[]
        {
            "  <ocx:UnboundedGeometry>",
            "\t  <ocx:Plane3D/>",
            "  </ocx:UnboundedGeometry>",
            "<ocx:FaceBoundaryCurve>",
            "</ocx:CompartmentFace>",
        })));
    }

    /// <summary>
    /// Each line carrying a GUIDRef is followed by an ExternalGeometryRef at the same indentation.
    /// The file name is the GUID without its braces. Closing tags get nothing.
    /// </summary>
    [Test]
    public void OcxExtGeomHandler_AddsStepReferenceAfterEachItem()
    {
        var dir = ProgramRunner.NewFolder();
        File.WriteAllLines(Path.Combine(dir, "ship.3Docx"), new[]
        {
            "  <ocx:Plate ocx:GUIDRef=\"{AB-1}\" ocx:id=\"p1\">",
            "  </ocx:Plate>",
            "    <ocx:Stiffener ocx:GUIDRef=\"{CD-2}\">",
        });

        ProgramRunner.Run(System.Reflection.Assembly.Load("OcxExtGeomHandler"), dir);

        // Unlike the 287 updater, this tool writes straight into the working folder.
        var lines = File.ReadAllLines(Path.Combine(dir, "ship_updated.3dOcx"));
        Assert.That(lines, Is.EqualTo(new[]
        {
            "  <ocx:Plate ocx:GUIDRef=\"{AB-1}\" ocx:id=\"p1\">",
            "  <ocx:ExternalGeometryRef ocx:geometryFormat=\".stp\" ocx:externalRef=\".\\STEP\\AB-1.stp\"/>",
            "  </ocx:Plate>",
            "    <ocx:Stiffener ocx:GUIDRef=\"{CD-2}\">",
            "    <ocx:ExternalGeometryRef ocx:geometryFormat=\".stp\" ocx:externalRef=\".\\STEP\\CD-2.stp\"/>",
        }));
    }
}
