namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// List of ResultsQueryResultPosition kept in native memory (generated half missing from the sources; the same
/// vector wrapper as ResultInfoArr).
/// </summary>
public class ResultsQueryResultPositionArr : IDisposable, IEnumerable<ResultsQueryResultPosition>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ResultsQueryResultPositionArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ResultsQueryResultPositionArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(ResultsQueryResultPositionArr obj) {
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

  ~ResultsQueryResultPositionArr() {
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
          ugPINVOKE.delete_ResultsQueryResultPositionArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ResultsQueryResultPositionArr(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ResultsQueryResultPosition element in c) {
      this.Add(element);
    }
  }

  public ResultsQueryResultPositionArr(System.Collections.Generic.IEnumerable<ResultsQueryResultPosition> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ResultsQueryResultPosition element in c) {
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

  public ResultsQueryResultPosition this[int index]  {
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

  public void CopyTo(ResultsQueryResultPosition[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ResultsQueryResultPosition[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, ResultsQueryResultPosition[] array, int arrayIndex, int count)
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

  public ResultsQueryResultPosition[] ToArray() {
    ResultsQueryResultPosition[] array = new ResultsQueryResultPosition[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<ResultsQueryResultPosition> IEnumerable<ResultsQueryResultPosition>.GetEnumerator() {
    return GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ResultsQueryResultPositionArrEnumerator(this);
  }

  public ResultsQueryResultPositionArrEnumerator GetEnumerator() {
    return new ResultsQueryResultPositionArrEnumerator(this);
  }

  public sealed class ResultsQueryResultPositionArrEnumerator : IEnumerator, IEnumerator<ResultsQueryResultPosition>, IDisposable
  {
    private ResultsQueryResultPositionArr collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public ResultsQueryResultPositionArrEnumerator(ResultsQueryResultPositionArr collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public ResultsQueryResultPosition Current
    {
      get
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ResultsQueryResultPosition)currentObject;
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

  public ResultsQueryResultPositionArr() : this(ugPINVOKE.new_ResultsQueryResultPositionArr__SWIG_0(), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResultsQueryResultPositionArr(ResultsQueryResultPositionArr other) : this(ugPINVOKE.new_ResultsQueryResultPositionArr__SWIG_1(ResultsQueryResultPositionArr.getCPtr(other)), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    ugPINVOKE.ResultsQueryResultPositionArr_Clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(ResultsQueryResultPosition x) {
    ugPINVOKE.ResultsQueryResultPositionArr_Add(swigCPtr, ResultsQueryResultPosition.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = ugPINVOKE.ResultsQueryResultPositionArr_size(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = ugPINVOKE.ResultsQueryResultPositionArr_empty(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = ugPINVOKE.ResultsQueryResultPositionArr_capacity(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    ugPINVOKE.ResultsQueryResultPositionArr_reserve(swigCPtr, n);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResultsQueryResultPositionArr(int capacity) : this(ugPINVOKE.new_ResultsQueryResultPositionArr__SWIG_2(capacity), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private ResultsQueryResultPosition getitemcopy(int index) {
    ResultsQueryResultPosition ret = new ResultsQueryResultPosition(ugPINVOKE.ResultsQueryResultPositionArr_getitemcopy(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ResultsQueryResultPosition getitem(int index) {
    ResultsQueryResultPosition ret = new ResultsQueryResultPosition(ugPINVOKE.ResultsQueryResultPositionArr_getitem(swigCPtr, index), false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ResultsQueryResultPosition val) {
    ugPINVOKE.ResultsQueryResultPositionArr_setitem(swigCPtr, index, ResultsQueryResultPosition.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ResultsQueryResultPositionArr values) {
    ugPINVOKE.ResultsQueryResultPositionArr_AddRange(swigCPtr, ResultsQueryResultPositionArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public ResultsQueryResultPositionArr GetRange(int index, int count) {
    IntPtr cPtr = ugPINVOKE.ResultsQueryResultPositionArr_GetRange(swigCPtr, index, count);
    ResultsQueryResultPositionArr ret = (cPtr == IntPtr.Zero) ? null : new ResultsQueryResultPositionArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ResultsQueryResultPosition x) {
    ugPINVOKE.ResultsQueryResultPositionArr_Insert(swigCPtr, index, ResultsQueryResultPosition.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ResultsQueryResultPositionArr values) {
    ugPINVOKE.ResultsQueryResultPositionArr_InsertRange(swigCPtr, index, ResultsQueryResultPositionArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ugPINVOKE.ResultsQueryResultPositionArr_RemoveAt(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ugPINVOKE.ResultsQueryResultPositionArr_RemoveRange(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ResultsQueryResultPositionArr Repeat(ResultsQueryResultPosition value, int count) {
    IntPtr cPtr = ugPINVOKE.ResultsQueryResultPositionArr_Repeat(ResultsQueryResultPosition.getCPtr(value), count);
    ResultsQueryResultPositionArr ret = (cPtr == IntPtr.Zero) ? null : new ResultsQueryResultPositionArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ugPINVOKE.ResultsQueryResultPositionArr_Reverse__SWIG_0(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    ugPINVOKE.ResultsQueryResultPositionArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ResultsQueryResultPositionArr values) {
    ugPINVOKE.ResultsQueryResultPositionArr_SetRange(swigCPtr, index, ResultsQueryResultPositionArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
