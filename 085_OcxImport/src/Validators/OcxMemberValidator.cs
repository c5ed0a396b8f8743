/*
 * Checks that an item's mandatory child elements, those whose StaticInfo metadata has MinOccurs
 * above zero, are present as non-empty collections, adding one error for each failing field.
 */
using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using Altova.Xml.Meta;
using OcxImport.Interfaces;

namespace OcxImport.Validators;

public class OcxMemberValidator : OcxValidatorImplementationBase, IOcxValidate
{
    public const string InvalidMandatoryMemberError = "Invalid Mandatory Member Error";

    public string[] GetRequiredNames<T>(T item, Type itemType)
    {
        ComplexType staticInfoValue = GetStaticInfoValue(item, itemType);

        return staticInfoValue.Elements
            .Where(x => x.MinOccurs > 0)
            .Select(x => x.LocalName)
            .ToArray();
    }

    public void ValidateField<T>(T item, FieldInfo fieldInfo, ValidatorResultContainer results, string fieldName)
    {
        // Exceptions from reading the field are reported as the same missing-member error instead
        // of reaching OcxValidator.
        try
        {
            if (IsMemberInvalid(item, fieldInfo))
            {
                AddValidationError(results, fieldName);
            }
        }
        catch (Exception)
        {
            AddValidationError(results, fieldName);
        }
    }

    public void AddValidationError(ValidatorResultContainer results, string fieldName)
    {
        AddError(results, fieldName, InvalidMandatoryMemberError);
    }

    private static bool IsMemberInvalid<T>(T item, FieldInfo fieldInfo)
    {
        // A value that is not IEnumerable, such as a single object, counts as missing, as does an
        // empty list; a non-empty string passes because strings are enumerable.
        var fieldValue = fieldInfo.GetValue(item) as IEnumerable;
        return fieldValue is null || !fieldValue.GetEnumerator().MoveNext();
    }
}
