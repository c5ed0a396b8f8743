using NSubstitute;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;

namespace Graphics.Tests;

public class ColorAndCameraTests
{
    [Test]
    public void G5_ColoursParseAndColourMapsMapValues()
    {
        Assert.That(Color.Parse("#FFF5DE83"), Is.EqualTo(Color.FromArgb(255, 245, 222, 131)));
        Assert.That((Color)"Red", Is.EqualTo(Color.FromRgb(255, 0, 0)));
        Assert.That(Color.Parse("#fff"), Is.EqualTo(Colors.White));
        Assert.Throws<FormatException>(() => Color.Parse("NoSuchColour"));

        var range = new RangeColorMap(ColorScheme.Heat);
        range.Initialize(new[] { 10.0, 20.0, 30.0 });
        Assert.That(range.Transform(20), Is.EqualTo(0.5).Within(1e-12));
        Assert.That(range.Transform(10), Is.EqualTo(0.03).Within(1e-12));
        Assert.That(range.Transform(31), Is.EqualTo(1));
        Assert.That(range.ActualStep, Is.EqualTo(1));

        var indexed = new IndexedColorMap(new[] { Colors.Red, Colors.Green }, Colors.Gray);
        indexed.Initialize(new object[] { "b", "a", "c", null });
        Assert.That(new[] { "a", "b", "c" }.Select(v => indexed.GetColor(v)),
            Is.EqualTo(new[] { Colors.Red, Colors.Green, Colors.Red }));
        Assert.That(indexed.GetColor(null), Is.EqualTo(Colors.Gray));
        Assert.That(indexed.Transform("a"), Is.EqualTo(1.5 / 4));
        Assert.Throws<KeyNotFoundException>(() => indexed.GetColor("d"));
    }

    [Test]
    public void HsvRoundTripKeepsTheColour_HueWrapsAndFullSaturationOrBrightnessStaysFull()
    {
        var colour = Color.FromRgb(0, 0, 255);
        Assert.That(colour.ToHsv().Hue, Is.EqualTo(240.0 / 360).Within(1e-12));
        Assert.That(colour.ToHsv().ToColor(), Is.EqualTo(colour));
        Assert.That(colour.ChangeHue(1.0), Is.EqualTo(Color.FromRgb(255, 0, 0)));
        Assert.That(Color.FromRgb(255, 128, 128).ChangeSaturation(1.0), Is.EqualTo(Color.FromRgb(255, 0, 0)));
        Assert.That(Color.FromRgb(0, 0, 128).ChangeBrightness(1.0), Is.EqualTo(colour));
    }

    [Test]
    public void TouchTap_AQuickTapNearItsStartIsAClick()
    {
        var clicks = new List<Point>();
        var recognizer = new TouchTapGestureRecognizer { Handler = new DelegateClickGestureHandler((_, args) => clicks.Add(args.Position)) };

        recognizer.Handle(null, new GestureManager.TouchDownArgs(new[] { new Point(100, 100) }));
        Thread.Sleep(20);
        // a second finger ends the one-finger tap; the centroid is 1 pixel from the start
        recognizer.Handle(null, new GestureManager.TouchDownArgs(new[] { new Point(100, 100), new Point(102, 100) }));

        Assert.That(clicks, Is.EqualTo(new[] { new Point(100, 100) }));
    }

    private static Camera NewCamera() => new Camera(new CameraFactory());

    [Test]
    public void G6_CameraViewProjectionFitAndRayFromScreenPoint()
    {
        var camera = NewCamera();
        int viewChanges = 0, projectionChanges = 0;
        camera.ViewChanged += (_, _) => viewChanges++;
        camera.ProjectionChanged += (_, _) => projectionChanges++;

        camera.SetView(new Point3D(0, -10, 0), new Vector3D(0, 10, 0), Vector3D.UnitZ);
        camera.SetView(new Point3D(0, -10, 0), new Vector3D(0, 10, 0), Vector3D.UnitZ);
        camera.SetPerspectiveProjection(90, 0.1, 1000);
        Assert.That((viewChanges, projectionChanges), Is.EqualTo((1, 1)));

        var viewport = Substitute.For<IViewport>();
        viewport.Width.Returns(800);
        viewport.Height.Returns(600);
        var ray = camera.GetRay(viewport, new Point(400, 300));
        Assert.That(Vector3D.AngleBetween(ray.Direction, Vector3D.UnitY), Is.LessThan(1e-6));
        Assert.That(ray.DistanceTo(new Point3D(0, 50, 0)), Is.LessThan(1e-6));

        var view = Substitute.For<IVisualizationView>();
        view.Camera.Returns(camera);
        view.Width.Returns(800);
        view.Height.Returns(600);
        view.FitBoundingBoxToView(new Rect3D(new Point3D(-1, -1, -1), new Point3D(1, 1, 1)), Vector3D.UnitY, Vector3D.UnitZ);

        // The box's bounding sphere has radius sqrt(3); the vertical field of view (67.5 degrees)
        // is the narrower one, so it sets the distance.
        double distance = Math.Sqrt(3) / Math.Tan(0.5 * 67.5 * Math.PI / 180);
        Assert.That(camera.Position.Y, Is.EqualTo(-distance).Within(1e-9));
        Assert.That(camera.LookDirection.Length, Is.EqualTo(distance).Within(1e-9));
    }

    [Test]
    public void AutoClipAtTheCurrentNearDistanceIsEnabledOnce()
    {
        var camera = NewCamera();
        int changes = 0;
        camera.AutoClipWithNearDistanceChanged += (_, _) => changes++;

        camera.EnableAutoClipWithNearDistance(camera.NearPlaneDistance);
        camera.EnableAutoClipWithNearDistance(camera.NearPlaneDistance);

        Assert.That(changes, Is.EqualTo(1));
    }

    [Test]
    public void OrthographicRaysAreParallelToTheLookDirection()
    {
        var camera = NewCamera();
        camera.SetView(new Point3D(0, 0, 10), new Vector3D(0, 0, -10), Vector3D.UnitY);
        camera.SetOrthographicProjection(20, 0.1, 100);
        var viewport = Substitute.For<IViewport>();
        viewport.Width.Returns(200);
        viewport.Height.Returns(200);

        var ray = camera.GetRay(viewport, new Point(200, 100));
        Assert.That(ray.Direction, Is.EqualTo(new Vector3D(0, 0, -1)));
        // The right edge of a 20 wide view is 10 units to the side.
        Assert.That(ray.Origin.X, Is.EqualTo(10).Within(1e-9));
    }

    [Test]
    public void RotateAboutAxisTurnsPositionAndDirectionsAroundThePoint()
    {
        var camera = NewCamera();
        camera.SetView(new Point3D(10, 0, 0), new Vector3D(-10, 0, 0), Vector3D.UnitZ);
        camera.RotateAboutAxis(Vector3D.UnitZ, 90, Point3D.Origin);

        Assert.That(camera.Position.DistanceTo(new Point3D(0, 10, 0)), Is.LessThan(1e-9));
        Assert.That((camera.LookDirection - new Vector3D(0, -10, 0)).Length, Is.LessThan(1e-9));
        Assert.That((camera.UpDirection - Vector3D.UnitZ).Length, Is.LessThan(1e-9));
    }

    /// <summary>A factory whose camera implementor only holds the values it is given.</summary>
    private class CameraFactory : OBBEBEX.One.Graphics.GraphicsFactory
    {
        public CameraFactory() => Register<ICameraImplementor, HeldCamera>();
    }

    private class HeldCamera : ICameraImplementor
    {
        public Point3D Position { get; private set; }
        public Vector3D LookDirection { get; private set; }
        public Vector3D UpDirection { get; private set; }
        public double NearPlaneDistance { get; private set; }
        public double FarPlaneDistance { get; private set; }
        public bool Orthographic { get; private set; }
        public double FieldOfView { get; private set; }
        public double Width { get; private set; }

        public void EnableAutoClipWithNearDistance(double nearPlaneDistance) => NearPlaneDistance = nearPlaneDistance;

        public void DisableAutoClip()
        {
        }

        public void SetOrthographicProjection(double width, double nearPlaneDistance, double farPlaneDistance) =>
            (Orthographic, Width, NearPlaneDistance, FarPlaneDistance) = (true, width, nearPlaneDistance, farPlaneDistance);

        public void SetPerspectiveProjection(double fieldOfView, double nearPlaneDistance, double farPlaneDistance) =>
            (Orthographic, FieldOfView, NearPlaneDistance, FarPlaneDistance) = (false, fieldOfView, nearPlaneDistance, farPlaneDistance);

        public void SetView(Point3D position, Vector3D lookDirection, Vector3D upDirection) =>
            (Position, LookDirection, UpDirection) = (position, lookDirection, upDirection);
    }
}
