/*
 * Builds a node point-load card for a load case from a force vector and an optional moment vector,
 * dividing each component by a UnitConverter factor before storing it.
 */
using GALDALOR.Belvara.Commons.IO.SifLib.Cards.Loads;
using SYDEVO.Base.Geometry;
using SYDEVO.Base;

namespace SYDEVO.CSRH.Rules
{
    public static class PointLoadCreator
    {
        public static Bnload CreatePointLoadInModelUnits(int nodeId, int llc, Vector3d f, Vector3d m=null)
        {
            var BLPload = new Bnload();
            var force = ConvertForce(f);
            var moment = ConvertMoment(m);
            // The six values are force X, Y and Z, then moment X, Y and Z; a null moment
            // contributes zeros.
            BLPload.Initialize(llc, 1, 0, nodeId, new double[] { force.X, force.Y, force.Z, moment == null ? 0 : moment.X, moment == null ? 0 : moment.Y, moment == null ? 0 : moment.Z }, null);
            return BLPload;
        }

        private static Vector3d ConvertMoment(Vector3d moment)
        {
            if (moment == null)
            {
                return null;
            }
            // Every component is divided by the same factor, so the direction is kept and only the
            // magnitude is rescaled.
            return new Vector3d(moment.X / UnitConverter.OutToInMomentConv, moment.Y / UnitConverter.OutToInMomentConv, moment.Z / UnitConverter.OutToInMomentConv);
        }
        private static Vector3d ConvertForce(Vector3d vector)
        {
            return new Vector3d(vector.X / UnitConverter.OutToInForceConv, vector.Y / UnitConverter.OutToInForceConv, vector.Z / UnitConverter.OutToInForceConv);
        }
    }
}
