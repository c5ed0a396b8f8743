namespace MELVENIX.ExtFem.Bdf;

/// <summary>
/// Options controlling how a BDF document is written.
/// </summary>
public sealed record BdfWriteOptions
{
    /// <summary>The default options.</summary>
    public static BdfWriteOptions Default { get; } = new BdfWriteOptions();

    /// <summary>
    /// Gets a value indicating whether floating-point values should be written in the compressed
    /// scientific notation. Defaults to <see langword="true"/>.
    /// </summary>
    public bool CompressScientific { get; init; } = true;

    /// <summary>Creates a disposable scope that applies the configured formatting.</summary>
    internal IDisposable BeginScope() => NastranFormat.BeginCompressedScientific(CompressScientific);
}
