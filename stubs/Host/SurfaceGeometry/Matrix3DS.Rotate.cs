// Stand-in for the hull application's surface-geometry kernel (GALDALOR.Commons.SurfaceGeometry.Model.Matrix3DS):
// rotating a transformation in place, as 085's TransformationProvider calls it.
using OBBEBEX.One.Geometry;

namespace GALDALOR.Commons.SurfaceGeometry.Model
{
    public partial class Matrix3DS
    {
        /// <summary>This matrix followed by the rotation (rows as in Matrix3D), keeping the offset rotated too.</summary>
        public void Rotate(Quaternion quaternion)
        {
            Matrix3D r = Multiply(this, Rotation(quaternion));
            M11 = r.M11; M12 = r.M12; M13 = r.M13; M14 = r.M14;
            M21 = r.M21; M22 = r.M22; M23 = r.M23; M24 = r.M24;
            M31 = r.M31; M32 = r.M32; M33 = r.M33; M34 = r.M34;
            OffsetX = r.OffsetX; OffsetY = r.OffsetY; OffsetZ = r.OffsetZ; M44 = r.M44;
        }
    }
}
