// Stand-in for QuantityTypes (UnitProvider, Length): a unit registry keyed by quantity type; GetUnit gives one unit as a quantity.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace QuantityTypes
{
    /// <summary>Length in metres.</summary>
    public partial struct Length
    {
        public Length(double metres)
        {
            Value = metres;
        }

        public double Value { get; }

        /// <summary>Units of length, by symbol: factor to metres.</summary>
        public static readonly IReadOnlyDictionary<string, double> Units = new Dictionary<string, double>
        {
            ["m"] = 1.0,
            ["mm"] = 0.001,
            ["cm"] = 0.01,
            ["km"] = 1000.0,
        };
    }

    /// <summary>Known units of the registered quantity types, parsed with one culture.</summary>
    public partial class UnitProvider
    {
        private readonly Dictionary<Type, IReadOnlyDictionary<string, double>> _units = new Dictionary<Type, IReadOnlyDictionary<string, double>>();

        public UnitProvider(CultureInfo culture)
        {
            Culture = culture;
        }

        public static UnitProvider Default { get; set; } = new UnitProvider(CultureInfo.InvariantCulture);

        public CultureInfo Culture { get; }

        internal void Register(Type quantityType, IReadOnlyDictionary<string, double> units) => _units[quantityType] = units;

        public bool IsRegistered(Type quantityType) => _units.ContainsKey(quantityType);

        /// <summary>The unit with this symbol as a quantity of its registered type (one unit of it); null if no type lists it.</summary>
        public object GetUnit(string unit)
        {
            foreach (var entry in _units)
            {
                if (entry.Value.TryGetValue(unit, out var factor))
                    return Activator.CreateInstance(entry.Key, factor);
            }
            return null;
        }
    }
}

namespace QuantityTypes
{
    public static partial class UnitProviderExtensions
    {
        /// <summary>Registers the units a quantity type lists in its static Units field.</summary>
        public static void RegisterUnits(this UnitProvider provider, Type quantityType)
        {
            var field = quantityType.GetField("Units");
            if (field?.GetValue(null) is IReadOnlyDictionary<string, double> units)
                provider.Register(quantityType, units);
        }
    }
}
