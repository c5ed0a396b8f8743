/*
 * Reads identifying text from a description. GetUniqueId returns Id, or throws ArgumentException
 * when Id is null or whitespace. GetName prefers Name, falls back to Id, and returns an empty
 * string when both are blank.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using System;

namespace OcxConceptModel.OcxConceptModel.Methods.ExtensionMethods
{
    public static class DescriptionBaseExtensionMethods
    {
        public static string GetUniqueId(this DescriptionBase entity)
        {
            if (StringHelper.IsValid(entity.Id))
            {
                return entity.Id;
            }

            throw new ArgumentException("Error: cannot obtain unique id from DescriptionBase.");
        }

        public static string GetName(this DescriptionBase entity)
        {
            if (StringHelper.IsValid(entity.Name))
            {
                return entity.Name;
            }

            if (!StringHelper.IsValid(entity.Id))
            {
                return string.Empty;
            }

            return entity.Id;
        }
    }
}
