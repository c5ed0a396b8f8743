/*
 * Material reference for a plate, carrying the plate thickness in millimetres.
 */
using OcxConceptModel.OcxConceptModel.Attributes;

namespace OcxConceptModel.OcxConceptModel
{
    public class PlateMaterial : EntityRefBase
    {
        public double ThicknessInMilimeter { get; set; }
        /// <summary>
        /// Copies only GuidRef and LocalRef from orig; ThicknessInMilimeter stays 0 until set.
        /// </summary>
        public static PlateMaterial GetMaterialReference(EntityRefBase orig)
        {
            return new PlateMaterial
            {
                GuidRef = orig.GuidRef,
                LocalRef = orig.LocalRef
            };
        }
    }
}
