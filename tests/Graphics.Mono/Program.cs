using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ixrivex.SelvaVan;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using OBBEBEX.One.Graphics.Shared.C3DC;

namespace Graphics.Mono
{
    /// <summary>
    /// Builds a scene in 128's IxrivexView on a form, as VisualizationView attaches a model, and
    /// checks what the engine stand-in keeps for each part.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The counters decide the exit code: 0 only when nothing failed.
        /// </summary>
        private static int passed;
        private static int failed;

        /// <summary>
        /// WinForms controls need a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static int Main()
        {
            Run("SceneInTheViewKeepsEachPartsTransformAndColour", SceneInTheViewKeepsEachPartsTransformAndColour);
            Console.WriteLine($"{passed} passed, {failed} failed");
            return failed == 0 ? 0 : 1;
        }

        /// <summary>
        /// Every exception is caught, so one failing check does not stop the later tests.
        /// </summary>
        private static void Run(string name, Action test)
        {
            try
            {
                test();
                passed++;
                Console.WriteLine("Passed " + name);
            }
            catch (Exception e)
            {
                failed++;
                Console.WriteLine("Failed " + name + ": " + e);
            }
        }

        private static void Check(bool condition, string what)
        {
            if (!condition) throw new Exception("expected " + what);
        }

        /// <summary>
        /// This looks up the object kept for an SDK object by its native pointer.
        /// </summary>
        private static NativeHeap.Obj Store(CoreObject o) => NativeHeap.Get(CoreObject.getCPtr(o));

        private static void SceneInTheViewKeepsEachPartsTransformAndColour()
        {
            using (var form = new Form { Width = 400, Height = 300 })
            {
                var view = new IxrivexView { Dock = DockStyle.Fill };
                form.Controls.Add(view);
                // The form is shown and its messages are pumped before the scene is attached.
                form.Show();
                Application.DoEvents();

                var factory = new IxrivexGraphicsFactory();
                var sphere = new SphereModel(factory) { Diameter = 2, Material = new ColorMaterial(factory, Colors.Red) };
                var lineBuilder = new LineGeometryBuilder();
                lineBuilder.AddSegment(new Point3D(0, 0, 0), new Point3D(0, 5, 0));
                var line = new LineModel(factory) { Color = Colors.Blue, Geometry = lineBuilder.ToLineGeometry(factory) };
                var scene = new CompositeModel(factory);
                scene.Add(sphere);
                scene.Add(line);
                // The scene moves everything by 10 along x; the sphere is scaled by 2 on its own.
                sphere.Transform = new Matrix3D(2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 2, 0, 0, 0, 0, 1);
                scene.Transform = new Matrix3D(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 10, 0, 0, 1);

                // As VisualizationView.Attach does.
                CompositeModelImplementor.SetView(scene.Implementor, view);
                ((ModelImplementor)scene.Implementor).AddToView(view, true);
                view.RequestRedraw();
                // Pumping messages lets the requested redraw run before the parts are read.
                Application.DoEvents();

                var spherePart = ((MeshGeometryModelImplementor)sphere.Implementor).Target.Target;
                var linePart = ((LineModelImplementor)line.Implementor).Target.Target;
                // The parts are listed on the view's first geometry model.
                var geometryModel = (NativeHeap.Obj)((List<object>)Store(view.NativeView).Values["list:model"])[0];
                var partsInView = (List<object>)geometryModel.Values["list:part"];
                Check(partsInView.Count == 2 && partsInView.Contains(Store(spherePart)) && partsInView.Contains(Store(linePart)), "both parts in the view's geometry model");

                Mat4d s = spherePart.Transformation, l = linePart.Transformation;
                // The sphere's scale of 2 is applied before the scene's move of 10, so the
                // diagonal is 2 and row 0, column 3 is 10.
                Check(s.rowCol(0, 0) == 2 && s.rowCol(1, 1) == 2 && s.rowCol(0, 3) == 10, "sphere part scaled by 2, then moved by 10 along x: " + Describe(s));
                Check(l.rowCol(0, 0) == 1 && l.rowCol(0, 3) == 10 && l.rowCol(1, 3) == 0, "line part moved by 10 along x: " + Describe(l));

                var sphereEffects = Effects(spherePart);
                var frontAndBack = sphereEffects.FirstOrDefault(e => e.Kind == "EffectFrontAndBackColor");
                // Both the front and the back colour must be red.
                Check(frontAndBack != null && ((object[])frontAndBack.Values["Color"]).Cast<NativeHeap.Obj>().All(c => Rgb(c) == "1,0,0"), "red front and back colour effect on the sphere part");
                var lineColour = Effects(linePart).FirstOrDefault(e => e.Kind == "EffectColor");
                Check(lineColour != null && Rgb((NativeHeap.Obj)lineColour.Values["Color"]) == "0,0,1", "blue colour effect on the line part");
                var bounds = ((MeshGeometryModelImplementor)sphere.Implementor).GetBounds();
                Check(!bounds.IsEmpty, "the sphere has bounds");
                form.Close();
            }
        }

        private static List<NativeHeap.Obj> Effects(Ixrivex.SelvaVan.Geometry.Part part)
        {
            var settings = part.Settings;
            // EffectCount is unsigned; the casts convert between it and the int range.
            return Enumerable.Range(0, (int)settings.EffectCount).Select(i => Store(settings.effect((uint)i))).ToList();
        }

        /// <summary>
        /// Invariant culture keeps the decimal point, so "1,0,0" splits the same way in every
        /// locale.
        /// </summary>
        private static string Rgb(NativeHeap.Obj c) => string.Join(",", new[] { "r", "g", "b" }.Select(k => Convert.ToDouble(c.Values[k]).ToString(System.Globalization.CultureInfo.InvariantCulture)));

        /// <summary>
        /// Values are listed row by row: index i is row i / 4, column i % 4.
        /// </summary>
        private static string Describe(Mat4d m) => string.Join(" ", Enumerable.Range(0, 16).Select(i => m.rowCol(i / 4, i % 4)));
    }
}
