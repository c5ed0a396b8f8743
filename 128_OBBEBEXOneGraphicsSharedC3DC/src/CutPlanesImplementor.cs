/*
 * Holds cut-plane settings (the plane list, an enabled flag and a minimum plane count) and pushes
 * the whole object to the attached view through UpdateCutPlanes whenever any of them changes.
 * BeginInit and EndInit bracket a batch of changes. Between them, each setter only stores its
 * value, and EndInit then sends a single update. While no view is attached, updates are dropped.
 */
using System.Collections.Generic;
using OBBEBEX.One.Geometry;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class CutPlanesImplementor : ICutPlanesImplementor
    {
        private bool isBeingInitialised;

        private IList<Plane> planes;

        private bool isEnabled;

        private int minimumNumberOfPlanesRequiredForPixelToBeRejected;

        public IxrivexView IxrivexView { get; set; }

        public CutPlanesImplementor()
        {
            this.IxrivexView = null;
            this.isBeingInitialised = false;
        }

        public IList<Plane> Planes
        {
            get => this.planes;
            set
            {
                this.planes = value;
                this.Update();
            }
        }

        public bool IsEnabled
        {
            get => this.isEnabled;
            set
            {
                this.isEnabled = value;
                this.Update();
            }
        }

        public int MinimumNumberOfPlanesRequiredForPixelToBeRejected
        {
            get => this.minimumNumberOfPlanesRequiredForPixelToBeRejected;
            set
            {
                this.minimumNumberOfPlanesRequiredForPixelToBeRejected = value;
                this.Update();
            }
        }

        public void BeginInit()
        {
            this.isBeingInitialised = true;
        }

        public void EndInit()
        {
            this.isBeingInitialised = false;
            this.Update();
        }

        /// <summary>
        /// Skipped while initialising. EndInit clears the flag before calling this, so its own
        /// update goes through.
        /// </summary>
        private void Update()
        {
            if (this.isBeingInitialised) return;
            this.IxrivexView?.UpdateCutPlanes(this);
        }
    }
}
