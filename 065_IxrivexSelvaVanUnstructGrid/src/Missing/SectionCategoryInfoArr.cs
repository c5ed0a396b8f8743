namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// List of SectionCategoryInfo kept in native memory (generated half missing from the sources; the same
/// vector wrapper as ResultInfoArr).
/// </summary>
public class SectionCategoryInfoArr : IDisposable, IEnumerable<SectionCategoryInfo>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SectionCategoryInfoArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SectionCategoryInfoArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SectionCategoryInfoArr obj) {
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

  ~SectionCategoryInfoArr() {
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
          ugPINVOKE.delete_SectionCategoryInfoArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SectionCategoryInfoArr(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SectionCategoryInfo element in c) {
      this.Add(element);
    }
  }

  public SectionCategoryInfoArr(System.Collections.Generic.IEnumerable<SectionCategoryInfo> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SectionCategoryInfo element in c) {
      this.Add(element);
    }
  }

  public bool IsFixedSize {
    get {
      return false;
    }
  }

  public bool IsReadOnly {
    get {
      return false;
    }
  }

  public SectionCategoryInfo this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int) capacity();
    }
    set {
      if (value < 0 || (uint)value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint) value);
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(SectionCategoryInfo[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SectionCategoryInfo[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, SectionCategoryInfo[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public SectionCategoryInfo[] ToArray() {
    SectionCategoryInfo[] array = new SectionCategoryInfo[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<SectionCategoryInfo> IEnumerable<SectionCategoryInfo>.GetEnumerator() {
    return GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new SectionCategoryInfoArrEnumerator(this);
  }

  public SectionCategoryInfoArrEnumerator GetEnumerator() {
    return new SectionCategoryInfoArrEnumerator(this);
  }

  public sealed class SectionCategoryInfoArrEnumerator : IEnumerator, IEnumerator<SectionCategoryInfo>, IDisposable
  {
    private SectionCategoryInfoArr collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public SectionCategoryInfoArrEnumerator(SectionCategoryInfoArr collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public SectionCategoryInfo Current
    {
      get
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (SectionCategoryInfo)currentObject;
      }
    }

    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    public bool MoveNext()
    {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay)
      {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      else
        currentObject = null;
      return moveOkay;
    }

    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
        throw new InvalidOperationException("Collection modified.");
    }

    public void Dispose()
    {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public SectionCategoryInfoArr() : this(ugPINVOKE.new_SectionCategoryInfoArr__SWIG_0(), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public SectionCategoryInfoArr(SectionCategoryInfoArr other) : this(ugPINVOKE.new_SectionCategoryInfoArr__SWIG_1(SectionCategoryInfoArr.getCPtr(other)), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    ugPINVOKE.SectionCategoryInfoArr_Clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(SectionCategoryInfo x) {
    ugPINVOKE.SectionCategoryInfoArr_Add(swigCPtr, SectionCategoryInfo.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = ugPINVOKE.SectionCategoryInfoArr_size(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = ugPINVOKE.SectionCategoryInfoArr_empty(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = ugPINVOKE.SectionCategoryInfoArr_capacity(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    ugPINVOKE.SectionCategoryInfoArr_reserve(swigCPtr, n);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public SectionCategoryInfoArr(int capacity) : this(ugPINVOKE.new_SectionCategoryInfoArr__SWIG_2(capacity), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private SectionCategoryInfo getitemcopy(int index) {
    SectionCategoryInfo ret = new SectionCategoryInfo(ugPINVOKE.SectionCategoryInfoArr_getitemcopy(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SectionCategoryInfo getitem(int index) {
    SectionCategoryInfo ret = new SectionCategoryInfo(ugPINVOKE.SectionCategoryInfoArr_getitem(swigCPtr, index), false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SectionCategoryInfo val) {
    ugPINVOKE.SectionCategoryInfoArr_setitem(swigCPtr, index, SectionCategoryInfo.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(SectionCategoryInfoArr values) {
    ugPINVOKE.SectionCategoryInfoArr_AddRange(swigCPtr, SectionCategoryInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public SectionCategoryInfoArr GetRange(int index, int count) {
    IntPtr cPtr = ugPINVOKE.SectionCategoryInfoArr_GetRange(swigCPtr, index, count);
    SectionCategoryInfoArr ret = (cPtr == IntPtr.Zero) ? null : new SectionCategoryInfoArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SectionCategoryInfo x) {
    ugPINVOKE.SectionCategoryInfoArr_Insert(swigCPtr, index, SectionCategoryInfo.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, SectionCategoryInfoArr values) {
    ugPINVOKE.SectionCategoryInfoArr_InsertRange(swigCPtr, index, SectionCategoryInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ugPINVOKE.SectionCategoryInfoArr_RemoveAt(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ugPINVOKE.SectionCategoryInfoArr_RemoveRange(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SectionCategoryInfoArr Repeat(SectionCategoryInfo value, int count) {
    IntPtr cPtr = ugPINVOKE.SectionCategoryInfoArr_Repeat(SectionCategoryInfo.getCPtr(value), count);
    SectionCategoryInfoArr ret = (cPtr == IntPtr.Zero) ? null : new SectionCategoryInfoArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ugPINVOKE.SectionCategoryInfoArr_Reverse__SWIG_0(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    ugPINVOKE.SectionCategoryInfoArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, SectionCategoryInfoArr values) {
    ugPINVOKE.SectionCategoryInfoArr_SetRange(swigCPtr, index, SectionCategoryInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
