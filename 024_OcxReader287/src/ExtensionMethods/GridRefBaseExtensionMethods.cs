/*
 * Extension method that decides whether a grid reference points at a given reference plane,
 * matching by local reference or by GUID reference.
 */
using OCX_Schema.ocx;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxReader287.ExtensionMethods
{
    public static class GridRefBaseExtensionMethods
    {
        public static bool IsPointerTo(this GridRefType pointer, RefPlane_T item)
        {
            if (pointer == null || item == null)
            {
                return false;
            }

            // && binds tighter than ||, so this is true when both local/id values exist and are
            // equal, or when both GUID values exist and are equal.
            return pointer.localRef.Exists()
                && item.id.Exists()
                && StringHelper.AreValidAndEqual(pointer.localRef.Value, item.id.Value)
                || pointer.GUIDRef.Exists()
                && item.GUIDRef.Exists()
                && StringHelper.AreValidAndEqual(pointer.GUIDRef.Value, item.GUIDRef.Value);
        }
    }
}
