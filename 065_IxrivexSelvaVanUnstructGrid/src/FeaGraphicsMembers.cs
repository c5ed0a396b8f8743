using System;
using Ixrivex.SelvaVan;

namespace Ixrivex.SelvaVan.UnstructGrid {

// Members of the native wrappers as 151's model facade calls them (generated halves missing from the
// sources); the values are kept by the native object store.

public partial class PartSettings {
  public enum DrawStyle { DSNone, DSSurface, DSSurfaceMesh, DSWireframe, DSOutline, DSPoints }

  /// <summary>
  /// The property name is joined into the native entry name. For example, Style becomes
  /// "PartSettings_Style_get", so a renamed property must keep its string in step.
  /// </summary>
  T Get<T>(string name) { return (T)NativeHeap.Invoke("PartSettings_" + name + "_get", typeof(T), swigCPtr); }
  void Set(string name, object value) { NativeHeap.Invoke("PartSettings_" + name + "_set", typeof(void), swigCPtr, value); }

  public DrawStyle Style { get { return Get<DrawStyle>("Style"); } set { Set("Style", value); } }
  public bool Visible { get { return Get<bool>("Visible"); } set { Set("Visible", value); } }
  public bool Lighting { get { return Get<bool>("Lighting"); } set { Set("Lighting", value); } }
  public bool SmoothShading { get { return Get<bool>("SmoothShading"); } set { Set("SmoothShading", value); } }
  public bool FringesVisible { get { return Get<bool>("FringesVisible"); } set { Set("FringesVisible", value); } }
  public float Opacity { get { return Get<float>("Opacity"); } set { Set("Opacity", value); } }
  public float SpecularIntensity { get { return Get<float>("SpecularIntensity"); } set { Set("SpecularIntensity", value); } }
  public uint LineWidth { get { return Get<uint>("LineWidth"); } set { Set("LineWidth", value); } }
  /// <summary>
  /// Color travels as a native pointer. The setter passes Color3f.getCPtr(value), and the getter
  /// wraps the returned pointer with the owner flag set.
  /// </summary>
  public Color3f Color { get { return new Color3f(Get<IntPtr>("Color"), true); } set { Set("Color", Color3f.getCPtr(value)); } }
}

public partial class HitItem {
  /// <summary>
  /// Allocates a new native HitItem and makes this wrapper its owner.
  /// </summary>
  public HitItem() : this(NativeHeap.New("HitItem"), true) { }
  public int PartId { get { return (int)NativeHeap.Invoke("HitItem_PartId_get", typeof(int), swigCPtr); } }
  public uint ElementIndex { get { return (uint)NativeHeap.Invoke("HitItem_ElementIndex_get", typeof(uint), swigCPtr); } }
  public uint ElementLocalNodeIndex { get { return (uint)NativeHeap.Invoke("HitItem_ElementLocalNodeIndex_get", typeof(uint), swigCPtr); } }
  public Vec3d IntersectionPoint {
    // A zero pointer gives null instead of a wrapper around nothing.
    get { IntPtr p = (IntPtr)NativeHeap.Invoke("HitItem_IntersectionPoint_get", typeof(IntPtr), swigCPtr); return p == IntPtr.Zero ? null : new Vec3d(p, true); }
  }
}

public partial class SetInfo {
  /// <summary>
  /// Id, name and description are written one by one into the freshly allocated object. The strings
  /// go in as native pointers through Str.getCPtr.
  /// </summary>
  public SetInfo(int id, Str name, Str description) : this(NativeHeap.New("SetInfo"), true) {
    NativeHeap.Invoke("SetInfo_Id_set", typeof(void), swigCPtr, id);
    NativeHeap.Invoke("SetInfo_Name_set", typeof(void), swigCPtr, Str.getCPtr(name));
    NativeHeap.Invoke("SetInfo_Description_set", typeof(void), swigCPtr, Str.getCPtr(description));
  }
}

public partial class StateInfo {
  public int Id { get { return (int)NativeHeap.Invoke("StateInfo_Id_get", typeof(int), swigCPtr); } }
}

public partial class StateInfoArr {
  public StateInfo this[int index] {
    // Items are wrapped with the owner flag false, so disposing an item wrapper does not delete
    // the array's element. A zero pointer gives null.
    get { IntPtr p = (IntPtr)NativeHeap.Invoke("StateInfoArr_getitem", typeof(IntPtr), swigCPtr, index); return p == IntPtr.Zero ? null : new StateInfo(p, false); }
  }
}

public partial class ColorMapper {
  public void setTypeFilledContours(DoubleArr levels) { NativeHeap.Invoke("ColorMapper_setTypeFilledContours", typeof(void), swigCPtr, levels); }
  public void setCustomFilledContoursColors(Color3fArr colors) { NativeHeap.Invoke("ColorMapper_setCustomFilledContoursColors", typeof(void), swigCPtr, colors); }
  /// <summary>
  /// The uniform variant takes only a level count, while setTypeFilledContours takes the explicit
  /// levels.
  /// </summary>
  public void setTypeFilledContoursUniform(int levelCount) { NativeHeap.Invoke("ColorMapper_setTypeFilledContoursUniform", typeof(void), swigCPtr, levelCount); }
}

}
