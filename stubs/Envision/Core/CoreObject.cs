// Stand-in for the SelvaVan core wrapper base (the SWIG handle pattern of the core types): a
// wrapper holds a handle into the stand-in's NativeHeap and frees it when it owns it.
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan {

public abstract class CoreObject : IDisposable {
  protected HandleRef swigCPtr;
  protected bool swigCMemOwn;

  protected CoreObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected CoreObject(string kind) : this(NativeHeap.New(kind), true) { }

  public static HandleRef getCPtr(CoreObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(CoreObject obj) {
    if (obj == null) return new HandleRef(null, IntPtr.Zero);
    if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
    HandleRef ptr = obj.swigCPtr;
    obj.swigCMemOwn = false;
    obj.Dispose();
    return ptr;
  }

  ~CoreObject() { Dispose(false); }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock (this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          NativeHeap.Delete(swigCPtr.Handle);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  internal NativeHeap.Obj Native { get { return NativeHeap.Get(swigCPtr); } }
  protected T Get<T>(string key) { return NativeHeap.Value<T>(swigCPtr, key); }
  protected void Set(string key, object value) { NativeHeap.SetValue(swigCPtr, key, value); }
}

/// <summary>Reference-counted native object: the base of the module wrappers.</summary>
public class RefCountedObject : CoreObject {
  public RefCountedObject(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  protected RefCountedObject(string kind) : base(kind) { }

  public int addRef() { int n = refCount() + 1; Set("refCount", n); return n; }
  public int release() { int n = refCount() - 1; Set("refCount", n); return n; }
  public int refCount() { return Get<int>("refCount"); }
}

}
