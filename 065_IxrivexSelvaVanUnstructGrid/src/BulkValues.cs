namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class BulkValues : IDisposable {
  /// <summary>
  /// Native address wrapped with this object as the HandleRef owner, which keeps the wrapper
  /// reachable for the length of a native call that uses it. Once disposed it holds a zero handle,
  /// and every property then passes that zero handle to the native side.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True while Dispose must delete the native object. Dispose and swigRelease both clear it before
  /// anything else, so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer. Pass cMemoryOwn false when another object keeps ownership,
  /// so Dispose zeroes the handle but leaves the memory alone.
  /// </summary>
  public BulkValues(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle rather than throwing here, so native calls handed a null
  /// BulkValues receive a null pointer.
  /// </summary>
  public static HandleRef getCPtr(BulkValues obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Moves ownership out of this wrapper. It throws ApplicationException if this wrapper does not
  /// own the memory; otherwise it clears the flag before Dispose, so the handle is zeroed without a
  /// delete and the returned handle still points at live memory. A null argument yields a zero
  /// handle.
  /// </summary>
  public static HandleRef swigRelease(BulkValues obj) {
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
  /// Runs only if Dispose was never called, because Dispose suppresses finalization. It frees owned
  /// memory through the same path.
  /// </summary>
  ~BulkValues() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Locks on this instance so that two concurrent Dispose calls cannot both delete. The disposing
  /// flag is never read, so the finalizer and explicit disposal do the same work. A second call
  /// finds a zero handle and returns without action.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_BulkValues(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each getter and setter makes exactly one native call, so a read returns whatever the native
  /// field holds at that moment. Two reads of the same property can differ if the native object is
  /// written between them, for example by BulkCalculation.getPartValues.
  /// </summary>
  public uint globalGeometryIndex {
    set {
      ugPINVOKE.BulkValues_globalGeometryIndex_set(swigCPtr, value);
      // Checked after every native call so that an error raised during the call surfaces here as a
      // managed exception. The setter has no return value to carry a failure, so this check is its
      // only signal.
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.BulkValues_globalGeometryIndex_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Signed, unlike globalGeometryIndex, matching the int partId argument of
  /// BulkCalculation.getPartValues.
  /// </summary>
  public int partId {
    set {
      ugPINVOKE.BulkValues_partId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      int ret = ugPINVOKE.BulkValues_partId_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double minimumValue {
    set {
      ugPINVOKE.BulkValues_minimumValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_minimumValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double maximumValue {
    set {
      ugPINVOKE.BulkValues_maximumValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_maximumValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double averageValue {
    set {
      ugPINVOKE.BulkValues_averageValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_averageValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unlike the minimum and maximum, the average and resultant have no Position property; only
  /// extremes come with a Vec3d location.
  /// </summary>
  public double resultant {
    set {
      ugPINVOKE.BulkValues_resultant_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_resultant_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes the native handle taken from Vec3d.getCPtr, not managed coordinates.
  /// </summary>
  public Vec3d minimumValuePosition {
    set {
      ugPINVOKE.BulkValues_minimumValuePosition_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.BulkValues_minimumValuePosition_get(swigCPtr);
      // A zero pointer yields null. Otherwise the wrapper is built with false as its ownership
      // argument, the same flag this class uses to skip the native delete. The Vec3d holds no
      // reference to this BulkValues, so do not dispose this object while the returned Vec3d is
      // still in use.
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d maximumValuePosition {
    set {
      ugPINVOKE.BulkValues_maximumValuePosition_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.BulkValues_maximumValuePosition_get(swigCPtr);
      // Same non-owning wrapper as the minimum position: null on a zero pointer, and valid only
      // while this BulkValues stays undisposed.
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The volume-prefixed fields form a second group that mirrors the plain minimum, maximum,
  /// average and resultant, each extreme with its own position property.
  /// </summary>
  public double volumeMinimumValue {
    set {
      ugPINVOKE.BulkValues_volumeMinimumValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_volumeMinimumValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double volumeMaximumValue {
    set {
      ugPINVOKE.BulkValues_volumeMaximumValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_volumeMaximumValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double volumeAverageValue {
    set {
      ugPINVOKE.BulkValues_volumeAverageValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_volumeAverageValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double volumeResultant {
    set {
      ugPINVOKE.BulkValues_volumeResultant_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_volumeResultant_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Returns a non-owning wrapper, or null on a zero pointer, like every Vec3d getter in this
  /// class.
  /// </summary>
  public Vec3d volumeMinimumValuePosition {
    set {
      ugPINVOKE.BulkValues_volumeMinimumValuePosition_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.BulkValues_volumeMinimumValuePosition_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d volumeMaximumValuePosition {
    set {
      ugPINVOKE.BulkValues_volumeMaximumValuePosition_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.BulkValues_volumeMaximumValuePosition_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The node group has a minimum, maximum and average with positions but no resultant, unlike the
  /// plain and volume groups.
  /// </summary>
  public double nodeMinimumValue {
    set {
      ugPINVOKE.BulkValues_nodeMinimumValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_nodeMinimumValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double nodeMaximumValue {
    set {
      ugPINVOKE.BulkValues_nodeMaximumValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_nodeMaximumValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double nodeAverageValue {
    set {
      ugPINVOKE.BulkValues_nodeAverageValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_nodeAverageValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d nodeMinimumValuePosition {
    set {
      ugPINVOKE.BulkValues_nodeMinimumValuePosition_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.BulkValues_nodeMinimumValuePosition_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d nodeMaximumValuePosition {
    set {
      ugPINVOKE.BulkValues_nodeMaximumValuePosition_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.BulkValues_nodeMaximumValuePosition_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The volume-node group likewise has minimum, maximum and average with positions and no
  /// resultant.
  /// </summary>
  public double volumeNodeMinimumValue {
    set {
      ugPINVOKE.BulkValues_volumeNodeMinimumValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_volumeNodeMinimumValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double volumeNodeMaximumValue {
    set {
      ugPINVOKE.BulkValues_volumeNodeMaximumValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_volumeNodeMaximumValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double volumeNodeAverageValue {
    set {
      ugPINVOKE.BulkValues_volumeNodeAverageValue_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_volumeNodeAverageValue_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d volumeNodeMinimumValuePosition {
    set {
      ugPINVOKE.BulkValues_volumeNodeMinimumValuePosition_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.BulkValues_volumeNodeMinimumValuePosition_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d volumeNodeMaximumValuePosition {
    set {
      ugPINVOKE.BulkValues_volumeNodeMaximumValuePosition_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.BulkValues_volumeNodeMaximumValuePosition_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The setter passes any double through unchecked, including negative values and NaN.
  /// </summary>
  public double area {
    set {
      ugPINVOKE.BulkValues_area_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_area_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public double volume {
    set {
      ugPINVOKE.BulkValues_volume_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      double ret = ugPINVOKE.BulkValues_volume_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Unsigned counts. The setter does not check them against nodeCount, elementCount or each other.
  /// </summary>
  public uint surfaceCount {
    set {
      ugPINVOKE.BulkValues_surfaceCount_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.BulkValues_surfaceCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint nodeCount {
    set {
      ugPINVOKE.BulkValues_nodeCount_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.BulkValues_nodeCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public uint elementCount {
    set {
      ugPINVOKE.BulkValues_elementCount_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      uint ret = ugPINVOKE.BulkValues_elementCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The centroid follows the same Vec3d pattern: the setter sends a handle, and the getter returns
  /// a non-owning wrapper or null.
  /// </summary>
  public Vec3d centroid {
    set {
      ugPINVOKE.BulkValues_centroid_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.BulkValues_centroid_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// The bounding-box corners are separate properties; nothing here checks that the minimum corner
  /// lies below the maximum on each axis.
  /// </summary>
  public Vec3d boundingBoxMinimum {
    set {
      ugPINVOKE.BulkValues_boundingBoxMinimum_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.BulkValues_boundingBoxMinimum_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public Vec3d boundingBoxMaximum {
    set {
      ugPINVOKE.BulkValues_boundingBoxMaximum_set(swigCPtr, Vec3d.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
    get {
      IntPtr cPtr = ugPINVOKE.BulkValues_boundingBoxMaximum_get(swigCPtr);
      Vec3d ret = (cPtr == IntPtr.Zero) ? null : new Vec3d(cPtr, false);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  /// <summary>
  /// Allocates a new native object and takes ownership, so Dispose or the finalizer deletes it. If
  /// the native side reports an error, the exception is thrown after the wrapper already owns the
  /// pointer, leaving the finalizer to free it.
  /// </summary>
  public BulkValues() : this(ugPINVOKE.new_BulkValues(), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

}

}
