/*
 * Holds an item's runtime type, GUIDRef and id so that validation warnings can name the item.
 */
using System;

namespace OcxImport.Validators;

public class OcxItemInfoContainer
{
    public OcxItemInfoContainer(Type type, string guidRef, string id)
    {
        Type = type;
        GuidRef = guidRef;
        Id = id;
    }

    /// <summary>
    /// Used for a null item, where there is no type and no identifier.
    /// </summary>
    public OcxItemInfoContainer()
    {
        Type = null;
        GuidRef = string.Empty;
        Id = string.Empty;
    }

    public Type? Type { get; }
    public string GuidRef { get; }
    public string Id { get; }
}
