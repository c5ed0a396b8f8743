/*
 * Pairs a required name with the reflected field that holds it, so cached validation can skip the
 * metadata lookup.
 */
using System.Reflection;

namespace OcxImport.Validators;

public class OcxTypeInfo
{
    public OcxTypeInfo(string fieldName, FieldInfo fieldInfo)
    {
        FieldName = fieldName;
        FieldInfo = fieldInfo;
    }

    public string FieldName { get; }
    public FieldInfo FieldInfo { get; }
}
