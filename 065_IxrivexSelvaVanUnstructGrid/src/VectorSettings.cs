/*
 * Wraps a native set of vector display options held on a RefCountedObject base: scaling, clamping,
 * length filtering, colour, arrow shape and drawing limits. Each property reads or writes one
 * native field through ugPINVOKE and then rethrows any error the native side recorded. Scale mode
 * and factor, the clamping range and the length-filtering range have read-only properties. They
 * change only through paired methods that set both values in one call. Enums cross the boundary as
 * plain ints cast both ways, so the numbers assigned in the nested enums are exactly what the
 * native side sends and receives.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

using System;
using System.Runtime.InteropServices;

public class VectorSettings : RefCountedObject {
  /// <summary>
  /// Hides the base field. The base keeps the upcast pointer passed in by the constructor.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// Both pointers come from one native object, so the base and this class refer to the same
  /// settings.
  /// </summary>
  public VectorSettings(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.VectorSettings_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(VectorSettings obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public new static HandleRef swigRelease(VectorSettings obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      // Ownership is cleared first, so Dispose zeroes this class's pointer without deleting, and
      // the pointer stays valid for the caller.
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    // The lock makes concurrent disposal run one at a time, and a zeroed handle turns repeat calls
    // into no-ops.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes through the derived type before base.Dispose runs, with the ownership flag
          // already false.
          ugPINVOKE.delete_VectorSettings(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    // Makes two native calls. For example, factor 2.5 with ABSOLUTE_SCALING gives "scaleFactor=2.5
    // - scaleMode=ABSOLUTE_SCALING". Any mode other than ABSOLUTE_SCALING prints RELATIVE_SCALING.
    // The number uses the current culture's format.
    return "scaleFactor=" + ScaleFactor.ToString() + " - scaleMode=" + (VectorScaleMode == ScaleMode.ABSOLUTE_SCALING ? "ABSOLUTE_SCALING" : "RELATIVE_SCALING");
  }

  public void setScaleFactor(VectorSettings.ScaleMode mode, double scaleFactor) {
    // Mode and factor are set together. The cast sends 0 for ABSOLUTE_SCALING and 1 for
    // RELATIVE_SCALING.
    ugPINVOKE.VectorSettings_setScaleFactor(swigCPtr, (int)mode, scaleFactor);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns the per-axis factor as a new owned Vec3d. setAnisotropicScaleFactor sets it together
  /// with a scale mode.
  /// </summary>
  public Vec3d anisotopicScaleFactor() {
    Vec3d ret = new Vec3d(ugPINVOKE.VectorSettings_anisotopicScaleFactor(swigCPtr), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setAnisotropicScaleFactor(VectorSettings.ScaleMode mode, Vec3d anisotopicScaleFactor) {
    // A null Vec3d becomes a zero handle through getCPtr.
    ugPINVOKE.VectorSettings_setAnisotropicScaleFactor(swigCPtr, (int)mode, Vec3d.getCPtr(anisotopicScaleFactor));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setClampingRange(double min, double max) {
    // The minimum and maximum are passed unchanged, with no ordering check in this wrapper.
    // IsClampingEnabled and the ClampingRange properties read the native state back.
    ugPINVOKE.VectorSettings_setClampingRange(swigCPtr, min, max);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disableClamping() {
    // This and setClampingRange are the only shown ways to change clamping, because its properties
    // have no setters.
    ugPINVOKE.VectorSettings_disableClamping(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setLengthFilteringRange(double min, double max) {
    // Same pairing as clamping. No min-to-max check is made here, and the state is read back
    // through IsLengthFilteringEnabled and the LengthFiltering properties.
    ugPINVOKE.VectorSettings_setLengthFilteringRange(swigCPtr, min, max);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void disableLengthFiltering() {
    ugPINVOKE.VectorSettings_disableLengthFiltering(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public ScaleMode VectorScaleMode { get {
    // The cast does not validate. A native int with no named member becomes an unnamed ScaleMode,
    // which ToString shows as RELATIVE_SCALING.
    ScaleMode ret = (ScaleMode)ugPINVOKE.VectorSettings_VectorScaleMode_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  public double ScaleFactor { get {
    double ret = ugPINVOKE.VectorSettings_ScaleFactor_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  public ColorMode VectorColorMode { get {
    ColorMode ret = (ColorMode)ugPINVOKE.VectorSettings_VectorColorMode_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      // The enum's number is sent, for example 2 for COLOR_BY_MAP_SCALAR.
      ugPINVOKE.VectorSettings_VectorColorMode_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public Color3f SingleVectorColor { get {
    IntPtr tmpRet = ugPINVOKE.VectorSettings_SingleVectorColor_get(swigCPtr);
    // A zero pointer gives null. This wrapper is built before the pending-error check, unlike in
    // most other getters.
    Color3f ret = (tmpRet == IntPtr.Zero) ? null : new Color3f(tmpRet, true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      // A null colour becomes a zero handle through getCPtr.
      ugPINVOKE.VectorSettings_SingleVectorColor_set(swigCPtr, Color3f.getCPtr(value));
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public double ArrowShaftRelativeRadius { get {
    double ret = ugPINVOKE.VectorSettings_ArrowShaftRelativeRadius_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_ArrowShaftRelativeRadius_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public double ArrowHeadRelativeRadius { get {
    double ret = ugPINVOKE.VectorSettings_ArrowHeadRelativeRadius_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_ArrowHeadRelativeRadius_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public double ArrowHeadRelativeLength { get {
    double ret = ugPINVOKE.VectorSettings_ArrowHeadRelativeLength_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_ArrowHeadRelativeLength_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public bool IsClampingEnabled { get {
    bool ret = ugPINVOKE.VectorSettings_IsClampingEnabled_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  /// <summary>
  /// Read-only. Use setClampingRange to change it.
  /// </summary>
  public double ClampingRangeMinimum { get {
    double ret = ugPINVOKE.VectorSettings_ClampingRangeMinimum_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  public double ClampingRangeMaximum { get {
    double ret = ugPINVOKE.VectorSettings_ClampingRangeMaximum_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  public bool IsLengthFilteringEnabled { get {
    bool ret = ugPINVOKE.VectorSettings_IsLengthFilteringEnabled_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  /// <summary>
  /// Read-only. Use setLengthFilteringRange to change it.
  /// </summary>
  public double LengthFilteringMinimum { get {
    double ret = ugPINVOKE.VectorSettings_LengthFilteringMinimum_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  public double LengthFilteringMaximum { get {
    double ret = ugPINVOKE.VectorSettings_LengthFilteringMaximum_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
  }
  public bool ResultInLocalCoordinates { get {
    bool ret = ugPINVOKE.VectorSettings_ResultInLocalCoordinates_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_ResultInLocalCoordinates_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  /// <summary>
  /// Passed to native code as an int with no range check here.
  /// </summary>
  public int SimpleVectorLineWidth { get {
    int ret = ugPINVOKE.VectorSettings_SimpleVectorLineWidth_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_SimpleVectorLineWidth_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public DrawMode VectorDrawMode { get {
    // The cast does not validate, so native values other than 0 or 1 arrive as unnamed DrawMode
    // values.
    DrawMode ret = (DrawMode)ugPINVOKE.VectorSettings_VectorDrawMode_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_VectorDrawMode_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public bool ShowInteriorVectors { get {
    bool ret = ugPINVOKE.VectorSettings_ShowInteriorVectors_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_ShowInteriorVectors_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public VectorType VectorDrawType { get {
    // Like the other enum getters, the int is cast without checking for a named member.
    VectorType ret = (VectorType)ugPINVOKE.VectorSettings_VectorDrawType_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_VectorDrawType_set(swigCPtr, (int)value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public int SimpleVectorNullVectorPointSize { get {
    int ret = ugPINVOKE.VectorSettings_SimpleVectorNullVectorPointSize_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_SimpleVectorNullVectorPointSize_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public bool ProjectVectorsOnSurface { get {
    bool ret = ugPINVOKE.VectorSettings_ProjectVectorsOnSurface_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_ProjectVectorsOnSurface_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  /// <summary>
  /// A plain int passed through unchanged in both directions.
  /// </summary>
  public int MapScalarResultId { get {
    int ret = ugPINVOKE.VectorSettings_MapScalarResultId_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_MapScalarResultId_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  /// <summary>
  /// A uint, so negative values cannot be set from here.
  /// </summary>
  public uint DrawSkipBy { get {
    uint ret = ugPINVOKE.VectorSettings_DrawSkipBy_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_DrawSkipBy_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public bool DrawNullVectors { get {
    bool ret = ugPINVOKE.VectorSettings_DrawNullVectors_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_DrawNullVectors_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  /// <summary>
  /// A uint, so negative values cannot be set from here.
  /// </summary>
  public uint DrawMaximumCount { get {
    uint ret = ugPINVOKE.VectorSettings_DrawMaximumCount_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_DrawMaximumCount_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }
  public bool ShowNodeAverageValues { get {
    bool ret = ugPINVOKE.VectorSettings_ShowNodeAverageValues_get(swigCPtr);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  } 
    set {
      ugPINVOKE.VectorSettings_ShowNodeAverageValues_set(swigCPtr, value);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    } 
  }

  /// <summary>
  /// The values 0 to 2 are what VectorColorMode sends to and receives from native code.
  /// </summary>
  public enum ColorMode {
    SINGLE = 0,
    COLOR_BY_FRINGES = 1,
    COLOR_BY_MAP_SCALAR = 2
  }

  /// <summary>
  /// 0 and 1 are the ints exchanged through VectorDrawMode.
  /// </summary>
  public enum DrawMode {
    NORMAL = 0,
    SIMPLE = 1
  }

  /// <summary>
  /// 0 and 1 are sent by setScaleFactor and setAnisotropicScaleFactor and returned by
  /// VectorScaleMode. ToString tests only for 0.
  /// </summary>
  public enum ScaleMode {
    ABSOLUTE_SCALING = 0,
    RELATIVE_SCALING = 1
  }

  /// <summary>
  /// The ints exchanged through VectorDrawType. Changing a number changes what native code
  /// receives.
  /// </summary>
  public enum VectorType {
    ARROW = 0,
    SYMMETRIC_ARROW = 1,
    REVERSE_SYMMETRIC_ARROW = 2
  }

}

}
