/*
 * Wraps a library geometry Part, which it creates in the constructor and owns until Dispose, and
 * manages that part's settings: selectability, effects and a lighting effect added on first use.
 * SetData disposes the data the library part holds at that moment, lets the IData build its
 * Target, then attaches that Target. UsingWindowsCoordinates records the choice made by the last
 * SetData, so subclasses such as TrianglePart can read it when they apply effects.
 */
using Ixrivex.SelvaVan.Geometry;

using OBBEBEX.One.Geometry;

using System;

namespace OBBEBEX.One.Graphics.Shared.C3DC
{
    public class Part : Observable, IPart, IDisposable
    {
        private EffectLighting lightingEffect;

        public Part()
        {
            Target = new Ixrivex.SelvaVan.Geometry.Part();
        }

        public bool UsingWindowsCoordinates { get; set; }

        public Ixrivex.SelvaVan.Geometry.Part Target { get; private set; }

        Ixrivex.SelvaVan.Geometry.Part IPart.Target => Target;

        public bool Selectability
        {
            get
            {
                // Selectability is stored as the library part's Intersectable setting.
                return Target.Settings.Intersectable;
            }
            set
            {
                Target.Settings.Intersectable = value;
            }
        }

        public bool LightingEnabled
        {
            get
            {
                // While no lighting effect has been added, lighting counts as on.
                return lightingEffect == null || lightingEffect.Lighting;
            }
            set
            {
                // The first write adds an EffectLighting; later writes only change its flag.
                // Reading LightingEnabled never adds an effect.
                if (lightingEffect == null)
                {
                    lightingEffect = new EffectLighting(false);
                    AddEffect(lightingEffect);
                }
                lightingEffect.Lighting = value;
            }
        }

        public virtual void SetData(IData data, bool usingWindowsCoordinates, int windowHeight)
        {
            // Free current data if it has one. We have to do it like this because when Target.data(Data) is called,
            // The part takes ownership. In this case we want to dispose the previous Data BEFORE setting/creating
            // the new Data.
            Target.data()?.Dispose();

            // Let the representation of the geometry data type create/manage the data.
            data?.CreateData(usingWindowsCoordinates, windowHeight);

            UsingWindowsCoordinates = usingWindowsCoordinates;
            // A null data detaches any data from the library part; otherwise the Target that
            // CreateData produced or kept is attached.
            Target.setData(data != null ? data.Target : null);
        }

        public void AddEffect(Effect effect)
        {
            Target.Settings.addEffect(effect);
        }

        public void RemoveEffect(Effect effect)
        {
            // A null effect is ignored, so callers may pass effects that were never created.
            if (effect != null)
            {
                Target.Settings.removeEffect(effect);
            }
        }

        public void BringEffectToTop(Effect effect)
        {
            // Only the effect at index 0 is compared. Any other effect is removed and added again,
            // and takes whatever place addEffect gives it.
            if (Target.Settings.effect(0) != effect)
            {
                Target.Settings.removeEffect(effect);
                Target.Settings.addEffect(effect);
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Free managed resources
                lightingEffect?.Dispose();
                Target?.Dispose();
                // Clearing Target makes a second Dispose skip it.
                Target = null;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
