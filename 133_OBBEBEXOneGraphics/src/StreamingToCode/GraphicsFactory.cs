/*
 * Generates C# source instead of rendering. Each implementor it creates gets a unique variable
 * name and a construction line. Each later property set or call on that implementor is written to
 * the output stream as a statement. Implementors hold a reference to this factory and write
 * through AppendCommand, which always puts the receiver's name in placeholder {0}. An object must
 * be created here before anything refers to it, since names exist only from creation.
 */
namespace OBBEBEX.One.Graphics.StreamingToCode
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;

    public class GraphicsFactory : Graphics.GraphicsFactory
    {
        #region Fields

        /// <summary>
        /// AutoFlush makes each generated line reach the stream as soon as it is written.
        /// </summary>
        private readonly StreamWriter writer;
        
        /// <summary>
        /// Maps each created implementor to its generated variable name, which GetName reads back.
        /// </summary>
        private readonly Dictionary<IImplementor, string> implementorNames = new Dictionary<IImplementor, string>();
        
        #endregion

        #region Constructors and Destructors

        public GraphicsFactory(Stream outputStream)
        {
            this.writer = new StreamWriter(outputStream) { AutoFlush = true };

            this.Register<IColorMaterialImplementor, ColorMaterial>(false);
            this.Register<IContourMaterialImplementor, ContourMaterial>(false);
            
            this.Register<ICompositeModelImplementor, CompositeModel>(false);
            this.Register<IMeshGeometryModelImplementor, MeshGeometryModel>(false);
            this.Register<IPipeSetModelImplementor, PipeSetModel>(false);
            this.Register<IExtrusionSetModelImplementor, ExtrusionSetModel>(false);
            
            this.Register<IIndexCollectionImplementor, IndexCollection>(false);
            this.Register<IMeshGeometryImplementor, MeshGeometry>(false);
            this.Register<IVertexCollectionImplementor, VertexCollection>(false);
        }
        #endregion

        #region Public Methods and Operators

        public void AppendCommand(string format, IImplementor implementor, params object[] args)
        {
            // The receiver's name becomes {0}, which shifts the caller's args to {1} and above.
            string name = this.GetName(implementor);
            var allArgs = new List<object> { name };
            allArgs.AddRange(args);
            this.writer.WriteLine(string.Format(CultureInfo.InvariantCulture, format, allArgs.ToArray()));
        }

        public string GetName(IImplementor implementor)
        {
            if (implementor == null)
            {
                // A missing reference is written as the C# literal null.
                return "null";
            }
            // An implementor that was not created by this factory has no entry, and the lookup
            // throws KeyNotFoundException.
            return this.implementorNames[implementor];
        }
        #endregion

        #region Methods

        protected override IImplementor CreateOverride(Type implementorType)
        {
            // Setting Factory lets the new implementor's setters write through this factory.
            var result = base.CreateOverride(implementorType);
            ((Implementor)result).Factory = this;

            var name = this.CreateUniqueName(implementorType);
            // The name must be stored before the next line, because AppendCommand looks it up.
            this.implementorNames[result] = name;

            // The generated code expects a variable named factory to be in scope.
            this.AppendCommand("var {0} = new {1}(factory);", result, implementorType.Name);

            return result;
        }

        /// <summary>
        /// A type named MeshGeometry gets meshGeometry1 first, then meshGeometry2, and so on.
        /// </summary>
        private string CreateUniqueName(Type implementorType)
        {
            var initial = char.ToLowerInvariant(implementorType.Name[0]);
            var name = initial + implementorType.Name[1..];
            var i = 1;
            // Each attempt scans every stored name, counting up from 1, so the cost grows with the
            // number of created objects.
            while (this.implementorNames.ContainsValue(name + i))
            {
                i++;
            }

            return name + i;
        }
        #endregion
    }
}
