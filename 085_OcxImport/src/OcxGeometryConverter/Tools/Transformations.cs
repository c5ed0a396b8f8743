/*
 * Holds three optional transformation matrices for an item: its local-to-world, additional and
 * vessel-to-world transforms. It returns the identity matrix for any that was not given.
 */
using OBBEBEX.One.Geometry;
using OcxConceptModel.OcxConceptModel;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxImport.OcxGeometryConverter.Tools;

public class Transformations
{
    private readonly Matrix3D _itemLocalToWorld;
    private readonly Matrix3D _itemAdditionalTransformation;
    private readonly Matrix3D _vesselToWorldTransformation;

    public Transformations(Matrix3D itemLocalToWorld = null, Matrix3D itemAdditionalTransformation = null,  Matrix3D vesselToWorldTransformation = null)
    {
        _vesselToWorldTransformation = vesselToWorldTransformation;
        _itemLocalToWorld = itemLocalToWorld;
        _itemAdditionalTransformation = itemAdditionalTransformation;
    }

    /// <summary>
    /// A null matrix falls back to Identity at read time, so callers can compose these matrices
    /// without null checks.
    /// </summary>
    public Matrix3D ItemLocalToWorldTransformation => _itemLocalToWorld ??  Matrix3D.Identity;

    public Matrix3D ItemAdditionalTransformation => _itemAdditionalTransformation ?? Matrix3D.Identity;

    public Matrix3D VesselToWorldTransformation => _vesselToWorldTransformation ?? Matrix3D.Identity;
}
