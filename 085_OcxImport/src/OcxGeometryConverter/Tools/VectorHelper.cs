/*
 * Vector helpers: a unit vector orthogonal to a given one, built by crossing it with the
 * coordinate axis least aligned with it, and a matrix that turns one direction into another.
 */
using System;
using System.Linq;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Model;

namespace OcxImport.OcxGeometryConverter.Tools;

public class VectorHelper
{
    public static Vector3D GetNormalizedOrthogonal(Vector3D vector)
    {
        int minValueIndex = GetCoordinateMinValueIndex(vector);
        Vector3D nonparallelVector = GetNonparallelVectorNormalized(minValueIndex);
        // The axis of the smallest absolute component is the least parallel to the vector, so the
        // cross product is non-zero for any non-zero vector. For example, (3,1,2) picks UnitY and
        // gives (-2,0,3) before normalizing.
        var orthogonalToVector = (Vector3DS)Vector3D.CrossProduct(vector, nonparallelVector);
        orthogonalToVector.Normalize();
        return (Vector3D)orthogonalToVector;
    }

    public static Matrix3DS GetTransformationFromVectorToVector(Vector3D vectorFrom, Vector3D vectorTo, double tolerance)
    {
        Matrix3DS transformation = Matrix3DS.Identity;
        
        // When vectorTo is close to -vectorFrom their cross product vanishes and gives no rotation
        // axis, so scaling by -1 is used instead. Vectors within tolerance of each other keep the
        // identity.
        if ((vectorTo + vectorFrom).Length < tolerance)
        {
            transformation.Scale(-1.0);
        }
        else if ((vectorTo - vectorFrom).Length > tolerance)
        {

            // The rotation axis is the cross product, the angle is the one between the vectors,
            // and the rotation passes through the origin. Only direction is matched, not length.
            Vector3D fromPlaneNormal = Vector3D.CrossProduct(vectorFrom, vectorTo);
            double rotationAngle = Vector3D.AngleBetween(vectorFrom, vectorTo);
            transformation = Matrix3DS.Rotation((Vector3DS)fromPlaneNormal, rotationAngle, (Point3DS)default(Point3D));
        }

        return transformation;
    }

    private static Vector3D GetNonparallelVectorNormalized(int minValueIndex)
    {
        Vector3D vector;
        switch (minValueIndex)
        {
            case 0:
                vector = Vector3D.UnitX;
                break;
            case 1:
                vector = Vector3D.UnitY;
                break;
            case 2:
                vector = Vector3D.UnitZ;
                break;
            default:
                throw new ArgumentException();
        }

        return vector;
    }

    private static int GetCoordinateMinValueIndex(Vector3D vector)
    {
        var minValue = double.PositiveInfinity;
        var indexOfMinValue = -1;
        var index = -1;

        foreach (double value in vector.ToArray())
        {
            index++;
            // The strict comparison keeps the first index on ties, so (0,0,5) selects X.
            if (Math.Abs(value) >= minValue)
            {
                continue;
            }

            minValue = Math.Abs(value);
            indexOfMinValue = index;
        }

        return indexOfMinValue;
    }
}
