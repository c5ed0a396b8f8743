// Stand-in for the native SelvaVan App module (the app DLL entry points the SWIG wrappers of
// Ixrivex.SelvaVan.App call). Every entry point forwards to the managed NativeHeap; listed from the wrappers' call sites.
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.App {

public static class appPINVOKE {
  /// <summary>
  /// SWIG's own SWIGPendingException also has Set and keeps the pending exception per thread; this
  /// stub has only Pending and Retrieve, both going through NativeHeap.
  /// </summary>
  public class SWIGPendingException {
    public static bool Pending { get { return NativeHeap.PendingException != null; } }
    public static Exception Retrieve() { return NativeHeap.RetrievePendingException(); }
  }

  public static bool AppComponent_initialize(HandleRef a0) { return (bool)NativeHeap.Invoke("AppComponent_initialize", typeof(bool), a0); }
  public static bool AppComponent_isInitialized() { return (bool)NativeHeap.Invoke("AppComponent_isInitialized", typeof(bool)); }
  public static IntPtr AppComponent_progressInstance() { return (IntPtr)NativeHeap.Invoke("AppComponent_progressInstance", typeof(IntPtr)); }
  public static void AppComponent_setProgressInstance(HandleRef a0) { NativeHeap.Invoke("AppComponent_setProgressInstance", typeof(void), a0); }
  public static uint AppComponent_version() { return (uint)NativeHeap.Invoke("AppComponent_version", typeof(uint)); }
  public static IntPtr AppComponent_versionString() { return (IntPtr)NativeHeap.Invoke("AppComponent_versionString", typeof(IntPtr)); }
  public static IntPtr Models_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Models_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint Models_add(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Models_add", typeof(uint), a0, a1); }
  public static bool Models_addResultFile(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("Models_addResultFile", typeof(bool), a0, a1); }
  public static void Models_closeAll(HandleRef a0) { NativeHeap.Invoke("Models_closeAll", typeof(void), a0); }
  public static bool Models_closeCurrent(HandleRef a0) { return (bool)NativeHeap.Invoke("Models_closeCurrent", typeof(bool), a0); }
  public static void Models_close__SWIG_0(HandleRef a0, uint a1) { NativeHeap.Invoke("Models_close__SWIG_0", typeof(void), a0, a1); }
  public static void Models_close__SWIG_1(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Models_close__SWIG_1", typeof(void), a0, a1); }
  public static uint Models_count(HandleRef a0) { return (uint)NativeHeap.Invoke("Models_count", typeof(uint), a0); }
  public static IntPtr Models_current(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Models_current", typeof(IntPtr), a0); }
  public static uint Models_currentIndex(HandleRef a0) { return (uint)NativeHeap.Invoke("Models_currentIndex", typeof(uint), a0); }
  public static IntPtr Models_currentInfo(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Models_currentInfo", typeof(IntPtr), a0); }
  public static IntPtr Models_get(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Models_get", typeof(IntPtr), a0, a1); }
  public static uint Models_indexOf(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Models_indexOf", typeof(uint), a0, a1); }
  public static IntPtr Models_info__SWIG_0(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Models_info__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Models_info__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Models_info__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr Models_instance() { return (IntPtr)NativeHeap.Invoke("Models_instance", typeof(IntPtr)); }
  public static bool Models_openSecondary__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("Models_openSecondary__SWIG_0", typeof(bool), a0, a1, a2); }
  public static bool Models_openSecondary__SWIG_1(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("Models_openSecondary__SWIG_1", typeof(bool), a0, a1); }
  public static IntPtr Models_open__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return (IntPtr)NativeHeap.Invoke("Models_open__SWIG_0", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr Models_open__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("Models_open__SWIG_1", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr Models_open__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return (IntPtr)NativeHeap.Invoke("Models_open__SWIG_2", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr Models_open__SWIG_3(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Models_open__SWIG_3", typeof(IntPtr), a0, a1); }
  public static IntPtr Models_open__SWIG_4(HandleRef a0, HandleRef a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("Models_open__SWIG_4", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr Models_open__SWIG_5(HandleRef a0, HandleRef a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("Models_open__SWIG_5", typeof(IntPtr), a0, a1, a2); }
  public static bool Models_reopen__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("Models_reopen__SWIG_0", typeof(bool), a0, a1, a2); }
  public static bool Models_reopen__SWIG_1(HandleRef a0, uint a1, HandleRef a2) { return (bool)NativeHeap.Invoke("Models_reopen__SWIG_1", typeof(bool), a0, a1, a2); }
  public static void Models_setCurrent(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Models_setCurrent", typeof(void), a0, a1); }
  public static void Models_setCurrentIndex(HandleRef a0, uint a1) { NativeHeap.Invoke("Models_setCurrentIndex", typeof(void), a0, a1); }
  public static IntPtr Parts_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Parts_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint Parts_count(HandleRef a0) { return (uint)NativeHeap.Invoke("Parts_count", typeof(uint), a0); }
  public static IntPtr Parts_current(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Parts_current", typeof(IntPtr), a0); }
  public static uint Parts_currentIndex(HandleRef a0) { return (uint)NativeHeap.Invoke("Parts_currentIndex", typeof(uint), a0); }
  public static IntPtr Parts_currentInfo(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Parts_currentInfo", typeof(IntPtr), a0); }
  public static uint Parts_geometryIndex__SWIG_0(HandleRef a0, uint a1) { return (uint)NativeHeap.Invoke("Parts_geometryIndex__SWIG_0", typeof(uint), a0, a1); }
  public static uint Parts_geometryIndex__SWIG_1(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Parts_geometryIndex__SWIG_1", typeof(uint), a0, a1); }
  public static IntPtr Parts_get__SWIG_0(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Parts_get__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Parts_get__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Parts_get__SWIG_1", typeof(IntPtr), a0, a1); }
  public static uint Parts_indexOf(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Parts_indexOf", typeof(uint), a0, a1); }
  public static IntPtr Parts_info__SWIG_0(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Parts_info__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Parts_info__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Parts_info__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr Parts_instance() { return (IntPtr)NativeHeap.Invoke("Parts_instance", typeof(IntPtr)); }
  public static void Parts_setCurrent(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Parts_setCurrent", typeof(void), a0, a1); }
  public static void Parts_setCurrentIndex(HandleRef a0, uint a1) { NativeHeap.Invoke("Parts_setCurrentIndex", typeof(void), a0, a1); }
  public static IntPtr Plots_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Plots_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr Plots_addHistoryCurve(HandleRef a0, uint a1, HandleRef a2, HandleRef a3, int a4) { return (IntPtr)NativeHeap.Invoke("Plots_addHistoryCurve", typeof(IntPtr), a0, a1, a2, a3, a4); }
  public static IntPtr Plots_addLengthCurve__SWIG_0(HandleRef a0, uint a1, HandleRef a2, HandleRef a3) { return (IntPtr)NativeHeap.Invoke("Plots_addLengthCurve__SWIG_0", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr Plots_addLengthCurve__SWIG_1(HandleRef a0, uint a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("Plots_addLengthCurve__SWIG_1", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr Plots_add__SWIG_0(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Plots_add__SWIG_0", typeof(IntPtr), a0); }
  public static void Plots_add__SWIG_1(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Plots_add__SWIG_1", typeof(void), a0, a1); }
  public static uint Plots_count(HandleRef a0) { return (uint)NativeHeap.Invoke("Plots_count", typeof(uint), a0); }
  public static IntPtr Plots_get(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Plots_get", typeof(IntPtr), a0, a1); }
  public static uint Plots_index(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Plots_index", typeof(uint), a0, a1); }
  public static IntPtr Plots_instance() { return (IntPtr)NativeHeap.Invoke("Plots_instance", typeof(IntPtr)); }
  public static bool Plots_remove(HandleRef a0, uint a1) { return (bool)NativeHeap.Invoke("Plots_remove", typeof(bool), a0, a1); }
  public static void Plots_removeAll(HandleRef a0) { NativeHeap.Invoke("Plots_removeAll", typeof(void), a0); }
  public static IntPtr Results_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Results_SWIGUpcast", typeof(IntPtr), a0); }
  public static void Results_add__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Results_add__SWIG_0", typeof(void), a0, a1); }
  public static void Results_add__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("Results_add__SWIG_1", typeof(void), a0, a1, a2); }
  public static uint Results_count(HandleRef a0) { return (uint)NativeHeap.Invoke("Results_count", typeof(uint), a0); }
  public static IntPtr Results_currentDataPartDisplacement__SWIG_0(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataPartDisplacement__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataPartDisplacement__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataPartDisplacement__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataPartScalar__SWIG_0(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataPartScalar__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataPartScalar__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataPartScalar__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataPartTensor__SWIG_0(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataPartTensor__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataPartTensor__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataPartTensor__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataPartVector__SWIG_0(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataPartVector__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataPartVector__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataPartVector__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataResultDisplacement__SWIG_0(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataResultDisplacement__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataResultDisplacement__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataResultDisplacement__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataResultScalar__SWIG_0(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataResultScalar__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataResultScalar__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataResultScalar__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataResultTensor__SWIG_0(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataResultTensor__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataResultTensor__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataResultTensor__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataResultVector__SWIG_0(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataResultVector__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_currentDataResultVector__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_currentDataResultVector__SWIG_1", typeof(IntPtr), a0, a1); }
  public static uint Results_displacementCount(HandleRef a0) { return (uint)NativeHeap.Invoke("Results_displacementCount", typeof(uint), a0); }
  public static uint Results_displacementIndexOf(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Results_displacementIndexOf", typeof(uint), a0, a1); }
  public static IntPtr Results_displacementInfo__SWIG_0(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Results_displacementInfo__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_displacementInfo__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_displacementInfo__SWIG_1", typeof(IntPtr), a0, a1); }
  public static uint Results_indexOf(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Results_indexOf", typeof(uint), a0, a1); }
  public static IntPtr Results_instance() { return (IntPtr)NativeHeap.Invoke("Results_instance", typeof(IntPtr)); }
  public static void Results_remove(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Results_remove", typeof(void), a0, a1); }
  public static void Results_removeAll(HandleRef a0) { NativeHeap.Invoke("Results_removeAll", typeof(void), a0); }
  public static IntPtr Results_resultInfo__SWIG_0(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Results_resultInfo__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_resultInfo__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_resultInfo__SWIG_1", typeof(IntPtr), a0, a1); }
  public static uint Results_scalarCount(HandleRef a0) { return (uint)NativeHeap.Invoke("Results_scalarCount", typeof(uint), a0); }
  public static uint Results_scalarIndexOf(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Results_scalarIndexOf", typeof(uint), a0, a1); }
  public static IntPtr Results_scalarInfo__SWIG_0(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Results_scalarInfo__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_scalarInfo__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_scalarInfo__SWIG_1", typeof(IntPtr), a0, a1); }
  public static uint Results_tensorCount(HandleRef a0) { return (uint)NativeHeap.Invoke("Results_tensorCount", typeof(uint), a0); }
  public static uint Results_tensorIndexOf(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Results_tensorIndexOf", typeof(uint), a0, a1); }
  public static IntPtr Results_tensorInfo__SWIG_0(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Results_tensorInfo__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_tensorInfo__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_tensorInfo__SWIG_1", typeof(IntPtr), a0, a1); }
  public static uint Results_vectorCount(HandleRef a0) { return (uint)NativeHeap.Invoke("Results_vectorCount", typeof(uint), a0); }
  public static uint Results_vectorIndexOf(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Results_vectorIndexOf", typeof(uint), a0, a1); }
  public static IntPtr Results_vectorInfo__SWIG_0(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Results_vectorInfo__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Results_vectorInfo__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Results_vectorInfo__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr Selection_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Selection_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint Selection_add(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Selection_add", typeof(uint), a0, a1); }
  public static uint Selection_addCoordinate(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Selection_addCoordinate", typeof(uint), a0, a1); }
  public static uint Selection_addElement(HandleRef a0, uint a1) { return (uint)NativeHeap.Invoke("Selection_addElement", typeof(uint), a0, a1); }
  public static uint Selection_addElementNode(HandleRef a0, uint a1, uint a2) { return (uint)NativeHeap.Invoke("Selection_addElementNode", typeof(uint), a0, a1, a2); }
  public static uint Selection_addElementSurface(HandleRef a0, uint a1, uint a2) { return (uint)NativeHeap.Invoke("Selection_addElementSurface", typeof(uint), a0, a1, a2); }
  public static uint Selection_addNode(HandleRef a0, uint a1) { return (uint)NativeHeap.Invoke("Selection_addNode", typeof(uint), a0, a1); }
  public static uint Selection_count(HandleRef a0) { return (uint)NativeHeap.Invoke("Selection_count", typeof(uint), a0); }
  public static void Selection_enableMultiSelection(HandleRef a0, bool a1) { NativeHeap.Invoke("Selection_enableMultiSelection", typeof(void), a0, a1); }
  public static IntPtr Selection_get(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Selection_get", typeof(IntPtr), a0, a1); }
  public static int Selection_initialGeometryId(HandleRef a0, uint a1) { return (int)NativeHeap.Invoke("Selection_initialGeometryId", typeof(int), a0, a1); }
  public static bool Selection_isMultiSelectionEnabled(HandleRef a0) { return (bool)NativeHeap.Invoke("Selection_isMultiSelectionEnabled", typeof(bool), a0); }
  public static int Selection_itemType(HandleRef a0) { return (int)NativeHeap.Invoke("Selection_itemType", typeof(int), a0); }
  public static void Selection_remove(HandleRef a0, uint a1) { NativeHeap.Invoke("Selection_remove", typeof(void), a0, a1); }
  public static void Selection_removeAll(HandleRef a0) { NativeHeap.Invoke("Selection_removeAll", typeof(void), a0); }
  public static void Selection_set(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("Selection_set", typeof(void), a0, a1, a2); }
  public static void Selection_setItemType(HandleRef a0, int a1) { NativeHeap.Invoke("Selection_setItemType", typeof(void), a0, a1); }
  public static IntPtr Situations_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Situations_SWIGUpcast", typeof(IntPtr), a0); }
  public static void Situations_add(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Situations_add", typeof(void), a0, a1); }
  public static IntPtr Situations_captureCurrent(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Situations_captureCurrent", typeof(IntPtr), a0); }
  public static IntPtr Situations_captureRecovery(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Situations_captureRecovery", typeof(IntPtr), a0); }
  public static IntPtr Situations_instance() { return (IntPtr)NativeHeap.Invoke("Situations_instance", typeof(IntPtr)); }
  public static IntPtr Situations_loadRecovery(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Situations_loadRecovery", typeof(IntPtr), a0); }
  public static bool Situations_recoverySituationExists(HandleRef a0) { return (bool)NativeHeap.Invoke("Situations_recoverySituationExists", typeof(bool), a0); }
  public static void Situations_remove(HandleRef a0, uint a1) { NativeHeap.Invoke("Situations_remove", typeof(void), a0, a1); }
  public static void Situations_removeAll(HandleRef a0) { NativeHeap.Invoke("Situations_removeAll", typeof(void), a0); }
  public static void Situations_removeRecovery(HandleRef a0) { NativeHeap.Invoke("Situations_removeRecovery", typeof(void), a0); }
  public static void Situations_saveRecovery(HandleRef a0) { NativeHeap.Invoke("Situations_saveRecovery", typeof(void), a0); }
  public static void Situations_setRecoveryFolder(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Situations_setRecoveryFolder", typeof(void), a0, a1); }
  public static IntPtr Situations_situation(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Situations_situation", typeof(IntPtr), a0, a1); }
  public static uint Situations_situationIndex(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Situations_situationIndex", typeof(uint), a0, a1); }
  public static uint Situations_situationsCount(HandleRef a0) { return (uint)NativeHeap.Invoke("Situations_situationsCount", typeof(uint), a0); }
  public static bool Situations_updateSituationInfo(HandleRef a0, uint a1, HandleRef a2, HandleRef a3, HandleRef a4) { return (bool)NativeHeap.Invoke("Situations_updateSituationInfo", typeof(bool), a0, a1, a2, a3, a4); }
  public static IntPtr States_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("States_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint States_count(HandleRef a0) { return (uint)NativeHeap.Invoke("States_count", typeof(uint), a0); }
  public static IntPtr States_current(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("States_current", typeof(IntPtr), a0); }
  public static uint States_currentIndex(HandleRef a0) { return (uint)NativeHeap.Invoke("States_currentIndex", typeof(uint), a0); }
  public static IntPtr States_currentInfo(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("States_currentInfo", typeof(IntPtr), a0); }
  public static uint States_indexOf(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("States_indexOf", typeof(uint), a0, a1); }
  public static IntPtr States_info__SWIG_0(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("States_info__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr States_info__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("States_info__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr States_instance() { return (IntPtr)NativeHeap.Invoke("States_instance", typeof(IntPtr)); }
  public static void States_setCurrentIndex(HandleRef a0, uint a1) { NativeHeap.Invoke("States_setCurrentIndex", typeof(void), a0, a1); }
  public static void States_setCurrentInfo(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("States_setCurrentInfo", typeof(void), a0, a1); }
  public static IntPtr Views_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Views_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr Views_add(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Views_add", typeof(IntPtr), a0); }
  public static uint Views_count(HandleRef a0) { return (uint)NativeHeap.Invoke("Views_count", typeof(uint), a0); }
  public static IntPtr Views_current(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Views_current", typeof(IntPtr), a0); }
  public static uint Views_currentIndex(HandleRef a0) { return (uint)NativeHeap.Invoke("Views_currentIndex", typeof(uint), a0); }
  public static IntPtr Views_currentViewInfo(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Views_currentViewInfo", typeof(IntPtr), a0); }
  public static IntPtr Views_currentViewSelection(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Views_currentViewSelection", typeof(IntPtr), a0); }
  public static IntPtr Views_get(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Views_get", typeof(IntPtr), a0, a1); }
  public static uint Views_indexOf(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Views_indexOf", typeof(uint), a0, a1); }
  public static IntPtr Views_instance() { return (IntPtr)NativeHeap.Invoke("Views_instance", typeof(IntPtr)); }
  public static bool Views_removeCurrent(HandleRef a0) { return (bool)NativeHeap.Invoke("Views_removeCurrent", typeof(bool), a0); }
  public static bool Views_remove__SWIG_0(HandleRef a0, uint a1) { return (bool)NativeHeap.Invoke("Views_remove__SWIG_0", typeof(bool), a0, a1); }
  public static bool Views_remove__SWIG_1(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("Views_remove__SWIG_1", typeof(bool), a0, a1); }
  public static void Views_setCurrent(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Views_setCurrent", typeof(void), a0, a1); }
  public static void Views_setCurrentIndex(HandleRef a0, uint a1) { NativeHeap.Invoke("Views_setCurrentIndex", typeof(void), a0, a1); }
  public static IntPtr Views_viewInfo__SWIG_0(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Views_viewInfo__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Views_viewInfo__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Views_viewInfo__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr Views_viewSelection__SWIG_0(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Views_viewSelection__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr Views_viewSelection__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Views_viewSelection__SWIG_1", typeof(IntPtr), a0, a1); }
  public static void delete_AppComponent(HandleRef a0) { NativeHeap.Invoke("delete_AppComponent", typeof(void), a0); }
  public static void delete_ViewInfo(HandleRef a0) { NativeHeap.Invoke("delete_ViewInfo", typeof(void), a0); }
  public static IntPtr new_Selection() { return (IntPtr)NativeHeap.Invoke("new_Selection", typeof(IntPtr)); }
  public static IntPtr new_ViewInfo() { return (IntPtr)NativeHeap.Invoke("new_ViewInfo", typeof(IntPtr)); }
}

}
