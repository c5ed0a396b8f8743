/*
 * Wraps a native viewer whose redraw, context and framebuffer callbacks can be overridden in C#.
 * The public constructor creates the native object and then connects the director. Reflection
 * checks which of the five protected virtual callbacks the runtime type overrides, and only those
 * get delegates, which are passed to native code while the rest stay null. The base callbacks call
 * the native implementations directly, and the init, shutdown and OpenGL info helpers are exposed
 * to subclasses.
 */
namespace Ixrivex.SelvaVan.Visualization {
	using System;
	using System.Runtime.InteropServices;

	public class ViewerUIFramework : Viewer {
		/// <summary>
		/// Derived-class pointer, separate from the upcast pointer held by Viewer.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;
		/// <summary>
		/// Delegates given to native code, stored in fields so they stay reachable as long as this
		/// wrapper does. Each one stays null unless the matching callback is overridden.
		/// </summary>
		private SwigDelegateViewerUIFramework_0 swigDelegate0;
		private SwigDelegateViewerUIFramework_1 swigDelegate1;
		private SwigDelegateViewerUIFramework_2 swigDelegate2;
		private SwigDelegateViewerUIFramework_3 swigDelegate3;
		private SwigDelegateViewerUIFramework_4 swigDelegate4;

		public ViewerUIFramework(System.IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.ViewerUIFramework_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public static System.Runtime.InteropServices.HandleRef getCPtr(ViewerUIFramework obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		public static System.Runtime.InteropServices.HandleRef swigRelease(ViewerUIFramework obj) {
			if (obj != null) {
				if (!obj.swigCMemOwn)
					throw new System.ApplicationException("Cannot release ownership as memory is not owned");
				System.Runtime.InteropServices.HandleRef ptr = obj.swigCPtr;
				obj.swigCMemOwn = false;
				obj.Dispose();
				return ptr;
			} else {
				return new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
			}
		}

		protected override void Dispose(bool disposing) {
			lock(this) {
				if (swigCPtr.Handle != System.IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						visPINVOKE.delete_ViewerUIFramework(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

	  /// <summary>
	  /// These signatures match the five callbacks in order: two void redraw requests, two bool
	  /// context queries and one uint framebuffer query.
	  /// </summary>
	  public delegate void SwigDelegateViewerUIFramework_0();
	  public delegate void SwigDelegateViewerUIFramework_1();
	  public delegate bool SwigDelegateViewerUIFramework_2();
	  public delegate bool SwigDelegateViewerUIFramework_3();
	  public delegate uint SwigDelegateViewerUIFramework_4();

		/// <summary>
		/// Pending exceptions are checked before SwigDirectorConnect, so a failed native
		/// construction never gets callbacks. The pointer constructor skips the connection
		/// entirely.
		/// </summary>
		public ViewerUIFramework(OpenGLContextGroup contextGroup) : this(visPINVOKE.new_ViewerUIFramework(OpenGLContextGroup.getCPtr(contextGroup)), true) {
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  SwigDirectorConnect();
		}

		/// <summary>
		/// The base behaviour calls the native implementation through visPINVOKE. A subclass
		/// override replaces it once the director is connected.
		/// </summary>
		protected virtual void doRequestRedraw() {
	  visPINVOKE.ViewerUIFramework_doRequestRedraw(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		protected virtual void doRequestImmediateRedraw() {
	  visPINVOKE.ViewerUIFramework_doRequestImmediateRedraw(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		protected virtual bool doMakeCurrent() {
		  bool ret = visPINVOKE.ViewerUIFramework_doMakeCurrent(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		protected virtual bool doIsCurrent() {
		  bool ret = visPINVOKE.ViewerUIFramework_doIsCurrent(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		protected virtual uint doGetDefaultFramebufferObject() {
		  uint ret = visPINVOKE.ViewerUIFramework_doGetDefaultFramebufferObject(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		protected bool initializeComponentInternalOpenGL() {
		  bool ret = visPINVOKE.ViewerUIFramework_initializeComponentInternalOpenGL(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		protected void shutdownComponentInternalOpenGL() {
		  visPINVOKE.ViewerUIFramework_shutdownComponentInternalOpenGL(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns an owning OpenGLInfo on every call, without checking the pointer for zero.
		/// </summary>
		protected OpenGLInfo openGLInfo() {
		  OpenGLInfo ret = new OpenGLInfo(visPINVOKE.ViewerUIFramework_openGLInfo(swigCPtr), true);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Must run after the native object exists, since it passes swigCPtr. The order of
		/// delegates in the connect call matches the _0 to _4 numbering.
		/// </summary>
		private void SwigDirectorConnect() {
	  if (SwigDerivedClassHasMethod("doRequestRedraw", swigMethodTypes0))
		    swigDelegate0 = new SwigDelegateViewerUIFramework_0(SwigDirectorMethoddoRequestRedraw);
	  if (SwigDerivedClassHasMethod("doRequestImmediateRedraw", swigMethodTypes1))
		    swigDelegate1 = new SwigDelegateViewerUIFramework_1(SwigDirectorMethoddoRequestImmediateRedraw);
	  if (SwigDerivedClassHasMethod("doMakeCurrent", swigMethodTypes2))
		    swigDelegate2 = new SwigDelegateViewerUIFramework_2(SwigDirectorMethoddoMakeCurrent);
	  if (SwigDerivedClassHasMethod("doIsCurrent", swigMethodTypes3))
		    swigDelegate3 = new SwigDelegateViewerUIFramework_3(SwigDirectorMethoddoIsCurrent);
	  if (SwigDerivedClassHasMethod("doGetDefaultFramebufferObject", swigMethodTypes4))
		    swigDelegate4 = new SwigDelegateViewerUIFramework_4(SwigDirectorMethoddoGetDefaultFramebufferObject);
	  visPINVOKE.ViewerUIFramework_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4);
		}

		/// <summary>
		/// Looks on the runtime type for a method with this name and exactly these parameter types.
		/// A match counts only if it is virtual, is declared in a subclass of ViewerUIFramework,
		/// and has its base definition declared elsewhere. For a subclass that overrides
		/// doMakeCurrent, the override's declaring type is the subclass and its base definition
		/// lies in ViewerUIFramework, so the result is true. On a plain ViewerUIFramework,
		/// IsSubclassOf fails and all five checks return false.
		/// </summary>
		private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
	  System.Reflection.MethodInfo[] methodInfos = this.GetType().GetMethods(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
	  foreach (System.Reflection.MethodInfo methodInfo in methodInfos) {
	    if (methodInfo.DeclaringType == null || methodInfo.Name != methodName)
	      continue;
	    System.Reflection.ParameterInfo[] parameterInfos = methodInfo.GetParameters();
	    if (parameterInfos.Length != methodTypes.Length)
	      continue;
	    bool parametersMatch = true;
	    for (int i = 0; i < parameterInfos.Length; i++) {
	      if (parameterInfos[i].ParameterType != methodTypes[i]) {
	        parametersMatch = false;
	        break;
	      }
	    }
	    // A method hidden with new virtual is its own base definition, so it fails the last test
	    // and is not connected.
	    if (parametersMatch && methodInfo.IsVirtual && methodInfo.DeclaringType.IsSubclassOf(typeof(ViewerUIFramework)) && methodInfo.DeclaringType != methodInfo.GetBaseDefinition().DeclaringType)
	      return true;
	  }
	  return false;
		}

		/// <summary>
		/// Entry point for the native side. Calling the virtual method dispatches to the subclass
		/// override.
		/// </summary>
		private void SwigDirectorMethoddoRequestRedraw() {
		  doRequestRedraw();
		}

		private void SwigDirectorMethoddoRequestImmediateRedraw() {
		  doRequestImmediateRedraw();
		}

		private bool SwigDirectorMethoddoMakeCurrent() {
		  return doMakeCurrent();
		}

		private bool SwigDirectorMethoddoIsCurrent() {
		  return doIsCurrent();
		}

		private uint SwigDirectorMethoddoGetDefaultFramebufferObject() {
		  return doGetDefaultFramebufferObject();
		}

		/// <summary>
		/// Empty because all five callbacks take no parameters, so a candidate must have the same
		/// name and zero parameters.
		/// </summary>
		private static Type[] swigMethodTypes0 = new Type[] {  };
		private static Type[] swigMethodTypes1 = new Type[] {  };
		private static Type[] swigMethodTypes2 = new Type[] {  };
		private static Type[] swigMethodTypes3 = new Type[] {  };
		private static Type[] swigMethodTypes4 = new Type[] {  };
	}

}
