/*
 * Generates ids and names for OCX concepts. Ids count per lowercased category, starting at 1.
 * Names are returned unchanged the first time and with a counter suffix on each repeat.
 */
using System;
using System.Collections.Generic;

namespace OcxExport.Tools;

public class IdProvider
{
    private Dictionary<string, long> IdCategoryToIdCount { get; } = new Dictionary<string, long>();
    private Dictionary<string, long> NameToNameCount { get; } = new Dictionary<string, long>();
    /// <summary>
    /// A random GUID string serves as the key for requests without a category, so it cannot collide
    /// with a real category. Ids in that key print as "id1", "id2" and so on.
    /// </summary>
    private string NoCategoryName { get; } = System.Guid.NewGuid().ToString();

    public string GetId(string idCategory = null)
    {
        if (string.IsNullOrWhiteSpace(idCategory))
            idCategory = NoCategoryName;

        // Lowercasing makes "Bracket" and "bracket" share one counter. The GUID string is already
        // lowercase, so the comparison below still matches.
        idCategory = idCategory.ToLowerInvariant();

        if (!IdCategoryToIdCount.TryGetValue(idCategory, out long _)) { IdCategoryToIdCount.Add(idCategory, 0); }

        // Pre-increment makes the first id of each category 1. Example: GetId("Bracket") returns
        // "bracket_1", then "bracket_2".
        var currentIdCount = ++IdCategoryToIdCount[idCategory];
        return (idCategory == NoCategoryName ? "id" : $"{idCategory}_") + $"{currentIdCount}";
    }

    public string GetName(string name = null)
    {
        if (string.IsNullOrWhiteSpace(name))
            name = GetId();

        // Names are counted case-sensitively. Example: "Plate" comes back as "Plate", then
        // "Plate_1", then "Plate_2".
        if (!NameToNameCount.TryGetValue(name, out long currentNameCount))
        {
            NameToNameCount.Add(name, 0);
            return name;
        }

        currentNameCount = ++NameToNameCount[name];
        name = $"{name}_{currentNameCount}";

        return name;
    }
}
