// Stand-in for the SelvaVan core array wrappers (Ixrivex.SelvaVan.*Arr, SWIG std::vector
// wrappers); their items live in the stand-in's NativeHeap and go through its vector entry points.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan {

public abstract class CoreArr<T> : CoreObject, IEnumerable<T> {
  protected CoreArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  protected CoreArr() : base("Arr") { Native.Kind = GetType().Name; }

  object Call(string member, Type ret, params object[] args) {
    object[] a = new object[args.Length + 1]; a[0] = swigCPtr; Array.Copy(args, 0, a, 1, args.Length);
    object r = NativeHeap.Invoke(GetType().Name + "_" + member, ret, a);
    if (NativeHeap.PendingException != null) throw NativeHeap.RetrievePendingException();
    return r;
  }
  static object ToNative(T v) { return v is CoreObject ? (object)CoreObject.getCPtr((CoreObject)(object)v) : v; }
  static T FromNative(object v) {
    if (typeof(CoreObject).IsAssignableFrom(typeof(T))) return (T)Activator.CreateInstance(typeof(T), (IntPtr)v, true);
    return (T)v;
  }
  static Type NativeType { get { return typeof(CoreObject).IsAssignableFrom(typeof(T)) ? typeof(IntPtr) : typeof(T); } }

  public int Count { get { return (int)Call("size", typeof(int)); } }
  public bool IsEmpty { get { return (bool)Call("empty", typeof(bool)); } }
  public T this[int index] { get { return FromNative(Call("getitemcopy", NativeType, index)); } set { Call("setitem", typeof(void), index, ToNative(value)); } }
  public void Add(T x) { Call("Add", typeof(void), ToNative(x)); }
  public void Clear() { Call("Clear", typeof(void)); }
  public void Insert(int index, T x) { Call("Insert", typeof(void), index, ToNative(x)); }
  public void RemoveAt(int index) { Call("RemoveAt", typeof(void), index); }
  public T[] ToArray() { T[] a = new T[Count]; for (int i = 0; i < a.Length; i++) a[i] = this[i]; return a; }
  /// <summary>
  /// Count is read once and changes made during enumeration go unchecked, unlike the SWIG vector
  /// enumerator, which throws InvalidOperationException when the size changes.
  /// </summary>
  public IEnumerator<T> GetEnumerator() { int n = Count; for (int i = 0; i < n; i++) yield return this[i]; }
  IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
}

public class DoubleArr : CoreArr<double> {
  public DoubleArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public DoubleArr() { }
  /// <summary>
  /// The capacity is ignored in this stub; the SWIG vector wrapper reserves it and throws
  /// ArgumentOutOfRangeException when it is negative.
  /// </summary>
  public DoubleArr(int capacity) { }
  public DoubleArr(IEnumerable<double> c) { foreach (double x in c) Add(x); }
}
public class FloatArr : CoreArr<float> {
  public FloatArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public FloatArr() { }
  public FloatArr(IEnumerable<float> c) { foreach (float x in c) Add(x); }
}
public class IntArr : CoreArr<int> {
  public IntArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public IntArr() { }
  public IntArr(IEnumerable<int> c) { foreach (int x in c) Add(x); }
}
public class UIntArr : CoreArr<uint> {
  public UIntArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public UIntArr() { }
  public UIntArr(int capacity) { }
  public UIntArr(IEnumerable<uint> c) { foreach (uint x in c) Add(x); }
}
public class SizeTArr : CoreArr<uint> {
  public SizeTArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public SizeTArr() { }
  public SizeTArr(IEnumerable<uint> c) { foreach (uint x in c) Add(x); }
}
public class StrArr : CoreArr<Str> {
  public StrArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public StrArr() { }
}
public class Vec2fArr : CoreArr<Vec2f> {
  public Vec2fArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Vec2fArr() { }
  public Vec2fArr(int capacity) { }
}
public class Vec3fArr : CoreArr<Vec3f> {
  public Vec3fArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Vec3fArr() { }
}
public class Vec3dArr : CoreArr<Vec3d> {
  public Vec3dArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Vec3dArr() { }
  public Vec3dArr(int capacity) { }
}
public partial class Color3fArr : CoreArr<Color3f> {
  public Color3fArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Color3fArr() { }
  public Color3fArr(int capacity) { }
}
public class Mat4dArr : CoreArr<Mat4d> {
  public Mat4dArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Mat4dArr() { }
}

}

namespace Ixrivex.SelvaVan {

public class UCharArr : CoreArr<byte> {
  public UCharArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public UCharArr() { }
}
public class BoolArr : CoreArr<bool> {
  public BoolArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public BoolArr() { }
}
public class PlaneArr : CoreArr<Plane> {
  public PlaneArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public PlaneArr() { }
}
public class ArrUIntArr : CoreArr<UIntArr> {
  public ArrUIntArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public ArrUIntArr() { }
  public ArrUIntArr(int capacity) { }
}
public class ArrDoubleArr : CoreArr<DoubleArr> {
  public ArrDoubleArr(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public ArrDoubleArr() { }
}

}
