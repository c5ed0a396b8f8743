using System.ComponentModel;
using GALDALOR.Belvara.Manager.ScriptConverter.BelvaraExplorer;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace GALDALOR.Belvara.Manager.Model.Activities
{
    public partial class SestraActivity : ActivityWithInputFile, ICustomTypeDescriptor, GALDALOR.Belvara.Manager.Model.Utilities.IHasReactionForcesCentre
    {
        /// <summary>
        /// Category and PropertyOrder group these settings under "Dynamic" in the grid and fix
        /// their display sequence from 7 to 12.
        /// </summary>
        [Category("Dynamic")]
        [Description("Enable steady state detection")]
        [Browsable(true)]
        [PropertyOrder(7)]
        public bool EnableSteadyStateDetection
        {
            get { return mEnableSteadyStateDetection; }
            set
            {
                // Only an actual change triggers a full descriptor refresh, so the property grid
                // can re-query which properties to show after this switch flips. Writing the same
                // value again skips that refresh.
                if (SetPropertyValue(() => mEnableSteadyStateDetection, value))
                    NotifyAllTypeDescriptor(() => this);
            }
        }

        [Category("Dynamic")]
        [Description("Tolerance for steady state detection")]
        [Browsable(true)]
        [PropertyOrder(8)]
        public double SteadyStateTolerance
        {
            get { return mSteadyStateTolerance; }
            set
            {
                SetPropertyValue(() => mSteadyStateTolerance, value);
            }
        }

        [Category("Dynamic")]
        [Description("Maximum number of cycles")]
        [Browsable(true)]
        [PropertyOrder(9)]
        public int MaxCycles
        {
            get { return mMaxCycles; }
            set
            {
                SetPropertyValue(() => mMaxCycles, value);
            }
        }

        [Category("Dynamic")]
        [Description("Number of cycles to store")]
        [Browsable(true)]
        [PropertyOrder(10)]
        public int StoreCycles
        {
            get { return mStoreCycles; }
            set { SetPropertyValue(() => mStoreCycles, value); }
        }

        [Category("Dynamic")]
        [Description("Store reaction force sums")]
        [Browsable(true)]
        [PropertyOrder(11)]
        public bool StoreReactionForces
        {
            get { return mStoreReactionForces; }
            set
            {
                // Only a real change refreshes the whole type descriptor, so the grid can rebuild
                // its property list whenever reaction-force storage is switched.
                if (SetPropertyValue(() => mStoreReactionForces, value))
                    NotifyAllTypeDescriptor(() => this);
            }
        }

        [Category("Dynamic")]
        [Description("Reaction forces centre")]
        [Browsable(true)]
        [PropertyOrder(12)]
        public string ReactionForcesCentre
        {
            get { return mReactionForcesCentre; }
            set { SetPropertyValue(() => mReactionForcesCentre, value); }
        }

        /// <summary>
        /// Hidden from the property grid, so this coordinate is reached only through code, unlike
        /// the browsable centre string above.
        /// </summary>
        [Browsable(false)]
        public double ReactionForcesCentreX
        {
            get { return mReactionForcesCentreX; }
            set { SetPropertyValue(() => mReactionForcesCentreX, value); }            
        }
    }
}
