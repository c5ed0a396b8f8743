/*
 * Reads an item's "id" and "GUIDRef" attribute values by reflection, through the same Value lookup
 * the attribute validator uses.
 */
using System;
using System.Reflection;

namespace OcxImport.Validators;

public class OcxItemInfoReader
{
    protected internal const string IdPropertyName = "id";
    protected internal const string GuidRefPropertyName = "GUIDRef";

    public static OcxItemInfoContainer Read<T>(T item)
    {
        var id = string.Empty;
        var guidRef = string.Empty;
        // A missing field or a non-string Value throws here and is swallowed; an id read before
        // the failure is kept, and the other value stays empty.
        try
        {
            id = GetPropertyValueValue(item, IdPropertyName);
            guidRef = GetPropertyValueValue(item, GuidRefPropertyName);
        }
        catch (Exception)
        {
            //ignored
        }

        // The item must not be null; OcxValidator checks this before it calls Read.
        return new OcxItemInfoContainer(item!.GetType(), guidRef, id);
    }

    private static string GetPropertyValueValue<T>(T item, string idPropertyName)
    {
        FieldInfo fieldInfo = item!.GetType().GetField(idPropertyName)!;
        return (string)OcxAttributeValidator.GetValueFieldValue(item, fieldInfo)!;
    }
}
