/*
 * Recursively lists every ordering of an array: each value is placed before every permutation of
 * the others, e.g. [a,b] gives [a,b] and [b,a].
 */
using System.Collections.Generic;
using System.Linq;

namespace OcxImport.OcxGeometryConverter.Tools;

public class PermutationGenerator
{
    public static IEnumerable<T[]> GetPermutations<T>(T[] values)
    {
        return values.Length == 1
            ? [values]
            : values.SelectMany(v => GetPermutations(values.Except(new[] { v }).ToArray()), (v, p) => new[] { v }.Concat(p)
                .ToArray());
    }
}
