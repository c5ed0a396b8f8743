namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// List of SymmetricTensor kept in native memory (generated half missing from the sources; the same
/// vector wrapper as ResultInfoArr).
/// </summary>
public class SymmetricTensorArr : IDisposable, IEnumerable<SymmetricTensor>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SymmetricTensorArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SymmetricTensorArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(SymmetricTensorArr obj) {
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

  ~SymmetricTensorArr() {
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
          ugPINVOKE.delete_SymmetricTensorArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SymmetricTensorArr(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SymmetricTensor element in c) {
      this.Add(element);
    }
  }

  public SymmetricTensorArr(System.Collections.Generic.IEnumerable<SymmetricTensor> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (SymmetricTensor element in c) {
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

  public SymmetricTensor this[int index]  {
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

  public void CopyTo(SymmetricTensor[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(SymmetricTensor[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, SymmetricTensor[] array, int arrayIndex, int count)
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

  public SymmetricTensor[] ToArray() {
    SymmetricTensor[] array = new SymmetricTensor[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<SymmetricTensor> IEnumerable<SymmetricTensor>.GetEnumerator() {
    return GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new SymmetricTensorArrEnumerator(this);
  }

  public SymmetricTensorArrEnumerator GetEnumerator() {
    return new SymmetricTensorArrEnumerator(this);
  }

  public sealed class SymmetricTensorArrEnumerator : IEnumerator, IEnumerator<SymmetricTensor>, IDisposable
  {
    private SymmetricTensorArr collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public SymmetricTensorArrEnumerator(SymmetricTensorArr collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public SymmetricTensor Current
    {
      get
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (SymmetricTensor)currentObject;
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

  public SymmetricTensorArr() : this(ugPINVOKE.new_SymmetricTensorArr__SWIG_0(), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public SymmetricTensorArr(SymmetricTensorArr other) : this(ugPINVOKE.new_SymmetricTensorArr__SWIG_1(SymmetricTensorArr.getCPtr(other)), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    ugPINVOKE.SymmetricTensorArr_Clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(SymmetricTensor x) {
    ugPINVOKE.SymmetricTensorArr_Add(swigCPtr, SymmetricTensor.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = ugPINVOKE.SymmetricTensorArr_size(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = ugPINVOKE.SymmetricTensorArr_empty(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = ugPINVOKE.SymmetricTensorArr_capacity(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    ugPINVOKE.SymmetricTensorArr_reserve(swigCPtr, n);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public SymmetricTensorArr(int capacity) : this(ugPINVOKE.new_SymmetricTensorArr__SWIG_2(capacity), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private SymmetricTensor getitemcopy(int index) {
    SymmetricTensor ret = new SymmetricTensor(ugPINVOKE.SymmetricTensorArr_getitemcopy(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private SymmetricTensor getitem(int index) {
    SymmetricTensor ret = new SymmetricTensor(ugPINVOKE.SymmetricTensorArr_getitem(swigCPtr, index), false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, SymmetricTensor val) {
    ugPINVOKE.SymmetricTensorArr_setitem(swigCPtr, index, SymmetricTensor.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(SymmetricTensorArr values) {
    ugPINVOKE.SymmetricTensorArr_AddRange(swigCPtr, SymmetricTensorArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public SymmetricTensorArr GetRange(int index, int count) {
    IntPtr cPtr = ugPINVOKE.SymmetricTensorArr_GetRange(swigCPtr, index, count);
    SymmetricTensorArr ret = (cPtr == IntPtr.Zero) ? null : new SymmetricTensorArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, SymmetricTensor x) {
    ugPINVOKE.SymmetricTensorArr_Insert(swigCPtr, index, SymmetricTensor.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, SymmetricTensorArr values) {
    ugPINVOKE.SymmetricTensorArr_InsertRange(swigCPtr, index, SymmetricTensorArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ugPINVOKE.SymmetricTensorArr_RemoveAt(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ugPINVOKE.SymmetricTensorArr_RemoveRange(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static SymmetricTensorArr Repeat(SymmetricTensor value, int count) {
    IntPtr cPtr = ugPINVOKE.SymmetricTensorArr_Repeat(SymmetricTensor.getCPtr(value), count);
    SymmetricTensorArr ret = (cPtr == IntPtr.Zero) ? null : new SymmetricTensorArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ugPINVOKE.SymmetricTensorArr_Reverse__SWIG_0(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    ugPINVOKE.SymmetricTensorArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, SymmetricTensorArr values) {
    ugPINVOKE.SymmetricTensorArr_SetRange(swigCPtr, index, SymmetricTensorArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
