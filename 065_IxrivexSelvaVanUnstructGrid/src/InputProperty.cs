namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Physical quantities defined for elements (cells) in a grid part
///
/// Additionally to these quantities can Result Objects be defined to
/// take arbitrary numeric values at each element.
///
/// For both Input Properties and Result Objects can values be defined with an {=InputPropertyValueFrequency},
/// either pr. grid frame or once for all frames.
///
/// A shader program utilizing a physical quantity can distinguish the actual value type via the {=ValueType} property.
/// It can use the {=ValueClassifcation} to control the texture sampling etc, depending on how it does or does not wish
/// to interpolate between values. It can retrieve texture handles from the {=UnstructGridManager} via an
/// {=ItemLocatorByGridPartId}.
///
/// @ref Concept.Datamodel.DataObjects
///  */
public partial class InputProperty : RefCountedObject {
  /// <summary>
  /// Hides the base class handle. This one points at the InputProperty itself, while the base keeps
  /// the upcast pointer passed in the constructor.
  /// </summary>
  internal new HandleRef swigCPtr;
  
  internal InputProperty(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.InputProperty_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  internal static HandleRef getCPtr(InputProperty obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  /// <summary>
  /// Hands the native object to a new owner. Ownership is cleared before Dispose, so Dispose only
  /// forgets the handle and does not delete the object. Throws if this wrapper never owned the
  /// memory; null gives a zero handle.
  /// </summary>
  internal static HandleRef swigRelease(InputProperty obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn)
        throw new System.ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  /// <summary>
  /// Deletes the native object only when owned, then zeroes the handle so a second call does
  /// nothing. The base is always disposed as well, under the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_InputProperty(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Utility function to support simple "dump to console"
  /// </summary>
  public override string ToString()
  {
      // Each property read here is a separate native call.
      return "Name='" + Name + "' - id=" + Id + " - ResultType=" + ResultType +
                       " - ValueFrequency=" + ValueFrequency +  " - ValueClassification=" + ValueClassification +
                       " - CharacteristicValue=" + CharacteristicValue +
                       " - CharacteristicMin=" + CharacteristicDataMin +
                       " - CharacteristicMax=" + CharacteristicDataMax;
  }

}

}
