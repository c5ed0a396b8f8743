using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using OBBEBEX.One.Graphics.C3;
using InMemory = OBBEBEX.One.Graphics.InMemory;
using Counting = OBBEBEX.One.Graphics.Implementations.Counting;

namespace Graphics.Tests;

public class CgeoTests
{
    private static CgeoModel TwoParts()
    {
        var model = new CgeoModel();
        var triangle = new CgeoPart { Color = Color.Parse("#80102030") };
        triangle.Vertices.AddRange(new[] { 0f, 0, 0, 1, 0, 0, 0, 1, 0 });
        triangle.Indices.AddRange(new[] { 0, 1, 2 });
        var lines = new CgeoPart { VerticesPerPrimitive = 2 };
        lines.Vertices.AddRange(new[] { 0f, 0, 0, 0, 0, 5 });
        lines.Indices.AddRange(new[] { 0, 1, 1, 0 });
        model.Parts.Add(triangle);
        model.Parts.Add(lines);
        return model;
    }

    private static CgeoModel RoundTrip(CgeoModel model, int version)
    {
        using var stream = new MemoryStream();
        new CgeoWriter(version).WriteFile(stream, model);
        stream.Position = 0;
        return new CgeoReader().ReadFile(stream);
    }

    [TestCase(1)]
    [TestCase(3)]
    public void G8_WrittenCgeoReadsBackToEqualParts(int version)
    {
        var written = TwoParts();
        if (version == 1)
        {
            written.Parts.RemoveAt(1); // version 1 has no vertices-per-primitive field
        }
        else
        {
            written.Textures.Add(new byte[,] { { 1, 2 }, { 3, 4 } });
        }

        var read = RoundTrip(written, version);

        Assert.That(read.Parts.Select(p => (p.Color, p.VerticesPerPrimitive, string.Join(",", p.Vertices), string.Join(",", p.Indices))),
            Is.EqualTo(written.Parts.Select(p => (p.Color, p.VerticesPerPrimitive, string.Join(",", p.Vertices), string.Join(",", p.Indices)))));
        Assert.That(read.Textures, Is.EqualTo(written.Textures));
    }

    [Test]
    public void UnsupportedVersionsAreRefused()
    {
        Assert.Throws<NotImplementedException>(() => new CgeoWriter(4).WriteFile(new MemoryStream(), new CgeoModel()));
        Assert.Throws<NotImplementedException>(() => new CgeoReader().ReadFile(new MemoryStream(BitConverter.GetBytes(42))));
    }

    [Test]
    public void G8_InMemorySceneToCgeoAndBack()
    {
        var scene = SceneTests.BuildScene(new InMemory.GraphicsFactory());
        var cgeo = new CgeoConverter().Convert(InMemory.ExtensionMethods.GetSerializableModel(scene));

        Assert.That(cgeo.Parts, Has.Count.EqualTo(2));
        // The triangle's transform (5 along x) is applied to its vertices.
        Assert.That(cgeo.Parts[0].Vertices, Is.EqualTo(new[] { 5f, 0, 0, 6, 0, 0, 5, 1, 0 }));
        Assert.That(cgeo.Parts[0].Color, Is.EqualTo(Colors.Red));
        Assert.That(cgeo.Parts[1].Vertices, Has.Count.EqualTo(65 * 3));

        var back = (CompositeModel)new CgeoConverter().Convert(cgeo).Create(new Counting.GraphicsFactory());
        Assert.That(back.Children.Select(c => ((Counting.MeshGeometryModelImplementor)c.Implementor).NumberOfVertices),
            Is.EqualTo(new[] { 3, 65 }));
    }

    [Test]
    public void G8_NestedCompositesWrittenToCgeoReadBackWhereTheSceneBoundsPutThem()
    {
        var factory = new InMemory.GraphicsFactory();
        var sphere = new SphereModel(factory) { Center = new Point3D(0, 0, 0), Diameter = 2 };
        var inner = new CompositeModel(factory, sphere) { Transform = new Matrix3D(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 5, 0, 1) };
        var turn = Matrix3D.Rotation(Vector3D.UnitX, 90, Point3D.Origin);
        turn.OffsetZ = 4;
        var outer = new CompositeModel(factory, inner) { Transform = turn };
        var scene = new CompositeModel(factory, outer);

        using var stream = new MemoryStream();
        new CgeoWriter(3).WriteFile(stream, new CgeoConverter().Convert(InMemory.ExtensionMethods.GetSerializableModel(scene)));
        stream.Position = 0;
        var part = new CgeoReader().ReadFile(stream).Parts.Single();

        // The inner composite moves the sphere 5 along y, the outer one turns y into z and lifts it
        // by 4: the sphere of radius 1 sits around (0, 0, 9).
        var bounds = scene.GetBounds();
        Assert.That((bounds.P1.Z, bounds.P2.Z), Is.EqualTo((8.0, 10.0)).Within(1e-9));
        var coordinates = Enumerable.Range(0, 3).Select(axis => part.Vertices.Where((_, i) => i % 3 == axis).ToList()).ToList();
        Assert.That(coordinates.Select(c => (double)c.Min()), Is.EqualTo(new[] { bounds.P1.X, bounds.P1.Y, bounds.P1.Z }).Within(1e-5));
        Assert.That(coordinates.Select(c => (double)c.Max()), Is.EqualTo(new[] { bounds.P2.X, bounds.P2.Y, bounds.P2.Z }).Within(1e-5));
    }

    [Test]
    public void CresWriterWritesCountsBeforeValues()
    {
        using var stream = new MemoryStream();
        new CresWriter().WriteResults(stream, new List<float[]> { new[] { 1.5f, 2f }, new float[0] });
        stream.Position = 0;
        var reader = new BinaryReader(stream);

        Assert.That(new[] { reader.ReadInt32(), reader.ReadInt32(), reader.ReadInt32() }, Is.EqualTo(new[] { 20161115, 2, 2 }));
        Assert.That(new[] { reader.ReadSingle(), reader.ReadSingle() }, Is.EqualTo(new[] { 1.5f, 2f }));
        Assert.That(reader.ReadInt32(), Is.EqualTo(0));
    }
}
