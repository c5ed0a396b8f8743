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
  public uint Width { get { return Get<uint>("width"); } }
  public uint Height { get { return Get<uint>("height"); } }
  public void setFromRgba(byte[] rgbaValues, uint width, uint height) { Set("width", width); Set("height", height); Set("rgba", (byte[])rgbaValues.Clone()); }
  public void getAsRgba(byte[] rgbaValues, uint count) { byte[] v = Get<byte[]>("rgba"); if (v != null) Array.Copy(v, rgbaValues, Math.Min(v.Length, (int)count)); }
}

}
