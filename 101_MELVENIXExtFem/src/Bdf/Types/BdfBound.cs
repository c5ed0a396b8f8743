/*
 * Describes an inclusive numeric range with optional ends, an optional default and a flag for
 * accepting empty input, for use by the Bdf field parsers. BdfBoundUnique also records each value
 * it checks. For a value that is out of range or already seen, it advances its own counter with
 * next until it reaches an unused one.
 */
using System;

namespace MELVENIX.ExtFem.Bdf.Types;

/// <summary>
/// Composable numeric bounds for Bdf* entry parsers.
/// </summary>
public class BdfBound<T> where T : struct, IComparable<T>
{
    public static readonly BdfBound<T> Empty = new(null, null, null);

    private readonly T? _min;
    private readonly T? _max;
    private readonly T? _default;

    public BdfBound(T? min = null, T? max = null, T? @default = null, bool allowEmpty = false)
    {
        _min = min;
        _max = max;
        _default = @default;
        AllowEmpty = allowEmpty;
    }

    public bool HasMin => _min is not null;

    public bool HasMax => _max is not null;

    public bool HasDefault => _default is not null;

    public bool AllowEmpty { get; }

    /// <summary>
    /// Reading Default when none was given throws, so check HasDefault first.
    /// </summary>
    public T Default => _default ?? throw new BdfTypesException("** ERROR **: No default value avaliable.");

    public virtual bool InBounds(T value)
    {
        if (HasMin && value.CompareTo(_min!.Value) < 0)
            return false;
        if (HasMax && value.CompareTo(_max!.Value) > 0)
            return false;
        return true;
    }

    public virtual void Reset()
    {
    }
}

/// <summary>
/// Uniqueness filter used by Bdf entry parsers.
/// </summary>
public sealed class BdfBoundUnique<T> : BdfBound<T>
    where T : struct, IComparable<T>
{
    private readonly Func<T, T> _next;
    private readonly HashSet<T> _used = [];
    private readonly T? _seedMin;
    private T _maxUsedId;

    public BdfBoundUnique(Func<T, T> next, T? min = null, T? max = null, T? @default = null, bool allowEmpty = false)
        : base(min, max, @default, allowEmpty)
    {
        _next = next ?? throw new ArgumentNullException(nameof(next));
        _seedMin = min;
        _maxUsedId = min is null ? default : next(min.Value);
    }

    /// <summary>
    /// With next = x =&gt; x + 1 and min 1, the counter starts at 2: checking 5 records 5, checking
    /// 5 again records 3, and checking 0 records 4, and all three return true. Only the bool is
    /// returned, not the substitute value.
    /// </summary>
    public override bool InBounds(T value)
    {
        if (!base.InBounds(value))
        {
            _maxUsedId = _next(_maxUsedId);
            value = _maxUsedId;
        }

        while (_used.Contains(value))
        {
            _maxUsedId = _next(_maxUsedId);
            value = _maxUsedId;
        }

        _used.Add(value);
        return base.InBounds(value);
    }

    public override void Reset()
    {
        _used.Clear();
        _maxUsedId = _seedMin is null ? default : _next(_seedMin.Value);
    }
}
