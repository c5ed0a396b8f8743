/*
 * Supplies the parts both validators share: a per-instance cache from runtime type to its required
 * name and field pairs, recording of errors into a results container, and reflection access to the
 * metadata exposed by a type's public StaticInfo property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Altova.Xml.Meta;
using OcxImport.Interfaces;

namespace OcxImport.Validators;

public class OcxValidatorImplementationBase
{
    private const string StaticInfoPropertyName = "StaticInfo";

    public OcxValidatorImplementationBase()
    {
        TypeInfoCash = [];
    }

    protected Dictionary<Type, List<OcxTypeInfo>> TypeInfoCash { get; set; }

    public void AddToCash(Type type, List<OcxTypeInfo> item)
    {
        // Only add items if they contain at least one element
        if (!item.Any())
        {
            return;
        }

        // Dictionary.Add throws on a type already present; OcxValidator calls this only after
        // IsTypeInfoCashed returned false.
        TypeInfoCash.Add(type, item);
    }

    public IEnumerable<OcxTypeInfo> GetFromCash(Type type)
    {
        return TypeInfoCash[type];
    }

    public bool IsTypeInfoCashed(Type type)
    {
        return TypeInfoCash.ContainsKey(type);
    }

    protected static void AddError(
        ValidatorResultContainer results,
        string propertyName,
        string errorMessage)
    {
        results.AddResult(errorMessage, propertyName);
    }

    protected static ComplexType GetStaticInfoValue<T>(T item, Type itemType)
    {
        ComplexType? result = itemType
            .GetProperties()
            .FirstOrDefault(x => x.Name == StaticInfoPropertyName)?
            .GetValue(item) as ComplexType;

        // Thrown when the type has no StaticInfo property or its value is not a ComplexType;
        // GetRequiredNames is outside OcxValidator's try blocks, so the exception leaves Validate.
        if (result is null)
        {
            throw new ArgumentException($"Error getting PropertyInfo for {itemType}");
        }

        return result;
    }
}
