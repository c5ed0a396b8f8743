/*
 * Writes one SUBTITLE line, appending the text unchanged after "SUBTITLE = ".
 */
namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>SUBTITLE = &lt;text&gt;</summary>
public sealed class Subtitle : HeaderEntry
{
    public string TitleText { get; set; }
    public Subtitle(string titleText) => TitleText = titleText;
    public override void Write(TextWriter writer) => writer.WriteLine("SUBTITLE = " + TitleText);
}
