/*
 * Builds coordinate frames that map a local plane, named by the codes "XY", "XZ", "YZ" or "XYZ",
 * into global coordinates, either as a Transformation (origin plus primary and secondary axis) or
 * as a Matrix3DS. Each Transformation factory takes an optional translation that becomes the
 * origin. The XY, XZ and YZ matrices are made by building the Transformation first and converting
 * it through GetMatrix3D. The XYZ matrix is built directly from rotations, and the XYZ
 * Transformation reads its axes back out of that matrix. Two static dictionaries hold the
 * untranslated result for each code, and GetLocalToGlobalTransformations builds a fresh one with a
 * translation.
 */
using System;
using System.Collections.Generic;
using OBBEBEX.One.Geometry;
using GALDALOR.Commons.SurfaceGeometry.Model;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxImport;

public class TransformationProvider
{
    /// <summary>
    /// Local X maps onto global Y and local Y onto global Z, so a shape drawn in the XY plane lands
    /// in the YZ plane.
    /// </summary>
    public static Transformation GetXyToYzTransformation(Point3D? translation = null)
    {
        return new Transformation
        {
            Origin = translation ?? new Point3D(),
            PrimaryAxis = new Vector3D(0.0, 1.0, 0.0),
            SecondaryAxis = new Vector3D(0.0, 0.0, 1.0)
        };
    }

    /// <summary>
    /// Local X stays on global X and local Y maps onto global Z.
    /// </summary>
    public static Transformation GetXyToXzTransformation(Point3D? translation = null)
    {
        return new Transformation
        {
            Origin = translation ?? new Point3D(),
            PrimaryAxis = new Vector3D(1.0, 0.0, 0.0),
            SecondaryAxis = new Vector3D(0.0, 0.0, 1.0)
        };
    }

    public static Transformation GetXyzTransformation(Point3D? translation = null)
    {
        // The axes come from rotating the unit X and Y vectors by the same matrix
        // GetXyzTransformationMatrix returns, so this frame and the XYZ matrix stay in step.
        Matrix3DS? matrix = GetXyzTransformationMatrix();
        return new Transformation
        {
            Origin = translation ?? new Point3D(),
            PrimaryAxis = matrix.Transform(new Vector3D(1.0, 0.0, 0.0)),
            SecondaryAxis = matrix.Transform(new Vector3D(0.0, 1.0, 0.0))
        };
    }

    public static Transformation GetUnitaryTransformation(Point3D? translation = null)
    {
        var transformation = UnitaryTransformation.Get();
        // Without a translation the origin is whatever UnitaryTransformation.Get returns; only a
        // supplied point replaces it.
        if (translation.HasValue)
        {
            transformation.Origin = translation.Value;
        }

        return transformation;
    }

    public static Matrix3DS GetXyToYzTransformationMatrix()
    {
        Transformation transformation = GetXyToYzTransformation();
        return GetMatrix3D(transformation);
    }

    public static Matrix3DS GetXyToXzTransformationMatrix()
    {
        Transformation transformation = GetXyToXzTransformation();
        return GetMatrix3D(transformation);
    }

    /// <summary>
    /// The two axes become the rotation part of the matrix and the origin becomes its offsets, so a
    /// translated Transformation yields a matrix that also translates.
    /// </summary>
    private static Matrix3DS GetMatrix3D(Transformation transformation)
    {
        var matrix = new Matrix3DS(transformation.PrimaryAxis, transformation.SecondaryAxis)
        {
            OffsetX = transformation.Origin.X,
            OffsetY = transformation.Origin.Y,
            OffsetZ = transformation.Origin.Z
        };
        return matrix;
    }

    public static Matrix3DS GetXyzTransformationMatrix()
    {
        // Starts from a frame whose primary axis is global Z and secondary axis global X, then
        // applies a rotation about X with angle 30 and after it one about Y with angle 40;
        // swapping the two calls would give a different matrix.
        var matrix = new Matrix3DS(new Vector3D(0.0, 0.0, 1.0), new Vector3D(1.0, 0.0, 0.0));
        matrix.Rotate(new Quaternion(new Vector3D(1.0, 0.0, 0.0), 30.0));
        matrix.Rotate(new Quaternion(new Vector3D(0.0, 1.0, 0.0), 40.0));

        return matrix;
    }

    public static Matrix3DS GetUnitaryTransformationMatrix()
    {
        Transformation transformation = GetUnitaryTransformation();
        return GetMatrix3D(transformation);
    }

    /// <summary>
    /// Filled once when the class is first used, and without translation; call
    /// GetLocalToGlobalTransformations when an origin is needed.
    /// </summary>
    public static readonly Dictionary<string, Transformation> LocalToGlobalTransformations = new()
    {
        { "XY", GetUnitaryTransformation() },
        { "XZ", GetXyToXzTransformation() },
        { "YZ", GetXyToYzTransformation() },
        { "XYZ", GetXyzTransformation() }
    };

    public static readonly Dictionary<string, Matrix3DS> LocalToGlobalTransformationMatrices = new()
    {
        { "XY", GetUnitaryTransformationMatrix() },
        { "XZ", GetXyToXzTransformationMatrix() },
        { "YZ", GetXyToYzTransformationMatrix() },
        { "XYZ", GetXyzTransformationMatrix() }
    };

    /// <summary>
    /// Codes are matched case-sensitively, so "xz" or "XZ " fall to the default case and throw
    /// NotImplementedException; the translation is passed straight through to the chosen factory.
    /// </summary>
    public static Transformation GetLocalToGlobalTransformations(string planeCode, Point3D? translation = null)
    {
        switch (planeCode)
        {
            case "XY":
                return GetUnitaryTransformation(translation);
            case "XZ":
                return GetXyToXzTransformation(translation);
            case "YZ":
                return GetXyToYzTransformation(translation);
            case "XYZ":
                return GetXyzTransformation(translation);
            default:
                throw new NotImplementedException($"Transformation for {nameof(planeCode)} {planeCode} not implemented.");
        }
    }
}
