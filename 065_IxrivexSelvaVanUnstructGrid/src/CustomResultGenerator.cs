/*
 * Wraps a native result generator that takes typed arguments, holds an optional
 * CustomResultFunction, and produces a result through generate. Callers set each argument's
 * ResultType by index and attach a function with setFunction. They then call generate with a data
 * source, the target result, the argument results and a data state, each passed as its native
 * handle. The nested wrappers InputDataResults and OutputDataResult hold input result arrays and
 * one output result of each kind. Every forwarded call throws any exception the native side leaves
 * pending.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
    using System;
    using System.Runtime.InteropServices;

    public class CustomResultGenerator : RefCountedObject {
        /// <summary>
        /// HandleRef to the native generator; it keeps this wrapper reachable during native calls
        /// and is set to zero on Dispose.
        /// </summary>
        private HandleRef swigCPtr;

        /// <summary>
        /// The base gets the pointer converted by CustomResultGenerator_SWIGUpcast, and swigCPtr
        /// keeps the unconverted one that the calls below use.
        /// </summary>
        public CustomResultGenerator(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.CustomResultGenerator_SWIGUpcast(cPtr), cMemoryOwn) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        public static HandleRef getCPtr(CustomResultGenerator obj) {
            if((object)obj != null)
                return obj.swigCPtr;
            else
                return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Gives up ownership by saving the handle and clearing the flag, so the following Dispose
        /// only zeroes the handle; it then returns the saved handle. It throws if this wrapper
        /// never owned the object, and a null argument yields a zero handle.
        /// </summary>
        public static HandleRef swigRelease(CustomResultGenerator obj) {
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
        /// Deletes the native generator at most once. The zero-handle test and the cleared flag
        /// make repeat calls reach only base.Dispose, and the lock stops two threads from deleting
        /// together.
        /// </summary>
        protected override void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if(swigCMemOwn) {
                        swigCMemOwn = false;
                        ugPINVOKE.delete_CustomResultGenerator(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Both constructors create a new native object that this wrapper owns. Unlike
        /// CustomResultFunction, neither makes a director connection.
        /// </summary>
        public CustomResultGenerator() : this(ugPINVOKE.new_CustomResultGenerator__SWIG_0(), true) {
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The argument count goes straight to native construction; argumentCount reads the value
        /// back from the native object.
        /// </summary>
        public CustomResultGenerator(uint argumentCount) : this(ugPINVOKE.new_CustomResultGenerator__SWIG_1(argumentCount), true) {
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint argumentCount() {
          uint ret = ugPINVOKE.CustomResultGenerator_argumentCount(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The native int is cast to ResultType without a range check here, so an unknown value
        /// becomes an unnamed enum value rather than an error.
        /// </summary>
        public ResultType argumentType(uint index) {
          ResultType ret = (ResultType)ugPINVOKE.CustomResultGenerator_argumentType(swigCPtr, index);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// The enum is passed as its int value. Any index checking happens only on the native side
        /// and surfaces here through the pending-exception check.
        /// </summary>
        public void setArgumentType(uint index, ResultType resultType) {
            ugPINVOKE.CustomResultGenerator_setArgumentType(swigCPtr, index, (int)resultType);
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// A null function becomes a zero handle through getCPtr, so the native side receives a
        /// null pointer.
        /// </summary>
        public void setFunction(CustomResultFunction function) {
            ugPINVOKE.CustomResultGenerator_setFunction(swigCPtr, CustomResultFunction.getCPtr(function));
            if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
        }

        public bool hasFunction() {
          bool ret = ugPINVOKE.CustomResultGenerator_hasFunction(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Returns null when the native side gives a zero pointer. Otherwise it builds a new
        /// wrapper marked as owning and calls addRef on it before returning, so each call yields a
        /// separate wrapper over the same native function.
        /// </summary>
        public CustomResultFunction function() {
          IntPtr cPtr = ugPINVOKE.CustomResultGenerator_function(swigCPtr);
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          CustomResultFunction ret = (cPtr == IntPtr.Zero) ? null : new CustomResultFunction(cPtr, true);
          if (ret != null) ret.addRef();
          return ret;
        }

        /// <summary>
        /// Although virtual, this forwards straight to the native generate. Null wrappers become
        /// zero handles, and the native bool is returned only after the pending-exception check.
        /// </summary>
        public virtual bool generate(DataSource dataSource, ResultInfo result, ResultInfoArr arguments, DataState state) {
          bool ret = ugPINVOKE.CustomResultGenerator_generate(swigCPtr, DataSource.getCPtr(dataSource), ResultInfo.getCPtr(result), ResultInfoArr.getCPtr(arguments), DataState.getCPtr(state));
          if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
          return ret;
        }

        /// <summary>
        /// Not reference counted, unlike the outer class, so it keeps its own ownership flag and a
        /// finalizer that releases the native object.
        /// </summary>
        public class InputDataResults : IDisposable {
            private HandleRef swigCPtr;
            protected bool swigCMemOwn;

            /// <summary>
            /// cMemoryOwn decides whether Dispose deletes the native object; the property getters
            /// in this file pass false for wrappers over memory held elsewhere.
            /// </summary>
            public InputDataResults(IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            public static HandleRef getCPtr(InputDataResults obj) {
                if(obj != null)
                    return obj.swigCPtr;
                else
                    return new HandleRef(null, IntPtr.Zero);
            }

            /// <summary>
            /// Ownership handoff: throws when not owning; otherwise it captures the handle, clears
            /// the flag so Dispose skips the delete, and returns the handle. Null gives a zero
            /// handle.
            /// </summary>
            public static HandleRef swigRelease(InputDataResults obj) {
                if(obj != null) {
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
            /// Calls Dispose(false), which deletes an owned native object just as an explicit
            /// Dispose would, because Dispose(bool) never reads the disposing flag.
            /// </summary>
            ~InputDataResults() {
                Dispose(false);
            }

            /// <summary>
            /// SuppressFinalize stops the finalizer from running a second, empty cleanup after an
            /// explicit Dispose.
            /// </summary>
            public void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// Same once-only rule as the outer class: clear the flag, delete, zero the handle, all
            /// under a lock on the instance. Nothing is forwarded to a base class.
            /// </summary>
            protected virtual void Dispose(bool disposing) {
                lock(this) {
                    if(swigCPtr.Handle != IntPtr.Zero) {
                        if(swigCMemOwn) {
                            swigCMemOwn = false;
                            ugPINVOKE.delete_CustomResultGenerator_InputDataResults(swigCPtr);
                        }
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }
                }
            }

            /// <summary>
            /// The setter passes the array's handle, or a zero handle for null. The getter returns
            /// null for a zero pointer, otherwise a wrapper built with ownership false, so
            /// disposing that wrapper never deletes the array.
            /// </summary>
            public DataResultScalarPtrArr scalars {
                set {
                    ugPINVOKE.CustomResultGenerator_InputDataResults_scalars_set(swigCPtr, DataResultScalarPtrArr.getCPtr(value));
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                }
                get {
                    IntPtr cPtr = ugPINVOKE.CustomResultGenerator_InputDataResults_scalars_get(swigCPtr);
                    DataResultScalarPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultScalarPtrArr(cPtr, false);
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
            }

            /// <summary>
            /// Same pattern as scalars. The returned wrapper does not own the array, and the
            /// pending-exception check runs only after the wrapper is built.
            /// </summary>
            public DataResultVectorPtrArr vectors {
                set {
                    ugPINVOKE.CustomResultGenerator_InputDataResults_vectors_set(swigCPtr, DataResultVectorPtrArr.getCPtr(value));
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                }
                get {
                    IntPtr cPtr = ugPINVOKE.CustomResultGenerator_InputDataResults_vectors_get(swigCPtr);
                    DataResultVectorPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultVectorPtrArr(cPtr, false);
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
            }

            /// <summary>
            /// Displacement arrays follow the same rules: a zero handle for a null set, and null or
            /// a non-owning wrapper on get.
            /// </summary>
            public DataResultDisplacementPtrArr displacements {
                set {
                    ugPINVOKE.CustomResultGenerator_InputDataResults_displacements_set(swigCPtr, DataResultDisplacementPtrArr.getCPtr(value));
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                }
                get {
                    IntPtr cPtr = ugPINVOKE.CustomResultGenerator_InputDataResults_displacements_get(swigCPtr);
                    DataResultDisplacementPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultDisplacementPtrArr(cPtr, false);
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
            }

            /// <summary>
            /// Symmetric tensor arrays follow the same set and get rules as the other three
            /// properties.
            /// </summary>
            public DataResultSymmetricTensorPtrArr symmetricTensors {
                set {
                    ugPINVOKE.CustomResultGenerator_InputDataResults_symmetricTensors_set(swigCPtr, DataResultSymmetricTensorPtrArr.getCPtr(value));
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                }
                get {
                    IntPtr cPtr = ugPINVOKE.CustomResultGenerator_InputDataResults_symmetricTensors_get(swigCPtr);
                    DataResultSymmetricTensorPtrArr ret = (cPtr == IntPtr.Zero) ? null : new DataResultSymmetricTensorPtrArr(cPtr, false);
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
            }

            /// <summary>
            /// Creates a new native object owned by this wrapper, so Dispose or the finalizer will
            /// delete it.
            /// </summary>
            public InputDataResults() : this(ugPINVOKE.new_CustomResultGenerator_InputDataResults(), true) {
                if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
            }

        }

        /// <summary>
        /// Holds one output result per kind, with the same ownership flag, finalizer and once-only
        /// disposal as InputDataResults.
        /// </summary>
        public class OutputDataResult : IDisposable {
            private HandleRef swigCPtr;
            protected bool swigCMemOwn;

            public OutputDataResult(IntPtr cPtr, bool cMemoryOwn) {
                swigCMemOwn = cMemoryOwn;
                swigCPtr = new HandleRef(this, cPtr);
            }

            public static HandleRef getCPtr(OutputDataResult obj) {
                if(obj != null)
                    return obj.swigCPtr;
                else
                    return new HandleRef(null, IntPtr.Zero);
            }

            /// <summary>
            /// Throws unless this wrapper owns the object. Otherwise it returns the saved handle
            /// after clearing the flag, so the Dispose inside deletes nothing.
            /// </summary>
            public static HandleRef swigRelease(OutputDataResult obj) {
                if(obj != null) {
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

            ~OutputDataResult() {
                Dispose(false);
            }

            public void Dispose() {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            /// <summary>
            /// The disposing argument is ignored, so the finalizer and an explicit Dispose both
            /// delete an owned native object.
            /// </summary>
            protected virtual void Dispose(bool disposing) {
                lock(this) {
                    if(swigCPtr.Handle != IntPtr.Zero) {
                        if(swigCMemOwn) {
                            swigCMemOwn = false;
                            ugPINVOKE.delete_CustomResultGenerator_OutputDataResult(swigCPtr);
                        }
                        swigCPtr = new HandleRef(null, IntPtr.Zero);
                    }
                }
            }

            /// <summary>
            /// On get, a zero pointer becomes null, and anything else becomes a new wrapper that
            /// does not own the native result. On set, null is sent as a zero handle.
            /// </summary>
            public DataResultScalar scalar {
                set {
                    ugPINVOKE.CustomResultGenerator_OutputDataResult_scalar_set(swigCPtr, DataResultScalar.getCPtr(value));
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                }
                get {
                    IntPtr cPtr = ugPINVOKE.CustomResultGenerator_OutputDataResult_scalar_get(swigCPtr);
                    DataResultScalar ret = (cPtr == IntPtr.Zero) ? null : new DataResultScalar(cPtr, false);
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
            }

            /// <summary>
            /// Same get and set rules as scalar, for the vector result.
            /// </summary>
            public DataResultVector vector {
                set {
                    ugPINVOKE.CustomResultGenerator_OutputDataResult_vector_set(swigCPtr, DataResultVector.getCPtr(value));
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                }
                get {
                    IntPtr cPtr = ugPINVOKE.CustomResultGenerator_OutputDataResult_vector_get(swigCPtr);
                    DataResultVector ret = (cPtr == IntPtr.Zero) ? null : new DataResultVector(cPtr, false);
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
            }

            /// <summary>
            /// Same get and set rules as scalar, for the displacement result.
            /// </summary>
            public DataResultDisplacement displacement {
                set {
                    ugPINVOKE.CustomResultGenerator_OutputDataResult_displacement_set(swigCPtr, DataResultDisplacement.getCPtr(value));
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                }
                get {
                    IntPtr cPtr = ugPINVOKE.CustomResultGenerator_OutputDataResult_displacement_get(swigCPtr);
                    DataResultDisplacement ret = (cPtr == IntPtr.Zero) ? null : new DataResultDisplacement(cPtr, false);
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
            }

            /// <summary>
            /// Same get and set rules as scalar, for the symmetric tensor result.
            /// </summary>
            public DataResultSymmetricTensor symmetricTensor {
                set {
                    ugPINVOKE.CustomResultGenerator_OutputDataResult_symmetricTensor_set(swigCPtr, DataResultSymmetricTensor.getCPtr(value));
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                }
                get {
                    IntPtr cPtr = ugPINVOKE.CustomResultGenerator_OutputDataResult_symmetricTensor_get(swigCPtr);
                    DataResultSymmetricTensor ret = (cPtr == IntPtr.Zero) ? null : new DataResultSymmetricTensor(cPtr, false);
                    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
                    return ret;
                }
            }

            /// <summary>
            /// Creates a native output holder that this wrapper owns.
            /// </summary>
            public OutputDataResult() : this(ugPINVOKE.new_CustomResultGenerator_OutputDataResult(), true) {
                if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
            }
        }
    }
}
