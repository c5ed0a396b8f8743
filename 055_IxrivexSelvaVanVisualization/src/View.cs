/*
 * Wraps a native view that holds models, a background, an overlay, clipping and a camera, and
 * renders them into an Image or into an attached Viewer. Every member passes swigCPtr to
 * visPINVOKE and then rethrows any pending native exception. Getters differ in ownership. model,
 * background, TransparencyMode, BoundingBox and HaloColor return wrappers that own their pointers.
 * attachedViewer, Overlay, Clipping and Camera return non-owning wrappers, whose disposal leaves
 * the native object alone. Each property read makes a fresh native call and builds a fresh
 * wrapper.
 */
namespace Ixrivex.SelvaVan.Visualization {
	public class View : RefCountedObject {
		/// <summary>
		/// Pointer to the native View, kept apart from the upcast pointer given to
		/// RefCountedObject. Dispose zeroes it so that later disposal skips the delete.
		/// </summary>
		private System.Runtime.InteropServices.HandleRef swigCPtr;

		public View(System.IntPtr cPtr, bool cMemoryOwn) : base(visPINVOKE.View_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
		}

		public static System.Runtime.InteropServices.HandleRef getCPtr(View obj) {
			return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Throws for a wrapper that does not own its object. Otherwise it clears ownership first,
		/// so Dispose only zeroes the handle, and returns the pointer for the caller to own.
		/// </summary>
		public static System.Runtime.InteropServices.HandleRef swigRelease(View obj) {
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
						visPINVOKE.delete_View(swigCPtr);
					}
					swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

	  /// <summary>
	  /// Builds a one-line summary such as "Model count=2 - Overlay itemCount=0 - BoundingBox:
	  /// Invalid". Overlay and BoundingBox are dereferenced directly, so both getters must return
	  /// non-null wrappers for this to succeed.
	  /// </summary>
	  public override string ToString() {
	    string str = "Model count=" + ModelCount.ToString() + " - Overlay itemCount=" + Overlay.ItemCount.ToString();
	    // Read once into a local, because each BoundingBox read calls native code and creates a
	    // new owning wrapper.
	    BoundingBox bb = BoundingBox;
	    if (bb.IsValid)
			str = str + " - BoundingBox: Min: x=" + bb.Minimum.X.ToString() + ", y=" + bb.Minimum.Y.ToString() + ", z=" + bb.Minimum.Z.ToString() + " Max: x=" + bb.Maximum.X.ToString() + ", y=" + bb.Maximum.Y.ToString() + ", z=" + bb.Maximum.Z.ToString();
	    else
	        str = str + " - BoundingBox: Invalid";
	    return str;
	  }

		/// <summary>
		/// Creates a new native view owned by this wrapper, so Dispose will delete it.
		/// </summary>
		public View() : this(visPINVOKE.new_View(), true) {
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Returns null when the native side gives a zero pointer. The wrapper does not own the
		/// viewer, so disposing it leaves the native viewer in place.
		/// </summary>
		public Viewer attachedViewer() {
		  System.IntPtr cPtr = visPINVOKE.View_attachedViewer(swigCPtr);
		  Viewer ret = (cPtr == System.IntPtr.Zero) ? null : new Viewer(cPtr, false);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		public void attachToViewer(Viewer viewer) {
		  visPINVOKE.View_attachToViewer(swigCPtr, Viewer.getCPtr(viewer));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public void detachFromViewer() {
		  visPINVOKE.View_detachFromViewer(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public uint modelIndex(Model model) {
		  uint ret = visPINVOKE.View_modelIndex(swigCPtr, Model.getCPtr(model));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// A zero pointer gives null. Otherwise the wrapper owns the pointer, and addRef is called
		/// on it before it is returned.
		/// </summary>
		public Model model(uint modelIndex) {
		  System.IntPtr cPtr = visPINVOKE.View_model(swigCPtr, modelIndex);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  Model ret = (cPtr == System.IntPtr.Zero) ? null : new Model(cPtr, true);
		  if (ret != null) ret.addRef();
		  return ret;
		}

		public void addModel(Model model) {
		  visPINVOKE.View_addModel(swigCPtr, Model.getCPtr(model));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public void removeAllModels() {
		  visPINVOKE.View_removeAllModels(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public void removeModel(Model model) {
		  visPINVOKE.View_removeModel(swigCPtr, Model.getCPtr(model));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public void setModelOpenGLCapabilitiesFromView(Model model) {
		  visPINVOKE.View_setModelOpenGLCapabilitiesFromView(swigCPtr, Model.getCPtr(model));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public void addSecondPassModel(Model model) {
		  visPINVOKE.View_addSecondPassModel(swigCPtr, Model.getCPtr(model));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public Background background() {
		  // Wraps whatever pointer the native call returns as an owning Background, without
		  // checking it for zero.
		  Background ret = new Background(visPINVOKE.View_background(swigCPtr), true);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		public void setBackground(Background background) {
		  visPINVOKE.View_setBackground(swigCPtr, Background.getCPtr(background));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Passes the requested pixel size and the caller's Image by handle, and returns the native
		/// success flag. The one-argument overload below leaves the size to the native side.
		/// </summary>
		public bool renderToImage(uint width, uint height, Image image) {
		  bool ret = visPINVOKE.View_renderToImage__SWIG_0(swigCPtr, width, height, Image.getCPtr(image));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		public bool renderToImage(Image image) {
		  bool ret = visPINVOKE.View_renderToImage__SWIG_1(swigCPtr, Image.getCPtr(image));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		public void renderViewInAttachedViewer() {
		  visPINVOKE.View_renderViewInAttachedViewer(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public void lastRenderingPerformanceInfo(PerformanceInfo info) {
		  visPINVOKE.View_lastRenderingPerformanceInfo(swigCPtr, PerformanceInfo.getCPtr(info));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public void requestRedraw() {
		  visPINVOKE.View_requestRedraw(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		public void requestImmediateRedraw() {
		  visPINVOKE.View_requestImmediateRedraw(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The screen position x, y is signed while the region size is unsigned. The vertex is
		/// passed by handle, so the native side works on the caller's Vec3d, and the bool comes
		/// back from native code.
		/// </summary>
		public bool regionClosestVertex(int x, int y, uint width, uint height, Vec3d vertex) {
		  bool ret = visPINVOKE.View_regionClosestVertex(swigCPtr, x, y, width, height, Vec3d.getCPtr(vertex));
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Returns the raw native address as it is, with no wrapper and no ownership, so nothing
		/// here frees or tracks it.
		/// </summary>
		public System.IntPtr framebufferData() {
		  System.IntPtr ret = visPINVOKE.View_framebufferData(swigCPtr);
		  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		/// <summary>
		/// Non-owning wrapper, created anew on each read; null when the native pointer is zero.
		/// </summary>
		public Overlay Overlay { get { System.IntPtr cPtr = visPINVOKE.View_Overlay_get(swigCPtr); Overlay ret = (cPtr == System.IntPtr.Zero) ? null : new Overlay(cPtr, false); if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

		public Clipping Clipping { get { System.IntPtr cPtr = visPINVOKE.View_Clipping_get(swigCPtr); Clipping ret = (cPtr == System.IntPtr.Zero) ? null : new Clipping(cPtr, false); if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

		public Camera Camera { get { System.IntPtr cPtr = visPINVOKE.View_Camera_get(swigCPtr); Camera ret = (cPtr == System.IntPtr.Zero) ? null : new Camera(cPtr, false); if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

		/// <summary>
		/// Used by ToString, and read from native code on each access.
		/// </summary>
		public uint ModelCount { get { uint ret = visPINVOKE.View_ModelCount_get(swigCPtr); if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

		public TransparencyMode TransparencyMode {
			set {
			  visPINVOKE.View_TransparencyMode_set(swigCPtr, Ixrivex.SelvaVan.Visualization.TransparencyMode.getCPtr(value));
			  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
			}
			get {
				System.IntPtr cPtr = visPINVOKE.View_TransparencyMode_get(swigCPtr);
				// Owning wrapper created on each read, so every read yields a separate object
				// whose disposal deletes the pointer it holds.
				Ixrivex.SelvaVan.Visualization.TransparencyMode ret = (cPtr == System.IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Visualization.TransparencyMode(cPtr, true);
				if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
			    return ret;
			}
		}

		public BoundingBox BoundingBox { get { System.IntPtr cPtr = visPINVOKE.View_BoundingBox_get(swigCPtr); BoundingBox ret = (cPtr == System.IntPtr.Zero) ? null : new BoundingBox(cPtr, true); if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve(); return ret; } }

		/// <summary>
		/// The setter passes the Color3f by handle. The getter returns a new owning Color3f on each
		/// read, or null for a zero pointer.
		/// </summary>
		public Color3f HaloColor {
			set {
			  visPINVOKE.View_HaloColor_set(swigCPtr, Color3f.getCPtr(value));
			  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
			}
			get {
				System.IntPtr cPtr = visPINVOKE.View_HaloColor_get(swigCPtr);
				Ixrivex.SelvaVan.Color3f ret = (cPtr == System.IntPtr.Zero) ? null : new Ixrivex.SelvaVan.Color3f(cPtr, true);
				if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
			    return ret;
			}
		}

		/// <summary>
		/// Plain bool passed straight through to native code in both directions.
		/// </summary>
		public bool IsDropShadowEnabled {
			set {
			  visPINVOKE.View_IsDropShadowEnabled_set(swigCPtr, value);
			  if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
			}
			get {
				bool ret = visPINVOKE.View_IsDropShadowEnabled_get(swigCPtr);
				if (visPINVOKE.SWIGPendingException.Pending) throw visPINVOKE.SWIGPendingException.Retrieve();
			    return ret;
			}
		}

	}

}
