/*
 * Collects the errors found for one item together with that item's identifying info, and lets
 * callers take all the errors or only those of the attribute or the member validator.
 */
using System.Collections.Generic;
using System.Linq;

namespace OcxImport.Validators;

public class ValidatorResultContainer
{
    public ValidatorResultContainer(OcxItemInfoContainer itemInfo)
    {
        ItemInfo = itemInfo;
        Results = [];
    }

    private List<ValidatorResult> Results { get; }
    private OcxItemInfoContainer ItemInfo { get; }

    public void AddResult(string errorMessage, string errorPropertyName)
    {
        Results.Add(new ValidatorResult(errorMessage, errorPropertyName));
    }

    public List<ValidatorResult> GetResults()
    {
        // Returns the internal list itself, so changes made by the caller show up in the
        // container.
        return Results;
    }

    public List<ValidatorResult> GetAttributeResults()
    {
        return FilterResultByErrorMessage(OcxAttributeValidator.InvalidMandatoryAttributeError);
    }

    public List<ValidatorResult> GetMemberResults()
    {
        return FilterResultByErrorMessage(OcxMemberValidator.InvalidMandatoryMemberError);
    }

    public OcxItemInfoContainer GetItemInfo()
    {
        return ItemInfo;
    }

    private List<ValidatorResult> FilterResultByErrorMessage(string errorMessage)
    {
        // Matching is by exact message text, so the null-item error appears in neither filtered
        // list.
        return Results.Where(x => x.ErrorMessage == errorMessage).ToList();
    }

    public bool Any()
    {
        return Results.Any();
    }
}
