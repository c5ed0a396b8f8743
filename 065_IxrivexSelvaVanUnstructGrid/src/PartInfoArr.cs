namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// An Array of PartInfo
/// </summary>
public class PartInfoArr : IDisposable, global::System.Collections.IEnumerable, global::System.Collections.Generic.IEnumerable<PartInfo>
 {
  /// <summary>
  /// Native pointer held as a HandleRef so this wrapper stays alive until each P/Invoke call that
  /// receives it has returned.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native array and everything it holds.
  /// </summary>
  protected bool swigCMemOwn;

  public PartInfoArr(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(PartInfoArr obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Gives the native array to the caller. Throws unless this wrapper owns it. Afterwards this
  /// wrapper is empty.
  /// </summary>
  public static HandleRef swigRelease(PartInfoArr obj) {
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

  ~PartInfoArr() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock stops the finalizer and Dispose from both deleting. The zeroed handle makes repeat
    // calls do nothing.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_PartInfoArr(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <param name="c">A collection (IEnumerable) of PartInfo</param>
  /// <summary>
  /// Constructor. Creates a new PartInfoArr from a collection of PartInfos
  /// </summary>
  public PartInfoArr(global::System.Collections.IEnumerable c) : this() {
    // Checked before any item is added. An element that is not a PartInfo throws
    // InvalidCastException from the foreach cast, and the items added before it stay in the array.
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (PartInfo element in c) {
      this.Add(element);
    }
  }

  /// <param name="c">A collection (IEnumerable) of PartInfo</param>
  /// <summary>
  /// Constructor. Creates a new PartInfoArr from a collection of PartInfos
  /// </summary>
  public PartInfoArr(global::System.Collections.Generic.IEnumerable<PartInfo> c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (PartInfo element in c) {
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
  /// The getter returns a wrapper that does not own the native element, so disposing it never frees
  /// the element.
  /// </summary>
  public PartInfo this[int index]  {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      // Native capacity is unsigned. A value above int.MaxValue would come out negative after this
      // cast.
      return (int)capacity();
    }
    set {
      // Negative values are rejected before the uint cast, which would turn -1 into 4294967295.
      // Capacity may not drop below Count.
      if (value < 0 || (uint)value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public bool IsEmpty {
    get {
      return empty();
    }
  }

  /// <summary>
  /// Number of items in the array
  /// </summary>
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

  public void CopyTo(PartInfo[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(PartInfo[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, PartInfo[] array, int arrayIndex, int count)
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
    // With Count 5, index 3 and count 3, index+count is 6, so the call throws and nothing is
    // copied.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Uses owning wrappers from getitemcopy, unlike the indexer, so each array entry must be
    // disposed separately.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  public PartInfo[] ToArray() {
    PartInfo[] array = new PartInfo[this.Count];
    this.CopyTo(array);
    return array;
  }

  global::System.Collections.Generic.IEnumerator<PartInfo> global::System.Collections.Generic.IEnumerable<PartInfo>.GetEnumerator() {
    return new PartInfoArrEnumerator(this);
  }

  global::System.Collections.IEnumerator global::System.Collections.IEnumerable.GetEnumerator() {
    return new PartInfoArrEnumerator(this);
  }

  /// <summary>
  /// The public overload returns the concrete enumerator, so foreach over a PartInfoArr needs no
  /// interface cast.
  /// </summary>
  public PartInfoArrEnumerator GetEnumerator() {
    return new PartInfoArrEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class PartInfoArrEnumerator : global::System.Collections.IEnumerator, global::System.Collections.Generic.IEnumerator<PartInfo>
  {
    private PartInfoArr collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Count is captured at creation. A change in size afterwards ends enumeration, but changes to
    /// single elements go unnoticed.
    /// </summary>
    private int currentSize;

    public PartInfoArrEnumerator(PartInfoArr collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public PartInfo Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        // currentObject is null after MoveNext has returned false, so Current throws at that
        // point.
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (PartInfo)currentObject;
      }
    }

    // IEnumerator
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    // IEnumerator
    public bool MoveNext() {
      int size = collectionRef.Count;
      // Returns false without throwing when the size differs from the snapshot. The following
      // Reset throws for the same reason.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        // Goes through the indexer, so the items yielded do not own their native elements.
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    // IEnumerator
    public void Reset() {
      // The position is cleared before the size check, so the enumerator is reset even when the
      // check throws.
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


  /// <summary>
  ///  Constructor
  /// </summary>
  public PartInfoArr() : this(ugPINVOKE.new_PartInfoArr__SWIG_0(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Copy Constructor
  /// </summary>
  public PartInfoArr(PartInfoArr other) : this(ugPINVOKE.new_PartInfoArr__SWIG_1(PartInfoArr.getCPtr(other)), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///  Clears the array
  /// </summary>
  public void Clear() {
    ugPINVOKE.PartInfoArr_Clear(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="x">Item</param>
  /// <summary>
  /// Adds a new item to the end of the array
  /// </summary>
  public void Add(PartInfo x) {
    ugPINVOKE.PartInfoArr_Add(swigCPtr, PartInfo.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Native size is unsigned. Count and Capacity convert it to int.
  /// </summary>
  private uint size() {
    uint ret = ugPINVOKE.PartInfoArr_size(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private bool empty() {
    bool ret = ugPINVOKE.PartInfoArr_empty(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint capacity() {
    uint ret = ugPINVOKE.PartInfoArr_capacity(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void reserve(uint n) {
    ugPINVOKE.PartInfoArr_reserve(swigCPtr, n);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="capacity">Capacity</param>
  /// <summary>
  /// Constructor
  /// </summary>
  public PartInfoArr(int capacity) : this(ugPINVOKE.new_PartInfoArr__SWIG_2(capacity), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  private PartInfo getitemcopy(int index) {
    // The wrapper owns the returned object (true) and deletes it on Dispose.
    PartInfo ret = new PartInfo(ugPINVOKE.PartInfoArr_getitemcopy(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private PartInfo getitem(int index) {
    // The wrapper does not own the element (false). The array keeps responsibility for freeing it.
    PartInfo ret = new PartInfo(ugPINVOKE.PartInfoArr_getitem(swigCPtr, index), false);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, PartInfo val) {
    ugPINVOKE.PartInfoArr_setitem(swigCPtr, index, PartInfo.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="values">Items to add</param>
  /// <summary>
  /// Adds the items in the 'values' array to the end of this array
  /// </summary>
  public void AddRange(PartInfoArr values) {
    ugPINVOKE.PartInfoArr_AddRange(swigCPtr, PartInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="index">Index</param>
  /// <param name="count">Count</param>
  /// <summary>
  /// Returns a subrange of the array
  /// </summary>
  public PartInfoArr GetRange(int index, int count) {
    IntPtr cPtr = ugPINVOKE.PartInfoArr_GetRange(swigCPtr, index, count);
    // Null when the native side returns a zero pointer. Otherwise the caller owns the new array.
    PartInfoArr ret = (cPtr == IntPtr.Zero) ? null : new PartInfoArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="index">Index</param>
  /// <param name="x">Item</param>
  /// <summary>
  /// Inserts an item at an arbitrary position in the array
  /// </summary>
  public void Insert(int index, PartInfo x) {
    ugPINVOKE.PartInfoArr_Insert(swigCPtr, index, PartInfo.getCPtr(x));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="index">Index</param>
  /// <param name="values">Items</param>
  /// <summary>
  /// Inserts the elements of a PartInfo array starting at an arbitrary position in the array
  /// </summary>
  public void InsertRange(int index, PartInfoArr values) {
    ugPINVOKE.PartInfoArr_InsertRange(swigCPtr, index, PartInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="index">Index</param>
  /// <summary>
  /// Removes the element at the given position in the array
  /// </summary>
  public void RemoveAt(int index) {
    ugPINVOKE.PartInfoArr_RemoveAt(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="index">Index</param>
  /// <param name="count">Count</param>
  /// <summary>
  /// Removes a number of elements starting at a given index
  /// </summary>
  public void RemoveRange(int index, int count) {
    ugPINVOKE.PartInfoArr_RemoveRange(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="value">Value</param>
  /// <param name="count">Count</param>
  /// <summary>
  /// Creates a new array with a certain number of elements
  /// </summary>
  public static PartInfoArr Repeat(PartInfo value, int count) {
    IntPtr cPtr = ugPINVOKE.PartInfoArr_Repeat(PartInfo.getCPtr(value), count);
    // Null on a zero native pointer. Otherwise the caller owns the new array.
    PartInfoArr ret = (cPtr == IntPtr.Zero) ? null : new PartInfoArr(cPtr, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <param name="index">Index</param>
  /// <param name="count">Count</param>
  /// <summary>
  /// Reverses the order of the elements in the given range
  /// </summary>
  public void Reverse(int index, int count) {
    ugPINVOKE.PartInfoArr_Reverse__SWIG_1(swigCPtr, index, count);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  ///  Reverses the order of the elements in the array
  /// </summary>
  public void Reverse() {
    ugPINVOKE.PartInfoArr_Reverse__SWIG_0(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <param name="index">Index</param>
  /// <param name="values">Items</param>
  /// <summary>
  /// Sets a range of elements in the array
  /// </summary>
  public void SetRange(int index, PartInfoArr values) {
    ugPINVOKE.PartInfoArr_SetRange(swigCPtr, index, PartInfoArr.getCPtr(values));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
