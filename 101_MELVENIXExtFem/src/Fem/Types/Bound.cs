using System;
using System.Collections.Generic;

namespace MELVENIX.ExtFem.Fem.Types;

/// <summary>
/// Typed numeric bound box. Wraps an immutable [min, max] interval plus
/// an optional default value.
/// </summary>
public sealed class Bound<T> where T : struct, IComparable<T>
{
    /// <summary>
    /// Bounds are inclusive, and an unset side places no limit on that side.
    /// </summary>
    public Bound(T? min = null, T? max = null, T? @default = null, bool allowEmpty = false)
    {
        _min = min; _max = max; _default = @default; AllowEmpty = allowEmpty;
    }

    private readonly T? _min, _max, _default;

    public bool HasMin => _min.HasValue;
    public bool HasMax => _max.HasValue;
    public bool HasDefault => _default.HasValue;
    public bool AllowEmpty { get; }
    /// <summary>
    /// Reading Default without a set default throws; check HasDefault first.
    /// </summary>
    public T Default => _default ?? throw new FemTypesException("** ERROR **: No default value avaliable.");

    /// <summary>
    /// With neither min nor max set, every value passes.
    /// </summary>
    public bool InBounds(T value)
        => (!HasMin || value.CompareTo(_min!.Value) >= 0)
           && (!HasMax || value.CompareTo(_max!.Value) <= 0);

    /// <summary>Sentinel bound with no min/max/default, typed so a caller can
    /// never accidentally pass a <c>BoolBound</c> to <c>IntEntry</c> (or vice versa).</summary>
    public static readonly Bound<T> Empty =
        new(default, default, default, allowEmpty: false);
}

/// <summary>Non-numeric string field bounds (allowed values only).</summary>
public sealed class StringBound
{
    private readonly HashSet<string>? _allowed;
    private readonly string? _default;

    public StringBound() { }
    /// <summary>
    /// Allowed values are compared with ordinal, case-sensitive matching.
    /// </summary>
    public StringBound(IEnumerable<string> allowed)
    { _allowed = new HashSet<string>(allowed, StringComparer.Ordinal); }
    public StringBound(IEnumerable<string> allowed, string? defaultValue)
    { _allowed = new HashSet<string>(allowed, StringComparer.Ordinal); _default = defaultValue; }
    public StringBound(string defaultValue) { _default = defaultValue; }

    public bool HasDefault => _default is not null;
    public string Default => _default ?? throw new FemTypesException("** ERROR **: No default value avaliable.");
    /// <summary>
    /// Without an allowed set, every string passes.
    /// </summary>
    public bool IsAllowed(string probe) => _allowed is null || _allowed.Contains(probe);

    public static readonly StringBound Empty = new();
}

/// <summary>
/// Boolean field bounds. The bool interval is trivial ({false, true});
/// only an optional default is tracked, but exposing a distinct type
/// prevents a caller from passing a <see cref="Bound{T}"/> where a bool
/// bound is required.
/// </summary>
public sealed class BoolBound
{
    private readonly bool? _default;

    public BoolBound() { }
    public BoolBound(bool defaultValue) { _default = defaultValue; }

    public bool HasDefault => _default.HasValue;
    /// <summary>
    /// Throws unless a default was given in the constructor.
    /// </summary>
    public bool Default => _default ?? throw new FemTypesException("** ERROR **: No default value avaliable.");

    public static readonly BoolBound Empty = new();
}
