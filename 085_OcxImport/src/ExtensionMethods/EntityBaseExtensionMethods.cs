/*
 * Decides whether an OCX entity is the one an external reference names, matching on Id or,
 * ignoring case, on the GUID text.
 */
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using GALDALOR.Commons.Plugin.Service.Model;

namespace OcxImport.ExtensionMethods;
public static class EntityBaseExtensionMethods
{
    public static bool IsReferencedBy(this EntityBase entity, ExternalReference externalReference)
    {
        // A null on either side is never a match.
        if (entity is null || externalReference is null) return false;

        return StringHelper.AreValidAndEqual(entity.Id, externalReference.ID) ||
               StringHelper.AreValidAndEqualCaseInsensitive(entity.GuidRef, externalReference.GuidID.ToString());
    }
}
