/*
 * Matches OCX entity references against external references, either by ID text or by parsed GUID.
 */
using GALDALOR.Commons.Plugin.Service.Model;
using OcxConceptModel.OcxConceptModel.Attributes;
using OcxConceptModel.OcxConceptModel.Methods;
using System;
using GALDALOR.Commons.Plugin.Interfaces;

namespace OcxImport.ExtensionMethods;

public static class EntityRefBaseExtensionMethods
{
    /// <summary>
    /// Compares the reference's LocalRef, not its Id, with the external ID; IsEqualTo below uses Id
    /// instead.
    /// </summary>
    public static bool IsPointerTo(this EntityRefBase pointer, ExternalReference extReference)
    {
        if (pointer is null || extReference is null) return false;

        return StringHelper.AreValidAndEqual(pointer.LocalRef, extReference.ID) ||
               AreGuidsEqual(pointer, extReference);
    }

    public static bool IsEqualTo(this EntityRefBase pointer, ExternalReference extReference)
    {
        if (pointer is null || extReference is null) return false;

        return StringHelper.AreValidAndEqual(pointer.Id, extReference.ID) || AreGuidsEqual(pointer, extReference);
    }

    private static bool AreGuidsEqual(EntityRefBase pointer, IExternalReference extReference)

    {
        // A GuidRef that does not parse as a GUID, or an external reference without a GuidID,
        // never matches.
        return Guid.TryParse(pointer.GuidRef, out var result) && result == extReference.GuidID;
    }
}
