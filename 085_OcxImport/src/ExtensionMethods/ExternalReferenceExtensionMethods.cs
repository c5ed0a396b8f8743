/*
 * Treats two external references as the same when any one of ID, Name or GUID agrees, not all of
 * them. GUIDs count only when both are set.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service.Model;
using OcxConceptModel.OcxConceptModel.Methods;
namespace OcxImport.ExtensionMethods;

public static class ExternalReferenceExtensionMethods
{
    public static bool IsEqualTo(this ExternalReference pointer1, IExternalReference pointer2)
    {
        if (pointer1 is null || pointer2 is null) return false;

        return (StringHelper.AreValidAndEqual(pointer1.ID, pointer2.ID) ||
                StringHelper.AreValidAndEqual(pointer1.Name, pointer2.Name) ||
                (pointer1.GuidID.HasValue && pointer2.GuidID.HasValue && pointer1.GuidID.Value == pointer2.GuidID.Value));
    }
}
