/*
 * Reads and edits a native boundary-representation model through pointer accessors: it chains
 * loops onto faces, counts the coedges in a loop's ring, and walks a body's lumps, shells and
 * faces. Each helper is a traversal that moves to the next element and stops when the accessor
 * returns null, or in the coedge case when it gets back to the start. The only state involved
 * lives in the native structures, which the setter calls change directly.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
    /// <summary>
    /// The helpers below treat a null pointer from these accessors as the end of a list or as an
    /// empty slot.
    /// </summary>
    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe COEDGE* LoopStart(LOOP* loop);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe COEDGE* CoedgeNext(COEDGE* coedge);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe LOOP* FaceLoop(FACE* face);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe void FaceSetLoop(FACE* face, LOOP* loop, int reset);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe LOOP* LoopNext(LOOP* loop, PAT_NEXT_TYPE next);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe void LoopSetNext(LOOP* loop, LOOP* next, int reset);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe SHELL* ShellNext(SHELL* shell, PAT_NEXT_TYPE next);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe FACE* ShellFace(SHELL* shell);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe LUMP* BodyLump(BODY* body);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe LUMP* LumpNext(LUMP* lump, PAT_NEXT_TYPE next);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe SHELL* LumpShell(LUMP* lump);

    [DllImport("", EntryPoint = "", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal extern static unsafe FACE* FaceNext(FACE* face, PAT_NEXT_TYPE next);

    internal static void OnLoop(LOOP* pLoop)
    {
    }

    internal static void OnFace(FACE* pFace)
    {
    }

    /// <summary>
    /// Puts pLoop at the end of pFace's loop chain, so loops already on the face keep their order.
    /// </summary>
    internal static void AppendLoopToFace(LOOP* pLoop, FACE* pFace)
    {
        if (FaceLoop(pFace) == null)
        {
            // If the face has no loop yet, pLoop becomes its first loop and no chain walk is
            // needed.
            FaceSetLoop(pFace, pLoop, 1);
            return;
        }
        // Otherwise pLoop is linked after the current tail found by LastLoop.
        LoopSetNext(LastLoop(pFace), pLoop, 1);
    }

    /// <summary>
    /// Returns the final loop in pFace's chain, or null when the face has no loops.
    /// </summary>
    internal static LOOP* LastLoop(FACE* pFace)
    {
        LOOP* loop = FaceLoop(pFace);
        if (loop != null)
        {
            // The walk follows the next links until one returns null, so the result is the last
            // element. For a chain L1→L2→L3 it returns L3.
            while (LoopNext(loop, PAT_NEXT_TYPE.PAT_CAN_CREATE) != null)
            {
                loop = LoopNext(loop, PAT_NEXT_TYPE.PAT_CAN_CREATE);
            }
            return loop;
        }
        return null;
    }

    /// <summary>
    /// Counts the coedges in pLoop's ring by following CoedgeNext from the start coedge until it
    /// comes back to that same pointer. For a ring A→B→C→A it counts A, B and C and returns 3.
    /// </summary>
    internal static int CountCoedges(LOOP* pLoop)
    {
        int num = 0;
        COEDGE* start = LoopStart(pLoop);
        // A loop with no start coedge returns 0 without walking.
        if (start != null)
        {
            COEDGE* current = start;
            // The do-while counts the start coedge before the test, so a coedge that points to
            // itself counts as 1.
            do
            {
                num = num + 1;
                current = CoedgeNext(current);
            }
            while (current != start);
        }
        return num;
    }

    /// <summary>
    /// Visits every face of body in nested order (lump, then shell, then face) and passes each one
    /// with solid to tm.
    /// </summary>
    internal static void ProcessFaces(GALDALOR.Commons.SolidHandler.AcisSolid* solid, BODY* body)
    {
        // A null body visits nothing.
        if (body != null)
        {
            LUMP* lump = BodyLump(body);
            while (lump != null)
            {
                SHELL* shell = LumpShell(lump);
                while (shell != null)
                {
                    FACE* face = ShellFace(shell);
                    while (face != null)
                    {
                        tm(solid, face);
                        face = FaceNext(face, PAT_NEXT_TYPE.PAT_CAN_CREATE);
                    }
                    // The next shell is fetched only after all faces of the current shell are
                    // done. The lump loop below works the same way.
                    shell = ShellNext(shell, PAT_NEXT_TYPE.PAT_CAN_CREATE);
                }
                lump = LumpNext(lump, PAT_NEXT_TYPE.PAT_CAN_CREATE);
            }
        }
    }
}
