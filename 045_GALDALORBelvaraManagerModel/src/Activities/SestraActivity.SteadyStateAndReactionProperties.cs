/*
 * Exposes the steady-state detection, cycle-count and reaction-force settings of a SestraActivity
 * as editable entries in a WPF property grid. None of the properties holds a field of its own.
 * Each getter and setter forwards to a matching Get or Set method, so any storage or validation of
 * the value happens there. The attributes group the visible entries under Dynamic, and the X
 * coordinate is marked as not browsable.
 */
using System.ComponentModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, GALDALOR.Belvara.Manager.Model.Utilities.IHasReactionForcesCentre
    {
        /// <summary>
        /// PropertyOrder values 7 through 12 sort these six entries in ascending order within the
        /// Dynamic category of the Xceed grid.
        /// </summary>
        [Category("Dynamic")]
        [Description("Enable steady state detection")]
        [Browsable(true)]
        [PropertyOrder(7)]
        public bool EnableSteadyStateDetection
        {
            get { return GetEnableSteadyStateDetection(); }
            set
            {
                SetEnableSteadyStateDetection(value);
            }
        }

        [Category("Dynamic")]
        [Description("Tolerance for steady state detection")]
        [Browsable(true)]
        [PropertyOrder(8)]
        public double SteadyStateTolerance
        {
            get { return GetSteadyStateTolerance(); }
            set
            {
                SetSteadyStateTolerance(value);
            }
        }

        [Category("Dynamic")]
        [Description("Maximum number of cycles")]
        [Browsable(true)]
        [PropertyOrder(9)]
        public int MaxCycles
        {
            get { return GetMaxCycles(); }
            set
            {
                SetMaxCycles(value);
            }
        }

        [Category("Dynamic")]
        [Description("Number of cycles to store")]
        [Browsable(true)]
        [PropertyOrder(10)]
        public int StoreCycles
        {
            get { return GetStoreCycles(); }
            set { SetStoreCycles(value); }
        }

        [Category("Dynamic")]
        [Description("Store reaction force sums")]
        [Browsable(true)]
        [PropertyOrder(11)]
        public bool StoreReactionForces
        {
            get { return GetStoreReactionForces(); }
            set
            {
                SetStoreReactionForces(value);
            }
        }

        /// <summary>
        /// The centre is edited as text, while its numeric X coordinate is read and written
        /// separately below.
        /// </summary>
        [Category("Dynamic")]
        [Description("Reaction forces centre")]
        [Browsable(true)]
        [PropertyOrder(12)]
        public string ReactionForcesCentre
        {
            get { return GetReactionForcesCentre(); }
            set { SetReactionForcesCentre(value); }
        }

        /// <summary>
        /// Browsable(false) hides this entry from the grid, but it stays public, so code can still
        /// get and set the X value through GetXCoordinate and SetXCoordinate.
        /// </summary>
        [Browsable(false)]
        public double ReactionForcesCentreX
        {
            get { return GetXCoordinate(); }
            set { SetXCoordinate(value); }            
        }
    }
}
