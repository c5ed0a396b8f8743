// Interface extracted from its implementations (members both HydroDVersion4Strategy and HydroDVersion5Strategy have), HydroDVersion5Strategy (Activities/Strategy/HydroDVersion5Strategy.cs).
using System.Runtime.CompilerServices;
using System.Text;
using System;

namespace GALDALOR.Belvara.Manager.Model.Activities.Strategy
{
    public interface IHydroDVersionStrategy
    {
        bool IsMassUnitDropdownEnabled { get; }
        bool IsLengthUnitDropdownEnabled { get; }
        bool IsForceUnitDropdownEnabled { get; }
        bool IsTemperatureUnitDropdownEnabled { get; }
        /// <summary>
        /// Length units are plain strings, as is LengthUnits, while force and temperature defaults
        /// use the Force and Temperature enums.
        /// </summary>
        string DefaultLengthUnit { get; }
        Force DefaultForceUnit { get; }
        Temperature DefaultTemperatureUnit { get; }
        string GenerateCommandFileContent(HydroDActivity activity);
        /// <summary>
        /// The activity is passed in, so one strategy instance can serve any HydroDActivity.
        /// </summary>
        string GetCommandLineArgs(bool usePredefined, HydroDActivity hydroDActivity);
        string[] LengthUnits { get; }
        Tuple<string, string, string> ParseCommandFile(string cmdInputFile);
    }
}
