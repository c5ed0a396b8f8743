namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// List of DataResultDisplacement kept in native memory (generated half missing from the sources; the same
/// vector wrapper as DataResultSymmetricTensorPtrArr).
/// </summary>
public class DataResultDisplacementPtrArr : IDisposable, IEnumerable, IList<DataResultDisplacement> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DataResultDisplacementPtrArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataResultDisplacementPtrArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataResultDisplacementPtrArr obj) {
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

  ~DataResultDisplacementPtrArr() {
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
          ugPINVOKE.delete_DataResultDisplacementPtrArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

public DataResultDisplacementPtrArr(System.Collections.IEnumerable c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (DataResultDisplacement element in c) {
    this.Add(element);
  }
}

public DataResultDisplacementPtrArr(IEnumerable<DataResultDisplacement> c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (DataResultDisplacement element in c) {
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

  public DataResultDisplacement this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      if (value < 0 || (uint)value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      this.reserve((uint)value);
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

  public void CopyTo(DataResultDisplacement[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(DataResultDisplacement[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, DataResultDisplacement[] array, int arrayIndex, int count)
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

  public DataResultDisplacement[] ToArray() {
    DataResultDisplacement[] array = new DataResultDisplacement[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<DataResultDisplacement> IEnumerable<DataResultDisplacement>.GetEnumerator() {
    return new DataResultDisplacementPtrArrEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new DataResultDisplacementPtrArrEnumerator(this);
  }

  public DataResultDisplacementPtrArrEnumerator GetEnumerator() {
    return new DataResultDisplacementPtrArrEnumerator(this);
  }

  public sealed class DataResultDisplacementPtrArrEnumerator : IEnumerator, IEnumerator<DataResultDisplacement> {
    private DataResultDisplacementPtrArr collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public DataResultDisplacementPtrArrEnumerator(DataResultDisplacementPtrArr collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public DataResultDisplacement Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (DataResultDisplacement)currentObject;
      }
    }

    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
        return true;
      } else {
        currentObject = null;
        return false;
      }
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public DataResultDisplacementPtrArr() : this(ugPINVOKE.new_DataResultDisplacementPtrArr__SWIG_0(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataResultDisplacementPtrArr(DataResultDisplacementPtrArr other) : this(ugPINVOKE.new_DataResultDisplacementPtrArr__SWIG_1(DataResultDisplacementPtrArr.getCPtr(other)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    ugPINVOKE.DataResultDisplacementPtrArr_Clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(DataResultDisplacement x) {
    ugPINVOKE.DataResultDisplacementPtrArr_Add(swigCPtr, DataResultDisplacement.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = ugPINVOKE.DataResultDisplacementPtrArr_size(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = ugPINVOKE.DataResultDisplacementPtrArr_empty(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = ugPINVOKE.DataResultDisplacementPtrArr_capacity(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    ugPINVOKE.DataResultDisplacementPtrArr_reserve(swigCPtr, n);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataResultDisplacementPtrArr(int capacity) : this(ugPINVOKE.new_DataResultDisplacementPtrArr__SWIG_2(capacity), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private DataResultDisplacement getitemcopy(int index) {
    IntPtr cPtr = ugPINVOKE.DataResultDisplacementPtrArr_getitemcopy(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultDisplacement ret = (cPtr == IntPtr.Zero) ? null : new DataResultDisplacement(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  private DataResultDisplacement getitem(int index) {
    IntPtr cPtr = ugPINVOKE.DataResultDisplacementPtrArr_getitem(swigCPtr, index);
    DataResultDisplacement ret = (cPtr == IntPtr.Zero) ? null : new DataResultDisplacement(cPtr, false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, DataResultDisplacement val) {
    ugPINVOKE.DataResultDisplacementPtrArr_setitem(swigCPtr, index, DataResultDisplacement.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DataResultDisplacementPtrArr values) {
    ugPINVOKE.DataResultDisplacementPtrArr_AddRange(swigCPtr, DataResultDisplacementPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public DataResultDisplacementPtrArr GetRange(int index, int count) {
    IntPtr cPtr = ugPINVOKE.DataResultDisplacementPtrArr_GetRange(swigCPtr, index, count);
    DataResultDisplacementPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultDisplacementPtrArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, DataResultDisplacement x) {
    ugPINVOKE.DataResultDisplacementPtrArr_Insert(swigCPtr, index, DataResultDisplacement.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DataResultDisplacementPtrArr values) {
    ugPINVOKE.DataResultDisplacementPtrArr_InsertRange(swigCPtr, index, DataResultDisplacementPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ugPINVOKE.DataResultDisplacementPtrArr_RemoveAt(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ugPINVOKE.DataResultDisplacementPtrArr_RemoveRange(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static DataResultDisplacementPtrArr Repeat(DataResultDisplacement value, int count) {
    IntPtr cPtr = ugPINVOKE.DataResultDisplacementPtrArr_Repeat(DataResultDisplacement.getCPtr(value), count);
    DataResultDisplacementPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultDisplacementPtrArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ugPINVOKE.DataResultDisplacementPtrArr_Reverse__SWIG_0(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    ugPINVOKE.DataResultDisplacementPtrArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DataResultDisplacementPtrArr values) {
    ugPINVOKE.DataResultDisplacementPtrArr_SetRange(swigCPtr, index, DataResultDisplacementPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(DataResultDisplacement value) {
    bool ret = ugPINVOKE.DataResultDisplacementPtrArr_Contains(swigCPtr, DataResultDisplacement.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(DataResultDisplacement value) {
    int ret = ugPINVOKE.DataResultDisplacementPtrArr_IndexOf(swigCPtr, DataResultDisplacement.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(DataResultDisplacement value) {
    int ret = ugPINVOKE.DataResultDisplacementPtrArr_LastIndexOf(swigCPtr, DataResultDisplacement.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(DataResultDisplacement value) {
    bool ret = ugPINVOKE.DataResultDisplacementPtrArr_Remove(swigCPtr, DataResultDisplacement.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
