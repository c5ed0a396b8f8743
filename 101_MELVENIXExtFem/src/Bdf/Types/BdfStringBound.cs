/*
 * Holds an optional allowlist and an optional default for string fields; a null or empty list
 * allows every value.
 */
using System;
using System.Collections.Generic;

namespace MELVENIX.ExtFem.Bdf.Types;

/// <summary>
/// String bound: an empty allowlist means unrestricted.
/// </summary>
public sealed class BdfStringBound
{
    public static readonly BdfStringBound Empty = new();

    private readonly HashSet<string>? _allowed;
    private readonly string? _default;

    public BdfStringBound()
    {
    }

    public BdfStringBound(IEnumerable<string> allowed)
    {
        var set = new HashSet<string>(allowed, StringComparer.Ordinal);
        _allowed = set.Count == 0 ? null : set;
    }

    public BdfStringBound(IEnumerable<string> allowed, string defaultValue) : this(allowed)
    {
        // The default is not checked against the allowlist here.
        _default = defaultValue;
    }

    public BdfStringBound(string defaultValue)
    {
        _default = defaultValue;
    }

    public bool HasDefault => _default is not null;

    /// <summary>
    /// Throws when no default was given; check HasDefault first.
    /// </summary>
    public string Default => _default ?? throw new BdfTypesException("** ERROR **: No default value avaliable.");

    public bool IsAllowed(string? probe)
    {
        if (_allowed is null)
            return true;

        // Comparison is ordinal and case-sensitive, so "abc" does not match "ABC".
        return _allowed.Contains(probe!);
    }
}
