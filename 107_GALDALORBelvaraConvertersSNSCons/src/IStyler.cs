namespace GALDALOR.Belvara.Converters.Common.Services.Logging
{
    /// <summary>Output styling service the converter is given next to its logger (the logger
    /// itself serves as it; nothing asks it for members).</summary>
    public interface IStyler
    {
    }
}
