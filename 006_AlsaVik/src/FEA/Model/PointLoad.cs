/*
 * Accumulates a force vector and a moment vector for one node or line end. The Add overloads sum
 * into the stored vectors and Reset sets both back to zero. Force and Moment return a new Vector
 * built from the stored one on each read.
 */
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;

namespace AlsaVik.FEA.Model
{
    public class PointLoad
    {
        private Vector _force;
        private Vector _moment;

        public PointLoad()
        {
            this._force = new Vector();
            this._moment = new Vector();
        }

        public Vector Force
        {
            get { return new Vector(_force); }
        }

        public Vector Moment
        {
            get { return new Vector(_moment); }
        }

        public void AddForce(double fx, double fy, double fz)
        {
            _force.add(fx, fy, fz);
        }

        public void AddForce(Vector force)
        {
            _force.add(force);
        }

        public void AddMoment(double mx, double my, double mz)
        {
            _moment.add(mx, my, mz);
        }

        public void AddMoment(Vector moment)
        {
            _moment.add(moment);
        }

        public void Reset()
        {
            _force.init(0, 0, 0);
            _moment.init(0, 0, 0);
        }

        public bool HasLoad()
        {
            // Any nonzero component counts as a load; no tolerance is applied.
            return _force.length() > 0 || _moment.length() > 0;
        }
    }
}
