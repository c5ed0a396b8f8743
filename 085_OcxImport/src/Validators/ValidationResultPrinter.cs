/*
 * Writes each collected error as one warning that joins the message and field name with the item's
 * type, id and GUIDRef; an empty container logs nothing.
 */
using System.Collections.Generic;
using OcxConceptModel.Interfaces;

namespace OcxImport.Validators;

public class ValidationResultPrinter
{
    public static void Print(
        ValidatorResultContainer resultContainer,
        IOcxLogger ocxLogger)
    {
        if (!resultContainer.Any())
        {
            return;
        }

        List<ValidatorResult> results = resultContainer.GetResults();
        OcxItemInfoContainer itemInfo = resultContainer.GetItemInfo();

        foreach (ValidatorResult item in results)
        {
            ocxLogger.LogWarning(
                $"{item.ErrorMessage} (Type: {itemInfo.Type}, id: {itemInfo.Id}, GUIDRef: {itemInfo.GuidRef}, " +
                $"Field name: {item.ErrorPropertyName}).");
        }
    }
}
