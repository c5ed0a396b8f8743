/*
 * Declares small support types, including a static lock object with an unlock flag in
 * AcisUnlockGate and a native-marked char pair whose Assign body is empty.
 */
using System.Runtime.CompilerServices;

namespace vc.cppcli.modopts
{
    internal class ThisPointer
    {
        public ThisPointer() { }
    }
}

namespace msclr
{
    internal struct _detail_class
    {
        /// <summary>
        /// _safe_true holds a non-null string and _safe_false holds null, so the two differ only in
        /// being null.
        /// </summary>
        public static string _safe_true = dummy_struct.dummy_string;
        public static string _safe_false = null;
        
        public struct dummy_struct
        {
            public static readonly string dummy_string = "";
        }
    }
}

internal static class AcisUnlockGate
{
    /// <summary>
    /// This is a shared object instance that can be passed to lock, and Unlocked starts out false.
    /// </summary>
    public static object SyncRoot = new object();
    public static bool Unlocked = false;
}

namespace std
{
    [NativeCppClass]
    internal struct NativeCharPair
    {
        [SpecialName]
        public static unsafe void Assign(NativeCharPair* A_0, NativeCharPair* A_1)
        {
        }
    }
}
