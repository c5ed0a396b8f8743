/*
 * Extension method that decides whether a hole reference points at a given 2D hole, matching by
 * local reference or by GUID reference.
 */
using OCX_Schema.ocx;
using OcxConceptModel.OcxConceptModel.Methods;

namespace OcxReader287.ExtensionMethods
{
    public static class HoleRefExtensionMethods
    {
        public static bool IsPointerTo(this HoleRef_T pointer, Hole2DType item)
        {
            if (pointer == null || item == null)
            {
                return false;
            }

            // && binds tighter than ||, so the result is true when both local/id values exist and
            // match, or when both GUID values exist and match.
            return pointer.localRef.Exists()
                && item.id.Exists()
                && StringHelper.AreValidAndEqual(pointer.localRef.Value, item.id.Value)
                || pointer.GUIDRef.Exists()
                && item.GUIDRef.Exists()
                && StringHelper.AreValidAndEqual(pointer.GUIDRef.Value, item.GUIDRef.Value);
        }
    }
}
