/*
 * Declares five internal named constants, valued 0 to 4 in declaration order.
 */
namespace GALDALOR.Belvara.Manager.Model.Utilities
{
    internal enum UnitsCategory
    {
        EnableTolerantModelling,
        ForceUnit,
        LengthUnit,
        TemperatureUnit,
        MassUnit
    }
}
