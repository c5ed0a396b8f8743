// Stand-in for the native SelvaVan Report module (the rep DLL entry points the SWIG wrappers of
// Ixrivex.SelvaVan.Report call). Every entry point forwards to the managed NativeHeap; listed from the wrappers' call sites.
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Report {

public static class repPINVOKE {
  public class SWIGPendingException {
    public static bool Pending { get { return NativeHeap.PendingException != null; } }
    public static Exception Retrieve() { return NativeHeap.RetrievePendingException(); }
  }

  public static IntPtr FieldValueSet_allFieldNames(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("FieldValueSet_allFieldNames", typeof(IntPtr), a0); }
  public static IntPtr FieldValueSet_allValues(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("FieldValueSet_allValues", typeof(IntPtr), a0); }
  public static IntPtr FieldValueSet_fromModel(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("FieldValueSet_fromModel", typeof(IntPtr), a0); }
  public static void FieldValueSet_setValue(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("FieldValueSet_setValue", typeof(void), a0, a1, a2); }
  public static IntPtr FieldValueSet_value(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("FieldValueSet_value", typeof(IntPtr), a0, a1); }
  /// <summary>
  /// The bool results of initialize, generate, validate and summarize are whatever
  /// NativeHeap.Invoke returns. A null throws on unboxing, which the native call never does.
  /// </summary>
  public static bool ReportComponent_initialize(HandleRef a0) { return (bool)NativeHeap.Invoke("ReportComponent_initialize", typeof(bool), a0); }
  public static bool ReportComponent_isInitialized() { return (bool)NativeHeap.Invoke("ReportComponent_isInitialized", typeof(bool)); }
  /// <summary>
  /// The cast needs a boxed uint exactly. A boxed int or null throws here, unlike the native
  /// export, which always returns a number.
  /// </summary>
  public static uint ReportComponent_version() { return (uint)NativeHeap.Invoke("ReportComponent_version", typeof(uint)); }
  public static IntPtr ReportComponent_versionString() { return (IntPtr)NativeHeap.Invoke("ReportComponent_versionString", typeof(IntPtr)); }
  public static bool ReportCreatorHtml_generate(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ReportCreatorHtml_generate", typeof(bool), a0, a1); }
  public static void ReportCreatorHtml_setGenericSnapshotIndices(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ReportCreatorHtml_setGenericSnapshotIndices", typeof(void), a0, a1); }
  public static void ReportCreatorHtml_setReferenceRepository(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ReportCreatorHtml_setReferenceRepository", typeof(void), a0, a1); }
  public static void ReportCreatorHtml_setUse3dPlugin(HandleRef a0, bool a1) { NativeHeap.Invoke("ReportCreatorHtml_setUse3dPlugin", typeof(void), a0, a1); }
  public static bool ReportCreatorHtml_summarize(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ReportCreatorHtml_summarize", typeof(bool), a0, a1); }
  public static bool ReportCreatorHtml_validate(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ReportCreatorHtml_validate", typeof(bool), a0, a1); }
  public static bool ReportCreatorPowerPoint_generate(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ReportCreatorPowerPoint_generate", typeof(bool), a0, a1); }
  public static void ReportCreatorPowerPoint_setEmbedVTFx(HandleRef a0, bool a1) { NativeHeap.Invoke("ReportCreatorPowerPoint_setEmbedVTFx", typeof(void), a0, a1); }
  public static void ReportCreatorPowerPoint_setGenericSnapshotIndices(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ReportCreatorPowerPoint_setGenericSnapshotIndices", typeof(void), a0, a1); }
  public static void ReportCreatorPowerPoint_setReferenceRepository(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ReportCreatorPowerPoint_setReferenceRepository", typeof(void), a0, a1); }
  public static void ReportCreatorPowerPoint_setUse3dPlugin(HandleRef a0, bool a1) { NativeHeap.Invoke("ReportCreatorPowerPoint_setUse3dPlugin", typeof(void), a0, a1); }
  public static bool ReportCreatorPowerPoint_summarize(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ReportCreatorPowerPoint_summarize", typeof(bool), a0, a1); }
  public static bool ReportCreatorPowerPoint_validate(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ReportCreatorPowerPoint_validate", typeof(bool), a0, a1); }
  public static bool ReportCreatorWord_generate(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ReportCreatorWord_generate", typeof(bool), a0, a1); }
  public static void ReportCreatorWord_setEmbedVTFx(HandleRef a0, bool a1) { NativeHeap.Invoke("ReportCreatorWord_setEmbedVTFx", typeof(void), a0, a1); }
  public static void ReportCreatorWord_setGenericSnapshotIndices(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ReportCreatorWord_setGenericSnapshotIndices", typeof(void), a0, a1); }
  public static void ReportCreatorWord_setReferenceRepository(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ReportCreatorWord_setReferenceRepository", typeof(void), a0, a1); }
  public static void ReportCreatorWord_setUse3dPlugin(HandleRef a0, bool a1) { NativeHeap.Invoke("ReportCreatorWord_setUse3dPlugin", typeof(void), a0, a1); }
  public static bool ReportCreatorWord_summarize(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ReportCreatorWord_summarize", typeof(bool), a0, a1); }
  public static bool ReportCreatorWord_validate(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ReportCreatorWord_validate", typeof(bool), a0, a1); }
  public static IntPtr Repository_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Repository_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint Repository_SnapshotCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("Repository_SnapshotCount_get", typeof(uint), a0); }
  public static void Repository_addSnapshot(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Repository_addSnapshot", typeof(void), a0, a1); }
  public static bool Repository_loadRepository(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("Repository_loadRepository", typeof(bool), a0, a1); }
  public static void Repository_removeAllSnapshots(HandleRef a0) { NativeHeap.Invoke("Repository_removeAllSnapshots", typeof(void), a0); }
  public static bool Repository_removeSnapshot(HandleRef a0, uint a1) { return (bool)NativeHeap.Invoke("Repository_removeSnapshot", typeof(bool), a0, a1); }
  public static bool Repository_saveRepository(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("Repository_saveRepository", typeof(bool), a0, a1); }
  public static IntPtr Repository_snapshot(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Repository_snapshot", typeof(IntPtr), a0, a1); }
  public static IntPtr Snapshot_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Snapshot_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr Table_ChartXAxisTitle_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Table_ChartXAxisTitle_get", typeof(IntPtr), a0); }
  public static void Table_ChartXAxisTitle_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Table_ChartXAxisTitle_set", typeof(void), a0, a1); }
  public static IntPtr Table_ChartYAxisTitle_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Table_ChartYAxisTitle_get", typeof(IntPtr), a0); }
  public static void Table_ChartYAxisTitle_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Table_ChartYAxisTitle_set", typeof(void), a0, a1); }
  public static uint Table_ColumnCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("Table_ColumnCount_get", typeof(uint), a0); }
  public static uint Table_RowCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("Table_RowCount_get", typeof(uint), a0); }
  public static IntPtr Table_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Table_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool Table_setValue(HandleRef a0, uint a1, uint a2, HandleRef a3) { return (bool)NativeHeap.Invoke("Table_setValue", typeof(bool), a0, a1, a2, a3); }
  public static IntPtr Table_value(HandleRef a0, uint a1, uint a2) { return (IntPtr)NativeHeap.Invoke("Table_value", typeof(IntPtr), a0, a1, a2); }
  public static void delete_FieldValueSet(HandleRef a0) { NativeHeap.Invoke("delete_FieldValueSet", typeof(void), a0); }
  public static void delete_ReportComponent(HandleRef a0) { NativeHeap.Invoke("delete_ReportComponent", typeof(void), a0); }
  public static void delete_ReportCreatorHtml(HandleRef a0) { NativeHeap.Invoke("delete_ReportCreatorHtml", typeof(void), a0); }
  public static void delete_ReportCreatorPowerPoint(HandleRef a0) { NativeHeap.Invoke("delete_ReportCreatorPowerPoint", typeof(void), a0); }
  public static void delete_ReportCreatorWord(HandleRef a0) { NativeHeap.Invoke("delete_ReportCreatorWord", typeof(void), a0); }
  public static void delete_Repository(HandleRef a0) { NativeHeap.Invoke("delete_Repository", typeof(void), a0); }
  public static void delete_Snapshot(HandleRef a0) { NativeHeap.Invoke("delete_Snapshot", typeof(void), a0); }
  public static void delete_Table(HandleRef a0) { NativeHeap.Invoke("delete_Table", typeof(void), a0); }
  public static IntPtr new_FieldValueSet__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_FieldValueSet__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_FieldValueSet__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_FieldValueSet__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_ReportCreatorHtml(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_ReportCreatorHtml", typeof(IntPtr), a0, a1); }
  public static IntPtr new_ReportCreatorPowerPoint(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_ReportCreatorPowerPoint", typeof(IntPtr), a0, a1); }
  public static IntPtr new_ReportCreatorWord(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_ReportCreatorWord", typeof(IntPtr), a0, a1); }
  public static IntPtr new_Repository() { return (IntPtr)NativeHeap.Invoke("new_Repository", typeof(IntPtr)); }
  public static IntPtr new_Table__SWIG_0(uint a0, uint a1) { return (IntPtr)NativeHeap.Invoke("new_Table__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr new_Table__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_Table__SWIG_1", typeof(IntPtr), a0); }
}

}
