/*
 * Wraps a native custom result function so managed code can set and read its input and output
 * dimensions. Each call goes through ugPINVOKE, and any exception the native side leaves pending
 * is thrown afterwards. Only the parameterless constructor creates a new native object and
 * connects it through the director call. Dispose deletes the native object only while this wrapper
 * owns it.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
    using System;
    using System.Runtime.InteropServices;

    public class CustomResultFunction : RefCountedObject {
        /// <summary>
        /// The native pointer is kept in a HandleRef so the wrapper stays reachable while a native
        /// call that uses it is running; Dispose sets it to zero.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base receives the pointer converted by CustomResultFunction_SWIGUpcast, while
        /// swigCPtr keeps the unconverted pointer that every call in this class passes.
        /// </summary>
        public CustomResultFunction(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.CustomResultFunction_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(CustomResultFunction obj) {
            if((object)obj != null)
                return obj.swigCPtr;
            else
                return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Hands ownership to the caller and throws if this wrapper does not own the memory. The
        /// handle is copied before Dispose zeroes it, and swigCMemOwn is cleared first so Dispose
        /// does not delete the native object. A null argument returns a zero handle.
        /// </summary>
        public static HandleRef swigRelease(CustomResultFunction obj) {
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
        /// Runs under a lock on the instance. The flag is cleared before the delete call and the
        /// handle is zeroed afterwards, so a second Dispose neither deletes again nor reuses the
        /// pointer.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        ugPINVOKE.delete_CustomResultFunction(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        public CustomResultFunction() : this(ugPINVOKE.new_CustomResultFunction(), true) {
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
            // The connect runs after the pending-exception check, so a failed native construction
            // throws before any connection is made.
            SwigDirectorConnect();
        }

        public void setInputDimensions(SizeTArr inputDimensions) {
            ugPINVOKE.CustomResultFunction_setInputDimensions(swigCPtr, SizeTArr.getCPtr(inputDimensions));
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        public void setOutputDimension(uint outputDimension) {
            ugPINVOKE.CustomResultFunction_setOutputDimension(swigCPtr, outputDimension);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint inputCount() {
          uint ret = ugPINVOKE.CustomResultFunction_inputCount(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public uint inputDimension(uint argumentIndex) {
          uint ret = ugPINVOKE.CustomResultFunction_inputDimension(swigCPtr, argumentIndex);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        public uint outputDimension() {
          uint ret = ugPINVOKE.CustomResultFunction_outputDimension(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        private void SwigDirectorConnect() {
            ugPINVOKE.CustomResultFunction_director_connect(swigCPtr);
        }
    }
}
