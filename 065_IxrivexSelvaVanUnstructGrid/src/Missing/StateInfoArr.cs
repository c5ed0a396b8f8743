namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// List of StateInfo kept in native memory (generated half missing from the sources; the same
/// vector wrapper as ResultInfoArr).
/// </summary>
public class StateInfoArr : IDisposable, IEnumerable<StateInfo>
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public StateInfoArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(StateInfoArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(StateInfoArr obj) {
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

  ~StateInfoArr() {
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
          ugPINVOKE.delete_StateInfoArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public StateInfoArr(System.Collections.IEnumerable c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (StateInfo element in c) {
      this.Add(element);
    }
  }

  public StateInfoArr(System.Collections.Generic.IEnumerable<StateInfo> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (StateInfo element in c) {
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

  public StateInfo this[int index]  {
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

  public void CopyTo(StateInfo[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(StateInfo[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, StateInfo[] array, int arrayIndex, int count)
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

  public StateInfo[] ToArray() {
    StateInfo[] array = new StateInfo[this.Count];
    this.CopyTo(array);
    return array;
  }

  IEnumerator<StateInfo> IEnumerable<StateInfo>.GetEnumerator() {
    return GetEnumerator();
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new StateInfoArrEnumerator(this);
  }

  public StateInfoArrEnumerator GetEnumerator() {
    return new StateInfoArrEnumerator(this);
  }

  public sealed class StateInfoArrEnumerator : IEnumerator, IEnumerator<StateInfo>, IDisposable
  {
    private StateInfoArr collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public StateInfoArrEnumerator(StateInfoArr collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    public StateInfo Current
    {
      get
      {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (StateInfo)currentObject;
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

  public StateInfoArr() : this(ugPINVOKE.new_StateInfoArr__SWIG_0(), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public StateInfoArr(StateInfoArr other) : this(ugPINVOKE.new_StateInfoArr__SWIG_1(StateInfoArr.getCPtr(other)), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    ugPINVOKE.StateInfoArr_Clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Add(StateInfo x) {
    ugPINVOKE.StateInfoArr_Add(swigCPtr, StateInfo.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private uint size() {
    uint ret = ugPINVOKE.StateInfoArr_size(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = ugPINVOKE.StateInfoArr_empty(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = ugPINVOKE.StateInfoArr_capacity(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    ugPINVOKE.StateInfoArr_reserve(swigCPtr, n);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public StateInfoArr(int capacity) : this(ugPINVOKE.new_StateInfoArr__SWIG_2(capacity), true) {
  if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private StateInfo getitemcopy(int index) {
    StateInfo ret = new StateInfo(ugPINVOKE.StateInfoArr_getitemcopy(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private StateInfo getitem(int index) {
    StateInfo ret = new StateInfo(ugPINVOKE.StateInfoArr_getitem(swigCPtr, index), false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, StateInfo val) {
    ugPINVOKE.StateInfoArr_setitem(swigCPtr, index, StateInfo.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(StateInfoArr values) {
    ugPINVOKE.StateInfoArr_AddRange(swigCPtr, StateInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public StateInfoArr GetRange(int index, int count) {
    IntPtr cPtr = ugPINVOKE.StateInfoArr_GetRange(swigCPtr, index, count);
    StateInfoArr ret = (cPtr == IntPtr.Zero) ? null : new StateInfoArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, StateInfo x) {
    ugPINVOKE.StateInfoArr_Insert(swigCPtr, index, StateInfo.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, StateInfoArr values) {
    ugPINVOKE.StateInfoArr_InsertRange(swigCPtr, index, StateInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    ugPINVOKE.StateInfoArr_RemoveAt(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    ugPINVOKE.StateInfoArr_RemoveRange(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public static StateInfoArr Repeat(StateInfo value, int count) {
    IntPtr cPtr = ugPINVOKE.StateInfoArr_Repeat(StateInfo.getCPtr(value), count);
    StateInfoArr ret = (cPtr == IntPtr.Zero) ? null : new StateInfoArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    ugPINVOKE.StateInfoArr_Reverse__SWIG_0(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Reverse(int index, int count) {
    ugPINVOKE.StateInfoArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, StateInfoArr values) {
    ugPINVOKE.StateInfoArr_SetRange(swigCPtr, index, StateInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
