/*
 * Answers moment lookups at any position with the dictionary value stored under the key that the
 * Env helper picks as closest to the requested position.
 */
using System.Collections.Generic;
using System.Linq;
using SYDEVO.Base;

namespace SYDEVO.CSRH.Rules
{
    public class MomentFromDictionaryProvider : IMomentProvider
    {
        private readonly IDictionary<double, double> dataSource;
        private readonly double[] positions;

        public MomentFromDictionaryProvider(IDictionary<double, double> dataSource)
        {
            this.dataSource = dataSource;
            // Keys are copied once here, so entries added to the dictionary later are never
            // searched.
            this.positions = this.dataSource.Keys.ToArray();
        }

        public double Get(double position)
        {
            int indexClosestPosition = Env.FindJClosestToTargetPosition(positions, position);
            return dataSource[positions[indexClosestPosition]];
        }
    }
}
