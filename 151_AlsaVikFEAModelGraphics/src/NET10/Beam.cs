/*
 * Beam element that adds section records, a local Z axis and two end eccentricities on top of
 * Element. The axis and eccentricities stay Vector3D.Undefined until set. CornerNodes reports the
 * first and last node, and GetGeometricalEccentricity rescales an eccentricity from the section
 * height and the ratio Iy / Wymin.
 */
using System.Collections.Generic;
using MELVENIX.Belvara.SifApi.DataTypes;
using OBBEBEX.One.Geometry;

namespace AlsaVik.FEAModelGraphics.NET10;

public class Beam : Element
{
    #region Fields

    private Gbeamg _gbeamg;

    #endregion

    #region Constructor

    public Beam(Gelref1 gelref1, Gelmnt1 gelmnt1) : base(gelref1, gelmnt1)
    {
        this._gbeamg = null;

        this.LocalZAxis = Vector3D.Undefined;
        this.Eccentricity1 = Vector3D.Undefined;
        this.Eccentricity2 = Vector3D.Undefined;
    }

    #endregion

    #region Base properties

    public Gbeamg Gbeamg
    {
        get
        {
            return _gbeamg;
        }
        set
        {
            _gbeamg = value;
        }
    }

    public Vector3D LocalZAxis
    {
        get;
        set;
    }

    public Vector3D Eccentricity1
    {
        get;
        set;
    }

    public Vector3D Eccentricity2
    {
        get;
        set;
    }

    public Gbarm Gbarm
    {
        get;
        set;
    }

    public Glsec Glsec
    {
        get;
        set;
    }

    public Giorh Giorh
    {
        get;
        set;
    }
    #endregion

    #region Overrides

    protected override List<Node> CornerNodes
    {
        get
        {
            List<Node> results = new List<Node>();

            // A single-node beam returns that node twice, and an empty node list returns an empty
            // list.
            if (Nodes.Count > 0)
            {
                results.Add(Nodes[0]);
                results.Add(Nodes[Nodes.Count - 1]);
            }

            return results;
        }
    }

    #endregion

    /// <summary>
    /// Hz is taken from the first non-null section record in the order Gbarm, Glsec, Giorh, and the
    /// result is zero when none is set.
    /// </summary>
    private double GetGeometricalHeight()
    {
        if (this.Gbarm != null)
        {
            return this.Gbarm.Hz;
        }

        if (this.Glsec != null)
        {
            return this.Glsec.Hz;
        }

        if (this.Giorh != null)
        {
            return this.Giorh.Hz;
        }

        return 0d;
    }

    public Vector3D GetGeometricalEccentricity(Vector3D eccentricity)
    {
        // An undefined eccentricity is reported as no offset at all.
        if (Vector3D.IsUndefined(eccentricity))
        {
            return Vector3D.Zero;
        }

        double height = this.GetGeometricalHeight() / 2.0;
        double result = eccentricity.LengthSquared;
        // A missing Gbeamg or any zero factor returns the input unchanged, which also avoids
        // dividing by a zero LengthSquared.
        if (this.Gbeamg == null || this.Gbeamg.Iy == 0.0 || this.Gbeamg.Wymin == 0.0 || 0.0 == height || 0.0 == result)
        {
            return eccentricity;
        }

        double wRatio = this.Gbeamg.Iy / this.Gbeamg.Wymin;
        // The scaling is (Hz/2 · Iy/Wymin) / |e|². For example, with Hz 0.4, Iy/Wymin 0.25 and e =
        // (0,0,0.1), it is (0.2·0.25)/0.01 = 5, which gives (0,0,0.5).
        double scaling = (height * wRatio) / result;
        return eccentricity * scaling;
    }
}
