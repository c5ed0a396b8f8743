namespace GALDALOR.ShipRules.Common.Puls
{
    /// <summary>Material type of a PULS element (values set by the PULS element builder).</summary>
    public enum EnumMatType
    {
    }
}
