/*
 * Delegate types for pressure calculations: one gives accelerations at a point under a load
 * condition, one snaps a point to a support, and one gives deck corner y and z from x.
 */
using GALDALOR.Nauticus.Hull.CsisModel;

namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model
{
    public partial class BDFPressureCalculations
    {
        /// <summary>
        /// ax, ay and az are ref, so callers must initialise them before the call.
        /// </summary>
        public delegate void AccelerationProvider(CsisModel.CompAndLoadsDS.CLoadCondition loadCondition, double x, double y, double z, ref double ax, ref double ay, ref double az);


        private delegate bool SupportSnap(double x, double y, double z, out double sx, out double sy, out double sz);
        public delegate void DeckCornerProvider(double x, out double y, out double z);

    }

}
