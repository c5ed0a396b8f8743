/*
 * Wraps a native list of DataResultSymmetricTensor handles as a managed IList. Each operation is
 * forwarded through ugPINVOKE on the pointer held in swigCPtr, and any pending native exception is
 * rethrown right after the call. Whether Dispose and the finalizer delete the native list depends
 * on swigCMemOwn, and swigRelease hands that ownership to the caller. Bulk operations such as
 * AddRange, GetRange, SetRange and Reverse run natively. CopyTo, ToArray and the nested enumerator
 * instead walk elements one at a time through getitemcopy or the indexer. The enumerator records
 * Count when it is created and stops once the size changes.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class DataResultSymmetricTensorPtrArr : IDisposable, IEnumerable, IList<DataResultSymmetricTensor> {
  /// <summary>
  /// Native list pointer paired with this wrapper. It is set to a zero handle after disposal so
  /// that later cleanup skips it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list on disposal. It is false for borrowed
  /// pointers and after ownership has been released.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer, and cMemoryOwn decides whether Dispose deletes it. The other
  /// constructors, GetRange and Repeat all go through this one.
  /// </summary>
  public DataResultSymmetricTensorPtrArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns the raw handle for native calls. A null wrapper maps to a zero handle instead of
  /// throwing, so null can be passed as an argument.
  /// </summary>
  public static HandleRef getCPtr(DataResultSymmetricTensorPtrArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Transfers ownership to the caller. The flag is cleared before Dispose, so the native list is
  /// only detached from this wrapper and not deleted, and the saved pointer is returned. Releasing
  /// a non-owning wrapper throws, and null yields a zero handle.
  /// </summary>
  public static HandleRef swigRelease(DataResultSymmetricTensorPtrArr obj) {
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

  /// <summary>
  /// Finalizer path for wrappers that were never disposed explicitly. It passes false because other
  /// managed objects may already have been finalized.
  /// </summary>
  ~DataResultSymmetricTensorPtrArr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Under a lock on this instance, deletes the native list only if it is owned, clearing the flag
  /// first. It then zeroes the handle, so a second Dispose or the finalizer does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataResultSymmetricTensorPtrArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

/// <summary>
/// Builds an empty native list through the parameterless constructor, then appends each item in
/// order. An element that is not a DataResultSymmetricTensor fails the foreach cast with
/// InvalidCastException, and the items added before it stay in the list.
/// </summary>
public DataResultSymmetricTensorPtrArr(System.Collections.IEnumerable c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (DataResultSymmetricTensor element in c) {
    this.Add(element);
  }
}

/// <summary>
/// Typed counterpart of the constructor above. A null sequence throws before anything is added.
/// </summary>
public DataResultSymmetricTensorPtrArr(IEnumerable<DataResultSymmetricTensor> c) : this() {
  if (c == null)
    throw new ArgumentNullException("c");
  foreach (DataResultSymmetricTensor element in c) {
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

  /// <summary>
  /// Reads through getitem, which returns a non-owning wrapper over the stored element, or null for
  /// a zero pointer. CopyTo, by contrast, returns owning wrappers.
  /// </summary>
  public DataResultSymmetricTensor this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Setting a value below zero or below the current Count throws; otherwise that many slots are
  /// reserved. For example, with 5 items, 3 throws and 10 calls reserve(10). Negatives are rejected
  /// before the uint cast, which would otherwise turn -1 into a huge count.
  /// </summary>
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

  public void CopyTo(DataResultSymmetricTensor[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(DataResultSymmetricTensor[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validates every argument before copying anything, so a failing call leaves the array
  /// untouched. For example, with Count 4, index 2 and count 3, the call throws because 2+3 &gt; 4.
  /// Each element comes from getitemcopy.
  /// </summary>
  public void CopyTo(int index, DataResultSymmetricTensor[] array, int arrayIndex, int count)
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

  /// <summary>
  /// Sizes the array from Count, then fills all of it through CopyTo.
  /// </summary>
  public DataResultSymmetricTensor[] ToArray() {
    DataResultSymmetricTensor[] array = new DataResultSymmetricTensor[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<DataResultSymmetricTensor> IEnumerable<DataResultSymmetricTensor>.GetEnumerator() {
    return new DataResultSymmetricTensorPtrArrEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new DataResultSymmetricTensorPtrArrEnumerator(this);
  }

  /// <summary>
  /// This public typed overload lets foreach use the concrete enumerator directly. All three
  /// GetEnumerator overloads create a fresh enumerator over this list.
  /// </summary>
  public DataResultSymmetricTensorPtrArrEnumerator GetEnumerator() {
    return new DataResultSymmetricTensorPtrArrEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class DataResultSymmetricTensorPtrArrEnumerator : IEnumerator, IEnumerator<DataResultSymmetricTensor> {
    private DataResultSymmetricTensorPtrArr collectionRef;
    /// <summary>
    /// A value of -1 means MoveNext has not yet been called, or that Reset or Dispose has run.
    /// </summary>
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count as it was when the enumerator was created. MoveNext and Reset compare against it to
    /// detect added or removed items.
    /// </summary>
    private int currentSize;

    public DataResultSymmetricTensorPtrArrEnumerator(DataResultSymmetricTensorPtrArr collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public DataResultSymmetricTensor Current {
      // The checks run in order: not started, past the end, then no cached element, which MoveNext
      // leaves behind after it detects a size change.
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (DataResultSymmetricTensor)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Advances only while the next index is in range and Count still equals the recorded size. For
    /// example, with 3 items, the first three calls return true for indexes 0, 1 and 2, and the
    /// fourth returns false. If an item was added or removed, it returns false and clears the
    /// cached element.
    /// </summary>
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

    /// <summary>
    /// Rewinds to before the first element, then throws if the size no longer matches the recorded
    /// one. The rewind takes effect even when it throws.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Resets only the enumerator's own state; the list being enumerated is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty owning native list. After this and every other native call, an exception the
  /// native side left pending is rethrown here as a managed exception.
  /// </summary>
  public DataResultSymmetricTensorPtrArr() : this(ugPINVOKE.new_DataResultSymmetricTensorPtrArr__SWIG_0(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor that builds a new owning native list from other's handle. A null other is
  /// passed as a zero handle.
  /// </summary>
  public DataResultSymmetricTensorPtrArr(DataResultSymmetricTensorPtrArr other) : this(ugPINVOKE.new_DataResultSymmetricTensorPtrArr__SWIG_1(DataResultSymmetricTensorPtrArr.getCPtr(other)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_Clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(DataResultSymmetricTensor x) {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_Add(swigCPtr, DataResultSymmetricTensor.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = ugPINVOKE.DataResultSymmetricTensorPtrArr_size(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = ugPINVOKE.DataResultSymmetricTensorPtrArr_empty(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = ugPINVOKE.DataResultSymmetricTensorPtrArr_capacity(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_reserve(swigCPtr, n);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Creates an owning native list, passing the capacity straight to native code.
  /// </summary>
  public DataResultSymmetricTensorPtrArr(int capacity) : this(ugPINVOKE.new_DataResultSymmetricTensorPtrArr__SWIG_2(capacity), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Wraps the returned pointer as owning and calls addRef on it, and a zero pointer yields null.
  /// CopyTo and ToArray use this path.
  /// </summary>
  private DataResultSymmetricTensor getitemcopy(int index) {
    IntPtr cPtr = ugPINVOKE.DataResultSymmetricTensorPtrArr_getitemcopy(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    DataResultSymmetricTensor ret = (cPtr == IntPtr.Zero) ? null : new DataResultSymmetricTensor(cPtr, true);
    if (ret != null) ret.addRef();
    return ret;
  }

  /// <summary>
  /// Wraps the pointer as non-owning with no addRef, so disposing the result never deletes the
  /// stored element. The wrapper is built before the pending-exception check.
  /// </summary>
  private DataResultSymmetricTensor getitem(int index) {
    IntPtr cPtr = ugPINVOKE.DataResultSymmetricTensorPtrArr_getitem(swigCPtr, index);
    DataResultSymmetricTensor ret = (cPtr == IntPtr.Zero) ? null : new DataResultSymmetricTensor(cPtr, false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, DataResultSymmetricTensor val) {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_setitem(swigCPtr, index, DataResultSymmetricTensor.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DataResultSymmetricTensorPtrArr values) {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_AddRange(swigCPtr, DataResultSymmetricTensorPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning list holding count elements starting at index, or null for a zero
  /// pointer.
  /// </summary>
  public DataResultSymmetricTensorPtrArr GetRange(int index, int count) {
    IntPtr cPtr = ugPINVOKE.DataResultSymmetricTensorPtrArr_GetRange(swigCPtr, index, count);
    DataResultSymmetricTensorPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultSymmetricTensorPtrArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, DataResultSymmetricTensor x) {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_Insert(swigCPtr, index, DataResultSymmetricTensor.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DataResultSymmetricTensorPtrArr values) {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_InsertRange(swigCPtr, index, DataResultSymmetricTensorPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_RemoveAt(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_RemoveRange(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory that returns a new owning list with value repeated count times, or null for a
  /// zero pointer.
  /// </summary>
  public static DataResultSymmetricTensorPtrArr Repeat(DataResultSymmetricTensor value, int count) {
    IntPtr cPtr = ugPINVOKE.DataResultSymmetricTensorPtrArr_Repeat(DataResultSymmetricTensor.getCPtr(value), count);
    DataResultSymmetricTensorPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultSymmetricTensorPtrArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_Reverse__SWIG_0(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DataResultSymmetricTensorPtrArr values) {
    ugPINVOKE.DataResultSymmetricTensorPtrArr_SetRange(swigCPtr, index, DataResultSymmetricTensorPtrArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove all compare natively, using the value's handle.
  /// </summary>
  public bool Contains(DataResultSymmetricTensor value) {
    bool ret = ugPINVOKE.DataResultSymmetricTensorPtrArr_Contains(swigCPtr, DataResultSymmetricTensor.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int IndexOf(DataResultSymmetricTensor value) {
    int ret = ugPINVOKE.DataResultSymmetricTensorPtrArr_IndexOf(swigCPtr, DataResultSymmetricTensor.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int LastIndexOf(DataResultSymmetricTensor value) {
    int ret = ugPINVOKE.DataResultSymmetricTensorPtrArr_LastIndexOf(swigCPtr, DataResultSymmetricTensor.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Remove(DataResultSymmetricTensor value) {
    bool ret = ugPINVOKE.DataResultSymmetricTensorPtrArr_Remove(swigCPtr, DataResultSymmetricTensor.getCPtr(value));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
