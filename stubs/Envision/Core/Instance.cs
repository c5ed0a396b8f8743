// Stand-in for the SelvaVan core objects Instance (the SDK instance handed to the component
// initialise calls) and Image (an RGBA image kept in the stand-in's NativeHeap).
using System;

namespace Ixrivex.SelvaVan {

public class Instance : CoreObject {
  public Instance(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Instance() : base("Instance") { }
}

public class Image : RefCountedObject {
  public Image(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public Image() : base("Image") { }
  public Image(uint width, uint height) : base("Image") { Set("width", width); Set("height", height); }
  public uint width() { return Get<uint>("width"); }
  public uint height() { return Get<uint>("height"); }
}

}
