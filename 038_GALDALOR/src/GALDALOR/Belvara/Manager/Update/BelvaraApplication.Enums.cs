/*
 * Defines product and platform enums; each member's Description attribute holds a short text
 * label.
 */
using System.ComponentModel;

namespace GALDALOR.Belvara.Manager.Update
{
    public enum ProductType
    {
        [Description("V")]
        V,
        [Description("D")]
        D
    };

    public enum Platform
    {
        [Description("32")]
        x86,
        [Description("64")]
        x64
    };
}
