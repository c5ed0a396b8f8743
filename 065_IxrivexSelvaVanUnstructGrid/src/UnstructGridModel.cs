/*
 * Wraps a native UnstructGrid model for .NET callers. Each instance member passes swigCPtr and its
 * arguments to a static ugPINVOKE function, then rethrows any exception queued in
 * ugPINVOKE.SWIGPendingException. Object results come back as raw pointers: lookups such as
 * dataSource or cuttingPlane turn zero into null and otherwise build an owning wrapper and call
 * addRef on it, while ModelSpec, ModelSettings and MirrorSettings build non-owning wrappers.
 * Ownership is tracked by the inherited swigCMemOwn flag, shared with the Model base, and this
 * class's Dispose clears its own handle before calling the base Dispose.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
    using System;
    using System.Runtime.InteropServices;

    public class UnstructGridModel : Ixrivex.SelvaVan.Visualization.Model {
        private HandleRef swigCPtr;

        /// <summary>
        /// The base Model receives the pointer converted by UnstructGridModel_SWIGUpcast, while
        /// swigCPtr keeps the unconverted cPtr for the calls in this class. swigCMemOwn is not
        /// declared here, so both levels read one ownership flag.
        /// </summary>
        public UnstructGridModel(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.UnstructGridModel_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null wrapper maps to a zero handle, which is what the native call receives whenever a
        /// caller passes null for a model argument.
        /// </summary>
        public static HandleRef getCPtr(UnstructGridModel obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Throws if the wrapper does not own the object. Otherwise ownership is cleared first, so
        /// this class's Dispose skips delete_UnstructGridModel and only zeroes swigCPtr. The
        /// returned handle is the unconverted derived pointer, not the upcast one held by the base.
        /// </summary>
        public static HandleRef swigRelease(UnstructGridModel obj) {
          if (obj != null) {
            if (!obj.swigCMemOwn)
              throw new ApplicationException("Cannot release ownership as memory is not owned");
            HandleRef ptr = obj.swigCPtr;
            obj.swigCMemOwn = false;
            obj.Dispose();
            return ptr;
          } else {
            return new HandleRef(null, IntPtr.Zero);
          }
        }

        /// <summary>
        /// Runs under lock(this) and clears swigCMemOwn before deleting, so only the first caller
        /// deletes. base.Dispose runs even when swigCPtr was already zero, and it sees swigCMemOwn
        /// as false whenever this block deleted.
        /// </summary>
        protected override void Dispose(bool disposing) {
          lock(this) {
            if (swigCPtr.Handle != IntPtr.Zero) {
              if (swigCMemOwn) {
                swigCMemOwn = false;
                ugPINVOKE.delete_UnstructGridModel(swigCPtr);
              }
              swigCPtr = new HandleRef(null, IntPtr.Zero);
            }
            base.Dispose(disposing);
          }
        }

      /// <summary>
      /// Sent to the native update as its int value, counting from NORMAL = 0 to REGENERATE_ALL =
      /// 12, so CUTTING_PLANE is 8. Inserting or reordering members changes the numbers the native
      /// side receives.
      /// </summary>
      public enum UpdateAction {
        NORMAL = 0,
        HIGHLIGHT,
        VISIBILITY,
        COLOR_AND_OPACITY,
        SCALAR_SETTINGS,
        COLOR_LEGEND,
        NODE_POSITIONS,
        TRANSFORMATION_RESULTS,
        CUTTING_PLANE,
        ISOSURFACE,
        ISOVOLUME,
        PARTICLE_TRACE,
        REGENERATE_ALL
      }

      /// <summary>
      /// Creates a new native model owned by this wrapper. The pending-exception check runs only
      /// after both the base and this constructor have wrapped the returned pointer.
      /// </summary>
      public UnstructGridModel() : this(ugPINVOKE.new_UnstructGridModel(), true) {
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      public DataSource dataSource() {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_dataSource(swigCPtr);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        // A zero pointer becomes null. Any other pointer is wrapped as owning, and addRef is
        // called on it, the same pattern the settings, cutting plane, isosurface, isovolume and
        // particle trace lookups below follow.
        DataSource ret = (cPtr == IntPtr.Zero) ? null : new DataSource(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      public void setDataSource(DataSource dataSource) {
        // A null dataSource reaches the native call as a zero handle through DataSource.getCPtr.
        ugPINVOKE.UnstructGridModel_setDataSource(swigCPtr, DataSource.getCPtr(dataSource));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The four updateVisualization overloads reach four separate native entry points, each with
      /// one fewer trailing argument. Whatever stands in for an omitted progress or error is
      /// decided natively, not here. Overriding these virtual methods in C# affects only calls made
      /// through C#.
      /// </summary>
      public virtual bool updateVisualization(UnstructGridModel.UpdateAction updateAction, Progress progress, Error error) {
        // updateAction is cast to int, so ISOSURFACE, for example, crosses as 9.
        bool ret = ugPINVOKE.UnstructGridModel_updateVisualization__SWIG_0(swigCPtr, (int)updateAction, Progress.getCPtr(progress), Error.getCPtr(error));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual bool updateVisualization(UnstructGridModel.UpdateAction updateAction, Progress progress) {
        bool ret = ugPINVOKE.UnstructGridModel_updateVisualization__SWIG_1(swigCPtr, (int)updateAction, Progress.getCPtr(progress));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual bool updateVisualization(UnstructGridModel.UpdateAction updateAction) {
        bool ret = ugPINVOKE.UnstructGridModel_updateVisualization__SWIG_2(swigCPtr, (int)updateAction);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Shortest form: only the model handle is passed, with no update action, progress or error.
      /// </summary>
      public virtual bool updateVisualization() {
        bool ret = ugPINVOKE.UnstructGridModel_updateVisualization__SWIG_3(swigCPtr);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void clearVisualization() {
        ugPINVOKE.UnstructGridModel_clearVisualization(swigCPtr);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Returns the native uint unchanged. The overload without an Error calls its own native
      /// entry point rather than passing a null handle.
      /// </summary>
      public virtual uint startUpdateVisualizationPerFrame(Error error) {
        uint ret = ugPINVOKE.UnstructGridModel_startUpdateVisualizationPerFrame__SWIG_0(swigCPtr, Error.getCPtr(error));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual uint startUpdateVisualizationPerFrame() {
        uint ret = ugPINVOKE.UnstructGridModel_startUpdateVisualizationPerFrame__SWIG_1(swigCPtr);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// frameIndex is passed as is, with no check against FrameCount in this wrapper. The Error
      /// overload and the plain overload reach different native entry points.
      /// </summary>
      public virtual bool updateVisualizationForFrame(uint frameIndex, Error error) {
        bool ret = ugPINVOKE.UnstructGridModel_updateVisualizationForFrame__SWIG_0(swigCPtr, frameIndex, Error.getCPtr(error));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public virtual bool updateVisualizationForFrame(uint frameIndex) {
        bool ret = ugPINVOKE.UnstructGridModel_updateVisualizationForFrame__SWIG_1(swigCPtr, frameIndex);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The outcome comes back as the bool and through hitItem, which the caller supplies. Only
      /// its handle crosses to the native call, so a null hitItem arrives as a zero pointer.
      /// </summary>
      public bool rayIntersect(int x, int y, Ixrivex.SelvaVan.Visualization.View view, HitItem hitItem) {
        bool ret = ugPINVOKE.UnstructGridModel_rayIntersect__SWIG_0(swigCPtr, x, y, Ixrivex.SelvaVan.Visualization.View.getCPtr(view), HitItem.getCPtr(hitItem));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Same position and view inputs as rayIntersect, but every hit reported goes into the
      /// caller-supplied hitItems collection.
      /// </summary>
      public bool rayIntersectAllHits(int x, int y, Ixrivex.SelvaVan.Visualization.View view, HitItemCollection hitItems) {
        bool ret = ugPINVOKE.UnstructGridModel_rayIntersectAllHits__SWIG_0(swigCPtr, x, y, Ixrivex.SelvaVan.Visualization.View.getCPtr(view), HitItemCollection.getCPtr(hitItems));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// The region is given by x and y plus unsigned width and height. The partial-containment and
      /// element-index flags are forwarded unchanged, and matches are written into the caller's
      /// itemList.
      /// </summary>
      public bool regionIntersect(int x, int y, uint width, uint height, Ixrivex.SelvaVan.Visualization.View view, bool acceptPartiallyContainedItems, bool includeElementIndices, PartHitItemsArr itemList) {
        bool ret = ugPINVOKE.UnstructGridModel_regionIntersect(swigCPtr, x, y, width, height, Ixrivex.SelvaVan.Visualization.View.getCPtr(view), acceptPartiallyContainedItems, includeElementIndices, PartHitItemsArr.getCPtr(itemList));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Takes a Vec2fArr polygon in place of the rectangle, and handles the two flags and itemList
      /// as regionIntersect does.
      /// </summary>
      public bool polygonIntersect(Vec2fArr polygonInWindowCoordinates, Ixrivex.SelvaVan.Visualization.View view, bool acceptPartiallyContainedItems, bool includeElementIndices, PartHitItemsArr itemList) {
        bool ret = ugPINVOKE.UnstructGridModel_polygonIntersect(swigCPtr, Vec2fArr.getCPtr(polygonInWindowCoordinates), Ixrivex.SelvaVan.Visualization.View.getCPtr(view), acceptPartiallyContainedItems, includeElementIndices, PartHitItemsArr.getCPtr(itemList));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Uses a Ray instead of a position and view, through a separate native entry point; the
      /// result still lands in hitItem.
      /// </summary>
      public bool rayIntersect(Ray ray, HitItem hitItem) {
        bool ret = ugPINVOKE.UnstructGridModel_rayIntersect__SWIG_1(swigCPtr, Ray.getCPtr(ray), HitItem.getCPtr(hitItem));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Ray-based counterpart of the position-based rayIntersectAllHits, filling hitItems.
      /// </summary>
      public bool rayIntersectAllHits(Ray ray, HitItemCollection hitItems) {
        bool ret = ugPINVOKE.UnstructGridModel_rayIntersectAllHits__SWIG_1(swigCPtr, Ray.getCPtr(ray), HitItemCollection.getCPtr(hitItems));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Each call wraps the native result directly as a new owning BoundingBox, with no addRef
      /// call.
      /// </summary>
      public virtual BoundingBox frameBoundingBox(uint frameIndex) {
        BoundingBox ret = new BoundingBox(ugPINVOKE.UnstructGridModel_frameBoundingBox(swigCPtr, frameIndex), true);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// A part is addressed by frame, global geometry index and partId together; all three are
      /// forwarded unchanged.
      /// </summary>
      public virtual BoundingBox partBoundingBox(uint frameIndex, uint globalGeometryIndex, int partId) {
        BoundingBox ret = new BoundingBox(ugPINVOKE.UnstructGridModel_partBoundingBox(swigCPtr, frameIndex, globalGeometryIndex, partId), true);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Only the flag is forwarded; updateLegendDistributionForCurrentFrame is a separate native
      /// call.
      /// </summary>
      public void setFreezeLegendDistribution(bool freeze) {
        ugPINVOKE.UnstructGridModel_setFreezeLegendDistribution(swigCPtr, freeze);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      public bool freezeLegendDistribution() {
        bool ret = ugPINVOKE.UnstructGridModel_freezeLegendDistribution(swigCPtr);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public void updateLegendDistributionForCurrentFrame() {
        ugPINVOKE.UnstructGridModel_updateLegendDistributionForCurrentFrame(swigCPtr);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// partSettings and existingPartSettings wrap their results the same way. Each returns null
      /// when the native call gives a zero pointer, so callers need a null test.
      /// </summary>
      public PartSettings partSettings(uint globalGeometryIndex, int partId) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_partSettings(swigCPtr, globalGeometryIndex, partId);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        PartSettings ret = (cPtr == IntPtr.Zero) ? null : new PartSettings(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      public PartSettings existingPartSettings(uint globalGeometryIndex, int partId) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_existingPartSettings(swigCPtr, globalGeometryIndex, partId);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        PartSettings ret = (cPtr == IntPtr.Zero) ? null : new PartSettings(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      /// <summary>
      /// Keyed by resultId alone. The scalar, vector and displacement getters and their existing
      /// variants below repeat the null-or-owning-plus-addRef wrapping.
      /// </summary>
      public ScalarSettings scalarSettings(int resultId) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_scalarSettings(swigCPtr, resultId);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        ScalarSettings ret = (cPtr == IntPtr.Zero) ? null : new ScalarSettings(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      public ScalarSettings existingScalarSettings(int resultId) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_existingScalarSettings(swigCPtr, resultId);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        ScalarSettings ret = (cPtr == IntPtr.Zero) ? null : new ScalarSettings(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      public VectorSettings vectorSettings(int resultId) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_vectorSettings(swigCPtr, resultId);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        VectorSettings ret = (cPtr == IntPtr.Zero) ? null : new VectorSettings(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      public VectorSettings existingVectorSettings(int resultId) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_existingVectorSettings(swigCPtr, resultId);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        VectorSettings ret = (cPtr == IntPtr.Zero) ? null : new VectorSettings(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      public DisplacementSettings displacementSettings(int resultId) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_displacementSettings(swigCPtr, resultId);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        DisplacementSettings ret = (cPtr == IntPtr.Zero) ? null : new DisplacementSettings(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      public DisplacementSettings existingDisplacementSettings(int resultId) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_existingDisplacementSettings(swigCPtr, resultId);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        DisplacementSettings ret = (cPtr == IntPtr.Zero) ? null : new DisplacementSettings(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      /// <summary>
      /// Wrapped with cMemoryOwn false, so the returned wrapper does not own the object. Here the
      /// pending-exception check comes after wrapping, so the wrapper is dropped when an exception
      /// is rethrown.
      /// </summary>
      public ModelSpec ModelSpec {
        get {
          IntPtr cPtr = ugPINVOKE.UnstructGridModel_ModelSpec_get(swigCPtr);
          ModelSpec ret = (cPtr == IntPtr.Zero) ? null : new ModelSpec(cPtr, false);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Non-owning wrapper built the same way as ModelSpec.
      /// </summary>
      public ModelSettings ModelSettings {
        get {
          IntPtr cPtr = ugPINVOKE.UnstructGridModel_ModelSettings_get(swigCPtr);
          ModelSettings ret = (cPtr == IntPtr.Zero) ? null : new ModelSettings(cPtr, false);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// Read straight from the native model on every access; nothing is cached on the managed
      /// side.
      /// </summary>
      public uint FrameCount {
        get {
          uint ret = ugPINVOKE.UnstructGridModel_FrameCount_get(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
      }

      public uint CurrentStateId {
        get {
          uint ret = ugPINVOKE.UnstructGridModel_CurrentStateId_get(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
      }

      /// <summary>
      /// The getter and setter each make a native call. The setter forwards value without checking
      /// it against FrameCount.
      /// </summary>
      public uint CurrentFrameIndex {
        get {
          uint ret = ugPINVOKE.UnstructGridModel_CurrentFrameIndex_get(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
        set {
          ugPINVOKE.UnstructGridModel_CurrentFrameIndex_set(swigCPtr, value);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        } 
      }

      /// <summary>
      /// Held natively as a double. particleTraceTimeRange reports a minimum and a maximum per
      /// frame.
      /// </summary>
      public double ParticleTraceTime {
        get {
          double ret = ugPINVOKE.UnstructGridModel_ParticleTraceTime_get(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
        set {
          ugPINVOKE.UnstructGridModel_ParticleTraceTime_set(swigCPtr, value);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        } 
      }

      /// <summary>
      /// The count and the index lookup are separate native calls, and cuttingPlane returns null
      /// when the native call gives a zero pointer.
      /// </summary>
      public uint CuttingPlaneCount {
        get {
          uint ret = ugPINVOKE.UnstructGridModel_CuttingPlaneCount_get(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
      }

      public CuttingPlane cuttingPlane(uint index) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_cuttingPlane(swigCPtr, index);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        CuttingPlane ret = (cPtr == IntPtr.Zero) ? null : new CuttingPlane(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      /// <summary>
      /// The add, remove and removeAll calls pass only handles; a null cuttingplane arrives as a
      /// zero handle.
      /// </summary>
      public void addCuttingPlane(CuttingPlane cuttingplane) {
        ugPINVOKE.UnstructGridModel_addCuttingPlane(swigCPtr, CuttingPlane.getCPtr(cuttingplane));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      public void removeCuttingPlane(CuttingPlane cuttingplane) {
        ugPINVOKE.UnstructGridModel_removeCuttingPlane(swigCPtr, CuttingPlane.getCPtr(cuttingplane));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      public void removeAllCuttingPlanes() {
        ugPINVOKE.UnstructGridModel_removeAllCuttingPlanes(swigCPtr);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Isosurfaces follow the same count, lookup, add and remove pattern as cutting planes.
      /// </summary>
      public uint IsosurfaceCount {
        get {
          uint ret = ugPINVOKE.UnstructGridModel_IsosurfaceCount_get(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
      }

      public Isosurface isosurface(uint index) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_isosurface(swigCPtr, index);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        Isosurface ret = (cPtr == IntPtr.Zero) ? null : new Isosurface(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      public void addIsosurface(Isosurface isosurf) {
        ugPINVOKE.UnstructGridModel_addIsosurface(swigCPtr, Isosurface.getCPtr(isosurf));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      public void removeIsosurface(Isosurface isosurf) {
        ugPINVOKE.UnstructGridModel_removeIsosurface(swigCPtr, Isosurface.getCPtr(isosurf));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      public void removeAllIsosurfaces() {
        ugPINVOKE.UnstructGridModel_removeAllIsosurfaces(swigCPtr);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Isovolumes use the same pattern; addIsovolume's parameter is named isosurf but takes an
      /// Isovolume.
      /// </summary>
      public uint IsovolumeCount {
        get {
          uint ret = ugPINVOKE.UnstructGridModel_IsovolumeCount_get(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
      }

      public Isovolume isovolume(uint index) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_isovolume(swigCPtr, index);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        Isovolume ret = (cPtr == IntPtr.Zero) ? null : new Isovolume(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      public void addIsovolume(Isovolume isosurf) {
        ugPINVOKE.UnstructGridModel_addIsovolume(swigCPtr, Isovolume.getCPtr(isosurf));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      public void removeIsovolume(Isovolume volume) {
        ugPINVOKE.UnstructGridModel_removeIsovolume(swigCPtr, Isovolume.getCPtr(volume));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      public void removeAllIsovolumes() {
        ugPINVOKE.UnstructGridModel_removeAllIsovolumes(swigCPtr);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Particle trace groups follow the same pattern as cutting planes, isosurfaces and
      /// isovolumes.
      /// </summary>
      public uint ParticleTraceGroupCount {
        get {
          uint ret = ugPINVOKE.UnstructGridModel_ParticleTraceGroupCount_get(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }
      }

      public ParticleTraceGroup particleTraceGroup(uint index) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_particleTraceGroup(swigCPtr, index);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        ParticleTraceGroup ret = (cPtr == IntPtr.Zero) ? null : new ParticleTraceGroup(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

      public void addParticleTraceGroup(ParticleTraceGroup group) {
        ugPINVOKE.UnstructGridModel_addParticleTraceGroup(swigCPtr, ParticleTraceGroup.getCPtr(group));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      public void removeParticleTraceGroup(ParticleTraceGroup group) {
        ugPINVOKE.UnstructGridModel_removeParticleTraceGroup(swigCPtr, ParticleTraceGroup.getCPtr(group));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      public void removeAllParticleTraceGroups() {
        ugPINVOKE.UnstructGridModel_removeAllParticleTraceGroups(swigCPtr);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// minimumTime and maximumTime are marshalled back from the native call through out
      /// parameters, alongside the bool result.
      /// </summary>
      public bool particleTraceTimeRange(uint frameIndex, out double minimumTime, out double maximumTime) {
        bool ret = ugPINVOKE.UnstructGridModel_particleTraceTimeRange(swigCPtr, frameIndex, out minimumTime, out maximumTime);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// scalarRange, vectorRange and displacementRange share this shape; displacementRange takes
      /// no resultId.
      /// </summary>
      public bool scalarRange(int resultId, out double min, out double max) {
        bool ret = ugPINVOKE.UnstructGridModel_scalarRange(swigCPtr, resultId, out min, out max);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool vectorRange(int resultId, out double min, out double max) {
        bool ret = ugPINVOKE.UnstructGridModel_vectorRange(swigCPtr, resultId, out min, out max);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      public bool displacementRange(out double min, out double max) {
        bool ret = ugPINVOKE.UnstructGridModel_displacementRange(swigCPtr, out min, out max);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// Each call returns a new owning Color3f wrapper around the native result.
      /// </summary>
      public Color3f elementSetColor(int setId) {
        Color3f ret = new Color3f(ugPINVOKE.UnstructGridModel_elementSetColor(swigCPtr, setId), true);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        return ret;
      }

      /// <summary>
      /// color is passed by handle, so a null color becomes a zero handle.
      /// </summary>
      public void setElementSetColor(int setId, Color3f color) {
        ugPINVOKE.UnstructGridModel_setElementSetColor(swigCPtr, setId, Color3f.getCPtr(color));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// Non-owning wrapper, like ModelSpec and ModelSettings.
      /// </summary>
      public MirrorSettings MirrorSettings {
        get {
          IntPtr cPtr = ugPINVOKE.UnstructGridModel_MirrorSettings_get(swigCPtr);
          MirrorSettings ret = (cPtr == IntPtr.Zero) ? null : new MirrorSettings(cPtr, false);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        } 
      }

      /// <summary>
      /// code is forwarded unchanged to the native call.
      /// </summary>
      public void internal_debug(int code) {
        ugPINVOKE.UnstructGridModel_internal_debug(swigCPtr, code);
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      }

      /// <summary>
      /// The Model wrapper's handle is converted natively. A zero result gives null; otherwise a
      /// new owning UnstructGridModel is built, which upcasts again for its base, and addRef is
      /// called on it.
      /// </summary>
      public static UnstructGridModel castFromBaseClass(Ixrivex.SelvaVan.Visualization.Model baseClass) {
        IntPtr cPtr = ugPINVOKE.UnstructGridModel_castFromBaseClass(Ixrivex.SelvaVan.Visualization.Model.getCPtr(baseClass));
        if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        UnstructGridModel ret = (cPtr == IntPtr.Zero) ? null : new UnstructGridModel(cPtr, true);
        if (ret != null) ret.addRef();
        return ret;
      }

    }

}
