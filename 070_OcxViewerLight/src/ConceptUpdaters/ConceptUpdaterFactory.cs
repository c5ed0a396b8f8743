/*
 * Maps a concept type to the updater that handles it and gives each new updater the factory's
 * vessel. Create<T> compares typeof(T) exactly with Panel, Stiffener, Plate, Pillar, Bracket and
 * Compartment and returns a fresh instance on every call. Any other type throws
 * ArgumentOutOfRangeException, including subclasses of these types.
 */
using System;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Compartments;
using OcxViewerLight.Interfaces;
using Panel = OcxConceptModel.OcxConceptModel.Panel;
using Stiffener = OcxConceptModel.OcxConceptModel.Stiffener;

namespace OcxViewerLight.ConceptUpdaters
{
    public class ConceptUpdaterFactory
    {
        public ConceptUpdaterFactory(Vessel vessel)
        {
            Vessel = vessel;
        }

        private Vessel Vessel { get; }

        public IConceptUpdater<T> Create<T>() where T : class
        {
            var type = typeof(T);
            if (type != null)
            {
                if (type == typeof(Panel))
                {
                    // The cast goes through object because the compiler cannot convert a concrete
                    // updater straight to IConceptUpdater<T> for a generic T. It succeeds at run
                    // time when the updater implements the interface for that exact type.
                    return (IConceptUpdater<T>)(object)new ConceptPanelUpdater(Vessel);
                }
                if (type == typeof(Stiffener))
                {
                    return (IConceptUpdater<T>)(object)new ConceptStiffenerUpdater(Vessel);
                }
                if (type == typeof(Plate))
                {
                    return (IConceptUpdater<T>)(object)new ConceptPlateUpdater(Vessel);
                }
                if (type == typeof(Pillar))
                {
                    return (IConceptUpdater<T>)(object)new ConceptPillarUpdater(Vessel);
                }
                if (type == typeof(Bracket))
                {
                    return (IConceptUpdater<T>)(object)new ConceptBracketUpdater(Vessel);
                }
                if (type == typeof(Compartment))
                {
                    return (IConceptUpdater<T>)(object)new CompartmentUpdater(Vessel);
                }
            }
            throw new ArgumentOutOfRangeException();
        }
    }
}
