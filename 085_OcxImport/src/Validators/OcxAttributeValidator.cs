/*
 * Checks that an item's required XML attributes carry a value. The required names come from the
 * item's StaticInfo metadata, and an attribute counts as missing when the field of that name holds
 * no non-null Value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Altova.Xml.Meta;
using OcxImport.Interfaces;
using Attribute = Altova.Xml.Meta.Attribute;

namespace OcxImport.Validators;

public class OcxAttributeValidator : OcxValidatorImplementationBase, IOcxValidate
{
    public const string InvalidMandatoryAttributeError = "Invalid Mandatory Attribute Error";
    private const string ValuePropertyName = "Value";

    public string[] GetRequiredNames<T>(T item, Type itemType)
    {
        return GetAttributes(item, itemType)
            .Where(x => x.Required)
            .Select(x => x.LocalName)
            .ToArray();
    }

    private static IEnumerable<Attribute> GetAttributes<T>(T item, Type itemType)
    {
        return GetStaticInfoValue(item, itemType)
            .Attributes;
    }

    /// <summary>
    /// Any null result from GetValueFieldValue, including a field object without a Value property,
    /// is reported as a missing mandatory attribute.
    /// </summary>
    public void ValidateField<T>(T item, FieldInfo fieldInfo, ValidatorResultContainer results, string fieldName)
    {
        object? fieldValue = GetValueFieldValue(item, fieldInfo);
        if (fieldValue is null)
        {
            AddError(results, fieldName, InvalidMandatoryAttributeError);
        }
    }

    public static object? GetValueFieldValue<T>(T item, FieldInfo fieldInfo)
    {
        // If the field itself is null, the GetType call below throws; OcxValidator and
        // OcxItemInfoReader catch that exception.
        object fieldValue = fieldInfo.GetValue(item)!;

        PropertyInfo? propertyInfo =
            fieldValue.GetType().GetProperties().FirstOrDefault(x => x.Name == ValuePropertyName);

        return propertyInfo?.GetValue(fieldValue);
    }

    public void AddValidationError(ValidatorResultContainer results, string fieldName)
    {
        AddError(results, fieldName, InvalidMandatoryAttributeError);
    }
}
