/*
 * Extension methods that read the GUID reference attribute of three schema types. GetValue returns
 * the stored value, or null when the attribute is absent. GetOrNewGuidIfEmpty always yields a
 * non-empty string: it returns the stored value, or a freshly generated GUID when the attribute is
 * absent, empty or whitespace. Each pair has identical bodies and differs only in the attribute
 * type it extends.
 */
using OCX_Schema.ocx;

namespace OcxReader287.ExtensionMethods
{
    public static class GuidRefExtensionMethods
    {
        public static string GetValue(this EntityBase_T.MemberAttribute_GUIDRef guidRef)
        {
            if (!guidRef.Exists())
            {
                return null;
            }

            return guidRef.Value;
        }

        /// <summary>
        /// A new GUID is generated on every call that falls back, so two calls on the same empty
        /// attribute return different strings.
        /// </summary>
        public static string GetOrNewGuidIfEmpty(this EntityBase_T.MemberAttribute_GUIDRef guidRef)
        {
            if (!guidRef.Exists())
            {
                return Guid.NewGuid().ToString();
            }

            // A present but blank value such as "  " is treated like an absent one and also gets a
            // new GUID.
            return string.IsNullOrWhiteSpace(guidRef.Value) ? Guid.NewGuid().ToString() : guidRef.Value;
        }

        public static string GetValue(this EntityRefBase_T.MemberAttribute_GUIDRef guidRef)
        {
            if (!guidRef.Exists())
            {
                return null;
            }

            return guidRef.Value;
        }

        public static string GetOrNewGuidIfEmpty(this EntityRefBase_T.MemberAttribute_GUIDRef guidRef)
        {
            if (!guidRef.Exists())
            {
                return Guid.NewGuid().ToString();
            }

            return string.IsNullOrWhiteSpace(guidRef.Value) ? Guid.NewGuid().ToString() : guidRef.Value;
        }

        public static string GetValue(this GeometryRepresentation_T.MemberAttribute_GUIDRef guidRef)
        {
            if (!guidRef.Exists())
            {
                return null;
            }

            return guidRef.Value;
        }

        public static string GetOrNewGuidIfEmpty(this GeometryRepresentation_T.MemberAttribute_GUIDRef guidRef)
        {
            if (!guidRef.Exists())
            {
                return Guid.NewGuid().ToString();
            }

            return string.IsNullOrWhiteSpace(guidRef.Value) ? Guid.NewGuid().ToString() : guidRef.Value;
        }
    }
}
