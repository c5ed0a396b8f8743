/*
 * Holds a set of clipping planes whose state lives in an implementor that the base class gets from
 * the factory. Implementor casts that object to ICutPlanesImplementor, and each property reads and
 * writes through it. The constructor's defaults go through those setters, so the implementor must
 * exist once the base constructor has run.
 */
using System.Collections;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics
{
    public class CutPlanes : AbstractObject
    {
        public new ICutPlanesImplementor Implementor => (ICutPlanesImplementor)base.Implementor;

        public CutPlanes(IGraphicsFactory factory)
            : base(typeof(ICutPlanesImplementor), factory)
        {
            Planes = new List<Plane>();
            IsEnabled = false;
            MinimumNumberOfPlanesRequiredForPixelToBeRejected = 1;
        }

        public int MinimumNumberOfPlanesRequiredForPixelToBeRejected
        {
            get => Implementor.MinimumNumberOfPlanesRequiredForPixelToBeRejected;
            set => Implementor.MinimumNumberOfPlanesRequiredForPixelToBeRejected = value;
        }

        public IList<Plane> Planes
        {
            get => Implementor.Planes;
            set => Implementor.Planes = value;
        }

        public bool IsEnabled
        {
            get => Implementor.IsEnabled;
            set => Implementor.IsEnabled = value;
        }

        private void BeginInit()
        {
            // The null-conditional call skips the step when no implementor is set.
            Implementor?.BeginInit();
        }

        private void EndInit()
        {
            Implementor?.EndInit();
        }
    }

}
