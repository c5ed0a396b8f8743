namespace Ixrivex.SelvaVan.Geometry {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// List of PartHitItems kept in native memory (generated half missing from the sources; the same
/// vector wrapper as ResultInfoArr).
/// </summary>
public class PartHitItemsArr : IDisposable, IEnumerable<PartHitItems>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public PartHitItemsArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PartHitItemsArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(PartHitItemsArr obj) {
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

  ~PartHitItemsArr() {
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
          geoPINVOKE.delete_PartHitItemsArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public PartHitItemsArr(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (PartHitItems element in c) {
      this.Add(element);
    }
  }

  public PartHitItemsArr(System.Collections.Generic.IEnumerable<PartHitItems> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (PartHitItems element in c) {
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

  public PartHitItems this[int index]  {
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

  public void CopyTo(PartHitItems[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(PartHitItems[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, PartHitItems[] array, int arrayIndex, int count)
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

  public PartHitItems[] ToArray() {
    PartHitItems[] array = new PartHitItems[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<PartHitItems> IEnumerable<PartHitItems>.GetEnumerator() {
    return GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new PartHitItemsArrEnumerator(this);
  }

  public PartHitItemsArrEnumerator GetEnumerator() {
    return new PartHitItemsArrEnumerator(this);
  }

  public sealed class PartHitItemsArrEnumerator : IEnumerator, IEnumerator<PartHitItems>, IDisposable
  {
    private PartHitItemsArr collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public PartHitItemsArrEnumerator(PartHitItemsArr collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public PartHitItems Current
    {
      get
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (PartHitItems)currentObject;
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

  public PartHitItemsArr() : this(geoPINVOKE.new_PartHitItemsArr__SWIG_0(), true) {
  if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public PartHitItemsArr(PartHitItemsArr other) : this(geoPINVOKE.new_PartHitItemsArr__SWIG_1(PartHitItemsArr.getCPtr(other)), true) {
  if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    geoPINVOKE.PartHitItemsArr_Clear(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(PartHitItems x) {
    geoPINVOKE.PartHitItemsArr_Add(swigCPtr, PartHitItems.getCPtr(x));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = geoPINVOKE.PartHitItemsArr_size(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = geoPINVOKE.PartHitItemsArr_empty(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = geoPINVOKE.PartHitItemsArr_capacity(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    geoPINVOKE.PartHitItemsArr_reserve(swigCPtr, n);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public PartHitItemsArr(int capacity) : this(geoPINVOKE.new_PartHitItemsArr__SWIG_2(capacity), true) {
  if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  private PartHitItems getitemcopy(int index) {
    PartHitItems ret = new PartHitItems(geoPINVOKE.PartHitItemsArr_getitemcopy(swigCPtr, index), true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private PartHitItems getitem(int index) {
    PartHitItems ret = new PartHitItems(geoPINVOKE.PartHitItemsArr_getitem(swigCPtr, index), false);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, PartHitItems val) {
    geoPINVOKE.PartHitItemsArr_setitem(swigCPtr, index, PartHitItems.getCPtr(val));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(PartHitItemsArr values) {
    geoPINVOKE.PartHitItemsArr_AddRange(swigCPtr, PartHitItemsArr.getCPtr(values));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public PartHitItemsArr GetRange(int index, int count) {
    IntPtr cPtr = geoPINVOKE.PartHitItemsArr_GetRange(swigCPtr, index, count);
    PartHitItemsArr ret = (cPtr == IntPtr.Zero) ? null : new PartHitItemsArr(cPtr, true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, PartHitItems x) {
    geoPINVOKE.PartHitItemsArr_Insert(swigCPtr, index, PartHitItems.getCPtr(x));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, PartHitItemsArr values) {
    geoPINVOKE.PartHitItemsArr_InsertRange(swigCPtr, index, PartHitItemsArr.getCPtr(values));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    geoPINVOKE.PartHitItemsArr_RemoveAt(swigCPtr, index);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    geoPINVOKE.PartHitItemsArr_RemoveRange(swigCPtr, index, count);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public static PartHitItemsArr Repeat(PartHitItems value, int count) {
    IntPtr cPtr = geoPINVOKE.PartHitItemsArr_Repeat(PartHitItems.getCPtr(value), count);
    PartHitItemsArr ret = (cPtr == IntPtr.Zero) ? null : new PartHitItemsArr(cPtr, true);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    geoPINVOKE.PartHitItemsArr_Reverse__SWIG_0(swigCPtr);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    geoPINVOKE.PartHitItemsArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, PartHitItemsArr values) {
    geoPINVOKE.PartHitItemsArr_SetRange(swigCPtr, index, PartHitItemsArr.getCPtr(values));
    if (geoPINVOKE.SWIGPendingException.Pending) throw geoPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
