namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// List of HitItem kept in native memory (generated half missing from the sources; the same
/// vector wrapper as ResultInfoArr).
/// </summary>
public class HitItemArr : IDisposable, IEnumerable<HitItem>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public HitItemArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(HitItemArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(HitItemArr obj) {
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

  ~HitItemArr() {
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
          ugPINVOKE.delete_HitItemArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public HitItemArr(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (HitItem element in c) {
      this.Add(element);
    }
  }

  public HitItemArr(System.Collections.Generic.IEnumerable<HitItem> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (HitItem element in c) {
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

  public HitItem this[int index]  {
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

  public void CopyTo(HitItem[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(HitItem[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, HitItem[] array, int arrayIndex, int count)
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

  public HitItem[] ToArray() {
    HitItem[] array = new HitItem[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<HitItem> IEnumerable<HitItem>.GetEnumerator() {
    return GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new HitItemArrEnumerator(this);
  }

  public HitItemArrEnumerator GetEnumerator() {
    return new HitItemArrEnumerator(this);
  }

  public sealed class HitItemArrEnumerator : IEnumerator, IEnumerator<HitItem>, IDisposable
  {
    private HitItemArr collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public HitItemArrEnumerator(HitItemArr collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public HitItem Current
    {
      get
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (HitItem)currentObject;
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

  public HitItemArr() : this(ugPINVOKE.new_HitItemArr__SWIG_0(), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public HitItemArr(HitItemArr other) : this(ugPINVOKE.new_HitItemArr__SWIG_1(HitItemArr.getCPtr(other)), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    ugPINVOKE.HitItemArr_Clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(HitItem x) {
    ugPINVOKE.HitItemArr_Add(swigCPtr, HitItem.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = ugPINVOKE.HitItemArr_size(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = ugPINVOKE.HitItemArr_empty(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = ugPINVOKE.HitItemArr_capacity(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    ugPINVOKE.HitItemArr_reserve(swigCPtr, n);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public HitItemArr(int capacity) : this(ugPINVOKE.new_HitItemArr__SWIG_2(capacity), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private HitItem getitemcopy(int index) {
    HitItem ret = new HitItem(ugPINVOKE.HitItemArr_getitemcopy(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private HitItem getitem(int index) {
    HitItem ret = new HitItem(ugPINVOKE.HitItemArr_getitem(swigCPtr, index), false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, HitItem val) {
    ugPINVOKE.HitItemArr_setitem(swigCPtr, index, HitItem.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(HitItemArr values) {
    ugPINVOKE.HitItemArr_AddRange(swigCPtr, HitItemArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public HitItemArr GetRange(int index, int count) {
    IntPtr cPtr = ugPINVOKE.HitItemArr_GetRange(swigCPtr, index, count);
    HitItemArr ret = (cPtr == IntPtr.Zero) ? null : new HitItemArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, HitItem x) {
    ugPINVOKE.HitItemArr_Insert(swigCPtr, index, HitItem.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, HitItemArr values) {
    ugPINVOKE.HitItemArr_InsertRange(swigCPtr, index, HitItemArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ugPINVOKE.HitItemArr_RemoveAt(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ugPINVOKE.HitItemArr_RemoveRange(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static HitItemArr Repeat(HitItem value, int count) {
    IntPtr cPtr = ugPINVOKE.HitItemArr_Repeat(HitItem.getCPtr(value), count);
    HitItemArr ret = (cPtr == IntPtr.Zero) ? null : new HitItemArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ugPINVOKE.HitItemArr_Reverse__SWIG_0(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    ugPINVOKE.HitItemArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, HitItemArr values) {
    ugPINVOKE.HitItemArr_SetRange(swigCPtr, index, HitItemArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
