using Newtonsoft.Json;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using Counting = OBBEBEX.One.Graphics.Implementations.Counting;
using Null = OBBEBEX.One.Graphics.Implementations.Null;
using Composite = OBBEBEX.One.Graphics.Implementations.Composite;
using Monitoring = OBBEBEX.One.Graphics.Implementations.Proxy.Monitoring;
using InMemory = OBBEBEX.One.Graphics.InMemory;
using StreamingToCode = OBBEBEX.One.Graphics.StreamingToCode;

namespace Graphics.Tests;

public class SceneTests
{
    /// <summary>A composite holding a one-triangle mesh and an arrow along x.</summary>
    internal static CompositeModel BuildScene(IGraphicsFactory factory)
    {
        var triangle = new MeshGeometryModel(factory)
        {
            Material = new ColorMaterial(factory, Colors.Red),
            Geometry = new MeshGeometry(factory)
            {
                Vertices = new VertexCollection(factory)
                {
                    Positions = new List<Point3D> { new(0, 0, 0), new(1, 0, 0), new(0, 1, 0) }
                },
                TriangleIndices = new IndexCollection(factory) { Indices = new List<int> { 0, 1, 2 } }
            },
            Transform = new Matrix3D(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 5, 0, 0, 1)
        };
        var arrow = new ArrowModel(factory)
        {
            Material = new ColorMaterial(factory, Colors.Blue),
            Start = new Point3D(0, 0, 0),
            End = new Point3D(10, 0, 0),
            Diameter = 1
        };
        return new CompositeModel(factory, triangle, arrow);
    }

    [Test]
    public void G1_SceneOnCountingFactoryCountsVertices_NullFactoryDoesNothing()
    {
        var scene = BuildScene(new Counting.GraphicsFactory());

        var counts = scene.Children
            .Select(c => ((Counting.MeshGeometryModelImplementor)c.Implementor).NumberOfVertices).ToList();
        // The arrow is a revolved five-point profile with 12 divisions: 5 x 13 vertices.
        Assert.That(counts, Is.EqualTo(new[] { 3, 65 }));
        Assert.That(((Counting.MeshGeometryModelImplementor)scene.Children.Last().Implementor).NumberOfTriangles,
            Is.EqualTo(2 * 12 * 4));

        var nullScene = BuildScene(new Null.GraphicsFactory());
        Assert.That(nullScene.Children.Count(), Is.EqualTo(2));
        Assert.That(nullScene.Children.First().GetBounds(), Is.EqualTo(new Rect3D()));
    }

    [Test]
    public void ArrowWithoutDiameterHasNoGeometry_AndBatchedChangesRebuildOnce()
    {
        var factory = new Counting.GraphicsFactory();
        var arrow = new ArrowModel(factory) { Start = new Point3D(0, 0, 0), End = new Point3D(0, 0, 4) };
        var implementor = (Counting.MeshGeometryModelImplementor)arrow.Implementor;
        Assert.That(implementor.NumberOfVertices, Is.EqualTo(0));

        arrow.BeginInit();
        arrow.Diameter = 0.5;
        arrow.Divisions = 4;
        Assert.That(implementor.NumberOfVertices, Is.EqualTo(0), "no rebuild inside BeginInit/EndInit");
        arrow.EndInit();
        Assert.That(implementor.NumberOfVertices, Is.EqualTo(5 * 5));
    }

    [Test]
    public void CompositeRefusesAChildThatAlreadyHasAParent()
    {
        var factory = new InMemory.GraphicsFactory();
        var child = new ArrowModel(factory);
        var first = new CompositeModel(factory, child);

        Assert.Throws<InvalidOperationException>(() => new CompositeModel(factory, child));
        first.Remove(child);
        Assert.DoesNotThrow(() => new CompositeModel(factory, child));
    }

    [Test]
    public void G2_CaptureOnInMemoryAndReplayOntoAnotherFactory()
    {
        var scene = BuildScene(new InMemory.GraphicsFactory());
        var captured = InMemory.ExtensionMethods.GetSerializableModel(scene);

        var replayed = (CompositeModel)captured.Create(new InMemory.GraphicsFactory());
        var settings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };
        Assert.That(JsonConvert.SerializeObject(InMemory.ExtensionMethods.GetSerializableModel(replayed), settings),
            Is.EqualTo(JsonConvert.SerializeObject(captured, settings)));

        var counted = (CompositeModel)captured.Create(new Counting.GraphicsFactory());
        Assert.That(((Counting.MeshGeometryModelImplementor)counted.Children.First().Implementor).NumberOfVertices, Is.EqualTo(3));
        Assert.That(counted.Children.First().Transform.OffsetX, Is.EqualTo(5));
    }

    [Test]
    public void InMemoryCompositeBoundsFollowTheChildTransforms()
    {
        var scene = BuildScene(new InMemory.GraphicsFactory());
        var bounds = scene.GetBounds();

        // The triangle (0..1) moved by 5 in x; the arrow runs 0..10 in x with a head of radius 1.
        Assert.That(bounds.P1.X, Is.EqualTo(0).Within(1e-9));
        Assert.That(bounds.P2.X, Is.EqualTo(10).Within(1e-9));
        Assert.That(bounds.P2.Y, Is.EqualTo(1).Within(1e-9));
        scene.IncludeInBounds = false;
        Assert.That(scene.GetBounds().IsEmpty, Is.True);
    }

    [Test]
    public void G3_StreamingToCodeWritesTheCodeThatRebuildsTheScene()
    {
        using var stream = new MemoryStream();
        BuildScene(new StreamingToCode.GraphicsFactory(stream));
        var code = System.Text.Encoding.UTF8.GetString(stream.ToArray());

        StringAssert.Contains("var meshGeometryModel1 = new MeshGeometryModel(factory);", code);
        StringAssert.Contains("meshGeometryModel1.Transform = new Matrix3D(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 5, 0, 0, 1);", code);
        StringAssert.Contains("vertexCollection1.Positions = new []{ new Point3D(0, 0, 0), new Point3D(1, 0, 0), new Point3D(0, 1, 0) };", code);
        StringAssert.Contains("meshGeometryModel1.Geometry = meshGeometry1;", code);
        StringAssert.Contains("compositeModel1.Add(meshGeometryModel1);", code);
        StringAssert.Contains("compositeModel1.Add(meshGeometryModel2);", code);
    }

    [Test]
    public void G4_MonitoringRaisesModelChangedPerChange_CompositeFansOut()
    {
        var inner = new InMemory.GraphicsFactory();
        var monitoring = new Monitoring.GraphicsFactory(inner);
        var changes = new List<Monitoring.GraphicsFactory.ModelChangedEventArgs>();
        monitoring.ModelChanged += (_, e) => changes.Add(e);

        var indices = new IndexCollection(monitoring) { Indices = new List<int> { 0, 1, 2 } };
        indices.Indices = new List<int> { 0, 1, 2, 2, 1, 3 };
        Assert.That(changes.Select(c => (c.Property, c.Size)), Is.EqualTo(new[] { ("Indices", 3), ("Indices", 6) }));
        Assert.That(changes[0].Source, Is.InstanceOf<InMemory.IndexCollection>());

        var monitored = new MeshGeometryModel(monitoring)
        {
            Material = new ColorMaterial(monitoring, Colors.Red),
            Geometry = new MeshGeometry(monitoring) { Vertices = new VertexCollection(monitoring), TriangleIndices = indices }
        };
        var real = (InMemory.MeshGeometryModel)((OBBEBEX.One.Graphics.Implementations.Proxy.Implementor)monitored.Implementor).RealImplementor;
        Assert.That(((InMemory.ColorMaterial)real.Material).Color, Is.EqualTo(new[] { 255, 255, 0, 0 }));
        Assert.That(real.Geometry.TriangleIndices.Indices, Has.Count.EqualTo(6));

        var inMemory = new InMemory.GraphicsFactory();
        var counting = new Counting.GraphicsFactory();
        var composite = new Composite.GraphicsFactory(inMemory, counting);
        var model = new MeshGeometryModel(composite)
        {
            Geometry = new MeshGeometry(composite)
            {
                Vertices = new VertexCollection(composite) { Positions = new List<Point3D> { new(0, 0, 0), new(1, 0, 0), new(0, 1, 0) } },
                TriangleIndices = new IndexCollection(composite) { Indices = new List<int> { 0, 1, 2 } }
            }
        };
        var parts = ((Composite.MeshGeometryModelImplementor)model.Implementor).Implementors;
        Assert.That(((InMemory.MeshGeometryModel)parts[0]).Geometry.Vertices.Positions, Has.Count.EqualTo(9));
        Assert.That(((Counting.MeshGeometryModelImplementor)parts[1]).NumberOfVertices, Is.EqualTo(3));
    }

    [Test]
    public void FactoriesRefuseUnregisteredAndAbstractImplementors()
    {
        var factory = new Null.GraphicsFactory();
        Assert.Throws<KeyNotFoundException>(() => new PointModel(factory));
        Assert.Throws<InvalidOperationException>(() =>
            factory.Register<IMeshGeometryModelImplementor, Null.MeshGeometryModelImplementor>());
        Assert.Throws<InvalidOperationException>(() =>
            factory.Register(typeof(IModelImplementor), typeof(Null.ModelImplementor), true));
    }
}
