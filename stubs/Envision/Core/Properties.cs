// Stand-in for the SelvaVan core property objects (Ixrivex.SelvaVan: Variant, PropertySet,
// PropertySetCollection, ImageResources), kept in the stand-in's NativeHeap.
using System;

namespace Ixrivex.SelvaVan {

public class Variant : CoreObject {
  public Variant(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Variant() : base("Variant") { }
}

public class PropertySet : CoreObject {
  public PropertySet(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public PropertySet() : base("PropertySet") { }
}

public class PropertySetCollection : CoreObject {
  public PropertySetCollection(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public PropertySetCollection() : base("PropertySetCollection") { }
}

public class ImageResources : CoreObject {
  public ImageResources(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public ImageResources() : base("ImageResources") { }
}

}
