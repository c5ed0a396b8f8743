/*
 * Runs the attribute validator and then the member validator over an item and gathers their errors
 * into one ValidatorResultContainer, tagged with the item's id and GUIDRef. The first time a
 * validator sees a runtime type, it reads the required names from StaticInfo, resolves them to
 * public fields, validates them and caches the name and field pairs. Later items of that type
 * reuse the cache. The caches live in the validator instances, so they last as long as this
 * OcxValidator.
 */
using System;
using System.Collections.Generic;
using OcxImport.Interfaces;

namespace OcxImport.Validators;

public class OcxValidator
{
    public const string ItemIsNullErrorMessage = "Item is null.";

    public OcxValidator()
    {
        Validators = [new OcxAttributeValidator(), new OcxMemberValidator()];
    }

    private IOcxValidate[] Validators { get; }

    public ValidatorResultContainer Validate<T>(T item)
    {
        if (item == null)
        {
            return GetNullItemErrorResult();
        }

        var results = new ValidatorResultContainer(OcxItemInfoReader.Read(item));
        Type itemType = item.GetType();

        foreach (IOcxValidate validator in Validators)
        {
            Validate(item, validator, itemType, results);
        }

        return results;
    }

    private static void Validate<T>(T item, IOcxValidate validator, Type itemType, ValidatorResultContainer results)
    {
        // A type whose list of required names came out empty is never cached, so its metadata is
        // read again on every call.
        if (validator.IsTypeInfoCashed(itemType))
        {
            ValidateUsingCash(item, itemType, results, validator);
            return;
        }

        List<OcxTypeInfo> list = ValidateWithoutCash(item, itemType, results, validator);
        validator.AddToCash(itemType, list);
    }

    private static List<OcxTypeInfo> ValidateWithoutCash<T>(
        T item,
        Type itemType,
        ValidatorResultContainer results,
        IOcxValidate validator)
    {
        string[] requiredNames = validator.GetRequiredNames(item, itemType);
        List<OcxTypeInfo> list = [];

        foreach (string requiredName in requiredNames)
        {
            // Required names must match public field names exactly; when none matches, fieldInfo
            // is null and the name is reported as an error on this call and every later one.
            System.Reflection.FieldInfo? fieldInfo = itemType.GetField(requiredName)!;
            try
            {
                validator.ValidateField(item, fieldInfo, results, requiredName);
            }
            catch (Exception)
            {
                validator.AddValidationError(results, requiredName);
            }
            finally
            {
                // Sits in finally so that the pair is cached even when validating it threw.
                list.Add(new OcxTypeInfo(requiredName, fieldInfo));
            }
        }

        return list;
    }

    private static void ValidateUsingCash<T>(T item, Type itemType, ValidatorResultContainer results, IOcxValidate validator)
    {
        foreach (OcxTypeInfo typeInfo in validator.GetFromCash(itemType))
        {
            try
            {
                validator.ValidateField(item, typeInfo.FieldInfo, results, typeInfo.FieldName);
            }
            catch (Exception)
            {
                validator.AddValidationError(results, typeInfo.FieldName);
            }
        }
    }

    private static ValidatorResultContainer GetNullItemErrorResult()
    {
        var results = new ValidatorResultContainer(new OcxItemInfoContainer());
        results.AddResult(ItemIsNullErrorMessage, string.Empty);
        return results;
    }
}
