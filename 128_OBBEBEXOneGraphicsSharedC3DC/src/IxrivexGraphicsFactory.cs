/*
 * Sets up the library-backed graphics backend by pairing each graphics implementor interface with
 * its concrete class through the base factory's Register calls in the constructor. The 29
 * registrations are grouped as geometry, materials, geometry models, scene rendering (camera, cut
 * planes, pipe and extrusion sets) and 2D canvas models. Every interface appears exactly once.
 */
namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class IxrivexGraphicsFactory : GraphicsFactory
    {
        /// <summary>
        /// All the pairing happens here, so a new implementor type is wired in by adding one
        /// Register call to the matching group.
        /// </summary>
        public IxrivexGraphicsFactory()
        {
            // geometry
            Register<IIndexCollectionImplementor, IndexCollectionImplementor>();
            Register<IVertexCollectionImplementor, VertexCollectionImplementor>();
            Register<IPointGeometryImplementor, PointGeometryImplementor>();
            Register<ILineGeometryImplementor, LineGeometryImplementor>();
            Register<IMeshGeometryImplementor, MeshGeometryImplementor>();
            // The 2D geometry registrations mirror the 3D vertex, point, line and mesh ones above.
            Register<IVertexCollection2DImplementor, VertexCollection2DImplementor>();
            Register<IPointGeometry2DImplementor, PointGeometry2DImplementor>();
            Register<ILineGeometry2DImplementor, LineGeometry2DImplementor>();
            Register<IMeshGeometry2DImplementor, MeshGeometry2DImplementor>();

            // material
            Register<IColorMaterialImplementor, ColorMaterialImplementor>();
            Register<IContourMaterialImplementor, ContourMaterialImplementor>();
            Register<IImageMaterialImplementor, ImageMaterialImplementor>();
            Register<IPhongMaterialImplementor, PhongMaterialImplementor>();


            // geometry model
            Register<ICompositeModelImplementor, CompositeModelImplementor>();
            Register<IPointModelImplementor, PointModelImplementor>();
            Register<ILineModelImplementor, LineModelImplementor>();
            Register<IMeshGeometryModelImplementor, MeshGeometryModelImplementor>();
            Register<IBillboardTextModelImplementor, BillboardTextModelImplementor>();
            Register<IOrientedTextModelImplementor, OrientedTextModelImplementor>();
            Register<IAnnotationLineModelImplementor, AnnotationLineModelImplementor>();
            Register<IAnnotationPointModelImplementor, AnnotationPointModelImplementor>();

            // scene renderer
            Register<ICameraImplementor, CameraImplementor>();
            // The cut-plane implementor sends its settings to a view only once one has been
            // assigned to it.
            Register<ICutPlanesImplementor, CutPlanesImplementor>();
            Register<IPipeSetModelImplementor, PipeSetModelImplementor>();
            Register<IExtrusionSetModelImplementor, ExtrusionSetModelImplementor>();

            // canvas
            Register<IPointModel2DImplementor, PointModel2DImplementor>();
            // The 2D canvas models mirror the 3D point, line and mesh models and add a text model.
            Register<ILineModel2DImplementor, LineModel2DImplementor>();
            Register<IMeshGeometryModel2DImplementor, MeshGeometryModel2DImplementor>();
            Register<ITextModel2DImplementor, TextModel2DImplementor>();
        }
    }
}
