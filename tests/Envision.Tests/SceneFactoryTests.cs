using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using OBBEBEX.One.Graphics.Shared.C3DC;

namespace Envision.Tests;

public class SceneFactoryTests
{
    [Test]
    public void SphereModelFromTheFactoryPutsTriangleDataOnItsSdkPart()
    {
        var factory = new IxrivexGraphicsFactory();
        var sphere = new SphereModel(factory) { Center = new Point3D(0, 0, 0), Diameter = 2 };

        // The SDK part is reached through Implementor, then Target twice.
        var implementor = (MeshGeometryModelImplementor)((AbstractObject)sphere).Implementor;
        Assert.That(implementor.Target.Target, Is.InstanceOf<Ixrivex.SelvaVan.Geometry.Part>());
        Assert.That(implementor.Target.Target.data(), Is.Not.Null);
    }

    [Test]
    public void ColouredSphereKeepsItsPartSettingsAndIsBoundedByItsVertices()
    {
        var factory = new IxrivexGraphicsFactory();
        var sphere = new SphereModel(factory) { Center = new Point3D(1, 2, 3), Diameter = 2 };
        sphere.Material = new ColorMaterial(factory, Colors.Red);
        var implementor = (MeshGeometryModelImplementor)((AbstractObject)sphere).Implementor;
        // IsSelectable is set after the material so the check shows that the colour change does
        // not reset it.
        implementor.IsSelectable = true;

        Rect3D bounds = implementor.GetBoundsWithTransformation();
        Assert.That(implementor.IsSelectable, Is.True);
        // This checks for at least two effects rather than an exact count.
        Assert.That(implementor.Target.Target.Settings.EffectCount, Is.GreaterThanOrEqualTo(2));
        // Centre (1, 2, 3) with diameter 2 gives radius 1, so the box runs from (0, 1, 2) to (2,
        // 3, 4).
        Assert.That(new[] { bounds.P1.X, bounds.P1.Y, bounds.P1.Z, bounds.P2.X, bounds.P2.Y, bounds.P2.Z },
            Is.EqualTo(new[] { 0.0, 1, 2, 2, 3, 4 }).Within(1e-9));
    }

    [Test]
    public void PlateIsBoundedByItsOwnVerticesWithOrWithoutATransform()
    {
        var factory = new IxrivexGraphicsFactory();
        var builder = new MeshGeometryBuilder(false, false);
        foreach (var p in new[] { new Point3D(0, 0, 0), new Point3D(2, 0, 0), new Point3D(2, 1, 0), new Point3D(0, 1, 0) })
            builder.Positions.Add(p);
        foreach (var i in new[] { 0, 1, 2, 0, 2, 3 })
            builder.TriangleIndices.Add(i);
        var plate = new MeshGeometryModel(factory) { Geometry = builder.ToMeshGeometry(factory) };
        Func<Rect3D, double[]> corners = r => new[] { r.P1.X, r.P1.Y, r.P1.Z, r.P2.X, r.P2.Y, r.P2.Z };

        // The plate is flat, so the z extent is zero: (0, 0, 0) to (2, 1, 0).
        Assert.That(corners(plate.GetBounds()), Is.EqualTo(new[] { 0.0, 0, 0, 2, 1, 0 }).Within(1e-9));

        // scaled by 2 and moved by (10, 20, 30) on the part, as ApplyTransformToPart places it (Model.Transform
        // also asks the WinForms view for a redraw): the engine's box is the placed plate, GetBounds the plate's own
        var implementor = (MeshGeometryModelImplementor)((AbstractObject)plate).Implementor;
        implementor.Target.Target.Transformation = new Matrix3D(2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 2, 0, 10, 20, 30, 1).ToMat4d();
        // (2, 1, 0) * 2 + (10, 20, 30) = (14, 22, 30), and the origin corner moves to (10, 20,
        // 30).
        Assert.That(corners(plate.GetBoundsWithTransformation()), Is.EqualTo(new[] { 10.0, 20, 30, 14, 22, 30 }).Within(1e-9));
        Assert.That(corners(plate.GetBounds()), Is.EqualTo(new[] { 0.0, 0, 0, 2, 1, 0 }).Within(1e-9));
    }
}

public class SdkConversionTests
{
    [Test]
    public void TransformRoundTripsThroughTheSdkMatrixWithTranslationInTheLastColumn()
    {
        // Translation is in the 13th to 15th arguments, the last row of the Matrix3D.
        var m = new Matrix3D(1, 2, 3, 0, 4, 5, 6, 0, 7, 8, 9, 0, 10, 11, 12, 1);

        var mat = m.ToMat4d();

        // In the SDK matrix the same translation is in the last column, so x = 10 is found at row
        // 0, column 3.
        Assert.That(mat.rowCol(0, 3), Is.EqualTo(10));
        Assert.That(mat.ToOne().ToArray(), Is.EqualTo(m.ToArray()));
    }

    [Test]
    public void LineIndicesAreTakenInPairs()
    {
        // Four indices make two segments, (0, 1) and (1, 2).
        var arr = new List<int> { 0, 1, 1, 2 }.ToArrUIntArr();

        Assert.That(arr.Count, Is.EqualTo(2));
        Assert.That(arr[1].ToArray(), Is.EqualTo(new uint[] { 1, 2 }));
        // An odd count leaves one index without a partner and is rejected.
        Assert.Throws<ArgumentOutOfRangeException>(() => new List<int> { 0, 1, 2 }.ToArrUIntArr());
    }
}
