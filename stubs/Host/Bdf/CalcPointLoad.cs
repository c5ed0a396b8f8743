// Stand-in for the hull application's point load and geometry helpers (GALDALOR.ShipRules.Common.PointLoad,
// GALDALOR.Nauticus.Hull.Basis.Trigonometry.Trigonometry and the empty Vector, absent host): a force and moment
// at a position, as the BDF plug-in's container and hatch cover loads collect them.
using System;
using GALDALOR.Nauticus.Hull.Basis.Trigonometry;

namespace GALDALOR.ShipRules.Common
{
    /// <summary>A force and moment acting at one position [m].</summary>
    public class PointLoad
    {
        private readonly Vector _position;
        private Vector _force = new Vector();
        private Vector _moment = new Vector();

        public PointLoad(double x, double y, double z)
        {
            _position = new Vector(x, y, z);
        }

        public Vector GetPosition() => new Vector(_position.x, _position.y, _position.z);

        public Vector GetForce() => new Vector(_force.x, _force.y, _force.z);

        public Vector GetMoment() => new Vector(_moment.x, _moment.y, _moment.z);

        public void SetForce(double fx, double fy, double fz) => _force = new Vector(fx, fy, fz);

        public void AddForce(double fx, double fy, double fz)
        {
            _force.x += fx;
            _force.y += fy;
            _force.z += fz;
        }

        /// <summary>True when the load's position is within tolerance of (x, y, z).</summary>
        public bool IsSamePosition(double x, double y, double z, double tolerance)
        {
            double dx = _position.x - x, dy = _position.y - y, dz = _position.z - z;
            return Math.Sqrt(dx * dx + dy * dy + dz * dz) <= tolerance;
        }
    }
}

namespace GALDALOR.Nauticus.Hull.Basis.Trigonometry
{
    public partial class Vector
    {
        /// <summary>The zero vector.</summary>
        public Vector() { }
    }

    /// <summary>The host's trigonometry helpers (080 imports them statically).</summary>
    public static partial class Trigonometry
    {
    }
}
