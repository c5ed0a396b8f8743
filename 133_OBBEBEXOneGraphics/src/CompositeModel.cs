/*
 * Groups child models into a tree. Each child is kept both in a local list and in the implementor,
 * and each child's Parent is set to this model. Add, Remove and Clear keep those two collections
 * and the Parent links in step. Bounds are taken as the union of the children's transformed
 * bounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using Rect3D = OBBEBEX.One.Geometry.Rect3D;

namespace OBBEBEX.One.Graphics
{
    public class CompositeModel : Model<ICompositeModelImplementor>
    {
        public CompositeModel(IGraphicsFactory factory) : base(factory) { }

        public CompositeModel(IGraphicsFactory factory, params Model[] children) : this(factory)
        {
            AddRange(children);
        }

        public CompositeModel(IGraphicsFactory factory, IEnumerable<Model> children) : this(factory)
        {
            AddRange(children);
        }

        #region Properties

        /// <summary>
        /// Mirrors the implementor's children so that the child models can be enumerated and
        /// searched.
        /// </summary>
        private List<Model> children = new List<Model>();

        public IEnumerable<Model> Children => this.children;

        #endregion

        /// <summary>
        /// The search is recursive: a model counts as contained if the base check matches or any
        /// descendant contains it.
        /// </summary>
        public override bool Contains(Model other)
        {
            return base.Contains(other) || Children.Any(child => child.Contains(other));
        }

        /// <summary>
        /// A model can have only one parent. Null is ignored, and a model that already has a parent
        /// is rejected before either collection changes.
        /// </summary>
        public void Add(Model model)
        {
            if (model == null)
            {
                return;
            }

            if (model.Parent != null)
            {
                throw new InvalidOperationException("The specified model is already a child of another model.");
            }

            this.Implementor.Add((IModelImplementor)model.Implementor);
            this.children.Add(model);
            model.Parent = this;
        }

        public void AddRange(IEnumerable<Model> models)
        {
            foreach (Model model in models)
            {
                this.Add(model);
            }
        }

        /// <summary>
        /// Parent links are reset before the lists are emptied, so the removed children can be
        /// added to another composite later.
        /// </summary>
        public void Clear()
        {
            foreach (var child in Children)
                child.Parent = null;
            this.Implementor.Clear();
            this.children.Clear();
        }

        /// <summary>
        /// Null is ignored. Otherwise the model is removed from both collections and its Parent is
        /// cleared.
        /// </summary>
        public void Remove(Model model)
        {
            if (model == null)
            {
                return;
            }

            this.Implementor.Remove((IModelImplementor)model.Implementor);
            children.Remove(model);
            model.Parent = null;
        }
        
        /// <summary>
        /// Each child's bounds are first mapped by that child's own transform and then unioned. A
        /// model excluded from bounds reports Rect3D.Empty.
        /// </summary>
        public override Rect3D GetBounds()
        {
            if (!IncludeInBounds)
                return Rect3D.Empty;
            return Rect3D.Union(Children.Select(c => c.Transform.Transform(c.GetBounds())));
        }

        /// <summary>
        /// Applies this model's own transform on top of the union of the children.
        /// </summary>
        public override Rect3D GetBoundsWithTransformation()
        {
            return Transform.Transform(GetBounds());
        }
    }
}
