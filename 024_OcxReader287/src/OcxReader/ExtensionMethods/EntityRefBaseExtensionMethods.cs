/*
 * Extension method that decides whether an entity reference points at an external reference. It
 * first compares the local reference with the external ID, then tries a GUID match.
 */
using GALDALOR.Commons.Plugin.Interfaces;
using GALDALOR.Commons.Plugin.Service.Model;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxReader.ExtensionMethods
{
    public static class EntityRefBaseExtensionMethods
    {
        public static bool IsPointerTo(this EntityRefBase pointer, ExternalReference extReference)
        {
            if (pointer == null || extReference == null)
            {
                return false;
            }

            return StringHelper.AreValidAndEqual(pointer.LocalRef, extReference.ID) || AreGuidsEqual(pointer, extReference);
        }

        private static bool AreGuidsEqual(EntityRefBase pointer, IExternalReference extReference)
        {
            // A GuidRef that does not parse as a GUID, for example an empty string, counts as no
            // match; otherwise the parsed value is compared with GuidID.
            if (Guid.TryParse(pointer.GuidRef, out var guid))
            {
                return guid == extReference.GuidID;
            }

            return false;
        }
    }
}
