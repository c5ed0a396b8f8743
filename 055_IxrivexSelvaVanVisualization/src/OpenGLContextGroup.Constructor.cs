using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Visualization {

/// <summary>
/// The generated constructor of OpenGLContextGroup (missing from the sources): a new, empty
/// group of OpenGL contexts that viewers share.
/// </summary>
public partial class OpenGLContextGroup {
  public OpenGLContextGroup() : this(visPINVOKE.new_OpenGLContextGroup(), true) {
    if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
