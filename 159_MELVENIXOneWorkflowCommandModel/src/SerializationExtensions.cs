/*
 * Builds Json.NET settings that indent the output, omit default-valued members on write and fill
 * missing members with defaults on read. Each call returns a new settings instance.
 */
using Newtonsoft.Json;

namespace MELVENIX.One.Workflow.CommandModel;

public static class SerializationExtensions
{
    public static string SerializeObject(this object o)
    {
        var jsonString = JsonConvert.SerializeObject(o, GetSerializerSettingsForWrite());
        return jsonString;
    }

    public static JsonSerializerSettings GetSerializerSettingsForRead()
    {
        return new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            TypeNameHandling = TypeNameHandling.Objects,
            DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate
        };
    }

    /// <summary>
    /// Auto emits a type name only where an object's runtime type differs from its declared type,
    /// unlike the Objects mode used for reading.
    /// </summary>
    public static JsonSerializerSettings GetSerializerSettingsForWrite()
    {
        return new JsonSerializerSettings
        {
            Formatting = Formatting.Indented,
            TypeNameHandling = TypeNameHandling.Auto,
            DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate
        };
    }
}
