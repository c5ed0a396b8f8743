/*
 * Holds an integer exit code in a plain settable object; the class attribute applies the
 * method-boundary logging aspect to code in the Common namespace.
 */
using System.Runtime.CompilerServices;
using GALDALOR.Belvara.Manager.Log;
using MethodBoundaryAspect.Fody.Attributes;

namespace GALDALOR.Belvara.Manager.Common
{
    [LogAllMethodsAspect(NamespaceFilter = "GALDALOR.Belvara.Manager.Common")]
    public class ApplicationExitedMessage
    {
        /// <summary>
        /// Stays zero until ExitCode is assigned.
        /// </summary>
        private int exitCode;

        public int ExitCode
        {
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            get => this.exitCode;
            [MethodImpl(MethodImplOptions.AggressiveInlining)]
            set => this.exitCode = value;
        }
    }
}
