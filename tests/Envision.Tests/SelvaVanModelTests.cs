using Ixrivex.SelvaVan;
using Ixrivex.SelvaVan.UnstructGrid;

namespace Envision.Tests;

public class SelvaVanModelTests
{
    [Test]
    public void OpeningAResultFileFailsWithTheErrorText()
    {
        var source = new DataSourceVTFx(1);
        var error = new Error();

        // Failure is reported through the return value and the Error object, not through an
        // exception.
        Assert.That(source.open("case.vtfx", error), Is.False);
        Assert.That(error.message(), Does.Contain("case.vtfx"));
    }

    [Test]
    public void ModelBuiltInMemoryKeepsWhatWasSet()
    {
        var nodes = new DataNodes(false);
        nodes.setNode(0, new Vec3d(1, 2, 3));
        var elements = new DataElements(false, 0);
        elements.addElement(Element.Type.TRIANGLES, new UIntArr { 0, 1, 2 });
        var part = new DataPart(7);
        part.setNodes(nodes);
        part.setElements(elements);
        var geometry = new DataGeometry();
        geometry.addPart(part);
        var state = new DataState(1, 1);
        state.setGeometry(0, geometry);
        var source = new DataSourceMemory(1, 1);
        source.addState(state);
        var values = new DataPartScalar();
        values.setValue(0, 4.5);
        // The scalar result is not added to the source, so it is checked on its own.
        var scalar = new DataResultScalar(1, ResultMapping.ResultOnNodes);
        scalar.addPart(values);

        // The part is read back through the state rather than from the local objects, so this
        // shows the state holds it.
        var storedPart = state.geometry(0).part(0);
        Assert.That(state.geometry(0).PartCount, Is.EqualTo(1));
        Assert.That(storedPart.nodes().node(0).Y, Is.EqualTo(2));
        Assert.That(storedPart.elements().ElementCount, Is.EqualTo(1));
        Assert.That(scalar.PartCount, Is.EqualTo(1));
        Assert.That(scalar.part(0).value(0), Is.EqualTo(4.5));
    }

    [Test]
    public void ArrayCapacityBelowItsCountIsRejected()
    {
        var infos = new ResultInfoArr { new ResultInfo(), new ResultInfo() };

        // Both a capacity below the count of 2 and a negative capacity throw.
        Assert.Throws<ArgumentOutOfRangeException>(() => infos.Capacity = 1);
        Assert.Throws<ArgumentOutOfRangeException>(() => infos.Capacity = -1);
    }
}
