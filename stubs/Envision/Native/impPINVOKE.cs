// Stand-in for the native SelvaVan ImportCae module (the imp DLL entry points the SWIG wrappers of
// Ixrivex.SelvaVan.ImportCae call). Every entry point forwards to the managed NativeHeap; listed from the wrappers' call sites.
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.ImportCae {

public static class impPINVOKE {
  public class SWIGPendingException {
    public static bool Pending { get { return NativeHeap.PendingException != null; } }
    public static Exception Retrieve() { return NativeHeap.RetrievePendingException(); }
  }

  public static IntPtr StateLinearCombination_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("StateLinearCombination_SWIGUpcast", typeof(IntPtr), a0); }
  /// <summary>
  /// The cast unboxes, so a null or non-bool result throws here; the native entry point always
  /// yields a bool.
  /// </summary>
  public static bool StateLinearCombination_build(HandleRef a0) { return (bool)NativeHeap.Invoke("StateLinearCombination_build", typeof(bool), a0); }
  public static bool StateLinearCombination_deleteBuildFolder(HandleRef a0) { return (bool)NativeHeap.Invoke("StateLinearCombination_deleteBuildFolder", typeof(bool), a0); }
  public static void StateLinearCombination_setBuildFolderLocation(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("StateLinearCombination_setBuildFolderLocation", typeof(void), a0, a1); }
  public static void StateLinearCombination_setSourceStateWeights(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("StateLinearCombination_setSourceStateWeights", typeof(void), a0, a1, a2); }
  public static void StateLinearCombination_setUseParallelComputation(HandleRef a0, bool a1) { NativeHeap.Invoke("StateLinearCombination_setUseParallelComputation", typeof(void), a0, a1); }
  public static bool StateLinearCombination_write(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("StateLinearCombination_write", typeof(bool), a0, a1); }
  public static void delete_StateLinearCombination(HandleRef a0) { NativeHeap.Invoke("delete_StateLinearCombination", typeof(void), a0); }
  public static IntPtr new_StateLinearCombination(HandleRef a0, HandleRef a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("new_StateLinearCombination", typeof(IntPtr), a0, a1, a2); }
}

}
