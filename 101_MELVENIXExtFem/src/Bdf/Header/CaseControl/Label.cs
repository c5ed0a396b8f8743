/*
 * Writes one LABEL line, appending the text unchanged after "LABEL = ".
 */
namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>LABEL = &lt;text&gt;</summary>
public sealed class Label : HeaderEntry
{
    public string Text { get; set; }
    public Label(string text) => Text = text;
    public override void Write(TextWriter writer) => writer.WriteLine("LABEL = " + Text);
}
