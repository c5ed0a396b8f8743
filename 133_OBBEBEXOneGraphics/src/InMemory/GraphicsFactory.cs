/*
 * Builds a factory whose constructor pairs each implementor interface with an in-memory class
 * through the inherited Register method, passing false every time. The registered classes then
 * record what the abstract API sets on them and rebuild abstract objects through their Create
 * methods.
 */
namespace OBBEBEX.One.Graphics.InMemory
{
    /// <summary>
    /// Class that provides access to the types that implement the abstract interface.
    /// </summary>
    /// <remarks>
    /// This class will be instatiated during streaming and its purpose is to
    /// map abstract API calls to methods that have a concrete implementation.
    /// </remarks>
    public class GraphicsFactory : OBBEBEX.One.Graphics.GraphicsFactory
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GraphicsFactory"/> class.
        /// </summary>
        public GraphicsFactory()
        {
            this.Register<IColorMaterialImplementor, Graphics.InMemory.ColorMaterial>(false);
            this.Register<IContourMaterialImplementor, Graphics.InMemory.ContourMaterial>(false);
            // CompositeModel.Add and Remove cast each child implementor to the in-memory Model, so
            // children must come from a factory using these registrations.
            this.Register<ICompositeModelImplementor, Graphics.InMemory.CompositeModel>(false);
            this.Register<IMeshGeometryModelImplementor, Graphics.InMemory.MeshGeometryModel>(false);
            this.Register<IIndexCollectionImplementor, Graphics.InMemory.IndexCollection>(false);
            this.Register<ILineGeometryImplementor, Graphics.InMemory.LineGeometry>(false);
            this.Register<ILineModelImplementor, Graphics.InMemory.LineModel>(false);
            // The in-memory Geometry base casts its vertex collection to the VertexCollection
            // registered below, which ties the geometry registrations to that one.
            this.Register<IMeshGeometryImplementor, Graphics.InMemory.MeshGeometry>(false);
            this.Register<IPointGeometryImplementor, Graphics.InMemory.PointGeometry>(false);
            this.Register<IPointModelImplementor, Graphics.InMemory.PointModel>(false);
            this.Register<IBillboardTextModelImplementor, Graphics.InMemory.BillboardTextModel>(false);
            this.Register<IOrientedTextModelImplementor, Graphics.InMemory.OrientedTextModel>(false);
            // The annotation classes add no members to LineModel and PointModel, so annotations
            // are stored exactly like plain lines and points.
            this.Register<IAnnotationLineModelImplementor, Graphics.InMemory.AnnotationLineModel>(false);
            this.Register<IAnnotationPointModelImplementor, Graphics.InMemory.AnnotationPointModel>(false);
            this.Register<IVertexCollectionImplementor, Graphics.InMemory.VertexCollection>(false);
            this.Register<ICutPlanesImplementor, Graphics.InMemory.CutPlanes>(false);
            this.Register<IPipeSetModelImplementor, Graphics.InMemory.PipeSetModel>(false);
            // ExtrusionSetModel casts its material to the in-memory Material, which ColorMaterial
            // and ContourMaterial derive from.
            this.Register<IExtrusionSetModelImplementor, Graphics.InMemory.ExtrusionSetModel>(false);
            // Geometry2D takes the Implementor of the assigned collection and casts it to this
            // VertexCollection2D.
            this.Register<IVertexCollection2DImplementor, Graphics.InMemory.VertexCollection2D>(false);
            this.Register<IPointGeometry2DImplementor, Graphics.InMemory.PointGeometry2D>(false);
            this.Register<ILineGeometry2DImplementor, Graphics.InMemory.LineGeometry2D>(false);
            this.Register<IMeshGeometry2DImplementor, Graphics.InMemory.MeshGeometry2D>(false);
            this.Register<IPointModel2DImplementor, Graphics.InMemory.PointModel2D>(false);
            this.Register<ILineModel2DImplementor, Graphics.InMemory.LineModel2D>(false);
            this.Register<IMeshGeometryModel2DImplementor, Graphics.InMemory.MeshGeometryModel2D>(false);
            this.Register<ITextModel2DImplementor, Graphics.InMemory.TextModel2D>(false);
        }
    }
}
