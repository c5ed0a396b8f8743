/*
 * Computes a torsional moment distribution along a list of longitudinal positions from nodal
 * forces. Calcualte runs the steps in a fixed order. First, for each position it sums nodal moment
 * contributions about the reference height zr: Yi from y·Fz and Zi from (z − zr)·Fy. It then
 * combines these into a local increment, adding an end term at one end of the region. Finally it
 * accumulates the increments along the positions into the moment. All four results are replaced on
 * each Calcualte call and read through the dictionary properties or GetMwtProvider; before the
 * first call they are empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SYDEVO.Base;
using SYDEVO.FE.ObjectModel.Geometry;
using Vector3d = SYDEVO.Base.Geometry.Vector3d;

namespace SYDEVO.CSRH.Rules
{
    public class TorsionalMomentCalc
    {
        /// <summary>
        /// Only ForemostCargoHold switches the accumulation direction, the end that receives the
        /// end term and the choice of fore inputs; every other region takes the aft branches.
        /// </summary>
        private readonly CargoHoldRegion region;
         private IDictionary<double, double> mwtDict = new Dictionary<double, double>();
        /// <summary>
        /// Wraps whatever dictionary mwtDict holds at the moment of the call; Calcualte assigns a
        /// new dictionary to that field, so call this after Calcualte.
        /// </summary>
        public IMomentProvider GetMwtProvider()
        {
            return new MomentFromDictionaryProvider(mwtDict);
        }

        public IDictionary<double, double> MwtDict
        {
            get { return mwtDict; }
        }

        public IDictionary<double, double> MwtiDict
        {
            get { return mwtiDict; }
        }

        public IDictionary<double, double> Yidict
        {
            get { return yidict; }
        }

        public IDictionary<double, double> Zidict
        {
            get { return zidict; }
        }

        /// <summary>
        /// Keyed by the positions passed to Calcualte; lookups need exactly equal double keys.
        /// </summary>
        private IDictionary<double, double> mwtiDict = new Dictionary<double, double>();
        private IDictionary<double, double> yidict = new Dictionary<double, double>();
        private IDictionary<double, double> zidict = new Dictionary<double, double>();

        public TorsionalMomentCalc(CargoHoldRegion region)
        {
            this.region = region;
        }

        /// <summary>
        /// Sums y·Fz over the nodes listed at position x, skipping nodes without a force entry; a
        /// position absent from nodesOnPosition gives 0, so x must match its key exactly.
        /// </summary>
        static double YiNotDev(double x, IDictionary<double, List<Node>> nodesOnPosition, IDictionary<Node, Vector3d> forcesOnNodes)
        {
            double yiNotDev = 0;
            List<Node> node;
            if (nodesOnPosition.TryGetValue(x, out node))
            {
                foreach (Node j in node)
                {
                    Vector3d fj;
                    if (forcesOnNodes.TryGetValue(j, out fj))
                    {
                        yiNotDev += j.Gcoord.Y*fj.Z;
                    }
                }
            }

            return yiNotDev;
        }

        /// <summary>
        /// Same walk as YiNotDev but sums (z − zr)·Fy, so zr is the lever-arm origin for transverse
        /// forces. Example: a node at z = 12 with Fy = 5 and zr = 10 adds 10.
        /// </summary>
        static double ZiNotDev(double x, double zr, IDictionary<double, List<Node>> nodesOnPosition, IDictionary<Node, Vector3d> forcesOnNodes)
        {
            double ziNotDev = 0;
            List<Node> node;
            if (nodesOnPosition.TryGetValue(x, out node))
            {
                foreach (Node j in node)
                {
                    Vector3d fj;
                    if (forcesOnNodes.TryGetValue(j, out fj))
                    {
                        ziNotDev += (j.Gcoord.Z - zr)*fj.Y;
                    }
                }
            }

            return ziNotDev;
        }

        /// <summary>
        /// CalculateMwt accumulates in array order, so the order of positions sets the direction of
        /// summation; an empty array throws IndexOutOfRangeException there.
        /// </summary>
        public void Calcualte(double[] positions, double zr, double zindAft, double zindFore, double rhaft, double rhfore,
                                  IDictionary<double, List<Node>> nodesOnPosition,
                                  Dictionary<Node, Vector3d> forcesOnNodes)
        {
            yidict = CalculateYiForPositions(positions, nodesOnPosition, forcesOnNodes);
            zidict = CalculateZiForPositions(positions, zr, nodesOnPosition, forcesOnNodes);


            // Mwti reads both Yi and Zi at every position, so both per-position sums must exist
            // first.
            mwtiDict = CalculateMwti(positions, rhaft, rhfore, zr, zindAft, zindFore, zidict, yidict);

            mwtDict = CalculateMwt(positions, mwtiDict);
        }

        /// <summary>
        /// In the aft-based case, Mwt at the first position is 0 and each later value adds the
        /// previous position's increment: increments {0:1, 10:2, 20:3} give {0:0, 10:1, 20:3}. For
        /// ForemostCargoHold the sum runs back from the last position, includes each position's own
        /// increment and is then negated: the same input gives {20:−3, 10:−5, 0:−6}.
        /// </summary>
        private IDictionary<double, double> CalculateMwt(double[] positions, IDictionary<double, double> mwtiDict)
        {
            Dictionary<double, double> dictionary = new Dictionary<double, double>();
            if (IsForemost)
            {
                dictionary[positions[positions.Length-1]] = mwtiDict[positions[positions.Length - 1]];
                for (int i = positions.Length - 2; i >= 0; i--)
                {
                    dictionary[positions[i]] = dictionary[positions[i + 1]] + mwtiDict[positions[i]];
                }
                dictionary = dictionary.Reverse().ToDictionary(item => item.Key, item => -item.Value);
            }
            else
            {
                dictionary[positions[0]]=0;
                for (int i = 1; i < positions.Length; i++)
                {
                    dictionary[positions[i]] = dictionary[positions[i-1]] + mwtiDict[positions[i - 1]];
                }
            }
            return dictionary;
         
        }

        private bool IsForemost
        {
            get { return region == CargoHoldRegion.ForemostCargoHold; }
        }

        /// <summary>
        /// Each increment is Zi − Yi. Only the position chosen by GetMwtEndPosition (first for
        /// aft-based, last for ForemostCargoHold) also gets rh·(zind − zr); for example, rh = 2,
        /// zind = 15 and zr = 10 add 10 there.
        /// </summary>
        private Dictionary<double, double> CalculateMwti(IList<double> positions, double rhaft, double rhfore, double zr,
                                                  double zindAft,
                                                  double zindFwd, IDictionary<double, double> zinotdev,
                                                  IDictionary<double, double> yinotdev)
        {
            Dictionary<double, double> result = new Dictionary<double, double>();
            double rh = GetRh(rhaft, rhfore);
            double zind = GetZind(zindAft, zindFwd);
            for (int i = 0; i < positions.Count; i++)
            {
                result[positions[i]] = zinotdev[positions[i]] - yinotdev[positions[i]];
                int mwtEndPosition = GetMwtEndPosition(positions);
                if (i == mwtEndPosition)
                {
                    result[positions[i]] += rh*(zind - zr);
                }
            }
            return result;
        }

        private double GetZind(double zindAft, double zindFwd)
        {
            if (!IsForemost)
            {
                return zindAft;
            }
            return zindFwd;
        }

        private double GetRh(double rhaft, double rhfore)
        {
            if (!IsForemost)
            {
                return rhaft;
            }
            return -rhfore;
        }

        private int GetMwtEndPosition(IList<double> positions)
        {
            if (!IsForemost)
            {
                return 0;
            }
            return positions.Count - 1;
        }

        /// <summary>
        /// Duplicate positions collapse onto one key, since each key is overwritten with the same
        /// value.
        /// </summary>
        private static Dictionary<double, double> CalculateYiForPositions(IEnumerable<double> positions,
                                                                  IDictionary<double, List<Node>> nodesOnPosition,
                                                                  IDictionary<Node, Vector3d> forcesOnNodes)
        {
            Dictionary<double, double> yidict = new Dictionary<double, double>();
            foreach (double x in positions)
            {
                yidict[x] = YiNotDev(x, nodesOnPosition, forcesOnNodes);
            }
            return yidict;
        }

        private static Dictionary<double, double> CalculateZiForPositions(IEnumerable<double> positions, 
            double zr, 
            IDictionary<double, List<Node>> nodesOnPosition,
            IDictionary<Node, Vector3d> forcesOnNodes)
        {
            Dictionary<double, double> zidict = new Dictionary<double, double>();
            foreach (double x in positions)
            {
                zidict[x] = ZiNotDev(x, zr, nodesOnPosition, forcesOnNodes);
            }
            return zidict;
        }
    }
}
