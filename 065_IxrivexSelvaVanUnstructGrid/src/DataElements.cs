/*
 * Builds and queries a native list of mesh elements, each with a type, a run of node indices, an
 * integer id and integer user properties. The number of user properties is set at construction.
 * Elements are added singly or in blocks of one type, from a UIntArr or from managed uint or int
 * arrays with explicit node counts, and reserve can size storage first. Properties and per-index
 * queries call the native object on every read, so nothing is cached here. Any exception left
 * pending by the native side is thrown after the call.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
    using System;
    using System.Runtime.InteropServices;

    public class DataElements : RefCountedObject {
        /// <summary>
        /// HandleRef to the native element list; it keeps this wrapper reachable during native
        /// calls and is zeroed on Dispose.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer from DataElements_SWIGUpcast, and swigCPtr keeps the
        /// unconverted pointer used for every element call.
        /// </summary>
        public DataElements(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataElements_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(DataElements obj) {
            if((object)obj != null)
                return obj.swigCPtr;
            else
                return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Releases ownership to the caller after saving the handle. The flag is cleared before
        /// Dispose so the native list is not deleted. It throws if this wrapper does not own the
        /// list.
        /// </summary>
        public static HandleRef swigRelease(DataElements obj) {
            if((object)obj != null) {
                if(!obj.swigCMemOwn)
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
        /// Deletes an owned native list once under a lock, then zeroes the handle and always calls
        /// base.Dispose, so repeat calls are harmless here.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        ugPINVOKE.delete_DataElements(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Makes four separate native reads. For example, 3 elements, 12 element nodes, 18 surfaces
        /// and no ids give "elementCount=3 - elementNodeCount=12 - elementSurfaceCount=18-
        /// hasElementIds=No".
        /// </summary>
        public override string ToString()
        {
            return "elementCount=" + ElementCount.ToString() + " - elementNodeCount=" + ElementNodeCount.ToString() + " - elementSurfaceCount=" + ElementSurfaceCount.ToString() + "- hasElementIds=" + (HasElementIds ? "Yes" : "No");        
        }

        /// <summary>
        /// Neither withElementIds nor userPropertyCount has a setter in this wrapper, so both are
        /// chosen only here.
        /// </summary>
        public DataElements(bool withElementIds, uint userPropertyCount) : this(ugPINVOKE.new_DataElements(withElementIds, userPropertyCount), true) {
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The native int is cast to Element.Type with no range check on the managed side.
        /// </summary>
        public Element.Type elementType(uint elementIndex) {
          Element.Type ret = (Element.Type)ugPINVOKE.DataElements_elementType(swigCPtr, elementIndex);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The returned UIntArr is built with ownership true, so disposing it deletes its native
        /// array. This differs from the non-owning wrappers returned by the result getters in
        /// CustomResultGenerator.
        /// </summary>
        public UIntArr elementNodes(uint elementIndex) {
            UIntArr ret = new UIntArr(ugPINVOKE.DataElements_elementNodes(swigCPtr, elementIndex), true);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void reserve(uint elementCount, uint elementNodeCount) {
            ugPINVOKE.DataElements_reserve(swigCPtr, elementCount, elementNodeCount);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// This overload passes only the array handle. The uint[] and int[] overloads pass a
        /// managed array together with an explicit elementNodeCount.
        /// </summary>
        public uint addElement(Element.Type elementType, UIntArr elementNodes) {
          uint ret = ugPINVOKE.DataElements_addElement__SWIG_0(swigCPtr, (int)elementType, UIntArr.getCPtr(elementNodes));
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public uint addElement(Element.Type elementType, uint[] elementNodes, uint elementNodeCount) {
          uint ret = ugPINVOKE.DataElements_addElement__SWIG_1(swigCPtr, (int)elementType, elementNodes, elementNodeCount);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Same as the uint[] overload, but it takes signed node values in an int[].
        /// </summary>
        public uint addElementInt(Element.Type elementType, int[] elementNodes, uint elementNodeCount) {
          uint ret = ugPINVOKE.DataElements_addElementInt(swigCPtr, (int)elementType, elementNodes, elementNodeCount);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Adds elementCount elements, all of elementType, from one flat node list. The array
        /// overloads also pass totalElementNodeCount for that flat array; for example, 4 elements
        /// of 4 nodes each give 16.
        /// </summary>
        public void addElements(Element.Type elementType, uint elementCount, UIntArr elementNodes) {
            ugPINVOKE.DataElements_addElements__SWIG_0(swigCPtr, (int)elementType, elementCount, UIntArr.getCPtr(elementNodes));
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        public void addElements(Element.Type elementType, uint elementCount, uint[] elementNodes, uint totalElementNodeCount) {
            ugPINVOKE.DataElements_addElements__SWIG_1(swigCPtr, (int)elementType, elementCount, elementNodes, totalElementNodeCount);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        public void addElementsInt(Element.Type elementType, uint elementCount, int[] elementNodes, uint totalElementNodeCount) {
            ugPINVOKE.DataElements_addElementsInt(swigCPtr, (int)elementType, elementCount, elementNodes, totalElementNodeCount);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Removes the elements only. The id flag and user property count set at construction have
        /// no setter, so they cannot be changed afterwards.
        /// </summary>
        public void removeAllElements() {
            ugPINVOKE.DataElements_removeAllElements(swigCPtr);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Maps an element index to its integer id; elementIndex below performs the reverse lookup
        /// from id to index.
        /// </summary>
        public int elementId(uint elementIndex) {
          int ret = ugPINVOKE.DataElements_elementId(swigCPtr, elementIndex);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public void setElementId(uint elementIndex, int elementId) {
            ugPINVOKE.DataElements_setElementId(swigCPtr, elementIndex, elementId);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The lookup is done on the native side; this wrapper keeps no id table of its own.
        /// </summary>
        public uint elementIndex(int elementId) {
          uint ret = ugPINVOKE.DataElements_elementIndex(swigCPtr, elementId);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The property index comes first and the element index second, matching userProperty.
        /// Swapping them addresses a different slot with no check on the managed side.
        /// </summary>
        public void setUserProperty(uint userPropertyIndex, uint elementIndex, int userProperty) {
            ugPINVOKE.DataElements_setUserProperty(swigCPtr, userPropertyIndex, elementIndex, userProperty);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        public int userProperty(uint userPropertyIndex, uint elementIndex) {
          int ret = ugPINVOKE.DataElements_userProperty(swigCPtr, userPropertyIndex, elementIndex);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// These per-element counts come from the native object for the element at elementIndex.
        /// </summary>
        public uint nodesPerElement(uint elementIndex) {
          uint ret = ugPINVOKE.DataElements_nodesPerElement(swigCPtr, elementIndex);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public uint surfacesPerElement(uint elementIndex) {
          uint ret = ugPINVOKE.DataElements_surfacesPerElement(swigCPtr, elementIndex);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public uint edgesPerElement(uint elementIndex) {
          uint ret = ugPINVOKE.DataElements_edgesPerElement(swigCPtr, elementIndex);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Runs entirely on the native object and returns nothing to managed code; failures surface
        /// only through the pending-exception check.
        /// </summary>
        public void computeNeighborInformation() {
            ugPINVOKE.DataElements_computeNeighborInformation(swigCPtr);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Each read is a new native call, so the value includes elements added or removed since
        /// the last read.
        /// </summary>
        public uint ElementCount {
          get {
            uint ret = ugPINVOKE.DataElements_ElementCount_get(swigCPtr);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public bool HasElementIds {
          get {
            bool ret = ugPINVOKE.DataElements_HasElementIds_get(swigCPtr);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        /// <summary>
        /// Cast from the native int to Element.Type without a range check.
        /// </summary>
        public Element.Type SingleElementType {
          get {
            Element.Type ret = (Element.Type)ugPINVOKE.DataElements_SingleElementType_get(swigCPtr);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public uint UserPropertyCount {
          get {
            uint ret = ugPINVOKE.DataElements_UserPropertyCount_get(swigCPtr);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        /// <summary>
        /// Read from the native object on each access, like the other count properties.
        /// </summary>
        public uint ElementNodeCount {
          get {
            uint ret = ugPINVOKE.DataElements_ElementNodeCount_get(swigCPtr);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

        public uint ElementSurfaceCount {
          get {
            uint ret = ugPINVOKE.DataElements_ElementSurfaceCount_get(swigCPtr);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
            return ret;
          } 
        }

}
}
