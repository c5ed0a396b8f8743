// Stand-in for the SelvaVan Win module's ViewerWin32 and OpenGLContextSpecWin: a viewer bound to a
// native window. No OpenGL is available, so creating a context fails and swapping does nothing.
using System;
using Ixrivex.SelvaVan.Visualization;

namespace Ixrivex.SelvaVan.Win {

public class OpenGLContextSpecWin : CoreObject {
  public OpenGLContextSpecWin(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public OpenGLContextSpecWin() : base("OpenGLContextSpecWin") { }
  public void setMultiSampling(bool enable, int sampleCount) { Set("multiSampling", enable); Set("sampleCount", sampleCount); }
  public uint ColorBitsCount { get { return Get<uint>("colorBitsCount"); } set { Set("colorBitsCount", value); } }
}

public class ViewerWin32 : Viewer {
  public ViewerWin32(IntPtr cPtr, bool cMemoryOwn) : base(cPtr, cMemoryOwn) { }
  public ViewerWin32() : base(NativeHeap.New("ViewerWin32"), true) { }
  public bool createOpenGLContext(OpenGLContextGroup contextGroup, int windowHandle, OpenGLContextSpecWin contextSpec) { return false; }
  public bool createSharedOpenGLContext(OpenGLContextGroup contextGroup, ViewerWin32 shareViewer, int windowHandle) { return false; }
  public void deleteOpenGLContext() { }
  public void swapBuffers() { }
}

}
