/*
 * Keeps cut-plane settings in memory: a plane list, an enabled flag and a minimum plane count.
 * Each is held in a public auto-property that the matching explicit interface member reads and
 * writes, so both views always agree.
 */
using System.Collections.Generic;

namespace OBBEBEX.One.Graphics.InMemory
{
    public class CutPlanes : IImplementor, ICutPlanesImplementor
    {
        public IList<OBBEBEX.One.Geometry.Plane> Planes { get; set; }

        /// <summary>
        /// The getter returns the stored list reference itself, so edits made through it change
        /// this object's planes.
        /// </summary>
        IList<OBBEBEX.One.Geometry.Plane> ICutPlanesImplementor.Planes
        {
            get
            {
                return this.Planes;
            }
            set
            {
                this.Planes = value;
            }
        }

        public bool IsEnabled { get; set; }

        bool ICutPlanesImplementor.IsEnabled
        {
            get
            {
                return this.IsEnabled;
            }
            set
            {
                this.IsEnabled = value;
            }
        }

        public int MinimumNumberOfPlanesRequiredForPixelToBeRejected { get; set; }

        int ICutPlanesImplementor.MinimumNumberOfPlanesRequiredForPixelToBeRejected
        {
            get
            {
                return MinimumNumberOfPlanesRequiredForPixelToBeRejected;
            }
            set
            {
                MinimumNumberOfPlanesRequiredForPixelToBeRejected = value;
            }
        }

        /// <summary>
        /// Both initialization hooks do nothing, so calling them in any order, or not at all,
        /// leaves the settings unchanged.
        /// </summary>
        public void BeginInit()
        {
            // Nothing to see here
        }

        public void EndInit()
        {
            // Nothing to see here
        }
    }
}
