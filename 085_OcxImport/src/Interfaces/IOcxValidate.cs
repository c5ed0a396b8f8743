/*
 * Contract for reflection-based validation. It caches type info per Type under the "Cash" methods,
 * lists an item's required names, checks single fields and records failures by field name in a
 * result container.
 */
using System.Reflection;
using OcxImport.Validators;

namespace OcxImport.Interfaces
{
    public interface IOcxValidate
    {
        void AddToCash(Type type, List<OcxTypeInfo> item);
        IEnumerable<OcxTypeInfo> GetFromCash(Type type);
        bool IsTypeInfoCashed(Type type);

        string[] GetRequiredNames<T>(T item, Type itemType);

        void ValidateField<T>(T item, FieldInfo fieldInfo, ValidatorResultContainer results, string fieldName);

        void AddValidationError(ValidatorResultContainer results, string fieldName);
    }
}
