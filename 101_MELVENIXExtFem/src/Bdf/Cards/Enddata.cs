/*
 * Holds the terminating card. Read ignores its tokens, and Write emits only the card name as an
 * 8-character field on its own line.
 */
namespace MELVENIX.ExtFem.Bdf.Cards;

/// <summary>
/// Terminates the BDF input file.
/// </summary>
public sealed class Enddata : BdfCard
{
    public override CardType CardType => CardType.ENDDATA;

    public override void Read(IReadOnlyList<string> tokens) { }

    public override void Write(TextWriter writer)
    {
        ArgumentNullException.ThrowIfNull(writer);
        writer.WriteLine(NastranFormat.Field8("ENDDATA"));
    }
}
