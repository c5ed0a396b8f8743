/*
 * Writes one TITLE line with Name appended unchanged after "TITLE = ".
 */
namespace MELVENIX.ExtFem.Bdf.Header.CaseControl;

/// <summary>TITLE = &lt;text&gt;</summary>
public sealed class Title : HeaderEntry
{
    public string Name { get; set; }
    public Title(string name) => Name = name;
    public override void Write(TextWriter writer) => writer.WriteLine("TITLE = " + Name);
}
