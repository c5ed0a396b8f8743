namespace Sydevo.Tests;

/// <summary>Writes a small SYDEVO case: a config file, a rule-load (GRAPI) file and an empty FEM file.</summary>
internal static class SydevoCase
{
    public static string NewFolder()
    {
        var dir = Path.Combine(Path.GetTempPath(), "sydevo-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // An empty model.FEM lets configs that name it point at an existing file.
        File.WriteAllText(Path.Combine(dir, "model.FEM"), string.Empty);
        return dir;
    }

    /// <summary>
    /// x_min equals x_max, so every target sits at one position.
    /// </summary>
    public static string Target(string apply, double fc, double x, string extra = "") =>
        $"<ApplyTargetValue>{apply}</ApplyTargetValue><F_c>{fc}</F_c><x_min>{x}</x_min><x_max>{x}</x_max><TargetValueRange>False</TargetValueRange>{extra}";

    /// <summary>
    /// The shear targets come in a fixed order: forward ±100 at x = 40 (Always), then aft ±90 at x
    /// = 12.5 (Never). A count below 4 drops from the end, and 3 is refused. LC2 has no targets, so
    /// only LC1 gives a rule-load record.
    /// </summary>
    public static string WriteRuleLoads(string dir, string lengthUnit = "m", int verticalShearTargets = 4, string extraTargets = "") =>
        Write(dir, "loads.xml", $"""
            <GRAPI>
              <Admin><Units><ModelUnits><length>{lengthUnit}</length><force>kN</force></ModelUnits></Units></Admin>
              <System>
                <LoadConditions>
                  <LoadCondition>
                    <LoadConditionName>LC1</LoadConditionName><Description>Full load</Description><DesignCondition>Seagoing</DesignCondition><Draught>12.5</Draught>
                    <TargetValuesTank>
                      {string.Concat(new[]
                      {
                          $"<ShearForce_Nxz>{Target("Always", 100, 40, "<M_wv_LC>5</M_wv_LC>")}</ShearForce_Nxz>",
                          $"<ShearForce_Nxz>{Target("Always", -100, 40)}</ShearForce_Nxz>",
                          $"<ShearForce_Nxz>{Target("Never", 90, 12.5)}</ShearForce_Nxz>",
                          $"<ShearForce_Nxz>{Target("Never", -90, 12.5)}</ShearForce_Nxz>",
                      }.Take(verticalShearTargets))}
                      <BendingMoment_Mxy>{Target("Always", 2000, 30)}</BendingMoment_Mxy>
                      {extraTargets}
                    </TargetValuesTank>
                  </LoadCondition>
                  <LoadCondition>
                    <LoadConditionName>LC2</LoadConditionName><Description>Ballast</Description><DesignCondition>Harbour</DesignCondition><Draught>6</Draught>
                  </LoadCondition>
                </LoadConditions>
              </System>
            </GRAPI>
            """);

    public static string WriteConfig(string dir, params string[] lines) =>
        Write(dir, "cfg.txt", string.Join(Environment.NewLine, lines));

    /// <summary>
    /// Overwrites an existing file, which lets a test rewrite loads.xml in place.
    /// </summary>
    public static string Write(string dir, string name, string text)
    {
        var path = Path.Combine(dir, name);
        File.WriteAllText(path, text);
        return path;
    }
}
