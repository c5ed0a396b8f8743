/*
 * Holds one error message with the name of the field it applies to; the name is empty for the
 * null-item error.
 */
namespace OcxImport.Validators;

public class ValidatorResult
{
    public ValidatorResult(string errorMessage, string errorPropertyName)
    {
        ErrorMessage = errorMessage;
        ErrorPropertyName = errorPropertyName;
    }

    public string ErrorMessage { get; }
    public string ErrorPropertyName { get; }
}
