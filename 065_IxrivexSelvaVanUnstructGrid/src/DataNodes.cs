/*
 * Wraps a reference-counted native node store: Vec3d positions plus optional integer node ids,
 * chosen by the constructor's hasNodeIds flag and exposed read-only through HasNodeIds. Positions
 * can be set one at a time, from a Vec3dArr, or from raw double or float arrays with an explicit
 * count. Ids are set from an IntArr or from an int array with a count. nodeId and nodeIndex
 * translate between an index and an id, and each native call rethrows any pending native exception
 * right after it returns.
 */
namespace Ixrivex.SelvaVan.UnstructGrid {
using System;
using System.Runtime.InteropServices;

public class DataNodes : RefCountedObject {
  private HandleRef swigCPtr;

  public DataNodes(IntPtr cPtr, bool cMemoryOwn) : base(ugPINVOKE.DataNodes_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DataNodes obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public static HandleRef swigRelease(DataNodes obj) {
    if (obj != null) {
      if (!obj.swigCMemOwn) throw new ApplicationException("Cannot release ownership as memory is not owned");
      HandleRef ptr = obj.swigCPtr;
      obj.swigCMemOwn = false;
      obj.Dispose();
      return ptr;
    } else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ugPINVOKE.delete_DataNodes(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override string ToString() {
    // For three nodes built without ids this gives "nodeCount=3 - hasNodeIds=No".
    return "nodeCount=" + NodeCount.ToString() + " - hasNodeIds=" + (HasNodeIds ? "Yes" : "No");
  }

  public DataNodes(bool hasNodeIds) : this(ugPINVOKE.new_DataNodes(hasNodeIds), true) {
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned pointer is wrapped with ownership and no null check, so the caller's Vec3d
  /// deletes its native object when it is disposed.
  /// </summary>
  public Vec3d node(uint index) {
    Vec3d ret = new Vec3d(ugPINVOKE.DataNodes_node(swigCPtr, index), true);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The count is a uint, so a negative size can't be passed from C#.
  /// </summary>
  public void resize(uint nodeCount) {
    ugPINVOKE.DataNodes_resize(swigCPtr, nodeCount);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNode(uint index, Vec3d node) {
    ugPINVOKE.DataNodes_setNode(swigCPtr, index, Vec3d.getCPtr(node));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNodes(Vec3dArr nodes) {
    ugPINVOKE.DataNodes_setNodes__SWIG_0(swigCPtr, Vec3dArr.getCPtr(nodes));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// nodes and nodeCount go to the native call as separate arguments, so the caller must keep them
  /// consistent.
  /// </summary>
  public void setNodes(double[] nodes, uint nodeCount) {
    ugPINVOKE.DataNodes_setNodes__SWIG_1(swigCPtr, nodes, nodeCount);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Float counterpart of setNodes(double[], uint), taking the same pair of arguments.
  /// </summary>
  public void setNodesFloat(float[] nodes, uint nodeCount) {
    ugPINVOKE.DataNodes_setNodesFloat(swigCPtr, nodes, nodeCount);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// nodeId and nodeIndex are reverse lookups of each other: one maps an index to an id, the other
  /// an id to an index.
  /// </summary>
  public int nodeId(uint index) {
    int ret = ugPINVOKE.DataNodes_nodeId(swigCPtr, index);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public uint nodeIndex(int nodeId) {
    uint ret = ugPINVOKE.DataNodes_nodeIndex(swigCPtr, nodeId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void setNodeId(uint index, int nodeId) {
    ugPINVOKE.DataNodes_setNodeId(swigCPtr, index, nodeId);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNodeIds(IntArr nodeIds) {
    ugPINVOKE.DataNodes_setNodeIds__SWIG_0(swigCPtr, IntArr.getCPtr(nodeIds));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void setNodeIds(int[] nodeIds, uint nodeCount) {
    ugPINVOKE.DataNodes_setNodeIds__SWIG_1(swigCPtr, nodeIds, nodeCount);
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// values and ids return void, so any result they produce can only be seen through the DoubleArr
  /// or IntArr handle passed in, or through this object.
  /// </summary>
  public void values(DoubleArr val) {
    ugPINVOKE.DataNodes_values(swigCPtr, DoubleArr.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public void ids(IntArr val) {
    ugPINVOKE.DataNodes_ids(swigCPtr, IntArr.getCPtr(val));
    if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
  }

  public uint NodeCount {
    get {
      uint ret = ugPINVOKE.DataNodes_NodeCount_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

  public bool HasNodeIds {
    get {
      bool ret = ugPINVOKE.DataNodes_HasNodeIds_get(swigCPtr);
      if (ugPINVOKE.SWIGPendingException.Pending) throw ugPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    } 
  }

}

}
