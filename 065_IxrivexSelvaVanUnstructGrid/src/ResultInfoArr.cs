/*
 * Presents a native array of ResultInfo objects as a list-like managed collection with indexing,
 * ranges, copying and enumeration. Every operation forwards to a ugPINVOKE function with the
 * stored handle and rethrows any pending exception, so the contents live only on the native side.
 * Element access comes in two forms: the indexer and the enumerator yield non-owning wrappers,
 * while CopyTo and ToArray yield owning wrappers obtained through getitemcopy. The nested
 * enumerator captures Count when created and stops, leaving Current unusable, once the size no
 * longer matches. Ownership and disposal follow the same flag-and-handle pattern as ResultInfo.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class ResultInfoArr : IDisposable, IEnumerable<ResultInfo>
 {
  /// <summary>
  /// Native pointer to the array, paired with this wrapper for the duration of each call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Tells Dispose whether it must delete the native array.
  /// </summary>
  protected bool swigCMemOwn;

  public ResultInfoArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ResultInfoArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Works like ResultInfo.swigRelease: ownership is dropped before Dispose so the native array
  /// survives, and its handle is returned. It throws when not owned.
  /// </summary>
  public static HandleRef swigRelease(ResultInfoArr obj) {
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

  ~ResultInfoArr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locked, with the flag cleared before delete_ResultInfoArr, so a second call or the finalizer
  /// after Dispose sees only a zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_ResultInfoArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Starts from an empty native array through this() and appends each element with Add. Because
  /// foreach casts every element to ResultInfo, an element of another type throws
  /// InvalidCastException.
  /// </summary>
  public ResultInfoArr(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ResultInfo element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Generic overload: fills the array through Add in the same way, without the runtime cast.
  /// </summary>
  public ResultInfoArr(System.Collections.Generic.IEnumerable<ResultInfo> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ResultInfo element in c) {
      this.Add(element);
    }
  }

  /// <summary>
  /// Constant answer: the native array can grow and shrink through Add, Insert and the Remove
  /// methods.
  /// </summary>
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
  /// The getter returns a wrapper that does not own its pointer, so disposing it deletes nothing.
  /// Index checking is left to the native call, and any error it reports is thrown as the pending
  /// exception.
  /// </summary>
  public ResultInfo this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Reading casts the native unsigned capacity to int. Writing rejects negatives and values below
  /// Count; the negative test runs first, so a negative never reaches the uint cast. With Count 5,
  /// setting 3 throws, while setting 10 calls reserve(10).
  /// </summary>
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

  /// <summary>
  /// size() is unsigned; it is cast to int for the collection interfaces.
  /// </summary>
  public int Count {
    get {
      return (int)size();
    }
  }

  /// <summary>
  /// Reports no synchronisation, so callers sharing the array across threads must lock it
  /// themselves.
  /// </summary>
  public bool IsSynchronized {
    get {
      return false;
    }
  }

  /// <summary>
  /// Both short overloads copy the whole array starting at element 0.
  /// </summary>
  public void CopyTo(ResultInfo[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ResultInfo[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before any native read, so a failed check copies nothing. For example,
  /// Count 4 with index 2 and count 3 fails because 2+3 &gt; 4. Each element is fetched with
  /// getitemcopy, so every slot filled is an owning wrapper that deletes its own native object when
  /// disposed.
  /// </summary>
  public void CopyTo(int index, ResultInfo[] array, int arrayIndex, int count)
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
  /// Sized from Count and filled through CopyTo, so it holds owning wrappers; an empty collection
  /// gives a zero-length array.
  /// </summary>
  public ResultInfo[] ToArray() {
    ResultInfo[] array = new ResultInfo[this.Count];
    this.CopyTo(array);
    return array;
  }

  /// <summary>
  /// Both interface forms hand out the same enumerator type; the public GetEnumerator lets foreach
  /// over a ResultInfoArr bind to ResultInfoArrEnumerator directly.
  /// </summary>
  IEnumerator<ResultInfo> IEnumerable<ResultInfo>.GetEnumerator() {
    return GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ResultInfoArrEnumerator(this);
  }

  public ResultInfoArrEnumerator GetEnumerator() {
    return new ResultInfoArrEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ResultInfoArrEnumerator : IEnumerator, IEnumerator<ResultInfo>, IDisposable
  {
    private ResultInfoArr collectionRef;
    private int currentIndex;
    /// <summary>
    /// Null before the first MoveNext and after any MoveNext that fails; Current treats null as a
    /// modified collection.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at construction; MoveNext compares the live count against it to detect a
    /// change of size.
    /// </summary>
    private int currentSize;

    /// <summary>
    /// Starts before the first element (index -1), so Current throws until MoveNext succeeds.
    /// </summary>
    public ResultInfoArrEnumerator(ResultInfoArr collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ResultInfo Current
    {
      get
      {
        // The checks run in this order: not started, past the captured size, then a cleared
        // currentObject.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ResultInfo)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current
    {
      get
      {
        return Current;
      }
    }

    /// <summary>
    /// Reads Count again on every call. It advances only when the next index is below that count
    /// and the count still equals the captured one; for example, a captured 3 with one element
    /// since removed gives size 2, and it stops at once. Each element comes through the indexer, so
    /// Current is a non-owning wrapper.
    /// </summary>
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

    /// <summary>
    /// The position is cleared before the size check, so even when it throws the enumerator is back
    /// before the first element.
    /// </summary>
    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
        throw new InvalidOperationException("Collection modified.");
    }

    /// <summary>
    /// Only resets the position; the collection itself is not disposed.
    /// </summary>
    public void Dispose()
    {
      currentIndex = -1;
      currentObject = null;
    }
  }

  /// <summary>
  /// Creates an empty native array that this wrapper owns.
  /// </summary>
  public ResultInfoArr() : this(ugPINVOKE.new_ResultInfoArr__SWIG_0(), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy constructor; a null other reaches the native side as a null pointer.
  /// </summary>
  public ResultInfoArr(ResultInfoArr other) : this(ugPINVOKE.new_ResultInfoArr__SWIG_1(ResultInfoArr.getCPtr(other)), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    ugPINVOKE.ResultInfoArr_Clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ResultInfo x) {
    ugPINVOKE.ResultInfoArr_Add(swigCPtr, ResultInfo.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The private size, empty, capacity and reserve helpers back Count, IsEmpty and Capacity.
  /// </summary>
  private uint size() {
    uint ret = ugPINVOKE.ResultInfoArr_size(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = ugPINVOKE.ResultInfoArr_empty(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = ugPINVOKE.ResultInfoArr_capacity(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    ugPINVOKE.ResultInfoArr_reserve(swigCPtr, n);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Passes capacity straight to the native constructor, without the range check the Capacity
  /// setter applies.
  /// </summary>
  public ResultInfoArr(int capacity) : this(ugPINVOKE.new_ResultInfoArr__SWIG_2(capacity), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Owning wrapper, used by CopyTo, so copied elements delete their native object on disposal.
  /// </summary>
  private ResultInfo getitemcopy(int index) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.ResultInfoArr_getitemcopy(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Non-owning wrapper, used by the indexer and therefore by the enumerator.
  /// </summary>
  private ResultInfo getitem(int index) {
    ResultInfo ret = new ResultInfo(ugPINVOKE.ResultInfoArr_getitem(swigCPtr, index), false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes val by handle; the array keeps no managed reference to val.
  /// </summary>
  private void setitem(int index, ResultInfo val) {
    ugPINVOKE.ResultInfoArr_setitem(swigCPtr, index, ResultInfo.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// AddRange, InsertRange and SetRange pass the other array by handle; a null values becomes a
  /// null pointer.
  /// </summary>
  public void AddRange(ResultInfoArr values) {
    ugPINVOKE.ResultInfoArr_AddRange(swigCPtr, ResultInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null native result becomes null; otherwise the caller owns the new array.
  /// </summary>
  public ResultInfoArr GetRange(int index, int count) {
    IntPtr cPtr = ugPINVOKE.ResultInfoArr_GetRange(swigCPtr, index, count);
    ResultInfoArr ret = (cPtr == IntPtr.Zero) ? null : new ResultInfoArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ResultInfo x) {
    ugPINVOKE.ResultInfoArr_Insert(swigCPtr, index, ResultInfo.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ResultInfoArr values) {
    ugPINVOKE.ResultInfoArr_InsertRange(swigCPtr, index, ResultInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Index checking for RemoveAt, RemoveRange, Insert and Reverse is done only by the native call;
  /// its errors come back as the pending exception.
  /// </summary>
  public void RemoveAt(int index) {
    ugPINVOKE.ResultInfoArr_RemoveAt(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ugPINVOKE.ResultInfoArr_RemoveRange(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static factory with the same null handling and ownership as GetRange.
  /// </summary>
  public static ResultInfoArr Repeat(ResultInfo value, int count) {
    IntPtr cPtr = ugPINVOKE.ResultInfoArr_Repeat(ResultInfo.getCPtr(value), count);
    ResultInfoArr ret = (cPtr == IntPtr.Zero) ? null : new ResultInfoArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ugPINVOKE.ResultInfoArr_Reverse__SWIG_0(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    ugPINVOKE.ResultInfoArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ResultInfoArr values) {
    ugPINVOKE.ResultInfoArr_SetRange(swigCPtr, index, ResultInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
