/*
 * Keeps a model's length and force units as a kind plus an optional custom factor, and exposes
 * them as a pair of scale factors relative to metre and newton. Reading Value maps each kind to
 * its factor, and writing Value maps a factor back to a kind. The custom number is stored only
 * when the factor matches neither standard value.
 */
namespace GALDALOR.Nauticus.Hull.BdfPlugin.Model;

internal class BdfUnitHandler
{
    private LengthKind _length;
    private ForceKind _force;

    private double _customLength;
    private double _customForce;

    /// <summary>
    /// A fresh instance reads (1E-03, 1E00), since both enums default to their zero members, mm and
    /// N.
    /// </summary>
    public (double Length, double Force) Value
    {
        get => new( GetLengthFactor(), GetForceFactor() );
        set
        {
            SetLengthFactor( value.Length );
            SetForceFactor( value.Force );
        }
    }

    private double GetLengthFactor()
    {
        switch ( _length )
        {
            case LengthKind.mm:
                return 1E-03;

            case LengthKind.m:
                return 1E00;

            case LengthKind.Custom:
                return _customLength;

            default:
                return 1E-03;
        }
    }

    private double GetForceFactor()
    {
        switch ( _force )
        {
            case ForceKind.N:
                return 1E00;

            case ForceKind.kN:
                return 1E03;

            case ForceKind.Custom:
                return _customForce;

            default:
                return 1E00;
        }
    }

    private void SetLengthFactor( double value )
    {
        // The comparison is exact: 0.001 matches mm, but 0.0010000001 becomes Custom.
        if ( value == 1E-03 )
        {
            _length = LengthKind.mm;
            return;
        }

        if ( value == 1E00 )
        {
            _length = LengthKind.m;
            return;
        }

        // Zero, negative and NaN factors fall through to mm, while for example 0.0254 becomes
        // Custom and reads back as 0.0254.
        if ( value > 0 )
        {
            _length = LengthKind.Custom;
            _customLength = value;
            return;
        }

        _length = LengthKind.mm;
    }

    private void SetForceFactor( double value )
    {
        if ( value == 1E00 )
        {
            _force = ForceKind.N;
            return;
        }

        if ( value == 1E03 )
        {
            _force = ForceKind.kN;
            return;
        }

        // As with length, a non-positive or NaN force factor falls back to newtons.
        if ( value > 0 )
        {
            _force = ForceKind.Custom;
            _customForce = value;
            return;
        }

        _force = ForceKind.N;
    }

    private enum LengthKind
    {
        mm,
        m,

        Custom = int.MinValue,
    }

    private enum ForceKind
    {
        N,
        kN,

        Custom = int.MinValue,
    }
}
