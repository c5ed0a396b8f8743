/*
 * Lets C# code receive progress reports and abort checks from native code by subclassing Progress
 * and overriding update or aborted. The parameterless constructor creates the native object, then
 * uses reflection to find which of those two methods the subclass overrides. It hands a delegate
 * for each one to native code. Native calls come back through the private director methods, which
 * call the virtual methods. The IntPtr constructor skips this connection step.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class Progress : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Progress(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Progress obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(Progress obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~Progress() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_Progress(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// These delegate signatures match update(int) and aborted() exactly.
  /// </summary>
  public delegate void SwigDelegateProgress_0(int pctCompl);
  public delegate bool SwigDelegateProgress_1();

  /// <summary>
  /// Each stays null unless the matching method is overridden. Keeping them in fields keeps the
  /// delegates reachable for as long as this object is.
  /// </summary>
  private SwigDelegateProgress_0 swigDelegate0;
  private SwigDelegateProgress_1 swigDelegate1;

  /// <summary>
  /// Used to match the exact parameter list, so an overload with other parameters is not taken as
  /// an override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes1 = new Type[] { };

  public Progress() : this(ugPINVOKE.new_Progress(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    // This runs only after the native object exists, because connecting passes swigCPtr. It never
    // runs if construction threw.
    SwigDirectorConnect();
  }

  public virtual void update(int pctCompl) {
    ugPINVOKE.Progress_update(swigCPtr, pctCompl);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual bool aborted() {
    bool ret = ugPINVOKE.Progress_aborted(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("update", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateProgress_0(SwigDirectorMethodupdate);
    if (SwigDerivedClassHasMethod("aborted", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateProgress_1(SwigDirectorMethodaborted);
    // A null delegate is passed for each method the subclass does not override.
    ugPINVOKE.Progress_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
    foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
      if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
        continue;
      System.Reflection.ParameterInfo[] parameters = methodInfo.GetParameters();
      if (parameters.Length != methodTypes.Length)
        continue;
      bool parametersMatch = true;
      for (int i = 0; i < parameters.Length; i++) {
        if (parameters[i].ParameterType != methodTypes[i]) {
          parametersMatch = false;
          break;
        }
      }
      if (!parametersMatch)
        continue;
      // Example: in a subclass that overrides update(int), DeclaringType is the subclass, it is a
      // subclass of Progress, and its base definition is declared in Progress, so the check
      // returns true. Without the override DeclaringType is Progress itself, and IsSubclassOf is
      // false for the same type, so the check returns false.
      if (methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(Progress)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
        return true;
    }
    return false;
  }

  private void SwigDirectorMethodupdate(int pctCompl) {
    // This call is virtual, so a native callback reaches the subclass override.
    update(pctCompl);
  }

  private bool SwigDirectorMethodaborted() {
    return aborted();
  }

}

}
