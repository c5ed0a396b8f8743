// Stand-in for the native SelvaVan UnstructGrid module (the ug DLL entry points the SWIG wrappers of
// Ixrivex.SelvaVan.UnstructGrid call). Every entry point forwards to the managed NativeHeap; listed from the wrappers' call sites.
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.UnstructGrid {

public static class ugPINVOKE {
  public class SWIGPendingException {
    public static bool Pending { get { return NativeHeap.PendingException != null; } }
    public static Exception Retrieve() { return NativeHeap.RetrievePendingException(); }
  }

  public static void BackgroundPropertyHandler_applyToBackground(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BackgroundPropertyHandler_applyToBackground", typeof(void), a0, a1); }
  public static void BackgroundPropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BackgroundPropertyHandler_buildProperties", typeof(void), a0, a1); }
  public static bool BackgroundPropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("BackgroundPropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr BackgroundPropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("BackgroundPropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr BackgroundPropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("BackgroundPropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void BackgroundPropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("BackgroundPropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static bool BulkCalculation_getCutplaneValues(HandleRef a0, uint a1, int a2, int a3, HandleRef a4) { return (bool)NativeHeap.Invoke("BulkCalculation_getCutplaneValues", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool BulkCalculation_getPartValues(HandleRef a0, uint a1, int a2, int a3, int a4, HandleRef a5) { return (bool)NativeHeap.Invoke("BulkCalculation_getPartValues", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static double BulkValues_area_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_area_get", typeof(double), a0); }
  public static void BulkValues_area_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_area_set", typeof(void), a0, a1); }
  public static double BulkValues_averageValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_averageValue_get", typeof(double), a0); }
  public static void BulkValues_averageValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_averageValue_set", typeof(void), a0, a1); }
  public static IntPtr BulkValues_boundingBoxMaximum_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("BulkValues_boundingBoxMaximum_get", typeof(IntPtr), a0); }
  public static void BulkValues_boundingBoxMaximum_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BulkValues_boundingBoxMaximum_set", typeof(void), a0, a1); }
  public static IntPtr BulkValues_boundingBoxMinimum_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("BulkValues_boundingBoxMinimum_get", typeof(IntPtr), a0); }
  public static void BulkValues_boundingBoxMinimum_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BulkValues_boundingBoxMinimum_set", typeof(void), a0, a1); }
  public static IntPtr BulkValues_centroid_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("BulkValues_centroid_get", typeof(IntPtr), a0); }
  public static void BulkValues_centroid_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BulkValues_centroid_set", typeof(void), a0, a1); }
  public static uint BulkValues_elementCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("BulkValues_elementCount_get", typeof(uint), a0); }
  public static void BulkValues_elementCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("BulkValues_elementCount_set", typeof(void), a0, a1); }
  public static uint BulkValues_globalGeometryIndex_get(HandleRef a0) { return (uint)NativeHeap.Invoke("BulkValues_globalGeometryIndex_get", typeof(uint), a0); }
  public static void BulkValues_globalGeometryIndex_set(HandleRef a0, uint a1) { NativeHeap.Invoke("BulkValues_globalGeometryIndex_set", typeof(void), a0, a1); }
  public static IntPtr BulkValues_maximumValuePosition_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("BulkValues_maximumValuePosition_get", typeof(IntPtr), a0); }
  public static void BulkValues_maximumValuePosition_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BulkValues_maximumValuePosition_set", typeof(void), a0, a1); }
  public static double BulkValues_maximumValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_maximumValue_get", typeof(double), a0); }
  public static void BulkValues_maximumValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_maximumValue_set", typeof(void), a0, a1); }
  public static IntPtr BulkValues_minimumValuePosition_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("BulkValues_minimumValuePosition_get", typeof(IntPtr), a0); }
  public static void BulkValues_minimumValuePosition_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BulkValues_minimumValuePosition_set", typeof(void), a0, a1); }
  public static double BulkValues_minimumValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_minimumValue_get", typeof(double), a0); }
  public static void BulkValues_minimumValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_minimumValue_set", typeof(void), a0, a1); }
  public static double BulkValues_nodeAverageValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_nodeAverageValue_get", typeof(double), a0); }
  public static void BulkValues_nodeAverageValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_nodeAverageValue_set", typeof(void), a0, a1); }
  public static uint BulkValues_nodeCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("BulkValues_nodeCount_get", typeof(uint), a0); }
  public static void BulkValues_nodeCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("BulkValues_nodeCount_set", typeof(void), a0, a1); }
  public static IntPtr BulkValues_nodeMaximumValuePosition_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("BulkValues_nodeMaximumValuePosition_get", typeof(IntPtr), a0); }
  public static void BulkValues_nodeMaximumValuePosition_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BulkValues_nodeMaximumValuePosition_set", typeof(void), a0, a1); }
  public static double BulkValues_nodeMaximumValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_nodeMaximumValue_get", typeof(double), a0); }
  public static void BulkValues_nodeMaximumValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_nodeMaximumValue_set", typeof(void), a0, a1); }
  public static IntPtr BulkValues_nodeMinimumValuePosition_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("BulkValues_nodeMinimumValuePosition_get", typeof(IntPtr), a0); }
  public static void BulkValues_nodeMinimumValuePosition_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BulkValues_nodeMinimumValuePosition_set", typeof(void), a0, a1); }
  public static double BulkValues_nodeMinimumValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_nodeMinimumValue_get", typeof(double), a0); }
  public static void BulkValues_nodeMinimumValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_nodeMinimumValue_set", typeof(void), a0, a1); }
  public static int BulkValues_partId_get(HandleRef a0) { return (int)NativeHeap.Invoke("BulkValues_partId_get", typeof(int), a0); }
  public static void BulkValues_partId_set(HandleRef a0, int a1) { NativeHeap.Invoke("BulkValues_partId_set", typeof(void), a0, a1); }
  public static double BulkValues_resultant_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_resultant_get", typeof(double), a0); }
  public static void BulkValues_resultant_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_resultant_set", typeof(void), a0, a1); }
  public static uint BulkValues_surfaceCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("BulkValues_surfaceCount_get", typeof(uint), a0); }
  public static void BulkValues_surfaceCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("BulkValues_surfaceCount_set", typeof(void), a0, a1); }
  public static double BulkValues_volumeAverageValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_volumeAverageValue_get", typeof(double), a0); }
  public static void BulkValues_volumeAverageValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_volumeAverageValue_set", typeof(void), a0, a1); }
  public static IntPtr BulkValues_volumeMaximumValuePosition_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("BulkValues_volumeMaximumValuePosition_get", typeof(IntPtr), a0); }
  public static void BulkValues_volumeMaximumValuePosition_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BulkValues_volumeMaximumValuePosition_set", typeof(void), a0, a1); }
  public static double BulkValues_volumeMaximumValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_volumeMaximumValue_get", typeof(double), a0); }
  public static void BulkValues_volumeMaximumValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_volumeMaximumValue_set", typeof(void), a0, a1); }
  public static IntPtr BulkValues_volumeMinimumValuePosition_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("BulkValues_volumeMinimumValuePosition_get", typeof(IntPtr), a0); }
  public static void BulkValues_volumeMinimumValuePosition_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BulkValues_volumeMinimumValuePosition_set", typeof(void), a0, a1); }
  public static double BulkValues_volumeMinimumValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_volumeMinimumValue_get", typeof(double), a0); }
  public static void BulkValues_volumeMinimumValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_volumeMinimumValue_set", typeof(void), a0, a1); }
  public static double BulkValues_volumeNodeAverageValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_volumeNodeAverageValue_get", typeof(double), a0); }
  public static void BulkValues_volumeNodeAverageValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_volumeNodeAverageValue_set", typeof(void), a0, a1); }
  public static IntPtr BulkValues_volumeNodeMaximumValuePosition_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("BulkValues_volumeNodeMaximumValuePosition_get", typeof(IntPtr), a0); }
  public static void BulkValues_volumeNodeMaximumValuePosition_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BulkValues_volumeNodeMaximumValuePosition_set", typeof(void), a0, a1); }
  public static double BulkValues_volumeNodeMaximumValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_volumeNodeMaximumValue_get", typeof(double), a0); }
  public static void BulkValues_volumeNodeMaximumValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_volumeNodeMaximumValue_set", typeof(void), a0, a1); }
  public static IntPtr BulkValues_volumeNodeMinimumValuePosition_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("BulkValues_volumeNodeMinimumValuePosition_get", typeof(IntPtr), a0); }
  public static void BulkValues_volumeNodeMinimumValuePosition_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("BulkValues_volumeNodeMinimumValuePosition_set", typeof(void), a0, a1); }
  public static double BulkValues_volumeNodeMinimumValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_volumeNodeMinimumValue_get", typeof(double), a0); }
  public static void BulkValues_volumeNodeMinimumValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_volumeNodeMinimumValue_set", typeof(void), a0, a1); }
  public static double BulkValues_volumeResultant_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_volumeResultant_get", typeof(double), a0); }
  public static void BulkValues_volumeResultant_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_volumeResultant_set", typeof(void), a0, a1); }
  public static double BulkValues_volume_get(HandleRef a0) { return (double)NativeHeap.Invoke("BulkValues_volume_get", typeof(double), a0); }
  public static void BulkValues_volume_set(HandleRef a0, double a1) { NativeHeap.Invoke("BulkValues_volume_set", typeof(void), a0, a1); }
  public static void CameraPropertyHandler_applyToCamera(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("CameraPropertyHandler_applyToCamera", typeof(void), a0, a1, a2); }
  public static void CameraPropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CameraPropertyHandler_buildProperties", typeof(void), a0, a1); }
  public static bool CameraPropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("CameraPropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr CameraPropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("CameraPropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr CameraPropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("CameraPropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void CameraPropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("CameraPropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static void ColorMapperContinuousPropertyHandler_applyToScalarSettings(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ColorMapperContinuousPropertyHandler_applyToScalarSettings", typeof(void), a0, a1); }
  public static void ColorMapperContinuousPropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ColorMapperContinuousPropertyHandler_buildProperties", typeof(void), a0, a1); }
  /// <summary>
  /// This stub reads the out value through NativeHeap.Outs and then gets the return value from a
  /// second, separate NativeHeap.Invoke call. The real P/Invoke entry point fills the out
  /// parameters and returns its result in one native call. The same two-step order is used in every
  /// method here that has out parameters.
  /// </summary>
  public static bool ColorMapperContinuousPropertyHandler_decodeContext(HandleRef a0, out int a1) { object[] o = NativeHeap.Outs("ColorMapperContinuousPropertyHandler_decodeContext", 1, a0); a1 = NativeHeap.As<int>(o[0]); return (bool)NativeHeap.Invoke("ColorMapperContinuousPropertyHandler_decodeContext", typeof(bool), a0); }
  public static void ColorMapperContinuousPropertyHandler_encodeContext(HandleRef a0, int a1) { NativeHeap.Invoke("ColorMapperContinuousPropertyHandler_encodeContext", typeof(void), a0, a1); }
  public static bool ColorMapperContinuousPropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("ColorMapperContinuousPropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr ColorMapperContinuousPropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("ColorMapperContinuousPropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr ColorMapperContinuousPropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("ColorMapperContinuousPropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void ColorMapperContinuousPropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("ColorMapperContinuousPropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static IntPtr CustomResultFunction_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("CustomResultFunction_SWIGUpcast", typeof(IntPtr), a0); }
  public static void CustomResultFunction_director_connect(HandleRef a0) { NativeHeap.Invoke("CustomResultFunction_director_connect", typeof(void), a0); }
  public static uint CustomResultFunction_inputCount(HandleRef a0) { return (uint)NativeHeap.Invoke("CustomResultFunction_inputCount", typeof(uint), a0); }
  public static uint CustomResultFunction_inputDimension(HandleRef a0, uint a1) { return (uint)NativeHeap.Invoke("CustomResultFunction_inputDimension", typeof(uint), a0, a1); }
  public static uint CustomResultFunction_outputDimension(HandleRef a0) { return (uint)NativeHeap.Invoke("CustomResultFunction_outputDimension", typeof(uint), a0); }
  public static void CustomResultFunction_setInputDimensions(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CustomResultFunction_setInputDimensions", typeof(void), a0, a1); }
  public static void CustomResultFunction_setOutputDimension(HandleRef a0, uint a1) { NativeHeap.Invoke("CustomResultFunction_setOutputDimension", typeof(void), a0, a1); }
  public static IntPtr CustomResultGenerator_InputDataResults_displacements_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CustomResultGenerator_InputDataResults_displacements_get", typeof(IntPtr), a0); }
  public static void CustomResultGenerator_InputDataResults_displacements_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CustomResultGenerator_InputDataResults_displacements_set", typeof(void), a0, a1); }
  public static IntPtr CustomResultGenerator_InputDataResults_scalars_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CustomResultGenerator_InputDataResults_scalars_get", typeof(IntPtr), a0); }
  public static void CustomResultGenerator_InputDataResults_scalars_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CustomResultGenerator_InputDataResults_scalars_set", typeof(void), a0, a1); }
  public static IntPtr CustomResultGenerator_InputDataResults_symmetricTensors_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CustomResultGenerator_InputDataResults_symmetricTensors_get", typeof(IntPtr), a0); }
  public static void CustomResultGenerator_InputDataResults_symmetricTensors_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CustomResultGenerator_InputDataResults_symmetricTensors_set", typeof(void), a0, a1); }
  public static IntPtr CustomResultGenerator_InputDataResults_vectors_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CustomResultGenerator_InputDataResults_vectors_get", typeof(IntPtr), a0); }
  public static void CustomResultGenerator_InputDataResults_vectors_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CustomResultGenerator_InputDataResults_vectors_set", typeof(void), a0, a1); }
  public static IntPtr CustomResultGenerator_OutputDataResult_displacement_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CustomResultGenerator_OutputDataResult_displacement_get", typeof(IntPtr), a0); }
  public static void CustomResultGenerator_OutputDataResult_displacement_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CustomResultGenerator_OutputDataResult_displacement_set", typeof(void), a0, a1); }
  public static IntPtr CustomResultGenerator_OutputDataResult_scalar_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CustomResultGenerator_OutputDataResult_scalar_get", typeof(IntPtr), a0); }
  public static void CustomResultGenerator_OutputDataResult_scalar_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CustomResultGenerator_OutputDataResult_scalar_set", typeof(void), a0, a1); }
  public static IntPtr CustomResultGenerator_OutputDataResult_symmetricTensor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CustomResultGenerator_OutputDataResult_symmetricTensor_get", typeof(IntPtr), a0); }
  public static void CustomResultGenerator_OutputDataResult_symmetricTensor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CustomResultGenerator_OutputDataResult_symmetricTensor_set", typeof(void), a0, a1); }
  public static IntPtr CustomResultGenerator_OutputDataResult_vector_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CustomResultGenerator_OutputDataResult_vector_get", typeof(IntPtr), a0); }
  public static void CustomResultGenerator_OutputDataResult_vector_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CustomResultGenerator_OutputDataResult_vector_set", typeof(void), a0, a1); }
  public static IntPtr CustomResultGenerator_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("CustomResultGenerator_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint CustomResultGenerator_argumentCount(HandleRef a0) { return (uint)NativeHeap.Invoke("CustomResultGenerator_argumentCount", typeof(uint), a0); }
  public static int CustomResultGenerator_argumentType(HandleRef a0, uint a1) { return (int)NativeHeap.Invoke("CustomResultGenerator_argumentType", typeof(int), a0, a1); }
  public static IntPtr CustomResultGenerator_function(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CustomResultGenerator_function", typeof(IntPtr), a0); }
  public static bool CustomResultGenerator_generate(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4) { return (bool)NativeHeap.Invoke("CustomResultGenerator_generate", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool CustomResultGenerator_hasFunction(HandleRef a0) { return (bool)NativeHeap.Invoke("CustomResultGenerator_hasFunction", typeof(bool), a0); }
  public static void CustomResultGenerator_setArgumentType(HandleRef a0, uint a1, int a2) { NativeHeap.Invoke("CustomResultGenerator_setArgumentType", typeof(void), a0, a1, a2); }
  public static void CustomResultGenerator_setFunction(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CustomResultGenerator_setFunction", typeof(void), a0, a1); }
  public static void CuttingPlaneAnimation_generateAnimation(HandleRef a0) { NativeHeap.Invoke("CuttingPlaneAnimation_generateAnimation", typeof(void), a0); }
  public static void CuttingPlaneAnimation_setFrameCount(HandleRef a0, uint a1) { NativeHeap.Invoke("CuttingPlaneAnimation_setFrameCount", typeof(void), a0, a1); }
  public static void CuttingPlaneAnimation_setPerFrameDistance(HandleRef a0, double a1) { NativeHeap.Invoke("CuttingPlaneAnimation_setPerFrameDistance", typeof(void), a0, a1); }
  public static void CuttingPlaneData_allLines(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlaneData_allLines", typeof(void), a0, a1); }
  public static void CuttingPlaneData_allLinesSourceElementIndices(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlaneData_allLinesSourceElementIndices", typeof(void), a0, a1); }
  public static void CuttingPlaneData_allLinesSourcePartIndices(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlaneData_allLinesSourcePartIndices", typeof(void), a0, a1); }
  public static void CuttingPlaneData_allOriginalTriangles(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("CuttingPlaneData_allOriginalTriangles", typeof(void), a0, a1, a2); }
  public static void CuttingPlaneData_allScalarResults(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlaneData_allScalarResults", typeof(void), a0, a1); }
  public static void CuttingPlaneData_allTriangles(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlaneData_allTriangles", typeof(void), a0, a1); }
  public static void CuttingPlaneData_allTrianglesSourceElementIndices(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlaneData_allTrianglesSourceElementIndices", typeof(void), a0, a1); }
  public static void CuttingPlaneData_allTrianglesSourcePartIndices(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlaneData_allTrianglesSourcePartIndices", typeof(void), a0, a1); }
  public static void CuttingPlaneData_allVectorResults(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlaneData_allVectorResults", typeof(void), a0, a1); }
  public static void CuttingPlaneData_allVertices(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlaneData_allVertices", typeof(void), a0, a1); }
  public static void CuttingPlanePropertyHandler_applyToCuttingPlane(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlanePropertyHandler_applyToCuttingPlane", typeof(void), a0, a1); }
  public static void CuttingPlanePropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlanePropertyHandler_buildProperties", typeof(void), a0, a1); }
  public static bool CuttingPlanePropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlanePropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr CuttingPlanePropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("CuttingPlanePropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr CuttingPlanePropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("CuttingPlanePropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void CuttingPlanePropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("CuttingPlanePropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static bool CuttingPlane_AlsoComputeFromUndeformedModel_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_AlsoComputeFromUndeformedModel_get", typeof(bool), a0); }
  public static void CuttingPlane_AlsoComputeFromUndeformedModel_set(HandleRef a0, bool a1) { NativeHeap.Invoke("CuttingPlane_AlsoComputeFromUndeformedModel_set", typeof(void), a0, a1); }
  public static bool CuttingPlane_Clipping_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_Clipping_get", typeof(bool), a0); }
  public static void CuttingPlane_Clipping_set(HandleRef a0, bool a1) { NativeHeap.Invoke("CuttingPlane_Clipping_set", typeof(void), a0, a1); }
  public static bool CuttingPlane_ComputeFromVisibleParts_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_ComputeFromVisibleParts_get", typeof(bool), a0); }
  public static void CuttingPlane_ComputeFromVisibleParts_set(HandleRef a0, bool a1) { NativeHeap.Invoke("CuttingPlane_ComputeFromVisibleParts_set", typeof(void), a0, a1); }
  public static bool CuttingPlane_CrinkleCutSurface_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_CrinkleCutSurface_get", typeof(bool), a0); }
  public static void CuttingPlane_CrinkleCutSurface_set(HandleRef a0, bool a1) { NativeHeap.Invoke("CuttingPlane_CrinkleCutSurface_set", typeof(void), a0, a1); }
  public static float CuttingPlane_EyeLiftFactor_get(HandleRef a0) { return (float)NativeHeap.Invoke("CuttingPlane_EyeLiftFactor_get", typeof(float), a0); }
  public static void CuttingPlane_EyeLiftFactor_set(HandleRef a0, float a1) { NativeHeap.Invoke("CuttingPlane_EyeLiftFactor_set", typeof(void), a0, a1); }
  public static int CuttingPlane_FilterScalarResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("CuttingPlane_FilterScalarResultId_get", typeof(int), a0); }
  public static bool CuttingPlane_GridLinesVisible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_GridLinesVisible_get", typeof(bool), a0); }
  public static void CuttingPlane_GridLinesVisible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("CuttingPlane_GridLinesVisible_set", typeof(void), a0, a1); }
  public static bool CuttingPlane_Highlight_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_Highlight_get", typeof(bool), a0); }
  public static void CuttingPlane_Highlight_set(HandleRef a0, bool a1) { NativeHeap.Invoke("CuttingPlane_Highlight_set", typeof(void), a0, a1); }
  public static bool CuttingPlane_IsPrecomputed_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_IsPrecomputed_get", typeof(bool), a0); }
  public static bool CuttingPlane_IsScalarFilteringEnabled_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_IsScalarFilteringEnabled_get", typeof(bool), a0); }
  public static bool CuttingPlane_Lighting_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_Lighting_get", typeof(bool), a0); }
  public static void CuttingPlane_Lighting_set(HandleRef a0, bool a1) { NativeHeap.Invoke("CuttingPlane_Lighting_set", typeof(void), a0, a1); }
  public static int CuttingPlane_MapContourLinesResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("CuttingPlane_MapContourLinesResultId_get", typeof(int), a0); }
  public static void CuttingPlane_MapContourLinesResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("CuttingPlane_MapContourLinesResultId_set", typeof(void), a0, a1); }
  public static int CuttingPlane_MapScalarResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("CuttingPlane_MapScalarResultId_get", typeof(int), a0); }
  public static void CuttingPlane_MapScalarResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("CuttingPlane_MapScalarResultId_set", typeof(void), a0, a1); }
  public static int CuttingPlane_MapVectorResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("CuttingPlane_MapVectorResultId_get", typeof(int), a0); }
  public static void CuttingPlane_MapVectorResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("CuttingPlane_MapVectorResultId_set", typeof(void), a0, a1); }
  public static IntPtr CuttingPlane_Normal_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CuttingPlane_Normal_get", typeof(IntPtr), a0); }
  public static void CuttingPlane_Normal_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlane_Normal_set", typeof(void), a0, a1); }
  public static float CuttingPlane_Opacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("CuttingPlane_Opacity_get", typeof(float), a0); }
  public static void CuttingPlane_Opacity_set(HandleRef a0, float a1) { NativeHeap.Invoke("CuttingPlane_Opacity_set", typeof(void), a0, a1); }
  public static bool CuttingPlane_PlaneSurfaceVisible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_PlaneSurfaceVisible_get", typeof(bool), a0); }
  public static void CuttingPlane_PlaneSurfaceVisible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("CuttingPlane_PlaneSurfaceVisible_set", typeof(void), a0, a1); }
  public static IntPtr CuttingPlane_Point_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CuttingPlane_Point_get", typeof(IntPtr), a0); }
  public static void CuttingPlane_Point_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlane_Point_set", typeof(void), a0, a1); }
  public static bool CuttingPlane_ProjectVectorsOnPlane_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_ProjectVectorsOnPlane_get", typeof(bool), a0); }
  public static void CuttingPlane_ProjectVectorsOnPlane_set(HandleRef a0, bool a1) { NativeHeap.Invoke("CuttingPlane_ProjectVectorsOnPlane_set", typeof(void), a0, a1); }
  public static IntPtr CuttingPlane_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("CuttingPlane_SWIGUpcast", typeof(IntPtr), a0); }
  public static double CuttingPlane_ScalarFilteringVisibleRangeMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("CuttingPlane_ScalarFilteringVisibleRangeMaximum_get", typeof(double), a0); }
  public static double CuttingPlane_ScalarFilteringVisibleRangeMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("CuttingPlane_ScalarFilteringVisibleRangeMinimum_get", typeof(double), a0); }
  public static float CuttingPlane_SpecularIntensity_get(HandleRef a0) { return (float)NativeHeap.Invoke("CuttingPlane_SpecularIntensity_get", typeof(float), a0); }
  public static void CuttingPlane_SpecularIntensity_set(HandleRef a0, float a1) { NativeHeap.Invoke("CuttingPlane_SpecularIntensity_set", typeof(void), a0, a1); }
  public static int CuttingPlane_Style_get(HandleRef a0) { return (int)NativeHeap.Invoke("CuttingPlane_Style_get", typeof(int), a0); }
  public static void CuttingPlane_Style_set(HandleRef a0, int a1) { NativeHeap.Invoke("CuttingPlane_Style_set", typeof(void), a0, a1); }
  public static IntPtr CuttingPlane_SurfaceColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CuttingPlane_SurfaceColor_get", typeof(IntPtr), a0); }
  public static void CuttingPlane_SurfaceColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlane_SurfaceColor_set", typeof(void), a0, a1); }
  public static uint CuttingPlane_TransformationMatrixFrameCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("CuttingPlane_TransformationMatrixFrameCount_get", typeof(uint), a0); }
  public static bool CuttingPlane_UseSourcePartColor_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_UseSourcePartColor_get", typeof(bool), a0); }
  public static void CuttingPlane_UseSourcePartColor_set(HandleRef a0, bool a1) { NativeHeap.Invoke("CuttingPlane_UseSourcePartColor_set", typeof(void), a0, a1); }
  public static int CuttingPlane_VectorGridSpacingMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("CuttingPlane_VectorGridSpacingMode_get", typeof(int), a0); }
  public static double CuttingPlane_VectorGridSpacing_get(HandleRef a0) { return (double)NativeHeap.Invoke("CuttingPlane_VectorGridSpacing_get", typeof(double), a0); }
  public static bool CuttingPlane_Visible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("CuttingPlane_Visible_get", typeof(bool), a0); }
  public static void CuttingPlane_Visible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("CuttingPlane_Visible_set", typeof(void), a0, a1); }
  public static void CuttingPlane_data(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("CuttingPlane_data", typeof(void), a0, a1, a2); }
  public static void CuttingPlane_disableScalarFiltering(HandleRef a0) { NativeHeap.Invoke("CuttingPlane_disableScalarFiltering", typeof(void), a0); }
  public static IntPtr CuttingPlane_frameTransformationMatrix(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("CuttingPlane_frameTransformationMatrix", typeof(IntPtr), a0, a1); }
  public static void CuttingPlane_partData(HandleRef a0, int a1, uint a2, int a3, HandleRef a4) { NativeHeap.Invoke("CuttingPlane_partData", typeof(void), a0, a1, a2, a3, a4); }
  public static double CuttingPlane_sampleScalarValue__SWIG_0(HandleRef a0, int a1, HandleRef a2, uint a3) { return (double)NativeHeap.Invoke("CuttingPlane_sampleScalarValue__SWIG_0", typeof(double), a0, a1, a2, a3); }
  public static double CuttingPlane_sampleScalarValue__SWIG_1(HandleRef a0, int a1, HandleRef a2) { return (double)NativeHeap.Invoke("CuttingPlane_sampleScalarValue__SWIG_1", typeof(double), a0, a1, a2); }
  public static IntPtr CuttingPlane_sampleVector__SWIG_0(HandleRef a0, int a1, HandleRef a2, uint a3) { return (IntPtr)NativeHeap.Invoke("CuttingPlane_sampleVector__SWIG_0", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr CuttingPlane_sampleVector__SWIG_1(HandleRef a0, int a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("CuttingPlane_sampleVector__SWIG_1", typeof(IntPtr), a0, a1, a2); }
  public static void CuttingPlane_setPerFrameTransformationMatrices(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CuttingPlane_setPerFrameTransformationMatrices", typeof(void), a0, a1); }
  public static void CuttingPlane_setScalarFilteringVisibleRange(HandleRef a0, int a1, double a2, double a3) { NativeHeap.Invoke("CuttingPlane_setScalarFilteringVisibleRange", typeof(void), a0, a1, a2, a3); }
  public static void CuttingPlane_setVectorGridSpacing(HandleRef a0, int a1, double a2) { NativeHeap.Invoke("CuttingPlane_setVectorGridSpacing", typeof(void), a0, a1, a2); }
  public static IntPtr DataElementSetGenerator_createAllElementsInPart(HandleRef a0, int a1, uint a2, int a3) { return (IntPtr)NativeHeap.Invoke("DataElementSetGenerator_createAllElementsInPart", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr DataElementSetGenerator_createAllVisibleElements(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataElementSetGenerator_createAllVisibleElements", typeof(IntPtr), a0, a1); }
  public static IntPtr DataElementSetGenerator_createFromPlane(HandleRef a0, int a1, HandleRef a2, int a3) { return (IntPtr)NativeHeap.Invoke("DataElementSetGenerator_createFromPlane", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr DataElementSetGenerator_createFromPlanes(HandleRef a0, int a1, HandleRef a2, int a3) { return (IntPtr)NativeHeap.Invoke("DataElementSetGenerator_createFromPlanes", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr DataElementSetGenerator_createFromPolygon(HandleRef a0, int a1, HandleRef a2, HandleRef a3, bool a4) { return (IntPtr)NativeHeap.Invoke("DataElementSetGenerator_createFromPolygon", typeof(IntPtr), a0, a1, a2, a3, a4); }
  public static IntPtr DataElementSetGenerator_createFromRegion(HandleRef a0, int a1, int a2, int a3, uint a4, uint a5, HandleRef a6, bool a7) { return (IntPtr)NativeHeap.Invoke("DataElementSetGenerator_createFromRegion", typeof(IntPtr), a0, a1, a2, a3, a4, a5, a6, a7); }
  public static uint DataElementSetItem_ElementIndex_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataElementSetItem_ElementIndex_get", typeof(uint), a0); }
  public static void DataElementSetItem_ElementIndex_set(HandleRef a0, uint a1) { NativeHeap.Invoke("DataElementSetItem_ElementIndex_set", typeof(void), a0, a1); }
  public static int DataElementSetItem_GeometryId_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataElementSetItem_GeometryId_get", typeof(int), a0); }
  public static void DataElementSetItem_GeometryId_set(HandleRef a0, int a1) { NativeHeap.Invoke("DataElementSetItem_GeometryId_set", typeof(void), a0, a1); }
  public static int DataElementSetItem_PartId_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataElementSetItem_PartId_get", typeof(int), a0); }
  public static void DataElementSetItem_PartId_set(HandleRef a0, int a1) { NativeHeap.Invoke("DataElementSetItem_PartId_set", typeof(void), a0, a1); }
  public static int DataElementSet_Id_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataElementSet_Id_get", typeof(int), a0); }
  public static uint DataElementSet_ItemCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataElementSet_ItemCount_get", typeof(uint), a0); }
  public static IntPtr DataElementSet_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataElementSet_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataElementSet_addItem(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataElementSet_addItem", typeof(void), a0, a1); }
  public static void DataElementSet_addItems(HandleRef a0, int a1, int a2, HandleRef a3) { NativeHeap.Invoke("DataElementSet_addItems", typeof(void), a0, a1, a2, a3); }
  public static IntPtr DataElementSet_elementIndicesForPart(HandleRef a0, int a1, int a2) { return (IntPtr)NativeHeap.Invoke("DataElementSet_elementIndicesForPart", typeof(IntPtr), a0, a1, a2); }
  public static void DataElementSet_intersect(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataElementSet_intersect", typeof(void), a0, a1); }
  public static bool DataElementSet_isEqual(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("DataElementSet_isEqual", typeof(bool), a0, a1); }
  public static IntPtr DataElementSet_item(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataElementSet_item", typeof(IntPtr), a0, a1); }
  public static uint DataElementSet_itemIndex(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("DataElementSet_itemIndex", typeof(uint), a0, a1); }
  public static void DataElementSet_removeAllItems(HandleRef a0) { NativeHeap.Invoke("DataElementSet_removeAllItems", typeof(void), a0); }
  public static void DataElementSet_removeItem(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataElementSet_removeItem", typeof(void), a0, a1); }
  public static void DataElementSet_subtract(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataElementSet_subtract", typeof(void), a0, a1); }
  public static void DataElementSet_unionWith(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataElementSet_unionWith", typeof(void), a0, a1); }
  public static uint DataElements_ElementCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataElements_ElementCount_get", typeof(uint), a0); }
  public static uint DataElements_ElementNodeCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataElements_ElementNodeCount_get", typeof(uint), a0); }
  public static uint DataElements_ElementSurfaceCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataElements_ElementSurfaceCount_get", typeof(uint), a0); }
  public static bool DataElements_HasElementIds_get(HandleRef a0) { return (bool)NativeHeap.Invoke("DataElements_HasElementIds_get", typeof(bool), a0); }
  public static IntPtr DataElements_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataElements_SWIGUpcast", typeof(IntPtr), a0); }
  public static int DataElements_SingleElementType_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataElements_SingleElementType_get", typeof(int), a0); }
  public static uint DataElements_UserPropertyCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataElements_UserPropertyCount_get", typeof(uint), a0); }
  public static uint DataElements_addElementInt(HandleRef a0, int a1, int[] a2, uint a3) { return (uint)NativeHeap.Invoke("DataElements_addElementInt", typeof(uint), a0, a1, a2, a3); }
  public static uint DataElements_addElement__SWIG_0(HandleRef a0, int a1, HandleRef a2) { return (uint)NativeHeap.Invoke("DataElements_addElement__SWIG_0", typeof(uint), a0, a1, a2); }
  public static uint DataElements_addElement__SWIG_1(HandleRef a0, int a1, uint[] a2, uint a3) { return (uint)NativeHeap.Invoke("DataElements_addElement__SWIG_1", typeof(uint), a0, a1, a2, a3); }
  public static void DataElements_addElementsInt(HandleRef a0, int a1, uint a2, int[] a3, uint a4) { NativeHeap.Invoke("DataElements_addElementsInt", typeof(void), a0, a1, a2, a3, a4); }
  public static void DataElements_addElements__SWIG_0(HandleRef a0, int a1, uint a2, HandleRef a3) { NativeHeap.Invoke("DataElements_addElements__SWIG_0", typeof(void), a0, a1, a2, a3); }
  public static void DataElements_addElements__SWIG_1(HandleRef a0, int a1, uint a2, uint[] a3, uint a4) { NativeHeap.Invoke("DataElements_addElements__SWIG_1", typeof(void), a0, a1, a2, a3, a4); }
  public static void DataElements_computeNeighborInformation(HandleRef a0) { NativeHeap.Invoke("DataElements_computeNeighborInformation", typeof(void), a0); }
  public static uint DataElements_edgesPerElement(HandleRef a0, uint a1) { return (uint)NativeHeap.Invoke("DataElements_edgesPerElement", typeof(uint), a0, a1); }
  public static int DataElements_elementId(HandleRef a0, uint a1) { return (int)NativeHeap.Invoke("DataElements_elementId", typeof(int), a0, a1); }
  public static uint DataElements_elementIndex(HandleRef a0, int a1) { return (uint)NativeHeap.Invoke("DataElements_elementIndex", typeof(uint), a0, a1); }
  public static IntPtr DataElements_elementNodes(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataElements_elementNodes", typeof(IntPtr), a0, a1); }
  public static int DataElements_elementType(HandleRef a0, uint a1) { return (int)NativeHeap.Invoke("DataElements_elementType", typeof(int), a0, a1); }
  public static uint DataElements_nodesPerElement(HandleRef a0, uint a1) { return (uint)NativeHeap.Invoke("DataElements_nodesPerElement", typeof(uint), a0, a1); }
  public static void DataElements_removeAllElements(HandleRef a0) { NativeHeap.Invoke("DataElements_removeAllElements", typeof(void), a0); }
  public static void DataElements_reserve(HandleRef a0, uint a1, uint a2) { NativeHeap.Invoke("DataElements_reserve", typeof(void), a0, a1, a2); }
  public static void DataElements_setElementId(HandleRef a0, uint a1, int a2) { NativeHeap.Invoke("DataElements_setElementId", typeof(void), a0, a1, a2); }
  public static void DataElements_setUserProperty(HandleRef a0, uint a1, uint a2, int a3) { NativeHeap.Invoke("DataElements_setUserProperty", typeof(void), a0, a1, a2, a3); }
  public static uint DataElements_surfacesPerElement(HandleRef a0, uint a1) { return (uint)NativeHeap.Invoke("DataElements_surfacesPerElement", typeof(uint), a0, a1); }
  public static int DataElements_userProperty(HandleRef a0, uint a1, uint a2) { return (int)NativeHeap.Invoke("DataElements_userProperty", typeof(int), a0, a1, a2); }
  public static int DataGeometry_Id_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataGeometry_Id_get", typeof(int), a0); }
  public static uint DataGeometry_PartCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataGeometry_PartCount_get", typeof(uint), a0); }
  public static IntPtr DataGeometry_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataGeometry_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataGeometry_addPart(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataGeometry_addPart", typeof(void), a0, a1); }
  public static IntPtr DataGeometry_part(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataGeometry_part", typeof(IntPtr), a0, a1); }
  public static uint DataGeometry_partIndex(HandleRef a0, int a1) { return (uint)NativeHeap.Invoke("DataGeometry_partIndex", typeof(uint), a0, a1); }
  public static void DataGeometry_removeAllParts(HandleRef a0) { NativeHeap.Invoke("DataGeometry_removeAllParts", typeof(void), a0); }
  public static void DataGeometry_removeEmptyParts(HandleRef a0) { NativeHeap.Invoke("DataGeometry_removeEmptyParts", typeof(void), a0); }
  public static IntPtr DataNodeSetGenerator_createAllNodes(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataNodeSetGenerator_createAllNodes", typeof(IntPtr), a0, a1); }
  public static IntPtr DataNodeSetGenerator_createFromPolygon(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { return (IntPtr)NativeHeap.Invoke("DataNodeSetGenerator_createFromPolygon", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr DataNodeSetGenerator_createFromRegion(HandleRef a0, int a1, int a2, int a3, uint a4, uint a5, HandleRef a6) { return (IntPtr)NativeHeap.Invoke("DataNodeSetGenerator_createFromRegion", typeof(IntPtr), a0, a1, a2, a3, a4, a5, a6); }
  public static int DataNodeSetItem_GeometryId_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataNodeSetItem_GeometryId_get", typeof(int), a0); }
  public static void DataNodeSetItem_GeometryId_set(HandleRef a0, int a1) { NativeHeap.Invoke("DataNodeSetItem_GeometryId_set", typeof(void), a0, a1); }
  public static uint DataNodeSetItem_NodeIndex_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataNodeSetItem_NodeIndex_get", typeof(uint), a0); }
  public static void DataNodeSetItem_NodeIndex_set(HandleRef a0, uint a1) { NativeHeap.Invoke("DataNodeSetItem_NodeIndex_set", typeof(void), a0, a1); }
  public static int DataNodeSetItem_PartId_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataNodeSetItem_PartId_get", typeof(int), a0); }
  public static void DataNodeSetItem_PartId_set(HandleRef a0, int a1) { NativeHeap.Invoke("DataNodeSetItem_PartId_set", typeof(void), a0, a1); }
  public static int DataNodeSet_Id_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataNodeSet_Id_get", typeof(int), a0); }
  public static uint DataNodeSet_ItemCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataNodeSet_ItemCount_get", typeof(uint), a0); }
  public static IntPtr DataNodeSet_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataNodeSet_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataNodeSet_addItem(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataNodeSet_addItem", typeof(void), a0, a1); }
  public static void DataNodeSet_addItems(HandleRef a0, int a1, int a2, HandleRef a3) { NativeHeap.Invoke("DataNodeSet_addItems", typeof(void), a0, a1, a2, a3); }
  public static void DataNodeSet_intersect(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataNodeSet_intersect", typeof(void), a0, a1); }
  public static bool DataNodeSet_isEqual(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("DataNodeSet_isEqual", typeof(bool), a0, a1); }
  public static IntPtr DataNodeSet_item(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataNodeSet_item", typeof(IntPtr), a0, a1); }
  public static uint DataNodeSet_itemIndex(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("DataNodeSet_itemIndex", typeof(uint), a0, a1); }
  public static void DataNodeSet_removeAllItems(HandleRef a0) { NativeHeap.Invoke("DataNodeSet_removeAllItems", typeof(void), a0); }
  public static void DataNodeSet_removeItem(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataNodeSet_removeItem", typeof(void), a0, a1); }
  public static void DataNodeSet_subtract(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataNodeSet_subtract", typeof(void), a0, a1); }
  public static void DataNodeSet_unionWith(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataNodeSet_unionWith", typeof(void), a0, a1); }
  public static bool DataNodes_HasNodeIds_get(HandleRef a0) { return (bool)NativeHeap.Invoke("DataNodes_HasNodeIds_get", typeof(bool), a0); }
  public static uint DataNodes_NodeCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataNodes_NodeCount_get", typeof(uint), a0); }
  public static IntPtr DataNodes_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataNodes_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataNodes_ids(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataNodes_ids", typeof(void), a0, a1); }
  public static IntPtr DataNodes_node(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataNodes_node", typeof(IntPtr), a0, a1); }
  public static int DataNodes_nodeId(HandleRef a0, uint a1) { return (int)NativeHeap.Invoke("DataNodes_nodeId", typeof(int), a0, a1); }
  public static uint DataNodes_nodeIndex(HandleRef a0, int a1) { return (uint)NativeHeap.Invoke("DataNodes_nodeIndex", typeof(uint), a0, a1); }
  public static void DataNodes_resize(HandleRef a0, uint a1) { NativeHeap.Invoke("DataNodes_resize", typeof(void), a0, a1); }
  public static void DataNodes_setNode(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("DataNodes_setNode", typeof(void), a0, a1, a2); }
  public static void DataNodes_setNodeId(HandleRef a0, uint a1, int a2) { NativeHeap.Invoke("DataNodes_setNodeId", typeof(void), a0, a1, a2); }
  public static void DataNodes_setNodeIds__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataNodes_setNodeIds__SWIG_0", typeof(void), a0, a1); }
  public static void DataNodes_setNodeIds__SWIG_1(HandleRef a0, int[] a1, uint a2) { NativeHeap.Invoke("DataNodes_setNodeIds__SWIG_1", typeof(void), a0, a1, a2); }
  public static void DataNodes_setNodesFloat(HandleRef a0, float[] a1, uint a2) { NativeHeap.Invoke("DataNodes_setNodesFloat", typeof(void), a0, a1, a2); }
  public static void DataNodes_setNodes__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataNodes_setNodes__SWIG_0", typeof(void), a0, a1); }
  public static void DataNodes_setNodes__SWIG_1(HandleRef a0, double[] a1, uint a2) { NativeHeap.Invoke("DataNodes_setNodes__SWIG_1", typeof(void), a0, a1, a2); }
  public static void DataNodes_values(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataNodes_values", typeof(void), a0, a1); }
  public static uint DataPartDisplacement_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataPartDisplacement_Count_get", typeof(uint), a0); }
  public static IntPtr DataPartDisplacement_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataPartDisplacement_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataPartDisplacement_resize(HandleRef a0, uint a1) { NativeHeap.Invoke("DataPartDisplacement_resize", typeof(void), a0, a1); }
  public static void DataPartDisplacement_setValue(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("DataPartDisplacement_setValue", typeof(void), a0, a1, a2); }
  public static void DataPartDisplacement_setValuesFloat(HandleRef a0, float[] a1, uint a2) { NativeHeap.Invoke("DataPartDisplacement_setValuesFloat", typeof(void), a0, a1, a2); }
  public static void DataPartDisplacement_setValues__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPartDisplacement_setValues__SWIG_0", typeof(void), a0, a1); }
  public static void DataPartDisplacement_setValues__SWIG_1(HandleRef a0, double[] a1, uint a2) { NativeHeap.Invoke("DataPartDisplacement_setValues__SWIG_1", typeof(void), a0, a1, a2); }
  public static IntPtr DataPartDisplacement_value(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataPartDisplacement_value", typeof(IntPtr), a0, a1); }
  public static void DataPartDisplacement_values(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPartDisplacement_values", typeof(void), a0, a1); }
  public static uint DataPartScalar_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataPartScalar_Count_get", typeof(uint), a0); }
  public static bool DataPartScalar_HasNodeAverageValues_get(HandleRef a0) { return (bool)NativeHeap.Invoke("DataPartScalar_HasNodeAverageValues_get", typeof(bool), a0); }
  public static IntPtr DataPartScalar_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataPartScalar_SWIGUpcast", typeof(IntPtr), a0); }
  public static double DataPartScalar_nodeAverageValue(HandleRef a0, uint a1) { return (double)NativeHeap.Invoke("DataPartScalar_nodeAverageValue", typeof(double), a0, a1); }
  public static void DataPartScalar_resize(HandleRef a0, uint a1) { NativeHeap.Invoke("DataPartScalar_resize", typeof(void), a0, a1); }
  public static void DataPartScalar_setValue(HandleRef a0, uint a1, double a2) { NativeHeap.Invoke("DataPartScalar_setValue", typeof(void), a0, a1, a2); }
  public static void DataPartScalar_setValuesFloat(HandleRef a0, float[] a1, uint a2) { NativeHeap.Invoke("DataPartScalar_setValuesFloat", typeof(void), a0, a1, a2); }
  public static void DataPartScalar_setValues__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPartScalar_setValues__SWIG_0", typeof(void), a0, a1); }
  public static void DataPartScalar_setValues__SWIG_1(HandleRef a0, double[] a1, uint a2) { NativeHeap.Invoke("DataPartScalar_setValues__SWIG_1", typeof(void), a0, a1, a2); }
  public static void DataPartScalar_updateMinMax(HandleRef a0) { NativeHeap.Invoke("DataPartScalar_updateMinMax", typeof(void), a0); }
  public static double DataPartScalar_value(HandleRef a0, uint a1) { return (double)NativeHeap.Invoke("DataPartScalar_value", typeof(double), a0, a1); }
  public static bool DataPartScalar_valueRange(HandleRef a0, out double a1, out double a2) { object[] o = NativeHeap.Outs("DataPartScalar_valueRange", 2, a0); a1 = NativeHeap.As<double>(o[0]); a2 = NativeHeap.As<double>(o[1]); return (bool)NativeHeap.Invoke("DataPartScalar_valueRange", typeof(bool), a0); }
  public static void DataPartScalar_values(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPartScalar_values", typeof(void), a0, a1); }
  public static uint DataPartSymmetricTensor_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataPartSymmetricTensor_Count_get", typeof(uint), a0); }
  public static IntPtr DataPartSymmetricTensor_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataPartSymmetricTensor_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataPartSymmetricTensor_resize(HandleRef a0, uint a1) { NativeHeap.Invoke("DataPartSymmetricTensor_resize", typeof(void), a0, a1); }
  public static void DataPartSymmetricTensor_setValue(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("DataPartSymmetricTensor_setValue", typeof(void), a0, a1, a2); }
  public static void DataPartSymmetricTensor_setValueUndefined(HandleRef a0, uint a1) { NativeHeap.Invoke("DataPartSymmetricTensor_setValueUndefined", typeof(void), a0, a1); }
  public static void DataPartSymmetricTensor_setValues__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPartSymmetricTensor_setValues__SWIG_0", typeof(void), a0, a1); }
  public static void DataPartSymmetricTensor_setValues__SWIG_1(HandleRef a0, double[] a1, uint a2) { NativeHeap.Invoke("DataPartSymmetricTensor_setValues__SWIG_1", typeof(void), a0, a1, a2); }
  public static IntPtr DataPartSymmetricTensor_value(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataPartSymmetricTensor_value", typeof(IntPtr), a0, a1); }
  public static uint DataPartVector_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataPartVector_Count_get", typeof(uint), a0); }
  public static IntPtr DataPartVector_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataPartVector_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool DataPartVector_magnitudeRange(HandleRef a0, out double a1, out double a2) { object[] o = NativeHeap.Outs("DataPartVector_magnitudeRange", 2, a0); a1 = NativeHeap.As<double>(o[0]); a2 = NativeHeap.As<double>(o[1]); return (bool)NativeHeap.Invoke("DataPartVector_magnitudeRange", typeof(bool), a0); }
  public static void DataPartVector_resize(HandleRef a0, uint a1) { NativeHeap.Invoke("DataPartVector_resize", typeof(void), a0, a1); }
  public static void DataPartVector_setValue(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("DataPartVector_setValue", typeof(void), a0, a1, a2); }
  public static void DataPartVector_setValueUndefined(HandleRef a0, uint a1) { NativeHeap.Invoke("DataPartVector_setValueUndefined", typeof(void), a0, a1); }
  public static void DataPartVector_setValuesFloat(HandleRef a0, float[] a1, uint a2) { NativeHeap.Invoke("DataPartVector_setValuesFloat", typeof(void), a0, a1, a2); }
  public static void DataPartVector_setValues__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPartVector_setValues__SWIG_0", typeof(void), a0, a1); }
  public static void DataPartVector_setValues__SWIG_1(HandleRef a0, double[] a1, uint a2) { NativeHeap.Invoke("DataPartVector_setValues__SWIG_1", typeof(void), a0, a1, a2); }
  public static IntPtr DataPartVector_value(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataPartVector_value", typeof(IntPtr), a0, a1); }
  public static void DataPartVector_values(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPartVector_values", typeof(void), a0, a1); }
  public static uint DataPartVisibility_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataPartVisibility_Count_get", typeof(uint), a0); }
  public static IntPtr DataPartVisibility_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataPartVisibility_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataPartVisibility_resize(HandleRef a0, uint a1) { NativeHeap.Invoke("DataPartVisibility_resize", typeof(void), a0, a1); }
  public static void DataPartVisibility_setValue(HandleRef a0, uint a1, bool a2) { NativeHeap.Invoke("DataPartVisibility_setValue", typeof(void), a0, a1, a2); }
  public static void DataPartVisibility_setValues(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPartVisibility_setValues", typeof(void), a0, a1); }
  public static bool DataPartVisibility_value(HandleRef a0, uint a1) { return (bool)NativeHeap.Invoke("DataPartVisibility_value", typeof(bool), a0, a1); }
  public static int DataPart_PartId_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataPart_PartId_get", typeof(int), a0); }
  public static IntPtr DataPart_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataPart_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr DataPart_elements(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataPart_elements", typeof(IntPtr), a0); }
  public static IntPtr DataPart_nodes(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataPart_nodes", typeof(IntPtr), a0); }
  public static void DataPart_setElements(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPart_setElements", typeof(void), a0, a1); }
  public static void DataPart_setNodes(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPart_setNodes", typeof(void), a0, a1); }
  public static IntPtr DataReader_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataReader_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataReader_close(HandleRef a0) { NativeHeap.Invoke("DataReader_close", typeof(void), a0); }
  public static void DataReader_director_connect(HandleRef a0, System.Delegate a1, System.Delegate a2, System.Delegate a3, System.Delegate a4, System.Delegate a5, System.Delegate a6, System.Delegate a7, System.Delegate a8, System.Delegate a9, System.Delegate a10, System.Delegate a11, System.Delegate a12) { NativeHeap.Invoke("DataReader_director_connect", typeof(void), a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12); }
  public static uint DataReader_geometryCount(HandleRef a0) { return (uint)NativeHeap.Invoke("DataReader_geometryCount", typeof(uint), a0); }
  public static bool DataReader_hasNewGeometryForEachState(HandleRef a0, uint a1) { return (bool)NativeHeap.Invoke("DataReader_hasNewGeometryForEachState", typeof(bool), a0, a1); }
  public static bool DataReader_hasNewGeometryForEachStateSwigExplicitDataReader(HandleRef a0, uint a1) { return (bool)NativeHeap.Invoke("DataReader_hasNewGeometryForEachStateSwigExplicitDataReader", typeof(bool), a0, a1); }
  public static bool DataReader_initializeDirectory(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataReader_initializeDirectory", typeof(bool), a0, a1, a2); }
  public static bool DataReader_isSupportedFileFormat(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("DataReader_isSupportedFileFormat", typeof(bool), a0, a1); }
  public static bool DataReader_open(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataReader_open", typeof(bool), a0, a1, a2); }
  public static bool DataReader_readDisplacementResult(HandleRef a0, int a1, uint a2, int a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("DataReader_readDisplacementResult", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool DataReader_readDisplacementResultSwigExplicitDataReader(HandleRef a0, int a1, uint a2, int a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("DataReader_readDisplacementResultSwigExplicitDataReader", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool DataReader_readGeometry(HandleRef a0, int a1, uint a2, HandleRef a3, HandleRef a4) { return (bool)NativeHeap.Invoke("DataReader_readGeometry", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool DataReader_readScalarResult(HandleRef a0, int a1, uint a2, int a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("DataReader_readScalarResult", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool DataReader_readScalarResultSwigExplicitDataReader(HandleRef a0, int a1, uint a2, int a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("DataReader_readScalarResultSwigExplicitDataReader", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool DataReader_readSymmetricTensorResult(HandleRef a0, int a1, uint a2, int a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("DataReader_readSymmetricTensorResult", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool DataReader_readSymmetricTensorResultSwigExplicitDataReader(HandleRef a0, int a1, uint a2, int a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("DataReader_readSymmetricTensorResultSwigExplicitDataReader", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool DataReader_readTransformationResult(HandleRef a0, int a1, uint a2, HandleRef a3, HandleRef a4) { return (bool)NativeHeap.Invoke("DataReader_readTransformationResult", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool DataReader_readTransformationResultSwigExplicitDataReader(HandleRef a0, int a1, uint a2, HandleRef a3, HandleRef a4) { return (bool)NativeHeap.Invoke("DataReader_readTransformationResultSwigExplicitDataReader", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool DataReader_readVectorResult(HandleRef a0, int a1, uint a2, int a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("DataReader_readVectorResult", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool DataReader_readVectorResultSwigExplicitDataReader(HandleRef a0, int a1, uint a2, int a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("DataReader_readVectorResultSwigExplicitDataReader", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static uint DataResultDisplacement_PartCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataResultDisplacement_PartCount_get", typeof(uint), a0); }
  public static int DataResultDisplacement_ResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataResultDisplacement_ResultId_get", typeof(int), a0); }
  public static IntPtr DataResultDisplacement_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataResultDisplacement_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataResultDisplacement_addPart(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultDisplacement_addPart", typeof(void), a0, a1); }
  public static bool DataResultDisplacement_deriveScalar(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { return (bool)NativeHeap.Invoke("DataResultDisplacement_deriveScalar", typeof(bool), a0, a1, a2, a3); }
  public static bool DataResultDisplacement_deriveVector(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { return (bool)NativeHeap.Invoke("DataResultDisplacement_deriveVector", typeof(bool), a0, a1, a2, a3); }
  public static IntPtr DataResultDisplacement_part(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataResultDisplacement_part", typeof(IntPtr), a0, a1); }
  public static void DataResultDisplacement_removeAllParts(HandleRef a0) { NativeHeap.Invoke("DataResultDisplacement_removeAllParts", typeof(void), a0); }
  public static uint DataResultGroup_DisplacementCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataResultGroup_DisplacementCount_get", typeof(uint), a0); }
  public static IntPtr DataResultGroup_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataResultGroup_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint DataResultGroup_ScalarCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataResultGroup_ScalarCount_get", typeof(uint), a0); }
  public static uint DataResultGroup_SymmetricTensorCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataResultGroup_SymmetricTensorCount_get", typeof(uint), a0); }
  public static uint DataResultGroup_VectorCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataResultGroup_VectorCount_get", typeof(uint), a0); }
  public static void DataResultGroup_addDisplacement(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultGroup_addDisplacement", typeof(void), a0, a1); }
  public static void DataResultGroup_addScalar(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultGroup_addScalar", typeof(void), a0, a1); }
  public static void DataResultGroup_addSymmetricTensor(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultGroup_addSymmetricTensor", typeof(void), a0, a1); }
  public static void DataResultGroup_addVector(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultGroup_addVector", typeof(void), a0, a1); }
  public static IntPtr DataResultGroup_displacement(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataResultGroup_displacement", typeof(IntPtr), a0, a1); }
  public static uint DataResultGroup_displacementIndex(HandleRef a0, int a1) { return (uint)NativeHeap.Invoke("DataResultGroup_displacementIndex", typeof(uint), a0, a1); }
  public static IntPtr DataResultGroup_geometry(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataResultGroup_geometry", typeof(IntPtr), a0); }
  public static void DataResultGroup_removeAllDisplacements(HandleRef a0) { NativeHeap.Invoke("DataResultGroup_removeAllDisplacements", typeof(void), a0); }
  public static void DataResultGroup_removeAllScalars(HandleRef a0) { NativeHeap.Invoke("DataResultGroup_removeAllScalars", typeof(void), a0); }
  public static void DataResultGroup_removeAllSymmetricTensors(HandleRef a0) { NativeHeap.Invoke("DataResultGroup_removeAllSymmetricTensors", typeof(void), a0); }
  public static void DataResultGroup_removeAllVectors(HandleRef a0) { NativeHeap.Invoke("DataResultGroup_removeAllVectors", typeof(void), a0); }
  public static void DataResultGroup_removeTransformation(HandleRef a0) { NativeHeap.Invoke("DataResultGroup_removeTransformation", typeof(void), a0); }
  public static void DataResultGroup_removeVisibility(HandleRef a0) { NativeHeap.Invoke("DataResultGroup_removeVisibility", typeof(void), a0); }
  public static IntPtr DataResultGroup_scalar(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataResultGroup_scalar", typeof(IntPtr), a0, a1); }
  public static uint DataResultGroup_scalarIndex(HandleRef a0, int a1) { return (uint)NativeHeap.Invoke("DataResultGroup_scalarIndex", typeof(uint), a0, a1); }
  public static void DataResultGroup_setTransformation(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultGroup_setTransformation", typeof(void), a0, a1); }
  public static void DataResultGroup_setVisibility(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultGroup_setVisibility", typeof(void), a0, a1); }
  public static IntPtr DataResultGroup_symmetricTensor(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataResultGroup_symmetricTensor", typeof(IntPtr), a0, a1); }
  public static uint DataResultGroup_symmetricTensorIndex(HandleRef a0, int a1) { return (uint)NativeHeap.Invoke("DataResultGroup_symmetricTensorIndex", typeof(uint), a0, a1); }
  public static IntPtr DataResultGroup_transformation(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataResultGroup_transformation", typeof(IntPtr), a0); }
  public static IntPtr DataResultGroup_vector(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataResultGroup_vector", typeof(IntPtr), a0, a1); }
  public static uint DataResultGroup_vectorIndex(HandleRef a0, int a1) { return (uint)NativeHeap.Invoke("DataResultGroup_vectorIndex", typeof(uint), a0, a1); }
  public static IntPtr DataResultGroup_visibility(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataResultGroup_visibility", typeof(IntPtr), a0); }
  public static uint DataResultScalar_PartCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataResultScalar_PartCount_get", typeof(uint), a0); }
  public static int DataResultScalar_ResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataResultScalar_ResultId_get", typeof(int), a0); }
  public static int DataResultScalar_ResultMapping_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataResultScalar_ResultMapping_get", typeof(int), a0); }
  public static IntPtr DataResultScalar_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataResultScalar_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataResultScalar_addPart(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultScalar_addPart", typeof(void), a0, a1); }
  public static void DataResultScalar_computeNodeAverage(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultScalar_computeNodeAverage", typeof(void), a0, a1); }
  public static IntPtr DataResultScalar_part(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataResultScalar_part", typeof(IntPtr), a0, a1); }
  public static void DataResultScalar_removeAllParts(HandleRef a0) { NativeHeap.Invoke("DataResultScalar_removeAllParts", typeof(void), a0); }
  public static void DataResultSymmetricTensorPtrArr_Add(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_Add", typeof(void), a0, a1); }
  public static void DataResultSymmetricTensorPtrArr_AddRange(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_AddRange", typeof(void), a0, a1); }
  public static void DataResultSymmetricTensorPtrArr_Clear(HandleRef a0) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_Clear", typeof(void), a0); }
  public static bool DataResultSymmetricTensorPtrArr_Contains(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_Contains", typeof(bool), a0, a1); }
  public static IntPtr DataResultSymmetricTensorPtrArr_GetRange(HandleRef a0, int a1, int a2) { return (IntPtr)NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_GetRange", typeof(IntPtr), a0, a1, a2); }
  public static int DataResultSymmetricTensorPtrArr_IndexOf(HandleRef a0, HandleRef a1) { return (int)NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_IndexOf", typeof(int), a0, a1); }
  public static void DataResultSymmetricTensorPtrArr_Insert(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_Insert", typeof(void), a0, a1, a2); }
  public static void DataResultSymmetricTensorPtrArr_InsertRange(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_InsertRange", typeof(void), a0, a1, a2); }
  public static int DataResultSymmetricTensorPtrArr_LastIndexOf(HandleRef a0, HandleRef a1) { return (int)NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_LastIndexOf", typeof(int), a0, a1); }
  public static bool DataResultSymmetricTensorPtrArr_Remove(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_Remove", typeof(bool), a0, a1); }
  public static void DataResultSymmetricTensorPtrArr_RemoveAt(HandleRef a0, int a1) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_RemoveAt", typeof(void), a0, a1); }
  public static void DataResultSymmetricTensorPtrArr_RemoveRange(HandleRef a0, int a1, int a2) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_RemoveRange", typeof(void), a0, a1, a2); }
  public static IntPtr DataResultSymmetricTensorPtrArr_Repeat(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_Repeat", typeof(IntPtr), a0, a1); }
  public static void DataResultSymmetricTensorPtrArr_Reverse__SWIG_0(HandleRef a0) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_Reverse__SWIG_0", typeof(void), a0); }
  public static void DataResultSymmetricTensorPtrArr_Reverse__SWIG_1(HandleRef a0, int a1, int a2) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_Reverse__SWIG_1", typeof(void), a0, a1, a2); }
  public static void DataResultSymmetricTensorPtrArr_SetRange(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_SetRange", typeof(void), a0, a1, a2); }
  public static uint DataResultSymmetricTensorPtrArr_capacity(HandleRef a0) { return (uint)NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_capacity", typeof(uint), a0); }
  public static bool DataResultSymmetricTensorPtrArr_empty(HandleRef a0) { return (bool)NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_empty", typeof(bool), a0); }
  public static IntPtr DataResultSymmetricTensorPtrArr_getitem(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_getitem", typeof(IntPtr), a0, a1); }
  public static IntPtr DataResultSymmetricTensorPtrArr_getitemcopy(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_getitemcopy", typeof(IntPtr), a0, a1); }
  public static void DataResultSymmetricTensorPtrArr_reserve(HandleRef a0, uint a1) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_reserve", typeof(void), a0, a1); }
  public static void DataResultSymmetricTensorPtrArr_setitem(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_setitem", typeof(void), a0, a1, a2); }
  public static uint DataResultSymmetricTensorPtrArr_size(HandleRef a0) { return (uint)NativeHeap.Invoke("DataResultSymmetricTensorPtrArr_size", typeof(uint), a0); }
  public static uint DataResultSymmetricTensor_PartCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataResultSymmetricTensor_PartCount_get", typeof(uint), a0); }
  public static int DataResultSymmetricTensor_ResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataResultSymmetricTensor_ResultId_get", typeof(int), a0); }
  public static int DataResultSymmetricTensor_ResultMapping_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataResultSymmetricTensor_ResultMapping_get", typeof(int), a0); }
  public static IntPtr DataResultSymmetricTensor_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataResultSymmetricTensor_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataResultSymmetricTensor_addPart(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultSymmetricTensor_addPart", typeof(void), a0, a1); }
  public static bool DataResultSymmetricTensor_deriveScalar(HandleRef a0, int a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataResultSymmetricTensor_deriveScalar", typeof(bool), a0, a1, a2); }
  public static bool DataResultSymmetricTensor_deriveVector(HandleRef a0, int a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataResultSymmetricTensor_deriveVector", typeof(bool), a0, a1, a2); }
  public static IntPtr DataResultSymmetricTensor_part(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataResultSymmetricTensor_part", typeof(IntPtr), a0, a1); }
  public static void DataResultSymmetricTensor_removeAllParts(HandleRef a0) { NativeHeap.Invoke("DataResultSymmetricTensor_removeAllParts", typeof(void), a0); }
  public static uint DataResultTransformation_PartCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataResultTransformation_PartCount_get", typeof(uint), a0); }
  public static IntPtr DataResultTransformation_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataResultTransformation_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataResultTransformation_addPart(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataResultTransformation_addPart", typeof(void), a0, a1); }
  public static IntPtr DataResultTransformation_part(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataResultTransformation_part", typeof(IntPtr), a0, a1); }
  public static void DataResultTransformation_removeAllParts(HandleRef a0) { NativeHeap.Invoke("DataResultTransformation_removeAllParts", typeof(void), a0); }
  public static IntPtr DataResultVector_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataResultVector_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr DataResultVisibility_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataResultVisibility_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint DataSourceDirectory_GeometryCountPerState_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataSourceDirectory_GeometryCountPerState_get", typeof(uint), a0); }
  public static IntPtr DataSourceDirectory_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr DataSourceDirectory_SourceSimulationInfo_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_SourceSimulationInfo_get", typeof(IntPtr), a0); }
  public static void DataSourceDirectory_addStateInfo(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSourceDirectory_addStateInfo", typeof(void), a0, a1); }
  public static void DataSourceDirectory_clear(HandleRef a0) { NativeHeap.Invoke("DataSourceDirectory_clear", typeof(void), a0); }
  public static IntPtr DataSourceDirectory_customResultBaseDependencies(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_customResultBaseDependencies", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_customResultInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_customResultInfos", typeof(IntPtr), a0); }
  public static IntPtr DataSourceDirectory_derivedScalarResultInfos(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_derivedScalarResultInfos", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_derivedVectorResultInfos(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_derivedVectorResultInfos", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_displacementResultInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_displacementResultInfos", typeof(IntPtr), a0); }
  public static IntPtr DataSourceDirectory_elementUserPropertyInfo(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_elementUserPropertyInfo", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findDisplacementResultInfo__SWIG_0(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findDisplacementResultInfo__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findDisplacementResultInfo__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findDisplacementResultInfo__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findPartInfo(HandleRef a0, uint a1, int a2) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findPartInfo", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr DataSourceDirectory_findResultInfo__SWIG_0(HandleRef a0, int a1, int a2) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findResultInfo__SWIG_0", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr DataSourceDirectory_findResultInfo__SWIG_1(HandleRef a0, int a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findResultInfo__SWIG_1", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr DataSourceDirectory_findScalarResultInfo__SWIG_0(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findScalarResultInfo__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findScalarResultInfo__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findScalarResultInfo__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findSectionCategoryInfo(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findSectionCategoryInfo", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findSectionGroupInfo(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findSectionGroupInfo", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findSectionInfo(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findSectionInfo", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findSetInfo(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findSetInfo", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findStateGroupInfo(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findStateGroupInfo", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findStateInfo(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findStateInfo", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findSymmetricTensorResultInfo__SWIG_0(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findSymmetricTensorResultInfo__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findSymmetricTensorResultInfo__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findSymmetricTensorResultInfo__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findVectorResultInfo__SWIG_0(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findVectorResultInfo__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_findVectorResultInfo__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_findVectorResultInfo__SWIG_1", typeof(IntPtr), a0, a1); }
  public static bool DataSourceDirectory_hasDisplacementResult(HandleRef a0, int a1, int a2) { return (bool)NativeHeap.Invoke("DataSourceDirectory_hasDisplacementResult", typeof(bool), a0, a1, a2); }
  public static bool DataSourceDirectory_hasResult(HandleRef a0, int a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataSourceDirectory_hasResult", typeof(bool), a0, a1, a2); }
  public static bool DataSourceDirectory_hasScalarResult(HandleRef a0, int a1, int a2) { return (bool)NativeHeap.Invoke("DataSourceDirectory_hasScalarResult", typeof(bool), a0, a1, a2); }
  public static bool DataSourceDirectory_hasSymmetricTensorResult(HandleRef a0, int a1, int a2) { return (bool)NativeHeap.Invoke("DataSourceDirectory_hasSymmetricTensorResult", typeof(bool), a0, a1, a2); }
  public static bool DataSourceDirectory_hasVectorResult(HandleRef a0, int a1, int a2) { return (bool)NativeHeap.Invoke("DataSourceDirectory_hasVectorResult", typeof(bool), a0, a1, a2); }
  public static IntPtr DataSourceDirectory_partInfos(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_partInfos", typeof(IntPtr), a0, a1); }
  public static void DataSourceDirectory_removeAllPartInfos(HandleRef a0, uint a1) { NativeHeap.Invoke("DataSourceDirectory_removeAllPartInfos", typeof(void), a0, a1); }
  public static void DataSourceDirectory_removeAllResultInfos(HandleRef a0, int a1) { NativeHeap.Invoke("DataSourceDirectory_removeAllResultInfos", typeof(void), a0, a1); }
  public static void DataSourceDirectory_removeAllSetInfos(HandleRef a0) { NativeHeap.Invoke("DataSourceDirectory_removeAllSetInfos", typeof(void), a0); }
  public static void DataSourceDirectory_removeAllStateGroupInfos(HandleRef a0) { NativeHeap.Invoke("DataSourceDirectory_removeAllStateGroupInfos", typeof(void), a0); }
  public static void DataSourceDirectory_removeAllStateInfos(HandleRef a0) { NativeHeap.Invoke("DataSourceDirectory_removeAllStateInfos", typeof(void), a0); }
  public static void DataSourceDirectory_removeCustomResultInfo(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSourceDirectory_removeCustomResultInfo", typeof(void), a0, a1); }
  public static void DataSourceDirectory_removeSetInfo(HandleRef a0, int a1) { NativeHeap.Invoke("DataSourceDirectory_removeSetInfo", typeof(void), a0, a1); }
  public static IntPtr DataSourceDirectory_resultInfos(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_resultInfos", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_resultNatures(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_resultNatures", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSourceDirectory_scalarResultInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_scalarResultInfos", typeof(IntPtr), a0); }
  public static IntPtr DataSourceDirectory_sectionCategoryInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_sectionCategoryInfos", typeof(IntPtr), a0); }
  public static IntPtr DataSourceDirectory_sectionGroupInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_sectionGroupInfos", typeof(IntPtr), a0); }
  public static IntPtr DataSourceDirectory_sectionInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_sectionInfos", typeof(IntPtr), a0); }
  public static void DataSourceDirectory_setCustomResultInfo(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSourceDirectory_setCustomResultInfo", typeof(void), a0, a1); }
  public static void DataSourceDirectory_setElementUserPropertyInfo(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSourceDirectory_setElementUserPropertyInfo", typeof(void), a0, a1); }
  public static IntPtr DataSourceDirectory_setInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_setInfos", typeof(IntPtr), a0); }
  public static void DataSourceDirectory_setPartInfo(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("DataSourceDirectory_setPartInfo", typeof(void), a0, a1, a2); }
  public static void DataSourceDirectory_setResultInfo(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSourceDirectory_setResultInfo", typeof(void), a0, a1); }
  public static void DataSourceDirectory_setSetInfo(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSourceDirectory_setSetInfo", typeof(void), a0, a1); }
  public static void DataSourceDirectory_setStateGroupInfo(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSourceDirectory_setStateGroupInfo", typeof(void), a0, a1); }
  public static void DataSourceDirectory_setStateInfo(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSourceDirectory_setStateInfo", typeof(void), a0, a1); }
  public static void DataSourceDirectory_setTransformationResult(HandleRef a0, bool a1) { NativeHeap.Invoke("DataSourceDirectory_setTransformationResult", typeof(void), a0, a1); }
  public static void DataSourceDirectory_setVisibilityResult(HandleRef a0, bool a1) { NativeHeap.Invoke("DataSourceDirectory_setVisibilityResult", typeof(void), a0, a1); }
  public static IntPtr DataSourceDirectory_stateGroupInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_stateGroupInfos", typeof(IntPtr), a0); }
  public static IntPtr DataSourceDirectory_stateInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_stateInfos", typeof(IntPtr), a0); }
  public static IntPtr DataSourceDirectory_symmetricTensorResultInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_symmetricTensorResultInfos", typeof(IntPtr), a0); }
  public static bool DataSourceDirectory_transformationResult(HandleRef a0) { return (bool)NativeHeap.Invoke("DataSourceDirectory_transformationResult", typeof(bool), a0); }
  public static IntPtr DataSourceDirectory_ungroupedStateInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_ungroupedStateInfos", typeof(IntPtr), a0); }
  public static IntPtr DataSourceDirectory_vectorResultInfos(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceDirectory_vectorResultInfos", typeof(IntPtr), a0); }
  public static bool DataSourceDirectory_visibilityResult(HandleRef a0) { return (bool)NativeHeap.Invoke("DataSourceDirectory_visibilityResult", typeof(bool), a0); }
  public static IntPtr DataSourceInterface_Description_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceInterface_Description_get", typeof(IntPtr), a0); }
  public static IntPtr DataSourceInterface_PrimaryFilename_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceInterface_PrimaryFilename_get", typeof(IntPtr), a0); }
  public static IntPtr DataSourceInterface_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataSourceInterface_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool DataSourceInterface_SupportsResultCalculatorPlugins_get(HandleRef a0) { return (bool)NativeHeap.Invoke("DataSourceInterface_SupportsResultCalculatorPlugins_get", typeof(bool), a0); }
  public static IntPtr DataSourceInterface_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceInterface_castFromBaseClass", typeof(IntPtr), a0); }
  public static void DataSourceInterface_close(HandleRef a0) { NativeHeap.Invoke("DataSourceInterface_close", typeof(void), a0); }
  public static bool DataSourceInterface_createResultCalculator__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4) { return (bool)NativeHeap.Invoke("DataSourceInterface_createResultCalculator__SWIG_0", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool DataSourceInterface_createResultCalculator__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("DataSourceInterface_createResultCalculator__SWIG_1", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool DataSourceInterface_deleteResultCalculator(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataSourceInterface_deleteResultCalculator", typeof(bool), a0, a1, a2); }
  public static void DataSourceInterface_discardState(HandleRef a0, int a1) { NativeHeap.Invoke("DataSourceInterface_discardState", typeof(void), a0, a1); }
  public static bool DataSourceInterface_displacementRange(HandleRef a0, int a1, int a2, out double a3, out double a4) { object[] o = NativeHeap.Outs("DataSourceInterface_displacementRange", 2, a0, a1, a2); a3 = NativeHeap.As<double>(o[0]); a4 = NativeHeap.As<double>(o[1]); return (bool)NativeHeap.Invoke("DataSourceInterface_displacementRange", typeof(bool), a0, a1, a2); }
  public static void DataSourceInterface_getResultCalculatorParams(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("DataSourceInterface_getResultCalculatorParams", typeof(void), a0, a1, a2, a3); }
  public static bool DataSourceInterface_loadCustomResultBaseDependencies(HandleRef a0, int a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataSourceInterface_loadCustomResultBaseDependencies", typeof(bool), a0, a1, a2); }
  public static bool DataSourceInterface_loadResultCalculatorPlugin(HandleRef a0) { return (bool)NativeHeap.Invoke("DataSourceInterface_loadResultCalculatorPlugin", typeof(bool), a0); }
  public static bool DataSourceInterface_loadState(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { return (bool)NativeHeap.Invoke("DataSourceInterface_loadState", typeof(bool), a0, a1, a2, a3); }
  public static bool DataSourceInterface_open__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataSourceInterface_open__SWIG_0", typeof(bool), a0, a1, a2); }
  public static bool DataSourceInterface_open__SWIG_1(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("DataSourceInterface_open__SWIG_1", typeof(bool), a0, a1); }
  public static bool DataSourceInterface_recreateResultCalculator__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4) { return (bool)NativeHeap.Invoke("DataSourceInterface_recreateResultCalculator__SWIG_0", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool DataSourceInterface_recreateResultCalculator__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("DataSourceInterface_recreateResultCalculator__SWIG_1", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool DataSourceInterface_scalarRange(HandleRef a0, int a1, int a2, out double a3, out double a4) { object[] o = NativeHeap.Outs("DataSourceInterface_scalarRange", 2, a0, a1, a2); a3 = NativeHeap.As<double>(o[0]); a4 = NativeHeap.As<double>(o[1]); return (bool)NativeHeap.Invoke("DataSourceInterface_scalarRange", typeof(bool), a0, a1, a2); }
  public static bool DataSourceInterface_setResultCalculatorParams(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return (bool)NativeHeap.Invoke("DataSourceInterface_setResultCalculatorParams", typeof(bool), a0, a1, a2, a3); }
  public static bool DataSourceInterface_vectorRange(HandleRef a0, int a1, int a2, out double a3, out double a4) { object[] o = NativeHeap.Outs("DataSourceInterface_vectorRange", 2, a0, a1, a2); a3 = NativeHeap.As<double>(o[0]); a4 = NativeHeap.As<double>(o[1]); return (bool)NativeHeap.Invoke("DataSourceInterface_vectorRange", typeof(bool), a0, a1, a2); }
  public static IntPtr DataSourceMemory_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataSourceMemory_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataSourceMemory_addState(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSourceMemory_addState", typeof(void), a0, a1); }
  public static IntPtr DataSourceMemory_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceMemory_castFromBaseClass", typeof(IntPtr), a0); }
  public static void DataSourceMemory_removeAllStates(HandleRef a0) { NativeHeap.Invoke("DataSourceMemory_removeAllStates", typeof(void), a0); }
  public static bool DataSourceMemory_updateAllDerivedResults(HandleRef a0) { return (bool)NativeHeap.Invoke("DataSourceMemory_updateAllDerivedResults", typeof(bool), a0); }
  public static bool DataSourceMemory_updateDerivedResult(HandleRef a0, int a1, int a2) { return (bool)NativeHeap.Invoke("DataSourceMemory_updateDerivedResult", typeof(bool), a0, a1, a2); }
  public static void DataSourceMemory_updateDirectoryFromStates(HandleRef a0) { NativeHeap.Invoke("DataSourceMemory_updateDirectoryFromStates", typeof(void), a0); }
  public static IntPtr DataSourceReader_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataSourceReader_SWIGUpcast", typeof(IntPtr), a0); }
  public static void DataSourceReader_close(HandleRef a0) { NativeHeap.Invoke("DataSourceReader_close", typeof(void), a0); }
  public static bool DataSourceReader_loadState(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { return (bool)NativeHeap.Invoke("DataSourceReader_loadState", typeof(bool), a0, a1, a2, a3); }
  public static bool DataSourceReader_open__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataSourceReader_open__SWIG_0", typeof(bool), a0, a1, a2); }
  public static bool DataSourceReader_open__SWIG_1(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("DataSourceReader_open__SWIG_1", typeof(bool), a0, a1); }
  public static bool DataSourceReader_reload__SWIG_0(HandleRef a0, bool a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataSourceReader_reload__SWIG_0", typeof(bool), a0, a1, a2); }
  public static bool DataSourceReader_reload__SWIG_1(HandleRef a0, bool a1) { return (bool)NativeHeap.Invoke("DataSourceReader_reload__SWIG_1", typeof(bool), a0, a1); }
  public static bool DataSourceReader_scalarRange(HandleRef a0, int a1, int a2, out double a3, out double a4) { object[] o = NativeHeap.Outs("DataSourceReader_scalarRange", 2, a0, a1, a2); a3 = NativeHeap.As<double>(o[0]); a4 = NativeHeap.As<double>(o[1]); return (bool)NativeHeap.Invoke("DataSourceReader_scalarRange", typeof(bool), a0, a1, a2); }
  public static bool DataSourceReader_vectorRange(HandleRef a0, int a1, int a2, out double a3, out double a4) { object[] o = NativeHeap.Outs("DataSourceReader_vectorRange", 2, a0, a1, a2); a3 = NativeHeap.As<double>(o[0]); a4 = NativeHeap.As<double>(o[1]); return (bool)NativeHeap.Invoke("DataSourceReader_vectorRange", typeof(bool), a0, a1, a2); }
  public static bool DataSourceVTF_IsOpen_get(HandleRef a0) { return (bool)NativeHeap.Invoke("DataSourceVTF_IsOpen_get", typeof(bool), a0); }
  public static IntPtr DataSourceVTF_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataSourceVTF_SWIGUpcast", typeof(IntPtr), a0); }
  public static int DataSourceVTF_VendorId_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataSourceVTF_VendorId_get", typeof(int), a0); }
  public static IntPtr DataSourceVTF_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceVTF_castFromBaseClass", typeof(IntPtr), a0); }
  public static void DataSourceVTF_close(HandleRef a0) { NativeHeap.Invoke("DataSourceVTF_close", typeof(void), a0); }
  public static IntPtr DataSourceVTF_fileContentsInfo(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceVTF_fileContentsInfo", typeof(IntPtr), a0); }
  public static bool DataSourceVTF_fileProperties(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataSourceVTF_fileProperties", typeof(bool), a0, a1, a2); }
  public static bool DataSourceVTF_isExpressFile(HandleRef a0) { return (bool)NativeHeap.Invoke("DataSourceVTF_isExpressFile", typeof(bool), a0); }
  public static bool DataSourceVTF_isVTFFile(HandleRef a0) { return (bool)NativeHeap.Invoke("DataSourceVTF_isVTFFile", typeof(bool), a0); }
  public static bool DataSourceVTF_open__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataSourceVTF_open__SWIG_0", typeof(bool), a0, a1, a2); }
  public static bool DataSourceVTF_open__SWIG_1(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("DataSourceVTF_open__SWIG_1", typeof(bool), a0, a1); }
  public static uint DataSourceVTF_plotDataCount(HandleRef a0) { return (uint)NativeHeap.Invoke("DataSourceVTF_plotDataCount", typeof(uint), a0); }
  public static bool DataSourceVTF_read2dPlotData(HandleRef a0, uint a1, HandleRef a2, HandleRef a3, HandleRef a4) { return (bool)NativeHeap.Invoke("DataSourceVTF_read2dPlotData", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool DataSourceVTF_snapshotImage(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("DataSourceVTF_snapshotImage", typeof(bool), a0, a1); }
  public static IntPtr DataSourceVTFx_CaseDescription_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceVTFx_CaseDescription_get", typeof(IntPtr), a0); }
  public static int DataSourceVTFx_CaseId_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataSourceVTFx_CaseId_get", typeof(int), a0); }
  public static IntPtr DataSourceVTFx_CaseName_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceVTFx_CaseName_get", typeof(IntPtr), a0); }
  public static bool DataSourceVTFx_IsDisplayModelOnly_get(HandleRef a0) { return (bool)NativeHeap.Invoke("DataSourceVTFx_IsDisplayModelOnly_get", typeof(bool), a0); }
  public static bool DataSourceVTFx_IsOpen_get(HandleRef a0) { return (bool)NativeHeap.Invoke("DataSourceVTFx_IsOpen_get", typeof(bool), a0); }
  public static uint DataSourceVTFx_PlotDataCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataSourceVTFx_PlotDataCount_get", typeof(uint), a0); }
  public static IntPtr DataSourceVTFx_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataSourceVTFx_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool DataSourceVTFx_caseProperties(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataSourceVTFx_caseProperties", typeof(bool), a0, a1, a2); }
  public static IntPtr DataSourceVTFx_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSourceVTFx_castFromBaseClass", typeof(IntPtr), a0); }
  public static void DataSourceVTFx_close(HandleRef a0) { NativeHeap.Invoke("DataSourceVTFx_close", typeof(void), a0); }
  public static bool DataSourceVTFx_isVTFxFile(HandleRef a0) { return (bool)NativeHeap.Invoke("DataSourceVTFx_isVTFxFile", typeof(bool), a0); }
  public static bool DataSourceVTFx_openCaseById__SWIG_0(HandleRef a0, HandleRef a1, int a2, HandleRef a3) { return (bool)NativeHeap.Invoke("DataSourceVTFx_openCaseById__SWIG_0", typeof(bool), a0, a1, a2, a3); }
  public static bool DataSourceVTFx_openCaseById__SWIG_1(HandleRef a0, HandleRef a1, int a2) { return (bool)NativeHeap.Invoke("DataSourceVTFx_openCaseById__SWIG_1", typeof(bool), a0, a1, a2); }
  public static bool DataSourceVTFx_openCase__SWIG_0(HandleRef a0, HandleRef a1, uint a2, HandleRef a3) { return (bool)NativeHeap.Invoke("DataSourceVTFx_openCase__SWIG_0", typeof(bool), a0, a1, a2, a3); }
  public static bool DataSourceVTFx_openCase__SWIG_1(HandleRef a0, HandleRef a1, uint a2) { return (bool)NativeHeap.Invoke("DataSourceVTFx_openCase__SWIG_1", typeof(bool), a0, a1, a2); }
  public static bool DataSourceVTFx_openCase__SWIG_2(HandleRef a0, HandleRef a1, uint a2, HandleRef a3) { return (bool)NativeHeap.Invoke("DataSourceVTFx_openCase__SWIG_2", typeof(bool), a0, a1, a2, a3); }
  public static bool DataSourceVTFx_openCase__SWIG_3(HandleRef a0, HandleRef a1, uint a2) { return (bool)NativeHeap.Invoke("DataSourceVTFx_openCase__SWIG_3", typeof(bool), a0, a1, a2); }
  public static bool DataSourceVTFx_open__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataSourceVTFx_open__SWIG_0", typeof(bool), a0, a1, a2); }
  public static bool DataSourceVTFx_open__SWIG_1(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("DataSourceVTFx_open__SWIG_1", typeof(bool), a0, a1); }
  public static IntPtr DataSourceVTFx_plotDataName(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataSourceVTFx_plotDataName", typeof(IntPtr), a0, a1); }
  public static uint DataSourceVTFx_plotDataVariableCount(HandleRef a0, uint a1) { return (uint)NativeHeap.Invoke("DataSourceVTFx_plotDataVariableCount", typeof(uint), a0, a1); }
  public static IntPtr DataSourceVTFx_plotDataVariableName(HandleRef a0, uint a1, uint a2) { return (IntPtr)NativeHeap.Invoke("DataSourceVTFx_plotDataVariableName", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr DataSourceVTFx_plotDataVariableValues(HandleRef a0, uint a1, uint a2) { return (IntPtr)NativeHeap.Invoke("DataSourceVTFx_plotDataVariableValues", typeof(IntPtr), a0, a1, a2); }
  public static void DataSourceVTFx_setPassword(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSourceVTFx_setPassword", typeof(void), a0, a1); }
  public static void DataSourceVTFx_setReadShellsOnly(HandleRef a0, bool a1) { NativeHeap.Invoke("DataSourceVTFx_setReadShellsOnly", typeof(void), a0, a1); }
  public static int DataSource_DefaultDisplacementResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataSource_DefaultDisplacementResultId_get", typeof(int), a0); }
  public static uint DataSource_GeometryCountPerState_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataSource_GeometryCountPerState_get", typeof(uint), a0); }
  public static int DataSource_Id_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataSource_Id_get", typeof(int), a0); }
  public static IntPtr DataSource_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataSource_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint DataSource_StateCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataSource_StateCount_get", typeof(uint), a0); }
  public static void DataSource_addElementSet(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSource_addElementSet", typeof(void), a0, a1); }
  public static bool DataSource_computeCustomResults(HandleRef a0, int a1, HandleRef a2) { return (bool)NativeHeap.Invoke("DataSource_computeCustomResults", typeof(bool), a0, a1, a2); }
  public static IntPtr DataSource_currentState(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("DataSource_currentState", typeof(IntPtr), a0, a1); }
  public static IntPtr DataSource_directory(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataSource_directory", typeof(IntPtr), a0); }
  public static IntPtr DataSource_elementSet(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataSource_elementSet", typeof(IntPtr), a0, a1); }
  public static uint DataSource_elementSetCount(HandleRef a0) { return (uint)NativeHeap.Invoke("DataSource_elementSetCount", typeof(uint), a0); }
  public static uint DataSource_elementSetIndex(HandleRef a0, int a1) { return (uint)NativeHeap.Invoke("DataSource_elementSetIndex", typeof(uint), a0, a1); }
  public static bool DataSource_isDataSourceValid(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("DataSource_isDataSourceValid", typeof(bool), a0, a1); }
  public static void DataSource_removeAllElementSets(HandleRef a0) { NativeHeap.Invoke("DataSource_removeAllElementSets", typeof(void), a0); }
  public static void DataSource_removeElementSet(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataSource_removeElementSet", typeof(void), a0, a1); }
  public static IntPtr DataSource_state(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataSource_state", typeof(IntPtr), a0, a1); }
  public static uint DataSource_stateIndex(HandleRef a0, int a1) { return (uint)NativeHeap.Invoke("DataSource_stateIndex", typeof(uint), a0, a1); }
  public static IntPtr DataStateSpec_DisplacementResultIds_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataStateSpec_DisplacementResultIds_get", typeof(IntPtr), a0); }
  public static bool DataStateSpec_LoadTransformationResult_get(HandleRef a0) { return (bool)NativeHeap.Invoke("DataStateSpec_LoadTransformationResult_get", typeof(bool), a0); }
  public static IntPtr DataStateSpec_ScalarResultIds_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataStateSpec_ScalarResultIds_get", typeof(IntPtr), a0); }
  public static IntPtr DataStateSpec_SetIds_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataStateSpec_SetIds_get", typeof(IntPtr), a0); }
  public static IntPtr DataStateSpec_SymmetricTensorResultIds_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataStateSpec_SymmetricTensorResultIds_get", typeof(IntPtr), a0); }
  public static IntPtr DataStateSpec_VectorResultIds_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataStateSpec_VectorResultIds_get", typeof(IntPtr), a0); }
  public static bool DataStateSpec_loadVisibilityResult(HandleRef a0) { return (bool)NativeHeap.Invoke("DataStateSpec_loadVisibilityResult", typeof(bool), a0); }
  public static void DataStateSpec_setDisplacementResultIds(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataStateSpec_setDisplacementResultIds", typeof(void), a0, a1); }
  public static void DataStateSpec_setLoadTransformationResult(HandleRef a0, bool a1) { NativeHeap.Invoke("DataStateSpec_setLoadTransformationResult", typeof(void), a0, a1); }
  public static void DataStateSpec_setLoadVisibilityResult(HandleRef a0, bool a1) { NativeHeap.Invoke("DataStateSpec_setLoadVisibilityResult", typeof(void), a0, a1); }
  public static void DataStateSpec_setResultIds(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataStateSpec_setResultIds", typeof(void), a0, a1); }
  public static void DataStateSpec_setScalarResultIds(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataStateSpec_setScalarResultIds", typeof(void), a0, a1); }
  public static void DataStateSpec_setSetIds(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataStateSpec_setSetIds", typeof(void), a0, a1); }
  public static void DataStateSpec_setSymmetricTensorResultIds(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataStateSpec_setSymmetricTensorResultIds", typeof(void), a0, a1); }
  public static void DataStateSpec_setVectorResultIds(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataStateSpec_setVectorResultIds", typeof(void), a0, a1); }
  public static uint DataState_GeometryCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataState_GeometryCount_get", typeof(uint), a0); }
  public static int DataState_Id_get(HandleRef a0) { return (int)NativeHeap.Invoke("DataState_Id_get", typeof(int), a0); }
  public static IntPtr DataState_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataState_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr DataState_findPart(HandleRef a0, uint a1, int a2) { return (IntPtr)NativeHeap.Invoke("DataState_findPart", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr DataState_firstGeometry(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataState_firstGeometry", typeof(IntPtr), a0); }
  public static IntPtr DataState_geometry(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("DataState_geometry", typeof(IntPtr), a0, a1); }
  public static IntPtr DataState_results(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("DataState_results", typeof(IntPtr), a0, a1); }
  public static IntPtr DataState_resultsFirstGeometry(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataState_resultsFirstGeometry", typeof(IntPtr), a0); }
  public static void DataState_setGeometry(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("DataState_setGeometry", typeof(void), a0, a1, a2); }
  public static int DisplacementSettings_DisplacementScaleMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("DisplacementSettings_DisplacementScaleMode_get", typeof(int), a0); }
  public static IntPtr DisplacementSettings_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DisplacementSettings_SWIGUpcast", typeof(IntPtr), a0); }
  public static double DisplacementSettings_ScaleFactor_get(HandleRef a0) { return (double)NativeHeap.Invoke("DisplacementSettings_ScaleFactor_get", typeof(double), a0); }
  public static void DisplacementSettings_ScaleFactor_set(HandleRef a0, double a1) { NativeHeap.Invoke("DisplacementSettings_ScaleFactor_set", typeof(void), a0, a1); }
  public static uint Element_edgesPerElement(int a0) { return (uint)NativeHeap.Invoke("Element_edgesPerElement", typeof(uint), a0); }
  public static IntPtr Element_elementEdge(int a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Element_elementEdge", typeof(IntPtr), a0, a1); }
  public static IntPtr Element_elementSurface(int a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Element_elementSurface", typeof(IntPtr), a0, a1); }
  public static bool Element_isVolumeElement(int a0) { return (bool)NativeHeap.Invoke("Element_isVolumeElement", typeof(bool), a0); }
  public static uint Element_nodesPerElement(int a0) { return (uint)NativeHeap.Invoke("Element_nodesPerElement", typeof(uint), a0); }
  public static uint Element_surfacesPerElement(int a0) { return (uint)NativeHeap.Invoke("Element_surfacesPerElement", typeof(uint), a0); }
  public static double InputProperty_CharacteristicDataMax_get(HandleRef a0) { return (double)NativeHeap.Invoke("InputProperty_CharacteristicDataMax_get", typeof(double), a0); }
  public static double InputProperty_CharacteristicDataMin_get(HandleRef a0) { return (double)NativeHeap.Invoke("InputProperty_CharacteristicDataMin_get", typeof(double), a0); }
  public static double InputProperty_CharacteristicValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("InputProperty_CharacteristicValue_get", typeof(double), a0); }
  public static int InputProperty_Id_get(HandleRef a0) { return (int)NativeHeap.Invoke("InputProperty_Id_get", typeof(int), a0); }
  public static string InputProperty_Name_get(HandleRef a0) { return (string)NativeHeap.Invoke("InputProperty_Name_get", typeof(string), a0); }
  public static int InputProperty_ResultType_get(HandleRef a0) { return (int)NativeHeap.Invoke("InputProperty_ResultType_get", typeof(int), a0); }
  public static IntPtr InputProperty_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("InputProperty_SWIGUpcast", typeof(IntPtr), a0); }
  public static int InputProperty_ValueClassification_get(HandleRef a0) { return (int)NativeHeap.Invoke("InputProperty_ValueClassification_get", typeof(int), a0); }
  public static int InputProperty_ValueFrequency_get(HandleRef a0) { return (int)NativeHeap.Invoke("InputProperty_ValueFrequency_get", typeof(int), a0); }
  public static void IsosurfaceData_allScalarResults(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsosurfaceData_allScalarResults", typeof(void), a0, a1); }
  public static void IsosurfaceData_allTriangles(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsosurfaceData_allTriangles", typeof(void), a0, a1); }
  public static void IsosurfaceData_allVectorResults(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsosurfaceData_allVectorResults", typeof(void), a0, a1); }
  public static void IsosurfaceData_allVertices(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsosurfaceData_allVertices", typeof(void), a0, a1); }
  public static void IsosurfacePropertyHandler_applyToIsosurface(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsosurfacePropertyHandler_applyToIsosurface", typeof(void), a0, a1); }
  public static void IsosurfacePropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsosurfacePropertyHandler_buildProperties", typeof(void), a0, a1); }
  public static bool IsosurfacePropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("IsosurfacePropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr IsosurfacePropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("IsosurfacePropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr IsosurfacePropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("IsosurfacePropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void IsosurfacePropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("IsosurfacePropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static bool Isosurface_ComputeFromVisibleParts_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Isosurface_ComputeFromVisibleParts_get", typeof(bool), a0); }
  public static void Isosurface_ComputeFromVisibleParts_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Isosurface_ComputeFromVisibleParts_set", typeof(void), a0, a1); }
  public static bool Isosurface_Highlight_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Isosurface_Highlight_get", typeof(bool), a0); }
  public static void Isosurface_Highlight_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Isosurface_Highlight_set", typeof(void), a0, a1); }
  public static bool Isosurface_IsPrecomputed_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Isosurface_IsPrecomputed_get", typeof(bool), a0); }
  public static int Isosurface_IsoScalarResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("Isosurface_IsoScalarResultId_get", typeof(int), a0); }
  public static void Isosurface_IsoScalarResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("Isosurface_IsoScalarResultId_set", typeof(void), a0, a1); }
  public static double Isosurface_IsoValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("Isosurface_IsoValue_get", typeof(double), a0); }
  public static void Isosurface_IsoValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("Isosurface_IsoValue_set", typeof(void), a0, a1); }
  public static int Isosurface_MapContourLinesResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("Isosurface_MapContourLinesResultId_get", typeof(int), a0); }
  public static void Isosurface_MapContourLinesResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("Isosurface_MapContourLinesResultId_set", typeof(void), a0, a1); }
  public static int Isosurface_MapScalarResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("Isosurface_MapScalarResultId_get", typeof(int), a0); }
  public static void Isosurface_MapScalarResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("Isosurface_MapScalarResultId_set", typeof(void), a0, a1); }
  public static int Isosurface_MapVectorResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("Isosurface_MapVectorResultId_get", typeof(int), a0); }
  public static void Isosurface_MapVectorResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("Isosurface_MapVectorResultId_set", typeof(void), a0, a1); }
  public static float Isosurface_Opacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("Isosurface_Opacity_get", typeof(float), a0); }
  public static void Isosurface_Opacity_set(HandleRef a0, float a1) { NativeHeap.Invoke("Isosurface_Opacity_set", typeof(void), a0, a1); }
  public static IntPtr Isosurface_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Isosurface_SWIGUpcast", typeof(IntPtr), a0); }
  public static float Isosurface_SpecularIntensity_get(HandleRef a0) { return (float)NativeHeap.Invoke("Isosurface_SpecularIntensity_get", typeof(float), a0); }
  public static void Isosurface_SpecularIntensity_set(HandleRef a0, float a1) { NativeHeap.Invoke("Isosurface_SpecularIntensity_set", typeof(void), a0, a1); }
  public static int Isosurface_Style_get(HandleRef a0) { return (int)NativeHeap.Invoke("Isosurface_Style_get", typeof(int), a0); }
  public static void Isosurface_Style_set(HandleRef a0, int a1) { NativeHeap.Invoke("Isosurface_Style_set", typeof(void), a0, a1); }
  public static IntPtr Isosurface_SurfaceColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Isosurface_SurfaceColor_get", typeof(IntPtr), a0); }
  public static void Isosurface_SurfaceColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Isosurface_SurfaceColor_set", typeof(void), a0, a1); }
  public static bool Isosurface_SurfaceGeometryVisible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Isosurface_SurfaceGeometryVisible_get", typeof(bool), a0); }
  public static void Isosurface_SurfaceGeometryVisible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Isosurface_SurfaceGeometryVisible_set", typeof(void), a0, a1); }
  public static bool Isosurface_Visible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Isosurface_Visible_get", typeof(bool), a0); }
  public static void Isosurface_Visible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Isosurface_Visible_set", typeof(void), a0, a1); }
  public static void Isosurface_data(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("Isosurface_data", typeof(void), a0, a1, a2); }
  public static double Isosurface_sampleScalarValue__SWIG_0(HandleRef a0, int a1, HandleRef a2, uint a3) { return (double)NativeHeap.Invoke("Isosurface_sampleScalarValue__SWIG_0", typeof(double), a0, a1, a2, a3); }
  public static double Isosurface_sampleScalarValue__SWIG_1(HandleRef a0, int a1, HandleRef a2) { return (double)NativeHeap.Invoke("Isosurface_sampleScalarValue__SWIG_1", typeof(double), a0, a1, a2); }
  public static IntPtr Isosurface_sampleVector__SWIG_0(HandleRef a0, int a1, HandleRef a2, uint a3) { return (IntPtr)NativeHeap.Invoke("Isosurface_sampleVector__SWIG_0", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr Isosurface_sampleVector__SWIG_1(HandleRef a0, int a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("Isosurface_sampleVector__SWIG_1", typeof(IntPtr), a0, a1, a2); }
  public static void IsovolumeData_allScalarResults(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsovolumeData_allScalarResults", typeof(void), a0, a1); }
  public static void IsovolumeData_allTriangles(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsovolumeData_allTriangles", typeof(void), a0, a1); }
  public static void IsovolumeData_allVectorResults(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsovolumeData_allVectorResults", typeof(void), a0, a1); }
  public static void IsovolumeData_allVertices(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsovolumeData_allVertices", typeof(void), a0, a1); }
  public static void IsovolumePropertyHandler_applyToIsovolume(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsovolumePropertyHandler_applyToIsovolume", typeof(void), a0, a1); }
  public static void IsovolumePropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("IsovolumePropertyHandler_buildProperties", typeof(void), a0, a1); }
  public static bool IsovolumePropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("IsovolumePropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr IsovolumePropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("IsovolumePropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr IsovolumePropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("IsovolumePropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void IsovolumePropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("IsovolumePropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static bool Isovolume_ComputeFromVisibleParts_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Isovolume_ComputeFromVisibleParts_get", typeof(bool), a0); }
  public static void Isovolume_ComputeFromVisibleParts_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Isovolume_ComputeFromVisibleParts_set", typeof(void), a0, a1); }
  public static bool Isovolume_Highlight_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Isovolume_Highlight_get", typeof(bool), a0); }
  public static void Isovolume_Highlight_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Isovolume_Highlight_set", typeof(void), a0, a1); }
  public static bool Isovolume_IsPrecomputed_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Isovolume_IsPrecomputed_get", typeof(bool), a0); }
  public static int Isovolume_IsoScalarResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("Isovolume_IsoScalarResultId_get", typeof(int), a0); }
  public static void Isovolume_IsoScalarResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("Isovolume_IsoScalarResultId_set", typeof(void), a0, a1); }
  public static int Isovolume_MapScalarResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("Isovolume_MapScalarResultId_get", typeof(int), a0); }
  public static void Isovolume_MapScalarResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("Isovolume_MapScalarResultId_set", typeof(void), a0, a1); }
  public static int Isovolume_MapVectorResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("Isovolume_MapVectorResultId_get", typeof(int), a0); }
  public static void Isovolume_MapVectorResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("Isovolume_MapVectorResultId_set", typeof(void), a0, a1); }
  public static double Isovolume_MaximumIsoValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("Isovolume_MaximumIsoValue_get", typeof(double), a0); }
  public static void Isovolume_MaximumIsoValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("Isovolume_MaximumIsoValue_set", typeof(void), a0, a1); }
  public static double Isovolume_MinimumIsoValue_get(HandleRef a0) { return (double)NativeHeap.Invoke("Isovolume_MinimumIsoValue_get", typeof(double), a0); }
  public static void Isovolume_MinimumIsoValue_set(HandleRef a0, double a1) { NativeHeap.Invoke("Isovolume_MinimumIsoValue_set", typeof(void), a0, a1); }
  public static float Isovolume_Opacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("Isovolume_Opacity_get", typeof(float), a0); }
  public static void Isovolume_Opacity_set(HandleRef a0, float a1) { NativeHeap.Invoke("Isovolume_Opacity_set", typeof(void), a0, a1); }
  public static IntPtr Isovolume_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Isovolume_SWIGUpcast", typeof(IntPtr), a0); }
  public static float Isovolume_SpecularIntensity_get(HandleRef a0) { return (float)NativeHeap.Invoke("Isovolume_SpecularIntensity_get", typeof(float), a0); }
  public static void Isovolume_SpecularIntensity_set(HandleRef a0, float a1) { NativeHeap.Invoke("Isovolume_SpecularIntensity_set", typeof(void), a0, a1); }
  public static int Isovolume_Style_get(HandleRef a0) { return (int)NativeHeap.Invoke("Isovolume_Style_get", typeof(int), a0); }
  public static void Isovolume_Style_set(HandleRef a0, int a1) { NativeHeap.Invoke("Isovolume_Style_set", typeof(void), a0, a1); }
  public static bool Isovolume_TextureEnvironmentMapping_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Isovolume_TextureEnvironmentMapping_get", typeof(bool), a0); }
  public static void Isovolume_TextureEnvironmentMapping_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Isovolume_TextureEnvironmentMapping_set", typeof(void), a0, a1); }
  public static IntPtr Isovolume_TextureImage_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Isovolume_TextureImage_get", typeof(IntPtr), a0); }
  public static void Isovolume_TextureImage_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Isovolume_TextureImage_set", typeof(void), a0, a1); }
  public static bool Isovolume_Visible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Isovolume_Visible_get", typeof(bool), a0); }
  public static void Isovolume_Visible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Isovolume_Visible_set", typeof(void), a0, a1); }
  public static IntPtr Isovolume_VolumeColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Isovolume_VolumeColor_get", typeof(IntPtr), a0); }
  public static void Isovolume_VolumeColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Isovolume_VolumeColor_set", typeof(void), a0, a1); }
  public static bool Isovolume_VolumeGeometryVisible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Isovolume_VolumeGeometryVisible_get", typeof(bool), a0); }
  public static void Isovolume_VolumeGeometryVisible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Isovolume_VolumeGeometryVisible_set", typeof(void), a0, a1); }
  public static void Isovolume_data(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("Isovolume_data", typeof(void), a0, a1, a2); }
  public static double Isovolume_sampleScalarValue__SWIG_0(HandleRef a0, int a1, HandleRef a2, uint a3) { return (double)NativeHeap.Invoke("Isovolume_sampleScalarValue__SWIG_0", typeof(double), a0, a1, a2, a3); }
  public static double Isovolume_sampleScalarValue__SWIG_1(HandleRef a0, int a1, HandleRef a2) { return (double)NativeHeap.Invoke("Isovolume_sampleScalarValue__SWIG_1", typeof(double), a0, a1, a2); }
  public static IntPtr Isovolume_sampleVector__SWIG_0(HandleRef a0, int a1, HandleRef a2, uint a3) { return (IntPtr)NativeHeap.Invoke("Isovolume_sampleVector__SWIG_0", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr Isovolume_sampleVector__SWIG_1(HandleRef a0, int a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("Isovolume_sampleVector__SWIG_1", typeof(IntPtr), a0, a1, a2); }
  public static void MirrorSettingsPropertyHandler_applyToMirrorSettings(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MirrorSettingsPropertyHandler_applyToMirrorSettings", typeof(void), a0, a1); }
  public static void MirrorSettingsPropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MirrorSettingsPropertyHandler_buildProperties", typeof(void), a0, a1); }
  public static bool MirrorSettingsPropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("MirrorSettingsPropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr MirrorSettingsPropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("MirrorSettingsPropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr MirrorSettingsPropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("MirrorSettingsPropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void MirrorSettingsPropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("MirrorSettingsPropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static IntPtr MirrorSettings_FirstPlane_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MirrorSettings_FirstPlane_get", typeof(IntPtr), a0); }
  public static void MirrorSettings_FirstPlane_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MirrorSettings_FirstPlane_set", typeof(void), a0, a1); }
  public static IntPtr MirrorSettings_MasterPlane_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MirrorSettings_MasterPlane_get", typeof(IntPtr), a0); }
  public static void MirrorSettings_MasterPlane_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MirrorSettings_MasterPlane_set", typeof(void), a0, a1); }
  public static bool MirrorSettings_MaximumNumberOfMirrorPasses_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MirrorSettings_MaximumNumberOfMirrorPasses_get", typeof(bool), a0); }
  public static bool MirrorSettings_MirrorEnabled_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MirrorSettings_MirrorEnabled_get", typeof(bool), a0); }
  public static void MirrorSettings_MirrorEnabled_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MirrorSettings_MirrorEnabled_set", typeof(void), a0, a1); }
  public static uint MirrorSettings_NumberOfMirrorPasses_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MirrorSettings_NumberOfMirrorPasses_get", typeof(uint), a0); }
  public static void MirrorSettings_NumberOfMirrorPasses_set(HandleRef a0, uint a1) { NativeHeap.Invoke("MirrorSettings_NumberOfMirrorPasses_set", typeof(void), a0, a1); }
  public static bool MirrorSettings_Reflective_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MirrorSettings_Reflective_get", typeof(bool), a0); }
  public static void MirrorSettings_Reflective_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MirrorSettings_Reflective_set", typeof(void), a0, a1); }
  public static IntPtr MirrorSettings_SecondPlane_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MirrorSettings_SecondPlane_get", typeof(IntPtr), a0); }
  public static void MirrorSettings_SecondPlane_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MirrorSettings_SecondPlane_set", typeof(void), a0, a1); }
  public static int ModeShapeAnimation_AnimationMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("ModeShapeAnimation_AnimationMode_get", typeof(int), a0); }
  public static void ModeShapeAnimation_AnimationMode_set(HandleRef a0, int a1) { NativeHeap.Invoke("ModeShapeAnimation_AnimationMode_set", typeof(void), a0, a1); }
  public static uint ModeShapeAnimation_FrameCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("ModeShapeAnimation_FrameCount_get", typeof(uint), a0); }
  public static void ModeShapeAnimation_FrameCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("ModeShapeAnimation_FrameCount_set", typeof(void), a0, a1); }
  public static bool ModeShapeAnimation_InterpolateScalars_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModeShapeAnimation_InterpolateScalars_get", typeof(bool), a0); }
  public static void ModeShapeAnimation_InterpolateScalars_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModeShapeAnimation_InterpolateScalars_set", typeof(void), a0, a1); }
  public static int ModeShapeAnimation_InterpolationMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("ModeShapeAnimation_InterpolationMode_get", typeof(int), a0); }
  public static void ModeShapeAnimation_InterpolationMode_set(HandleRef a0, int a1) { NativeHeap.Invoke("ModeShapeAnimation_InterpolationMode_set", typeof(void), a0, a1); }
  public static void ModeShapeAnimation_clear(HandleRef a0) { NativeHeap.Invoke("ModeShapeAnimation_clear", typeof(void), a0); }
  public static float ModelSettings_AmbientIntensity_get(HandleRef a0) { return (float)NativeHeap.Invoke("ModelSettings_AmbientIntensity_get", typeof(float), a0); }
  public static void ModelSettings_AmbientIntensity_set(HandleRef a0, float a1) { NativeHeap.Invoke("ModelSettings_AmbientIntensity_set", typeof(void), a0, a1); }
  public static IntPtr ModelSettings_ColorLegendNoResultOverrideTickMarksText_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSettings_ColorLegendNoResultOverrideTickMarksText_get", typeof(IntPtr), a0); }
  public static void ModelSettings_ColorLegendNoResultOverrideTickMarksText_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ModelSettings_ColorLegendNoResultOverrideTickMarksText_set", typeof(void), a0, a1); }
  public static IntPtr ModelSettings_ColorLegendNoResultsOverrideTickMarksText_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSettings_ColorLegendNoResultsOverrideTickMarksText_get", typeof(IntPtr), a0); }
  public static void ModelSettings_ColorLegendNoResultsOverrideTickMarksText_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ModelSettings_ColorLegendNoResultsOverrideTickMarksText_set", typeof(void), a0, a1); }
  public static int ModelSettings_ColorSource_get(HandleRef a0) { return (int)NativeHeap.Invoke("ModelSettings_ColorSource_get", typeof(int), a0); }
  public static void ModelSettings_ColorSource_set(HandleRef a0, int a1) { NativeHeap.Invoke("ModelSettings_ColorSource_set", typeof(void), a0, a1); }
  public static IntPtr ModelSettings_HighlightColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSettings_HighlightColor_get", typeof(IntPtr), a0); }
  public static void ModelSettings_HighlightColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ModelSettings_HighlightColor_set", typeof(void), a0, a1); }
  public static bool ModelSettings_IsViewClippingIgnored_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSettings_IsViewClippingIgnored_get", typeof(bool), a0); }
  public static void ModelSettings_IsViewClippingIgnored_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSettings_IsViewClippingIgnored_set", typeof(void), a0, a1); }
  public static double ModelSettings_MaximumOutlineMeshCreaseAngleDegrees_get(HandleRef a0) { return (double)NativeHeap.Invoke("ModelSettings_MaximumOutlineMeshCreaseAngleDegrees_get", typeof(double), a0); }
  public static void ModelSettings_MaximumOutlineMeshCreaseAngleDegrees_set(HandleRef a0, double a1) { NativeHeap.Invoke("ModelSettings_MaximumOutlineMeshCreaseAngleDegrees_set", typeof(void), a0, a1); }
  public static IntPtr ModelSettings_MeshColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSettings_MeshColor_get", typeof(IntPtr), a0); }
  public static void ModelSettings_MeshColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ModelSettings_MeshColor_set", typeof(void), a0, a1); }
  public static bool ModelSettings_MustBeBehindAllCuttingPlanesToClip_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSettings_MustBeBehindAllCuttingPlanesToClip_get", typeof(bool), a0); }
  public static void ModelSettings_MustBeBehindAllCuttingPlanesToClip_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSettings_MustBeBehindAllCuttingPlanesToClip_set", typeof(void), a0, a1); }
  public static bool ModelSettings_OptimizePartRendering_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSettings_OptimizePartRendering_get", typeof(bool), a0); }
  public static void ModelSettings_OptimizePartRendering_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSettings_OptimizePartRendering_set", typeof(void), a0, a1); }
  public static double ModelSettings_OutlineMeshCreaseAngleDegrees_get(HandleRef a0) { return (double)NativeHeap.Invoke("ModelSettings_OutlineMeshCreaseAngleDegrees_get", typeof(double), a0); }
  public static void ModelSettings_OutlineMeshCreaseAngleDegrees_set(HandleRef a0, double a1) { NativeHeap.Invoke("ModelSettings_OutlineMeshCreaseAngleDegrees_set", typeof(void), a0, a1); }
  public static bool ModelSettings_RemoveInternalSurfaces_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSettings_RemoveInternalSurfaces_get", typeof(bool), a0); }
  public static void ModelSettings_RemoveInternalSurfaces_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSettings_RemoveInternalSurfaces_set", typeof(void), a0, a1); }
  public static bool ModelSettings_ShowUndeformedModel_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSettings_ShowUndeformedModel_get", typeof(bool), a0); }
  public static void ModelSettings_ShowUndeformedModel_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSettings_ShowUndeformedModel_set", typeof(void), a0, a1); }
  public static double ModelSettings_SmoothSurfaceNormalsCreaseAngleDegrees_get(HandleRef a0) { return (double)NativeHeap.Invoke("ModelSettings_SmoothSurfaceNormalsCreaseAngleDegrees_get", typeof(double), a0); }
  public static void ModelSettings_SmoothSurfaceNormalsCreaseAngleDegrees_set(HandleRef a0, double a1) { NativeHeap.Invoke("ModelSettings_SmoothSurfaceNormalsCreaseAngleDegrees_set", typeof(void), a0, a1); }
  public static IntPtr ModelSettings_TransformationMatrix_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSettings_TransformationMatrix_get", typeof(IntPtr), a0); }
  public static void ModelSettings_TransformationMatrix_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ModelSettings_TransformationMatrix_set", typeof(void), a0, a1); }
  public static int ModelSettings_TransparencyCullMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("ModelSettings_TransparencyCullMode_get", typeof(int), a0); }
  public static void ModelSettings_TransparencyCullMode_set(HandleRef a0, int a1) { NativeHeap.Invoke("ModelSettings_TransparencyCullMode_set", typeof(void), a0, a1); }
  public static IntPtr ModelSettings_UndeformedModelColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSettings_UndeformedModelColor_get", typeof(IntPtr), a0); }
  public static void ModelSettings_UndeformedModelColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ModelSettings_UndeformedModelColor_set", typeof(void), a0, a1); }
  public static int ModelSettings_UndeformedModelDrawStyle_get(HandleRef a0) { return (int)NativeHeap.Invoke("ModelSettings_UndeformedModelDrawStyle_get", typeof(int), a0); }
  public static void ModelSettings_UndeformedModelDrawStyle_set(HandleRef a0, int a1) { NativeHeap.Invoke("ModelSettings_UndeformedModelDrawStyle_set", typeof(void), a0, a1); }
  public static bool ModelSettings_UndeformedModelUsePartColor_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSettings_UndeformedModelUsePartColor_get", typeof(bool), a0); }
  public static void ModelSettings_UndeformedModelUsePartColor_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSettings_UndeformedModelUsePartColor_set", typeof(void), a0, a1); }
  public static bool ModelSettings_UseFirstOrderElementNodesOnly_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSettings_UseFirstOrderElementNodesOnly_get", typeof(bool), a0); }
  public static void ModelSettings_UseFirstOrderElementNodesOnly_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSettings_UseFirstOrderElementNodesOnly_set", typeof(void), a0, a1); }
  public static bool ModelSettings_UseShaderBasedModeShapeAnimation_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSettings_UseShaderBasedModeShapeAnimation_get", typeof(bool), a0); }
  public static void ModelSettings_UseShaderBasedModeShapeAnimation_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSettings_UseShaderBasedModeShapeAnimation_set", typeof(void), a0, a1); }
  public static bool ModelSettings_UseShaderComputedFlatNormals_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSettings_UseShaderComputedFlatNormals_get", typeof(bool), a0); }
  public static void ModelSettings_UseShaderComputedFlatNormals_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSettings_UseShaderComputedFlatNormals_set", typeof(void), a0, a1); }
  public static bool ModelSettings_UseShaderPrograms_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSettings_UseShaderPrograms_get", typeof(bool), a0); }
  public static void ModelSettings_UseShaderPrograms_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSettings_UseShaderPrograms_set", typeof(void), a0, a1); }
  public static bool ModelSettings_UseVertexBufferObjects_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSettings_UseVertexBufferObjects_get", typeof(bool), a0); }
  public static void ModelSettings_UseVertexBufferObjects_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSettings_UseVertexBufferObjects_set", typeof(void), a0, a1); }
  public static IntPtr ModelSettings_colorLegendDetailsFont(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSettings_colorLegendDetailsFont", typeof(IntPtr), a0); }
  public static IntPtr ModelSettings_colorLegendTitleFont(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSettings_colorLegendTitleFont", typeof(IntPtr), a0); }
  public static void ModelSettings_setColorLegendDetailsFont(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ModelSettings_setColorLegendDetailsFont", typeof(void), a0, a1); }
  public static void ModelSettings_setColorLegendTitleFont(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ModelSettings_setColorLegendTitleFont", typeof(void), a0, a1); }
  public static int ModelSpec_ContourLinesResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("ModelSpec_ContourLinesResultId_get", typeof(int), a0); }
  public static void ModelSpec_ContourLinesResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("ModelSpec_ContourLinesResultId_set", typeof(void), a0, a1); }
  public static int ModelSpec_DisplacementResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("ModelSpec_DisplacementResultId_get", typeof(int), a0); }
  public static void ModelSpec_DisplacementResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("ModelSpec_DisplacementResultId_set", typeof(void), a0, a1); }
  public static int ModelSpec_FringesResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("ModelSpec_FringesResultId_get", typeof(int), a0); }
  public static void ModelSpec_FringesResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("ModelSpec_FringesResultId_set", typeof(void), a0, a1); }
  public static IntPtr ModelSpec_ModeShapeAnimation_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSpec_ModeShapeAnimation_get", typeof(IntPtr), a0); }
  public static bool ModelSpec_ShowComplementOfVisibleSets_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSpec_ShowComplementOfVisibleSets_get", typeof(bool), a0); }
  public static void ModelSpec_ShowComplementOfVisibleSets_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSpec_ShowComplementOfVisibleSets_set", typeof(void), a0, a1); }
  public static IntPtr ModelSpec_StateIds_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSpec_StateIds_get", typeof(IntPtr), a0); }
  public static bool ModelSpec_TransformationResult_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSpec_TransformationResult_get", typeof(bool), a0); }
  public static void ModelSpec_TransformationResult_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSpec_TransformationResult_set", typeof(void), a0, a1); }
  public static IntPtr ModelSpec_VectorResultIds_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSpec_VectorResultIds_get", typeof(IntPtr), a0); }
  public static bool ModelSpec_VisibilityResult_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ModelSpec_VisibilityResult_get", typeof(bool), a0); }
  public static void ModelSpec_VisibilityResult_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ModelSpec_VisibilityResult_set", typeof(void), a0, a1); }
  public static IntPtr ModelSpec_VisibleSetIds_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSpec_VisibleSetIds_get", typeof(IntPtr), a0); }
  public static IntPtr ModelSpec_allFringesResultIds(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ModelSpec_allFringesResultIds", typeof(IntPtr), a0); }
  public static void ModelSpec_clear(HandleRef a0) { NativeHeap.Invoke("ModelSpec_clear", typeof(void), a0); }
  public static int ModelSpec_effectiveFringesResultId(HandleRef a0, uint a1, int a2) { return (int)NativeHeap.Invoke("ModelSpec_effectiveFringesResultId", typeof(int), a0, a1, a2); }
  public static int ModelSpec_overridePartFringesResultId(HandleRef a0, uint a1, int a2) { return (int)NativeHeap.Invoke("ModelSpec_overridePartFringesResultId", typeof(int), a0, a1, a2); }
  public static void ModelSpec_removeAllOverridePartFringesResultIds(HandleRef a0) { NativeHeap.Invoke("ModelSpec_removeAllOverridePartFringesResultIds", typeof(void), a0); }
  public static void ModelSpec_removeInvalidSpecifications(HandleRef a0) { NativeHeap.Invoke("ModelSpec_removeInvalidSpecifications", typeof(void), a0); }
  public static void ModelSpec_setDefaultResults(HandleRef a0) { NativeHeap.Invoke("ModelSpec_setDefaultResults", typeof(void), a0); }
  public static void ModelSpec_setOverridePartFringesResultId(HandleRef a0, uint a1, int a2, int a3) { NativeHeap.Invoke("ModelSpec_setOverridePartFringesResultId", typeof(void), a0, a1, a2, a3); }
  public static void ModelSpec_setStateId(HandleRef a0, int a1) { NativeHeap.Invoke("ModelSpec_setStateId", typeof(void), a0, a1); }
  public static void ModelSpec_setStateIds(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ModelSpec_setStateIds", typeof(void), a0, a1); }
  public static void ModelSpec_setVectorResultId(HandleRef a0, int a1) { NativeHeap.Invoke("ModelSpec_setVectorResultId", typeof(void), a0, a1); }
  public static void ModelSpec_setVectorResultIds(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ModelSpec_setVectorResultIds", typeof(void), a0, a1); }
  public static void ModelSpec_setVisibleSetId(HandleRef a0, int a1) { NativeHeap.Invoke("ModelSpec_setVisibleSetId", typeof(void), a0, a1); }
  public static void ModelSpec_setVisibleSetIds(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ModelSpec_setVisibleSetIds", typeof(void), a0, a1); }
  public static void OverlayColorLegendPropertyHandler_applyToScalarSettings(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayColorLegendPropertyHandler_applyToScalarSettings", typeof(void), a0, a1); }
  public static void OverlayColorLegendPropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayColorLegendPropertyHandler_buildProperties", typeof(void), a0, a1); }
  public static bool OverlayColorLegendPropertyHandler_decodeContext(HandleRef a0, out int a1) { object[] o = NativeHeap.Outs("OverlayColorLegendPropertyHandler_decodeContext", 1, a0); a1 = NativeHeap.As<int>(o[0]); return (bool)NativeHeap.Invoke("OverlayColorLegendPropertyHandler_decodeContext", typeof(bool), a0); }
  public static void OverlayColorLegendPropertyHandler_encodeContext(HandleRef a0, int a1) { NativeHeap.Invoke("OverlayColorLegendPropertyHandler_encodeContext", typeof(void), a0, a1); }
  public static bool OverlayColorLegendPropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayColorLegendPropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr OverlayColorLegendPropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("OverlayColorLegendPropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr OverlayColorLegendPropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("OverlayColorLegendPropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void OverlayColorLegendPropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("OverlayColorLegendPropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static int OverlayColorLegend_ResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayColorLegend_ResultId_get", typeof(int), a0); }
  public static IntPtr OverlayColorLegend_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("OverlayColorLegend_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr OverlayColorLegend_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayColorLegend_castFromBaseClass", typeof(IntPtr), a0); }
  public static void OverlayImagePropertyHandler_applyToOverlayImage(HandleRef a0, HandleRef a1, out uint a2, out uint a3) { object[] o = NativeHeap.Outs("OverlayImagePropertyHandler_applyToOverlayImage", 2, a0, a1); a2 = NativeHeap.As<uint>(o[0]); a3 = NativeHeap.As<uint>(o[1]); NativeHeap.Invoke("OverlayImagePropertyHandler_applyToOverlayImage", typeof(void), a0, a1); }
  public static void OverlayImagePropertyHandler_buildProperties(HandleRef a0, HandleRef a1, int a2, int a3) { NativeHeap.Invoke("OverlayImagePropertyHandler_buildProperties", typeof(void), a0, a1, a2, a3); }
  public static bool OverlayImagePropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayImagePropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr OverlayImagePropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("OverlayImagePropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr OverlayImagePropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("OverlayImagePropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void OverlayImagePropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("OverlayImagePropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static uint PartHitItems_ElementCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PartHitItems_ElementCount_get", typeof(uint), a0); }
  public static IntPtr PartHitItems_ElementIndices_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartHitItems_ElementIndices_get", typeof(IntPtr), a0); }
  public static void PartHitItems_ElementIndices_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PartHitItems_ElementIndices_set", typeof(void), a0, a1); }
  public static uint PartHitItems_FrameIndex_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PartHitItems_FrameIndex_get", typeof(uint), a0); }
  public static void PartHitItems_FrameIndex_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PartHitItems_FrameIndex_set", typeof(void), a0, a1); }
  public static uint PartHitItems_GeometryIndex_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PartHitItems_GeometryIndex_get", typeof(uint), a0); }
  public static void PartHitItems_GeometryIndex_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PartHitItems_GeometryIndex_set", typeof(void), a0, a1); }
  public static int PartHitItems_PartId_get(HandleRef a0) { return (int)NativeHeap.Invoke("PartHitItems_PartId_get", typeof(int), a0); }
  public static void PartHitItems_PartId_set(HandleRef a0, int a1) { NativeHeap.Invoke("PartHitItems_PartId_set", typeof(void), a0, a1); }
  public static uint PartHitItems_PartIndex_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PartHitItems_PartIndex_get", typeof(uint), a0); }
  public static void PartHitItems_PartIndex_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PartHitItems_PartIndex_set", typeof(void), a0, a1); }
  public static int PartHitItems_StateId_get(HandleRef a0) { return (int)NativeHeap.Invoke("PartHitItems_StateId_get", typeof(int), a0); }
  public static void PartHitItems_StateId_set(HandleRef a0, int a1) { NativeHeap.Invoke("PartHitItems_StateId_set", typeof(void), a0, a1); }
  public static IntPtr PartHitItems_elementHitItem(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("PartHitItems_elementHitItem", typeof(IntPtr), a0, a1); }
  public static void PartInfoArr_Add(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PartInfoArr_Add", typeof(void), a0, a1); }
  public static void PartInfoArr_AddRange(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PartInfoArr_AddRange", typeof(void), a0, a1); }
  public static void PartInfoArr_Clear(HandleRef a0) { NativeHeap.Invoke("PartInfoArr_Clear", typeof(void), a0); }
  public static IntPtr PartInfoArr_GetRange(HandleRef a0, int a1, int a2) { return (IntPtr)NativeHeap.Invoke("PartInfoArr_GetRange", typeof(IntPtr), a0, a1, a2); }
  public static void PartInfoArr_Insert(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("PartInfoArr_Insert", typeof(void), a0, a1, a2); }
  public static void PartInfoArr_InsertRange(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("PartInfoArr_InsertRange", typeof(void), a0, a1, a2); }
  public static void PartInfoArr_RemoveAt(HandleRef a0, int a1) { NativeHeap.Invoke("PartInfoArr_RemoveAt", typeof(void), a0, a1); }
  public static void PartInfoArr_RemoveRange(HandleRef a0, int a1, int a2) { NativeHeap.Invoke("PartInfoArr_RemoveRange", typeof(void), a0, a1, a2); }
  public static IntPtr PartInfoArr_Repeat(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("PartInfoArr_Repeat", typeof(IntPtr), a0, a1); }
  public static void PartInfoArr_Reverse__SWIG_0(HandleRef a0) { NativeHeap.Invoke("PartInfoArr_Reverse__SWIG_0", typeof(void), a0); }
  public static void PartInfoArr_Reverse__SWIG_1(HandleRef a0, int a1, int a2) { NativeHeap.Invoke("PartInfoArr_Reverse__SWIG_1", typeof(void), a0, a1, a2); }
  public static void PartInfoArr_SetRange(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("PartInfoArr_SetRange", typeof(void), a0, a1, a2); }
  public static uint PartInfoArr_capacity(HandleRef a0) { return (uint)NativeHeap.Invoke("PartInfoArr_capacity", typeof(uint), a0); }
  public static bool PartInfoArr_empty(HandleRef a0) { return (bool)NativeHeap.Invoke("PartInfoArr_empty", typeof(bool), a0); }
  public static IntPtr PartInfoArr_getitem(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("PartInfoArr_getitem", typeof(IntPtr), a0, a1); }
  public static IntPtr PartInfoArr_getitemcopy(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("PartInfoArr_getitemcopy", typeof(IntPtr), a0, a1); }
  public static void PartInfoArr_reserve(HandleRef a0, uint a1) { NativeHeap.Invoke("PartInfoArr_reserve", typeof(void), a0, a1); }
  public static void PartInfoArr_setitem(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("PartInfoArr_setitem", typeof(void), a0, a1, a2); }
  public static uint PartInfoArr_size(HandleRef a0) { return (uint)NativeHeap.Invoke("PartInfoArr_size", typeof(uint), a0); }
  public static bool PartInfo_BoundaryCondition_get(HandleRef a0) { return (bool)NativeHeap.Invoke("PartInfo_BoundaryCondition_get", typeof(bool), a0); }
  public static void PartInfo_BoundaryCondition_set(HandleRef a0, bool a1) { NativeHeap.Invoke("PartInfo_BoundaryCondition_set", typeof(void), a0, a1); }
  public static int PartInfo_Id_get(HandleRef a0) { return (int)NativeHeap.Invoke("PartInfo_Id_get", typeof(int), a0); }
  public static IntPtr PartInfo_Name_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartInfo_Name_get", typeof(IntPtr), a0); }
  public static int PartInfo_ParentId_get(HandleRef a0) { return (int)NativeHeap.Invoke("PartInfo_ParentId_get", typeof(int), a0); }
  public static void PartInfo_ParentId_set(HandleRef a0, int a1) { NativeHeap.Invoke("PartInfo_ParentId_set", typeof(void), a0, a1); }
  public static IntPtr PartInfo_partDataNames(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartInfo_partDataNames", typeof(IntPtr), a0); }
  public static IntPtr PartInfo_partDataValue(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("PartInfo_partDataValue", typeof(IntPtr), a0, a1); }
  public static void PartInfo_setPartData(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("PartInfo_setPartData", typeof(void), a0, a1, a2); }
  public static bool PartSettingsIterator_hasNext(HandleRef a0) { return (bool)NativeHeap.Invoke("PartSettingsIterator_hasNext", typeof(bool), a0); }
  public static IntPtr PartSettingsIterator_next(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettingsIterator_next", typeof(IntPtr), a0); }
  public static void PartSettingsPropertyHandler_applyToPartSettings(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PartSettingsPropertyHandler_applyToPartSettings", typeof(void), a0, a1); }
  public static void PartSettingsPropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PartSettingsPropertyHandler_buildProperties", typeof(void), a0, a1); }
  public static bool PartSettingsPropertyHandler_decodeContext(HandleRef a0, out uint a1, out int a2) { object[] o = NativeHeap.Outs("PartSettingsPropertyHandler_decodeContext", 2, a0); a1 = NativeHeap.As<uint>(o[0]); a2 = NativeHeap.As<int>(o[1]); return (bool)NativeHeap.Invoke("PartSettingsPropertyHandler_decodeContext", typeof(bool), a0); }
  public static void PartSettingsPropertyHandler_encodeContext(HandleRef a0, uint a1, int a2) { NativeHeap.Invoke("PartSettingsPropertyHandler_encodeContext", typeof(void), a0, a1, a2); }
  public static bool PartSettingsPropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("PartSettingsPropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr PartSettingsPropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("PartSettingsPropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr PartSettingsPropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("PartSettingsPropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void PartSettingsPropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("PartSettingsPropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static bool PartSettingsTexture_AutoScaling_get(HandleRef a0) { return (bool)NativeHeap.Invoke("PartSettingsTexture_AutoScaling_get", typeof(bool), a0); }
  public static void PartSettingsTexture_AutoScaling_set(HandleRef a0, bool a1) { NativeHeap.Invoke("PartSettingsTexture_AutoScaling_set", typeof(void), a0, a1); }
  public static bool PartSettingsTexture_EnvironmentMapping_get(HandleRef a0) { return (bool)NativeHeap.Invoke("PartSettingsTexture_EnvironmentMapping_get", typeof(bool), a0); }
  public static void PartSettingsTexture_EnvironmentMapping_set(HandleRef a0, bool a1) { NativeHeap.Invoke("PartSettingsTexture_EnvironmentMapping_set", typeof(void), a0, a1); }
  public static bool PartSettingsTexture_FilterNearest_get(HandleRef a0) { return (bool)NativeHeap.Invoke("PartSettingsTexture_FilterNearest_get", typeof(bool), a0); }
  public static void PartSettingsTexture_FilterNearest_set(HandleRef a0, bool a1) { NativeHeap.Invoke("PartSettingsTexture_FilterNearest_set", typeof(void), a0, a1); }
  public static IntPtr PartSettingsTexture_Image_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettingsTexture_Image_get", typeof(IntPtr), a0); }
  public static void PartSettingsTexture_Image_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PartSettingsTexture_Image_set", typeof(void), a0, a1); }
  public static bool PartSettingsTexture_Modulate_get(HandleRef a0) { return (bool)NativeHeap.Invoke("PartSettingsTexture_Modulate_get", typeof(bool), a0); }
  public static void PartSettingsTexture_Modulate_set(HandleRef a0, bool a1) { NativeHeap.Invoke("PartSettingsTexture_Modulate_set", typeof(void), a0, a1); }
  public static float PartSettingsTexture_RepeatFactor_get(HandleRef a0) { return (float)NativeHeap.Invoke("PartSettingsTexture_RepeatFactor_get", typeof(float), a0); }
  public static void PartSettingsTexture_RepeatFactor_set(HandleRef a0, float a1) { NativeHeap.Invoke("PartSettingsTexture_RepeatFactor_set", typeof(void), a0, a1); }
  public static IntPtr PartSettingsTexture_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("PartSettingsTexture_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr PartSettings_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr ParticleTraceData_positions(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ParticleTraceData_positions", typeof(IntPtr), a0); }
  public static IntPtr ParticleTraceData_scalarValues(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ParticleTraceData_scalarValues", typeof(IntPtr), a0); }
  public static void ParticleTraceData_setPositions(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ParticleTraceData_setPositions", typeof(void), a0, a1); }
  public static void ParticleTraceData_setScalarValues(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ParticleTraceData_setScalarValues", typeof(void), a0, a1); }
  public static void ParticleTraceData_setTimeStamps(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ParticleTraceData_setTimeStamps", typeof(void), a0, a1); }
  public static IntPtr ParticleTraceData_timeStamps(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ParticleTraceData_timeStamps", typeof(IntPtr), a0); }
  public static void ParticleTraceGroupPropertyHandler_applyToParticleTraceGroup(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ParticleTraceGroupPropertyHandler_applyToParticleTraceGroup", typeof(void), a0, a1); }
  public static void ParticleTraceGroupPropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ParticleTraceGroupPropertyHandler_buildProperties", typeof(void), a0, a1); }
  public static bool ParticleTraceGroupPropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("ParticleTraceGroupPropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr ParticleTraceGroupPropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("ParticleTraceGroupPropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr ParticleTraceGroupPropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("ParticleTraceGroupPropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void ParticleTraceGroupPropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("ParticleTraceGroupPropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static IntPtr ParticleTraceGroup_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("ParticleTraceGroup_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool Progress_aborted(HandleRef a0) { return (bool)NativeHeap.Invoke("Progress_aborted", typeof(bool), a0); }
  public static void Progress_director_connect(HandleRef a0, System.Delegate a1, System.Delegate a2) { NativeHeap.Invoke("Progress_director_connect", typeof(void), a0, a1, a2); }
  public static void Progress_update(HandleRef a0, int a1) { NativeHeap.Invoke("Progress_update", typeof(void), a0, a1); }
  public static uint PropertyApplierPlot2d_PlotCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PropertyApplierPlot2d_PlotCount_get", typeof(uint), a0); }
  public static IntPtr PropertyApplierPlot2d_createOverlayPlot(HandleRef a0, uint a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("PropertyApplierPlot2d_createOverlayPlot", typeof(IntPtr), a0, a1, a2); }
  public static double PropertyApplierVTFx_AnimatedCuttingPlaneDistancePerFrame_get(HandleRef a0) { return (double)NativeHeap.Invoke("PropertyApplierVTFx_AnimatedCuttingPlaneDistancePerFrame_get", typeof(double), a0); }
  public static int PropertyApplierVTFx_AnimatedCuttingPlaneFrameCount_get(HandleRef a0) { return (int)NativeHeap.Invoke("PropertyApplierVTFx_AnimatedCuttingPlaneFrameCount_get", typeof(int), a0); }
  public static int PropertyApplierVTFx_AnimatedCuttingPlaneIndex_get(HandleRef a0) { return (int)NativeHeap.Invoke("PropertyApplierVTFx_AnimatedCuttingPlaneIndex_get", typeof(int), a0); }
  public static double PropertyApplierVTFx_DefaultFramesPerSecond_get(HandleRef a0) { return (double)NativeHeap.Invoke("PropertyApplierVTFx_DefaultFramesPerSecond_get", typeof(double), a0); }
  public static int PropertyApplierVTFx_FirstFrameDelay_get(HandleRef a0) { return (int)NativeHeap.Invoke("PropertyApplierVTFx_FirstFrameDelay_get", typeof(int), a0); }
  public static bool PropertyApplierVTFx_HasStartAnimation_get(HandleRef a0) { return (bool)NativeHeap.Invoke("PropertyApplierVTFx_HasStartAnimation_get", typeof(bool), a0); }
  public static int PropertyApplierVTFx_LastFrameDelay_get(HandleRef a0) { return (int)NativeHeap.Invoke("PropertyApplierVTFx_LastFrameDelay_get", typeof(int), a0); }
  public static int PropertyApplierVTFx_NumberOfParticleTraceAnimationSteps_get(HandleRef a0) { return (int)NativeHeap.Invoke("PropertyApplierVTFx_NumberOfParticleTraceAnimationSteps_get", typeof(int), a0); }
  public static IntPtr PropertyApplierVTFx_ViewTitle_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PropertyApplierVTFx_ViewTitle_get", typeof(IntPtr), a0); }
  public static void PropertyApplierVTFx_applyToModel(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PropertyApplierVTFx_applyToModel", typeof(void), a0, a1); }
  public static void PropertyApplierVTFx_applyToView(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PropertyApplierVTFx_applyToView", typeof(void), a0, a1); }
  public static bool ResultCalculatorParams_hasKey(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ResultCalculatorParams_hasKey", typeof(bool), a0, a1); }
  public static IntPtr ResultCalculatorParams_keyArray(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ResultCalculatorParams_keyArray", typeof(IntPtr), a0); }
  public static void ResultCalculatorParams_setValue(HandleRef a0, HandleRef a1, double a2) { NativeHeap.Invoke("ResultCalculatorParams_setValue", typeof(void), a0, a1, a2); }
  public static double ResultCalculatorParams_value(HandleRef a0, HandleRef a1) { return (double)NativeHeap.Invoke("ResultCalculatorParams_value", typeof(double), a0, a1); }
  public static void ResultInfoArr_Add(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ResultInfoArr_Add", typeof(void), a0, a1); }
  public static void ResultInfoArr_AddRange(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ResultInfoArr_AddRange", typeof(void), a0, a1); }
  public static void ResultInfoArr_Clear(HandleRef a0) { NativeHeap.Invoke("ResultInfoArr_Clear", typeof(void), a0); }
  public static IntPtr ResultInfoArr_GetRange(HandleRef a0, int a1, int a2) { return (IntPtr)NativeHeap.Invoke("ResultInfoArr_GetRange", typeof(IntPtr), a0, a1, a2); }
  public static void ResultInfoArr_Insert(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("ResultInfoArr_Insert", typeof(void), a0, a1, a2); }
  public static void ResultInfoArr_InsertRange(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("ResultInfoArr_InsertRange", typeof(void), a0, a1, a2); }
  public static void ResultInfoArr_RemoveAt(HandleRef a0, int a1) { NativeHeap.Invoke("ResultInfoArr_RemoveAt", typeof(void), a0, a1); }
  public static void ResultInfoArr_RemoveRange(HandleRef a0, int a1, int a2) { NativeHeap.Invoke("ResultInfoArr_RemoveRange", typeof(void), a0, a1, a2); }
  public static IntPtr ResultInfoArr_Repeat(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("ResultInfoArr_Repeat", typeof(IntPtr), a0, a1); }
  public static void ResultInfoArr_Reverse__SWIG_0(HandleRef a0) { NativeHeap.Invoke("ResultInfoArr_Reverse__SWIG_0", typeof(void), a0); }
  public static void ResultInfoArr_Reverse__SWIG_1(HandleRef a0, int a1, int a2) { NativeHeap.Invoke("ResultInfoArr_Reverse__SWIG_1", typeof(void), a0, a1, a2); }
  public static void ResultInfoArr_SetRange(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("ResultInfoArr_SetRange", typeof(void), a0, a1, a2); }
  public static uint ResultInfoArr_capacity(HandleRef a0) { return (uint)NativeHeap.Invoke("ResultInfoArr_capacity", typeof(uint), a0); }
  public static bool ResultInfoArr_empty(HandleRef a0) { return (bool)NativeHeap.Invoke("ResultInfoArr_empty", typeof(bool), a0); }
  public static IntPtr ResultInfoArr_getitem(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("ResultInfoArr_getitem", typeof(IntPtr), a0, a1); }
  public static IntPtr ResultInfoArr_getitemcopy(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("ResultInfoArr_getitemcopy", typeof(IntPtr), a0, a1); }
  public static void ResultInfoArr_reserve(HandleRef a0, uint a1) { NativeHeap.Invoke("ResultInfoArr_reserve", typeof(void), a0, a1); }
  public static void ResultInfoArr_setitem(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("ResultInfoArr_setitem", typeof(void), a0, a1, a2); }
  public static uint ResultInfoArr_size(HandleRef a0) { return (uint)NativeHeap.Invoke("ResultInfoArr_size", typeof(uint), a0); }
  public static IntPtr ResultInfo_AttributeNames_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ResultInfo_AttributeNames_get", typeof(IntPtr), a0); }
  public static int ResultInfo_BaseResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("ResultInfo_BaseResultId_get", typeof(int), a0); }
  public static int ResultInfo_BaseResultType_get(HandleRef a0) { return (int)NativeHeap.Invoke("ResultInfo_BaseResultType_get", typeof(int), a0); }
  public static int ResultInfo_DeriveOperation_get(HandleRef a0) { return (int)NativeHeap.Invoke("ResultInfo_DeriveOperation_get", typeof(int), a0); }
  public static IntPtr ResultInfo_IdString_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ResultInfo_IdString_get", typeof(IntPtr), a0); }
  public static void ResultInfo_IdString_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ResultInfo_IdString_set", typeof(void), a0, a1); }
  public static int ResultInfo_Id_get(HandleRef a0) { return (int)NativeHeap.Invoke("ResultInfo_Id_get", typeof(int), a0); }
  public static bool ResultInfo_IsCustom_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ResultInfo_IsCustom_get", typeof(bool), a0); }
  public static bool ResultInfo_IsValid_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ResultInfo_IsValid_get", typeof(bool), a0); }
  public static IntPtr ResultInfo_Name_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ResultInfo_Name_get", typeof(IntPtr), a0); }
  public static void ResultInfo_Name_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ResultInfo_Name_set", typeof(void), a0, a1); }
  public static IntPtr ResultInfo_Nature_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ResultInfo_Nature_get", typeof(IntPtr), a0); }
  public static void ResultInfo_Nature_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ResultInfo_Nature_set", typeof(void), a0, a1); }
  public static int ResultInfo_ResultMapping_get(HandleRef a0) { return (int)NativeHeap.Invoke("ResultInfo_ResultMapping_get", typeof(int), a0); }
  public static IntPtr ResultInfo_SectionIds_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ResultInfo_SectionIds_get", typeof(IntPtr), a0); }
  public static int ResultInfo_StrainType_get(HandleRef a0) { return (int)NativeHeap.Invoke("ResultInfo_StrainType_get", typeof(int), a0); }
  public static void ResultInfo_StrainType_set(HandleRef a0, int a1) { NativeHeap.Invoke("ResultInfo_StrainType_set", typeof(void), a0, a1); }
  public static int ResultInfo_Type_get(HandleRef a0) { return (int)NativeHeap.Invoke("ResultInfo_Type_get", typeof(int), a0); }
  public static IntPtr ResultInfo_attribute(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("ResultInfo_attribute", typeof(IntPtr), a0, a1); }
  public static IntPtr ResultInfo_customResultArguments(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ResultInfo_customResultArguments", typeof(IntPtr), a0); }
  public static IntPtr ResultInfo_customResultGenerator(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ResultInfo_customResultGenerator", typeof(IntPtr), a0); }
  public static IntPtr ResultInfo_deriveOperationName(int a0) { return (IntPtr)NativeHeap.Invoke("ResultInfo_deriveOperationName", typeof(IntPtr), a0); }
  public static int ResultInfo_nextId(int a0) { return (int)NativeHeap.Invoke("ResultInfo_nextId", typeof(int), a0); }
  public static IntPtr ResultInfo_resultCalculatorId(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ResultInfo_resultCalculatorId", typeof(IntPtr), a0); }
  public static void ResultInfo_setCustomResultGenerator(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("ResultInfo_setCustomResultGenerator", typeof(void), a0, a1, a2); }
  public static void ResultInfo_setId(HandleRef a0, int a1) { NativeHeap.Invoke("ResultInfo_setId", typeof(void), a0, a1); }
  public static void ResultInfo_setSectionIds(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ResultInfo_setSectionIds", typeof(void), a0, a1); }
  public static void ResultInfo_setUnit(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ResultInfo_setUnit", typeof(void), a0, a1); }
  public static IntPtr ResultInfo_unit(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ResultInfo_unit", typeof(IntPtr), a0); }
  public static bool ResultsQuery_maximumScalars(HandleRef a0, uint a1, int a2, int a3, uint a4, HandleRef a5) { return (bool)NativeHeap.Invoke("ResultsQuery_maximumScalars", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool ResultsQuery_maximumVectors(HandleRef a0, uint a1, int a2, int a3, uint a4, HandleRef a5) { return (bool)NativeHeap.Invoke("ResultsQuery_maximumVectors", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool ResultsQuery_minimumAndMaximumScalar(HandleRef a0, int a1, int a2, uint a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("ResultsQuery_minimumAndMaximumScalar", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool ResultsQuery_minimumAndMaximumVector(HandleRef a0, int a1, int a2, uint a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("ResultsQuery_minimumAndMaximumVector", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool ResultsQuery_minimumScalars(HandleRef a0, uint a1, int a2, int a3, uint a4, HandleRef a5) { return (bool)NativeHeap.Invoke("ResultsQuery_minimumScalars", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool ResultsQuery_minimumVectors(HandleRef a0, uint a1, int a2, int a3, uint a4, HandleRef a5) { return (bool)NativeHeap.Invoke("ResultsQuery_minimumVectors", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool ResultsQuery_scalars(HandleRef a0, int a1, int a2, uint a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("ResultsQuery_scalars", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool ResultsQuery_tensors(HandleRef a0, int a1, int a2, uint a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("ResultsQuery_tensors", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool ResultsQuery_vectors(HandleRef a0, int a1, int a2, uint a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("ResultsQuery_vectors", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static void ScalarSettingsPropertyHandler_applyToScalarSettings(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarSettingsPropertyHandler_applyToScalarSettings", typeof(void), a0, a1); }
  public static void ScalarSettingsPropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarSettingsPropertyHandler_buildProperties", typeof(void), a0, a1); }
  public static bool ScalarSettingsPropertyHandler_decodeContext(HandleRef a0, out int a1) { object[] o = NativeHeap.Outs("ScalarSettingsPropertyHandler_decodeContext", 1, a0); a1 = NativeHeap.As<int>(o[0]); return (bool)NativeHeap.Invoke("ScalarSettingsPropertyHandler_decodeContext", typeof(bool), a0); }
  public static void ScalarSettingsPropertyHandler_encodeContext(HandleRef a0, int a1) { NativeHeap.Invoke("ScalarSettingsPropertyHandler_encodeContext", typeof(void), a0, a1); }
  public static bool ScalarSettingsPropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettingsPropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr ScalarSettingsPropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("ScalarSettingsPropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr ScalarSettingsPropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("ScalarSettingsPropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void ScalarSettingsPropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("ScalarSettingsPropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static int ScalarSettings_AboveBelowRangeColorMarkerVisibilityMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("ScalarSettings_AboveBelowRangeColorMarkerVisibilityMode_get", typeof(int), a0); }
  public static void ScalarSettings_AboveBelowRangeColorMarkerVisibilityMode_set(HandleRef a0, int a1) { NativeHeap.Invoke("ScalarSettings_AboveBelowRangeColorMarkerVisibilityMode_set", typeof(void), a0, a1); }
  public static int ScalarSettings_AutoScalarRangeMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("ScalarSettings_AutoScalarRangeMode_get", typeof(int), a0); }
  public static void ScalarSettings_AutoScalarRangeMode_set(HandleRef a0, int a1) { NativeHeap.Invoke("ScalarSettings_AutoScalarRangeMode_set", typeof(void), a0, a1); }
  public static IntPtr ScalarSettings_ColorMapper_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarSettings_ColorMapper_get", typeof(IntPtr), a0); }
  public static uint ScalarSettings_ColorMarkerBoxHeight_get(HandleRef a0) { return (uint)NativeHeap.Invoke("ScalarSettings_ColorMarkerBoxHeight_get", typeof(uint), a0); }
  public static void ScalarSettings_ColorMarkerBoxHeight_set(HandleRef a0, uint a1) { NativeHeap.Invoke("ScalarSettings_ColorMarkerBoxHeight_set", typeof(void), a0, a1); }
  public static uint ScalarSettings_ColorMarkerCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("ScalarSettings_ColorMarkerCount_get", typeof(uint), a0); }
  public static uint ScalarSettings_ColorMarkerMargin_get(HandleRef a0) { return (uint)NativeHeap.Invoke("ScalarSettings_ColorMarkerMargin_get", typeof(uint), a0); }
  public static void ScalarSettings_ColorMarkerMargin_set(HandleRef a0, uint a1) { NativeHeap.Invoke("ScalarSettings_ColorMarkerMargin_set", typeof(void), a0, a1); }
  public static IntPtr ScalarSettings_ContourLines_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarSettings_ContourLines_get", typeof(IntPtr), a0); }
  public static IntPtr ScalarSettings_CustomLegendTitle_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarSettings_CustomLegendTitle_get", typeof(IntPtr), a0); }
  public static void ScalarSettings_CustomLegendTitle_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarSettings_CustomLegendTitle_set", typeof(void), a0, a1); }
  public static int ScalarSettings_DistributionBinCount_get(HandleRef a0) { return (int)NativeHeap.Invoke("ScalarSettings_DistributionBinCount_get", typeof(int), a0); }
  public static void ScalarSettings_DistributionBinCount_set(HandleRef a0, int a1) { NativeHeap.Invoke("ScalarSettings_DistributionBinCount_set", typeof(void), a0, a1); }
  public static float ScalarSettings_DistributionConcentrationThreshold_get(HandleRef a0) { return (float)NativeHeap.Invoke("ScalarSettings_DistributionConcentrationThreshold_get", typeof(float), a0); }
  public static void ScalarSettings_DistributionConcentrationThreshold_set(HandleRef a0, float a1) { NativeHeap.Invoke("ScalarSettings_DistributionConcentrationThreshold_set", typeof(void), a0, a1); }
  public static float ScalarSettings_DistributionCurveWidth_get(HandleRef a0) { return (float)NativeHeap.Invoke("ScalarSettings_DistributionCurveWidth_get", typeof(float), a0); }
  public static void ScalarSettings_DistributionCurveWidth_set(HandleRef a0, float a1) { NativeHeap.Invoke("ScalarSettings_DistributionCurveWidth_set", typeof(void), a0, a1); }
  public static bool ScalarSettings_DrawLegendBackground_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_DrawLegendBackground_get", typeof(bool), a0); }
  public static void ScalarSettings_DrawLegendBackground_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ScalarSettings_DrawLegendBackground_set", typeof(void), a0, a1); }
  public static bool ScalarSettings_DrawLegendWithMinimumValueOnTop_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_DrawLegendWithMinimumValueOnTop_get", typeof(bool), a0); }
  public static void ScalarSettings_DrawLegendWithMinimumValueOnTop_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ScalarSettings_DrawLegendWithMinimumValueOnTop_set", typeof(void), a0, a1); }
  public static bool ScalarSettings_FilterUndefinedElements_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_FilterUndefinedElements_get", typeof(bool), a0); }
  public static void ScalarSettings_FilterUndefinedElements_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ScalarSettings_FilterUndefinedElements_set", typeof(void), a0, a1); }
  public static bool ScalarSettings_ForceTickMarkLinesToCoverLegend_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_ForceTickMarkLinesToCoverLegend_get", typeof(bool), a0); }
  public static void ScalarSettings_ForceTickMarkLinesToCoverLegend_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ScalarSettings_ForceTickMarkLinesToCoverLegend_set", typeof(void), a0, a1); }
  public static bool ScalarSettings_ForceUniformTextureLevels_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_ForceUniformTextureLevels_get", typeof(bool), a0); }
  public static void ScalarSettings_ForceUniformTextureLevels_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ScalarSettings_ForceUniformTextureLevels_set", typeof(void), a0, a1); }
  public static bool ScalarSettings_ForceUniformTickMarkSpacing_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_ForceUniformTickMarkSpacing_get", typeof(bool), a0); }
  public static void ScalarSettings_ForceUniformTickMarkSpacing_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ScalarSettings_ForceUniformTickMarkSpacing_set", typeof(void), a0, a1); }
  public static double ScalarSettings_FringesElementFilteringVisibleRangeMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarSettings_FringesElementFilteringVisibleRangeMaximum_get", typeof(double), a0); }
  public static double ScalarSettings_FringesElementFilteringVisibleRangeMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarSettings_FringesElementFilteringVisibleRangeMinimum_get", typeof(double), a0); }
  public static bool ScalarSettings_IsFringesElementFilteringEnabled_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_IsFringesElementFilteringEnabled_get", typeof(bool), a0); }
  public static IntPtr ScalarSettings_LegendBackgroundBorderColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarSettings_LegendBackgroundBorderColor_get", typeof(IntPtr), a0); }
  public static void ScalarSettings_LegendBackgroundBorderColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarSettings_LegendBackgroundBorderColor_set", typeof(void), a0, a1); }
  public static IntPtr ScalarSettings_LegendBackgroundColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarSettings_LegendBackgroundColor_get", typeof(IntPtr), a0); }
  public static void ScalarSettings_LegendBackgroundColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarSettings_LegendBackgroundColor_set", typeof(void), a0, a1); }
  public static float ScalarSettings_LegendBackgroundOpacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("ScalarSettings_LegendBackgroundOpacity_get", typeof(float), a0); }
  public static void ScalarSettings_LegendBackgroundOpacity_set(HandleRef a0, float a1) { NativeHeap.Invoke("ScalarSettings_LegendBackgroundOpacity_set", typeof(void), a0, a1); }
  public static int ScalarSettings_LegendBarDirection_get(HandleRef a0) { return (int)NativeHeap.Invoke("ScalarSettings_LegendBarDirection_get", typeof(int), a0); }
  public static void ScalarSettings_LegendBarDirection_set(HandleRef a0, int a1) { NativeHeap.Invoke("ScalarSettings_LegendBarDirection_set", typeof(void), a0, a1); }
  public static uint ScalarSettings_LegendBarWidth_get(HandleRef a0) { return (uint)NativeHeap.Invoke("ScalarSettings_LegendBarWidth_get", typeof(uint), a0); }
  public static void ScalarSettings_LegendBarWidth_set(HandleRef a0, uint a1) { NativeHeap.Invoke("ScalarSettings_LegendBarWidth_set", typeof(void), a0, a1); }
  public static IntPtr ScalarSettings_LegendLineColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarSettings_LegendLineColor_get", typeof(IntPtr), a0); }
  public static void ScalarSettings_LegendLineColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarSettings_LegendLineColor_set", typeof(void), a0, a1); }
  public static uint ScalarSettings_LegendLineWidth_get(HandleRef a0) { return (uint)NativeHeap.Invoke("ScalarSettings_LegendLineWidth_get", typeof(uint), a0); }
  public static void ScalarSettings_LegendLineWidth_set(HandleRef a0, uint a1) { NativeHeap.Invoke("ScalarSettings_LegendLineWidth_set", typeof(void), a0, a1); }
  public static IntPtr ScalarSettings_LegendTextColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarSettings_LegendTextColor_get", typeof(IntPtr), a0); }
  public static void ScalarSettings_LegendTextColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarSettings_LegendTextColor_set", typeof(void), a0, a1); }
  public static int ScalarSettings_LegendTickMarksPosition_get(HandleRef a0) { return (int)NativeHeap.Invoke("ScalarSettings_LegendTickMarksPosition_get", typeof(int), a0); }
  public static void ScalarSettings_LegendTickMarksPosition_set(HandleRef a0, int a1) { NativeHeap.Invoke("ScalarSettings_LegendTickMarksPosition_set", typeof(void), a0, a1); }
  public static int ScalarSettings_LegendVisibility_get(HandleRef a0) { return (int)NativeHeap.Invoke("ScalarSettings_LegendVisibility_get", typeof(int), a0); }
  public static void ScalarSettings_LegendVisibility_set(HandleRef a0, int a1) { NativeHeap.Invoke("ScalarSettings_LegendVisibility_set", typeof(void), a0, a1); }
  public static bool ScalarSettings_LogarithmicMapping_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_LogarithmicMapping_get", typeof(bool), a0); }
  public static void ScalarSettings_LogarithmicMapping_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ScalarSettings_LogarithmicMapping_set", typeof(void), a0, a1); }
  public static bool ScalarSettings_NodeAveragedValues_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_NodeAveragedValues_get", typeof(bool), a0); }
  public static void ScalarSettings_NodeAveragedValues_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ScalarSettings_NodeAveragedValues_set", typeof(void), a0, a1); }
  public static char ScalarSettings_NumericFormat_get(HandleRef a0) { return (char)NativeHeap.Invoke("ScalarSettings_NumericFormat_get", typeof(char), a0); }
  public static void ScalarSettings_NumericFormat_set(HandleRef a0, char a1) { NativeHeap.Invoke("ScalarSettings_NumericFormat_set", typeof(void), a0, a1); }
  public static int ScalarSettings_NumericPrecision_get(HandleRef a0) { return (int)NativeHeap.Invoke("ScalarSettings_NumericPrecision_get", typeof(int), a0); }
  public static void ScalarSettings_NumericPrecision_set(HandleRef a0, int a1) { NativeHeap.Invoke("ScalarSettings_NumericPrecision_set", typeof(void), a0, a1); }
  public static double ScalarSettings_NumericScalingConstant_get(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarSettings_NumericScalingConstant_get", typeof(double), a0); }
  public static double ScalarSettings_NumericScalingFirstDegreeFactor_get(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarSettings_NumericScalingFirstDegreeFactor_get", typeof(double), a0); }
  public static double ScalarSettings_RangeMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarSettings_RangeMaximum_get", typeof(double), a0); }
  public static double ScalarSettings_RangeMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarSettings_RangeMinimum_get", typeof(double), a0); }
  public static IntPtr ScalarSettings_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("ScalarSettings_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool ScalarSettings_ShowDistributionOnLegend_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_ShowDistributionOnLegend_get", typeof(bool), a0); }
  public static void ScalarSettings_ShowDistributionOnLegend_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ScalarSettings_ShowDistributionOnLegend_set", typeof(void), a0, a1); }
  public static bool ScalarSettings_SkipOverlappingTickMarkLabels_get(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_SkipOverlappingTickMarkLabels_get", typeof(bool), a0); }
  public static void ScalarSettings_SkipOverlappingTickMarkLabels_set(HandleRef a0, bool a1) { NativeHeap.Invoke("ScalarSettings_SkipOverlappingTickMarkLabels_set", typeof(void), a0, a1); }
  public static uint ScalarSettings_TickMarkLabelsMinimumDistance_get(HandleRef a0) { return (uint)NativeHeap.Invoke("ScalarSettings_TickMarkLabelsMinimumDistance_get", typeof(uint), a0); }
  public static void ScalarSettings_TickMarkLabelsMinimumDistance_set(HandleRef a0, uint a1) { NativeHeap.Invoke("ScalarSettings_TickMarkLabelsMinimumDistance_set", typeof(void), a0, a1); }
  public static void ScalarSettings_addColorMarker(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("ScalarSettings_addColorMarker", typeof(void), a0, a1, a2, a3); }
  public static void ScalarSettings_clearColorMarkers(HandleRef a0) { NativeHeap.Invoke("ScalarSettings_clearColorMarkers", typeof(void), a0); }
  public static IntPtr ScalarSettings_colorMarkerColor(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("ScalarSettings_colorMarkerColor", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarSettings_colorMarkerDescription(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("ScalarSettings_colorMarkerDescription", typeof(IntPtr), a0, a1); }
  public static int ScalarSettings_colorMarkerPosition(HandleRef a0, uint a1) { return (int)NativeHeap.Invoke("ScalarSettings_colorMarkerPosition", typeof(int), a0, a1); }
  public static void ScalarSettings_disableFringesElementFiltering(HandleRef a0) { NativeHeap.Invoke("ScalarSettings_disableFringesElementFiltering", typeof(void), a0); }
  public static void ScalarSettings_disableSingleColorZeroRangeMode(HandleRef a0) { NativeHeap.Invoke("ScalarSettings_disableSingleColorZeroRangeMode", typeof(void), a0); }
  public static bool ScalarSettings_isSingleColorZeroRangeModeEnabled__SWIG_0(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarSettings_isSingleColorZeroRangeModeEnabled__SWIG_0", typeof(bool), a0, a1); }
  public static bool ScalarSettings_isSingleColorZeroRangeModeEnabled__SWIG_1(HandleRef a0) { return (bool)NativeHeap.Invoke("ScalarSettings_isSingleColorZeroRangeModeEnabled__SWIG_1", typeof(bool), a0); }
  public static void ScalarSettings_setFringesElementFilteringVisibleRange(HandleRef a0, double a1, double a2) { NativeHeap.Invoke("ScalarSettings_setFringesElementFilteringVisibleRange", typeof(void), a0, a1, a2); }
  public static void ScalarSettings_setNumericScaling(HandleRef a0, double a1, double a2) { NativeHeap.Invoke("ScalarSettings_setNumericScaling", typeof(void), a0, a1, a2); }
  public static void ScalarSettings_setRange(HandleRef a0, double a1, double a2) { NativeHeap.Invoke("ScalarSettings_setRange", typeof(void), a0, a1, a2); }
  public static void ScalarSettings_setSingleColorZeroRangeMode(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarSettings_setSingleColorZeroRangeMode", typeof(void), a0, a1); }
  public static IntPtr SimulationInfo_Description_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("SimulationInfo_Description_get", typeof(IntPtr), a0); }
  public static IntPtr SimulationInfo_FileName_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("SimulationInfo_FileName_get", typeof(IntPtr), a0); }
  public static int SimulationInfo_SolutionType_get(HandleRef a0) { return (int)NativeHeap.Invoke("SimulationInfo_SolutionType_get", typeof(int), a0); }
  public static IntPtr SimulationInfo_SourceFileName_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("SimulationInfo_SourceFileName_get", typeof(IntPtr), a0); }
  public static IntPtr SimulationInfo_Title_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("SimulationInfo_Title_get", typeof(IntPtr), a0); }
  public static int SimulationInfo_Type_get(HandleRef a0) { return (int)NativeHeap.Invoke("SimulationInfo_Type_get", typeof(int), a0); }
  public static IntPtr SimulationInfo_interfaceName(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("SimulationInfo_interfaceName", typeof(IntPtr), a0); }
  public static void SimulationInfo_setDescription(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("SimulationInfo_setDescription", typeof(void), a0, a1); }
  public static void SimulationInfo_setFilename(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("SimulationInfo_setFilename", typeof(void), a0, a1); }
  public static void SimulationInfo_setInterfaceName(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("SimulationInfo_setInterfaceName", typeof(void), a0, a1); }
  public static void SimulationInfo_setSolutionType(HandleRef a0, int a1) { NativeHeap.Invoke("SimulationInfo_setSolutionType", typeof(void), a0, a1); }
  public static void SimulationInfo_setSourceFilename(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("SimulationInfo_setSourceFilename", typeof(void), a0, a1); }
  public static void SimulationInfo_setSourceInterfaceName(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("SimulationInfo_setSourceInterfaceName", typeof(void), a0, a1); }
  public static void SimulationInfo_setTitle(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("SimulationInfo_setTitle", typeof(void), a0, a1); }
  public static void SimulationInfo_setType(HandleRef a0, int a1) { NativeHeap.Invoke("SimulationInfo_setType", typeof(void), a0, a1); }
  public static IntPtr SimulationInfo_sourceInterfaceName(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("SimulationInfo_sourceInterfaceName", typeof(IntPtr), a0); }
  public static IntPtr Situation_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Situation_SWIGUpcast", typeof(IntPtr), a0); }
  public static int StateGroupInfoArr_size(HandleRef a0) { return (int)NativeHeap.Invoke("StateGroupInfoArr_size", typeof(int), a0); }
  public static int StateInfoArr_size(HandleRef a0) { return (int)NativeHeap.Invoke("StateInfoArr_size", typeof(int), a0); }
  public static void SurfacePathQuery_enableSampling(HandleRef a0, bool a1) { NativeHeap.Invoke("SurfacePathQuery_enableSampling", typeof(void), a0, a1); }
  public static bool SurfacePathQuery_generatePath(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("SurfacePathQuery_generatePath", typeof(bool), a0, a1); }
  public static bool SurfacePathQuery_getScalarResultValues(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { return (bool)NativeHeap.Invoke("SurfacePathQuery_getScalarResultValues", typeof(bool), a0, a1, a2, a3); }
  public static bool UnstructGridComponent_initialize(HandleRef a0) { return (bool)NativeHeap.Invoke("UnstructGridComponent_initialize", typeof(bool), a0); }
  public static bool UnstructGridComponent_isInitialized() { return (bool)NativeHeap.Invoke("UnstructGridComponent_isInitialized", typeof(bool)); }
  public static uint UnstructGridComponent_version() { return (uint)NativeHeap.Invoke("UnstructGridComponent_version", typeof(uint)); }
  public static IntPtr UnstructGridComponent_versionString() { return (IntPtr)NativeHeap.Invoke("UnstructGridComponent_versionString", typeof(IntPtr)); }
  public static uint UnstructGridModel_CurrentFrameIndex_get(HandleRef a0) { return (uint)NativeHeap.Invoke("UnstructGridModel_CurrentFrameIndex_get", typeof(uint), a0); }
  public static void UnstructGridModel_CurrentFrameIndex_set(HandleRef a0, uint a1) { NativeHeap.Invoke("UnstructGridModel_CurrentFrameIndex_set", typeof(void), a0, a1); }
  public static uint UnstructGridModel_CurrentStateId_get(HandleRef a0) { return (uint)NativeHeap.Invoke("UnstructGridModel_CurrentStateId_get", typeof(uint), a0); }
  public static uint UnstructGridModel_CuttingPlaneCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("UnstructGridModel_CuttingPlaneCount_get", typeof(uint), a0); }
  public static uint UnstructGridModel_FrameCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("UnstructGridModel_FrameCount_get", typeof(uint), a0); }
  public static uint UnstructGridModel_IsosurfaceCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("UnstructGridModel_IsosurfaceCount_get", typeof(uint), a0); }
  public static uint UnstructGridModel_IsovolumeCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("UnstructGridModel_IsovolumeCount_get", typeof(uint), a0); }
  public static IntPtr UnstructGridModel_MirrorSettings_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_MirrorSettings_get", typeof(IntPtr), a0); }
  public static IntPtr UnstructGridModel_ModelSettings_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_ModelSettings_get", typeof(IntPtr), a0); }
  public static IntPtr UnstructGridModel_ModelSpec_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_ModelSpec_get", typeof(IntPtr), a0); }
  public static uint UnstructGridModel_ParticleTraceGroupCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("UnstructGridModel_ParticleTraceGroupCount_get", typeof(uint), a0); }
  public static double UnstructGridModel_ParticleTraceTime_get(HandleRef a0) { return (double)NativeHeap.Invoke("UnstructGridModel_ParticleTraceTime_get", typeof(double), a0); }
  public static void UnstructGridModel_ParticleTraceTime_set(HandleRef a0, double a1) { NativeHeap.Invoke("UnstructGridModel_ParticleTraceTime_set", typeof(void), a0, a1); }
  public static IntPtr UnstructGridModel_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_SWIGUpcast", typeof(IntPtr), a0); }
  public static void UnstructGridModel_addCuttingPlane(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("UnstructGridModel_addCuttingPlane", typeof(void), a0, a1); }
  public static void UnstructGridModel_addIsosurface(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("UnstructGridModel_addIsosurface", typeof(void), a0, a1); }
  public static void UnstructGridModel_addIsovolume(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("UnstructGridModel_addIsovolume", typeof(void), a0, a1); }
  public static void UnstructGridModel_addParticleTraceGroup(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("UnstructGridModel_addParticleTraceGroup", typeof(void), a0, a1); }
  public static IntPtr UnstructGridModel_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_castFromBaseClass", typeof(IntPtr), a0); }
  public static void UnstructGridModel_clearVisualization(HandleRef a0) { NativeHeap.Invoke("UnstructGridModel_clearVisualization", typeof(void), a0); }
  public static IntPtr UnstructGridModel_cuttingPlane(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_cuttingPlane", typeof(IntPtr), a0, a1); }
  public static IntPtr UnstructGridModel_dataSource(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_dataSource", typeof(IntPtr), a0); }
  public static bool UnstructGridModel_displacementRange(HandleRef a0, out double a1, out double a2) { object[] o = NativeHeap.Outs("UnstructGridModel_displacementRange", 2, a0); a1 = NativeHeap.As<double>(o[0]); a2 = NativeHeap.As<double>(o[1]); return (bool)NativeHeap.Invoke("UnstructGridModel_displacementRange", typeof(bool), a0); }
  public static IntPtr UnstructGridModel_displacementSettings(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_displacementSettings", typeof(IntPtr), a0, a1); }
  public static IntPtr UnstructGridModel_elementSetColor(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_elementSetColor", typeof(IntPtr), a0, a1); }
  public static IntPtr UnstructGridModel_existingDisplacementSettings(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_existingDisplacementSettings", typeof(IntPtr), a0, a1); }
  public static IntPtr UnstructGridModel_existingPartSettings(HandleRef a0, uint a1, int a2) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_existingPartSettings", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr UnstructGridModel_existingScalarSettings(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_existingScalarSettings", typeof(IntPtr), a0, a1); }
  public static IntPtr UnstructGridModel_existingVectorSettings(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_existingVectorSettings", typeof(IntPtr), a0, a1); }
  public static IntPtr UnstructGridModel_frameBoundingBox(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_frameBoundingBox", typeof(IntPtr), a0, a1); }
  public static bool UnstructGridModel_freezeLegendDistribution(HandleRef a0) { return (bool)NativeHeap.Invoke("UnstructGridModel_freezeLegendDistribution", typeof(bool), a0); }
  public static void UnstructGridModel_internal_debug(HandleRef a0, int a1) { NativeHeap.Invoke("UnstructGridModel_internal_debug", typeof(void), a0, a1); }
  public static IntPtr UnstructGridModel_isosurface(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_isosurface", typeof(IntPtr), a0, a1); }
  public static IntPtr UnstructGridModel_isovolume(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_isovolume", typeof(IntPtr), a0, a1); }
  public static IntPtr UnstructGridModel_partBoundingBox(HandleRef a0, uint a1, uint a2, int a3) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_partBoundingBox", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr UnstructGridModel_partSettings(HandleRef a0, uint a1, int a2) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_partSettings", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr UnstructGridModel_particleTraceGroup(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_particleTraceGroup", typeof(IntPtr), a0, a1); }
  public static bool UnstructGridModel_particleTraceTimeRange(HandleRef a0, uint a1, out double a2, out double a3) { object[] o = NativeHeap.Outs("UnstructGridModel_particleTraceTimeRange", 2, a0, a1); a2 = NativeHeap.As<double>(o[0]); a3 = NativeHeap.As<double>(o[1]); return (bool)NativeHeap.Invoke("UnstructGridModel_particleTraceTimeRange", typeof(bool), a0, a1); }
  public static bool UnstructGridModel_polygonIntersect(HandleRef a0, HandleRef a1, HandleRef a2, bool a3, bool a4, HandleRef a5) { return (bool)NativeHeap.Invoke("UnstructGridModel_polygonIntersect", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static bool UnstructGridModel_rayIntersectAllHits__SWIG_0(HandleRef a0, int a1, int a2, HandleRef a3, HandleRef a4) { return (bool)NativeHeap.Invoke("UnstructGridModel_rayIntersectAllHits__SWIG_0", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool UnstructGridModel_rayIntersectAllHits__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("UnstructGridModel_rayIntersectAllHits__SWIG_1", typeof(bool), a0, a1, a2); }
  public static bool UnstructGridModel_rayIntersect__SWIG_0(HandleRef a0, int a1, int a2, HandleRef a3, HandleRef a4) { return (bool)NativeHeap.Invoke("UnstructGridModel_rayIntersect__SWIG_0", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool UnstructGridModel_rayIntersect__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("UnstructGridModel_rayIntersect__SWIG_1", typeof(bool), a0, a1, a2); }
  public static bool UnstructGridModel_regionIntersect(HandleRef a0, int a1, int a2, uint a3, uint a4, HandleRef a5, bool a6, bool a7, HandleRef a8) { return (bool)NativeHeap.Invoke("UnstructGridModel_regionIntersect", typeof(bool), a0, a1, a2, a3, a4, a5, a6, a7, a8); }
  public static void UnstructGridModel_removeAllCuttingPlanes(HandleRef a0) { NativeHeap.Invoke("UnstructGridModel_removeAllCuttingPlanes", typeof(void), a0); }
  public static void UnstructGridModel_removeAllIsosurfaces(HandleRef a0) { NativeHeap.Invoke("UnstructGridModel_removeAllIsosurfaces", typeof(void), a0); }
  public static void UnstructGridModel_removeAllIsovolumes(HandleRef a0) { NativeHeap.Invoke("UnstructGridModel_removeAllIsovolumes", typeof(void), a0); }
  public static void UnstructGridModel_removeAllParticleTraceGroups(HandleRef a0) { NativeHeap.Invoke("UnstructGridModel_removeAllParticleTraceGroups", typeof(void), a0); }
  public static void UnstructGridModel_removeCuttingPlane(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("UnstructGridModel_removeCuttingPlane", typeof(void), a0, a1); }
  public static void UnstructGridModel_removeIsosurface(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("UnstructGridModel_removeIsosurface", typeof(void), a0, a1); }
  public static void UnstructGridModel_removeIsovolume(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("UnstructGridModel_removeIsovolume", typeof(void), a0, a1); }
  public static void UnstructGridModel_removeParticleTraceGroup(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("UnstructGridModel_removeParticleTraceGroup", typeof(void), a0, a1); }
  public static bool UnstructGridModel_scalarRange(HandleRef a0, int a1, out double a2, out double a3) { object[] o = NativeHeap.Outs("UnstructGridModel_scalarRange", 2, a0, a1); a2 = NativeHeap.As<double>(o[0]); a3 = NativeHeap.As<double>(o[1]); return (bool)NativeHeap.Invoke("UnstructGridModel_scalarRange", typeof(bool), a0, a1); }
  public static IntPtr UnstructGridModel_scalarSettings(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_scalarSettings", typeof(IntPtr), a0, a1); }
  public static void UnstructGridModel_setDataSource(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("UnstructGridModel_setDataSource", typeof(void), a0, a1); }
  public static void UnstructGridModel_setElementSetColor(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("UnstructGridModel_setElementSetColor", typeof(void), a0, a1, a2); }
  public static void UnstructGridModel_setFreezeLegendDistribution(HandleRef a0, bool a1) { NativeHeap.Invoke("UnstructGridModel_setFreezeLegendDistribution", typeof(void), a0, a1); }
  public static uint UnstructGridModel_startUpdateVisualizationPerFrame__SWIG_0(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("UnstructGridModel_startUpdateVisualizationPerFrame__SWIG_0", typeof(uint), a0, a1); }
  public static uint UnstructGridModel_startUpdateVisualizationPerFrame__SWIG_1(HandleRef a0) { return (uint)NativeHeap.Invoke("UnstructGridModel_startUpdateVisualizationPerFrame__SWIG_1", typeof(uint), a0); }
  public static void UnstructGridModel_updateLegendDistributionForCurrentFrame(HandleRef a0) { NativeHeap.Invoke("UnstructGridModel_updateLegendDistributionForCurrentFrame", typeof(void), a0); }
  public static bool UnstructGridModel_updateVisualizationForFrame__SWIG_0(HandleRef a0, uint a1, HandleRef a2) { return (bool)NativeHeap.Invoke("UnstructGridModel_updateVisualizationForFrame__SWIG_0", typeof(bool), a0, a1, a2); }
  public static bool UnstructGridModel_updateVisualizationForFrame__SWIG_1(HandleRef a0, uint a1) { return (bool)NativeHeap.Invoke("UnstructGridModel_updateVisualizationForFrame__SWIG_1", typeof(bool), a0, a1); }
  public static bool UnstructGridModel_updateVisualization__SWIG_0(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { return (bool)NativeHeap.Invoke("UnstructGridModel_updateVisualization__SWIG_0", typeof(bool), a0, a1, a2, a3); }
  public static bool UnstructGridModel_updateVisualization__SWIG_1(HandleRef a0, int a1, HandleRef a2) { return (bool)NativeHeap.Invoke("UnstructGridModel_updateVisualization__SWIG_1", typeof(bool), a0, a1, a2); }
  public static bool UnstructGridModel_updateVisualization__SWIG_2(HandleRef a0, int a1) { return (bool)NativeHeap.Invoke("UnstructGridModel_updateVisualization__SWIG_2", typeof(bool), a0, a1); }
  public static bool UnstructGridModel_updateVisualization__SWIG_3(HandleRef a0) { return (bool)NativeHeap.Invoke("UnstructGridModel_updateVisualization__SWIG_3", typeof(bool), a0); }
  public static bool UnstructGridModel_vectorRange(HandleRef a0, int a1, out double a2, out double a3) { object[] o = NativeHeap.Outs("UnstructGridModel_vectorRange", 2, a0, a1); a2 = NativeHeap.As<double>(o[0]); a3 = NativeHeap.As<double>(o[1]); return (bool)NativeHeap.Invoke("UnstructGridModel_vectorRange", typeof(bool), a0, a1); }
  public static IntPtr UnstructGridModel_vectorSettings(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("UnstructGridModel_vectorSettings", typeof(IntPtr), a0, a1); }
  public static int VTFxFileBrowser_CaseCount_get(HandleRef a0) { return (int)NativeHeap.Invoke("VTFxFileBrowser_CaseCount_get", typeof(int), a0); }
  public static bool VTFxFileBrowser_IsLegacyFile_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VTFxFileBrowser_IsLegacyFile_get", typeof(bool), a0); }
  public static bool VTFxFileBrowser_IsPasswordValid_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VTFxFileBrowser_IsPasswordValid_get", typeof(bool), a0); }
  public static uint VTFxFileBrowser_UserTextFileCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("VTFxFileBrowser_UserTextFileCount_get", typeof(uint), a0); }
  public static int VTFxFileBrowser_VendorId_get(HandleRef a0) { return (int)NativeHeap.Invoke("VTFxFileBrowser_VendorId_get", typeof(int), a0); }
  public static IntPtr VTFxFileBrowser_caseDescriptionHtml(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("VTFxFileBrowser_caseDescriptionHtml", typeof(IntPtr), a0, a1); }
  public static int VTFxFileBrowser_caseId(HandleRef a0, uint a1) { return (int)NativeHeap.Invoke("VTFxFileBrowser_caseId", typeof(int), a0, a1); }
  public static uint VTFxFileBrowser_caseIndex(HandleRef a0, int a1) { return (uint)NativeHeap.Invoke("VTFxFileBrowser_caseIndex", typeof(uint), a0, a1); }
  public static IntPtr VTFxFileBrowser_caseName(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("VTFxFileBrowser_caseName", typeof(IntPtr), a0, a1); }
  public static IntPtr VTFxFileBrowser_caseSnapshot(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("VTFxFileBrowser_caseSnapshot", typeof(IntPtr), a0, a1); }
  public static bool VTFxFileBrowser_fileInfo(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("VTFxFileBrowser_fileInfo", typeof(bool), a0, a1); }
  public static bool VTFxFileBrowser_hasValidExpressSignature(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("VTFxFileBrowser_hasValidExpressSignature", typeof(bool), a0, a1); }
  public static bool VTFxFileBrowser_initialize__SWIG_0(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("VTFxFileBrowser_initialize__SWIG_0", typeof(bool), a0, a1); }
  public static bool VTFxFileBrowser_initialize__SWIG_1(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("VTFxFileBrowser_initialize__SWIG_1", typeof(bool), a0, a1); }
  public static bool VTFxFileBrowser_isEncrypted(HandleRef a0) { return (bool)NativeHeap.Invoke("VTFxFileBrowser_isEncrypted", typeof(bool), a0); }
  public static bool VTFxFileBrowser_isVTFxFile(HandleRef a0) { return (bool)NativeHeap.Invoke("VTFxFileBrowser_isVTFxFile", typeof(bool), a0); }
  public static IntPtr VTFxFileBrowser_readTextFile(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("VTFxFileBrowser_readTextFile", typeof(IntPtr), a0, a1); }
  public static void VTFxFileBrowser_setPassword(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VTFxFileBrowser_setPassword", typeof(void), a0, a1); }
  public static IntPtr VTFxFileBrowser_userTextFileContent(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("VTFxFileBrowser_userTextFileContent", typeof(IntPtr), a0, a1); }
  public static IntPtr VTFxFileBrowser_userTextFileName(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("VTFxFileBrowser_userTextFileName", typeof(IntPtr), a0, a1); }
  public static IntPtr VTFxMemoryFile_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("VTFxMemoryFile_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool VTFxMemoryFile_save(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("VTFxMemoryFile_save", typeof(bool), a0, a1); }
  public static void VTFxMemoryFile_setFromRawData(HandleRef a0, byte[] a1, uint a2) { NativeHeap.Invoke("VTFxMemoryFile_setFromRawData", typeof(void), a0, a1, a2); }
  public static void VectorSettingsPropertyHandler_applyToVectorSettings(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VectorSettingsPropertyHandler_applyToVectorSettings", typeof(void), a0, a1); }
  public static void VectorSettingsPropertyHandler_buildProperties(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VectorSettingsPropertyHandler_buildProperties", typeof(void), a0, a1); }
  public static bool VectorSettingsPropertyHandler_decodeContext(HandleRef a0, out int a1) { object[] o = NativeHeap.Outs("VectorSettingsPropertyHandler_decodeContext", 1, a0); a1 = NativeHeap.As<int>(o[0]); return (bool)NativeHeap.Invoke("VectorSettingsPropertyHandler_decodeContext", typeof(bool), a0); }
  public static void VectorSettingsPropertyHandler_encodeContext(HandleRef a0, int a1) { NativeHeap.Invoke("VectorSettingsPropertyHandler_encodeContext", typeof(void), a0, a1); }
  public static bool VectorSettingsPropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("VectorSettingsPropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static IntPtr VectorSettingsPropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("VectorSettingsPropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr VectorSettingsPropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("VectorSettingsPropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void VectorSettingsPropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("VectorSettingsPropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static double VectorSettings_ArrowHeadRelativeLength_get(HandleRef a0) { return (double)NativeHeap.Invoke("VectorSettings_ArrowHeadRelativeLength_get", typeof(double), a0); }
  public static void VectorSettings_ArrowHeadRelativeLength_set(HandleRef a0, double a1) { NativeHeap.Invoke("VectorSettings_ArrowHeadRelativeLength_set", typeof(void), a0, a1); }
  public static double VectorSettings_ArrowHeadRelativeRadius_get(HandleRef a0) { return (double)NativeHeap.Invoke("VectorSettings_ArrowHeadRelativeRadius_get", typeof(double), a0); }
  public static void VectorSettings_ArrowHeadRelativeRadius_set(HandleRef a0, double a1) { NativeHeap.Invoke("VectorSettings_ArrowHeadRelativeRadius_set", typeof(void), a0, a1); }
  public static double VectorSettings_ArrowShaftRelativeRadius_get(HandleRef a0) { return (double)NativeHeap.Invoke("VectorSettings_ArrowShaftRelativeRadius_get", typeof(double), a0); }
  public static void VectorSettings_ArrowShaftRelativeRadius_set(HandleRef a0, double a1) { NativeHeap.Invoke("VectorSettings_ArrowShaftRelativeRadius_set", typeof(void), a0, a1); }
  public static double VectorSettings_ClampingRangeMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("VectorSettings_ClampingRangeMaximum_get", typeof(double), a0); }
  public static double VectorSettings_ClampingRangeMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("VectorSettings_ClampingRangeMinimum_get", typeof(double), a0); }
  public static uint VectorSettings_DrawMaximumCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("VectorSettings_DrawMaximumCount_get", typeof(uint), a0); }
  public static void VectorSettings_DrawMaximumCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("VectorSettings_DrawMaximumCount_set", typeof(void), a0, a1); }
  public static bool VectorSettings_DrawNullVectors_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VectorSettings_DrawNullVectors_get", typeof(bool), a0); }
  public static void VectorSettings_DrawNullVectors_set(HandleRef a0, bool a1) { NativeHeap.Invoke("VectorSettings_DrawNullVectors_set", typeof(void), a0, a1); }
  public static uint VectorSettings_DrawSkipBy_get(HandleRef a0) { return (uint)NativeHeap.Invoke("VectorSettings_DrawSkipBy_get", typeof(uint), a0); }
  public static void VectorSettings_DrawSkipBy_set(HandleRef a0, uint a1) { NativeHeap.Invoke("VectorSettings_DrawSkipBy_set", typeof(void), a0, a1); }
  public static bool VectorSettings_IsClampingEnabled_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VectorSettings_IsClampingEnabled_get", typeof(bool), a0); }
  public static bool VectorSettings_IsLengthFilteringEnabled_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VectorSettings_IsLengthFilteringEnabled_get", typeof(bool), a0); }
  public static double VectorSettings_LengthFilteringMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("VectorSettings_LengthFilteringMaximum_get", typeof(double), a0); }
  public static double VectorSettings_LengthFilteringMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("VectorSettings_LengthFilteringMinimum_get", typeof(double), a0); }
  public static int VectorSettings_MapScalarResultId_get(HandleRef a0) { return (int)NativeHeap.Invoke("VectorSettings_MapScalarResultId_get", typeof(int), a0); }
  public static void VectorSettings_MapScalarResultId_set(HandleRef a0, int a1) { NativeHeap.Invoke("VectorSettings_MapScalarResultId_set", typeof(void), a0, a1); }
  public static bool VectorSettings_ProjectVectorsOnSurface_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VectorSettings_ProjectVectorsOnSurface_get", typeof(bool), a0); }
  public static void VectorSettings_ProjectVectorsOnSurface_set(HandleRef a0, bool a1) { NativeHeap.Invoke("VectorSettings_ProjectVectorsOnSurface_set", typeof(void), a0, a1); }
  public static bool VectorSettings_ResultInLocalCoordinates_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VectorSettings_ResultInLocalCoordinates_get", typeof(bool), a0); }
  public static void VectorSettings_ResultInLocalCoordinates_set(HandleRef a0, bool a1) { NativeHeap.Invoke("VectorSettings_ResultInLocalCoordinates_set", typeof(void), a0, a1); }
  public static IntPtr VectorSettings_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("VectorSettings_SWIGUpcast", typeof(IntPtr), a0); }
  public static double VectorSettings_ScaleFactor_get(HandleRef a0) { return (double)NativeHeap.Invoke("VectorSettings_ScaleFactor_get", typeof(double), a0); }
  public static bool VectorSettings_ShowInteriorVectors_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VectorSettings_ShowInteriorVectors_get", typeof(bool), a0); }
  public static void VectorSettings_ShowInteriorVectors_set(HandleRef a0, bool a1) { NativeHeap.Invoke("VectorSettings_ShowInteriorVectors_set", typeof(void), a0, a1); }
  public static bool VectorSettings_ShowNodeAverageValues_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VectorSettings_ShowNodeAverageValues_get", typeof(bool), a0); }
  public static void VectorSettings_ShowNodeAverageValues_set(HandleRef a0, bool a1) { NativeHeap.Invoke("VectorSettings_ShowNodeAverageValues_set", typeof(void), a0, a1); }
  public static int VectorSettings_SimpleVectorLineWidth_get(HandleRef a0) { return (int)NativeHeap.Invoke("VectorSettings_SimpleVectorLineWidth_get", typeof(int), a0); }
  public static void VectorSettings_SimpleVectorLineWidth_set(HandleRef a0, int a1) { NativeHeap.Invoke("VectorSettings_SimpleVectorLineWidth_set", typeof(void), a0, a1); }
  public static int VectorSettings_SimpleVectorNullVectorPointSize_get(HandleRef a0) { return (int)NativeHeap.Invoke("VectorSettings_SimpleVectorNullVectorPointSize_get", typeof(int), a0); }
  public static void VectorSettings_SimpleVectorNullVectorPointSize_set(HandleRef a0, int a1) { NativeHeap.Invoke("VectorSettings_SimpleVectorNullVectorPointSize_set", typeof(void), a0, a1); }
  public static IntPtr VectorSettings_SingleVectorColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("VectorSettings_SingleVectorColor_get", typeof(IntPtr), a0); }
  public static void VectorSettings_SingleVectorColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VectorSettings_SingleVectorColor_set", typeof(void), a0, a1); }
  public static int VectorSettings_VectorColorMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("VectorSettings_VectorColorMode_get", typeof(int), a0); }
  public static void VectorSettings_VectorColorMode_set(HandleRef a0, int a1) { NativeHeap.Invoke("VectorSettings_VectorColorMode_set", typeof(void), a0, a1); }
  public static int VectorSettings_VectorDrawMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("VectorSettings_VectorDrawMode_get", typeof(int), a0); }
  public static void VectorSettings_VectorDrawMode_set(HandleRef a0, int a1) { NativeHeap.Invoke("VectorSettings_VectorDrawMode_set", typeof(void), a0, a1); }
  public static int VectorSettings_VectorDrawType_get(HandleRef a0) { return (int)NativeHeap.Invoke("VectorSettings_VectorDrawType_get", typeof(int), a0); }
  public static void VectorSettings_VectorDrawType_set(HandleRef a0, int a1) { NativeHeap.Invoke("VectorSettings_VectorDrawType_set", typeof(void), a0, a1); }
  public static int VectorSettings_VectorScaleMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("VectorSettings_VectorScaleMode_get", typeof(int), a0); }
  public static IntPtr VectorSettings_anisotopicScaleFactor(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("VectorSettings_anisotopicScaleFactor", typeof(IntPtr), a0); }
  public static void VectorSettings_disableClamping(HandleRef a0) { NativeHeap.Invoke("VectorSettings_disableClamping", typeof(void), a0); }
  public static void VectorSettings_disableLengthFiltering(HandleRef a0) { NativeHeap.Invoke("VectorSettings_disableLengthFiltering", typeof(void), a0); }
  public static void VectorSettings_setAnisotropicScaleFactor(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("VectorSettings_setAnisotropicScaleFactor", typeof(void), a0, a1, a2); }
  public static void VectorSettings_setClampingRange(HandleRef a0, double a1, double a2) { NativeHeap.Invoke("VectorSettings_setClampingRange", typeof(void), a0, a1, a2); }
  public static void VectorSettings_setLengthFilteringRange(HandleRef a0, double a1, double a2) { NativeHeap.Invoke("VectorSettings_setLengthFilteringRange", typeof(void), a0, a1, a2); }
  public static void VectorSettings_setScaleFactor(HandleRef a0, int a1, double a2) { NativeHeap.Invoke("VectorSettings_setScaleFactor", typeof(void), a0, a1, a2); }
  public static double ViewerPropertyHandler_animatedCuttingPlaneDistancePerFrame(HandleRef a0) { return (double)NativeHeap.Invoke("ViewerPropertyHandler_animatedCuttingPlaneDistancePerFrame", typeof(double), a0); }
  public static int ViewerPropertyHandler_animatedCuttingPlaneIndex(HandleRef a0) { return (int)NativeHeap.Invoke("ViewerPropertyHandler_animatedCuttingPlaneIndex", typeof(int), a0); }
  public static int ViewerPropertyHandler_animatedCuttingPlaneNumberOfFrames(HandleRef a0) { return (int)NativeHeap.Invoke("ViewerPropertyHandler_animatedCuttingPlaneNumberOfFrames", typeof(int), a0); }
  public static double ViewerPropertyHandler_defaultFramesPerSecond(HandleRef a0) { return (double)NativeHeap.Invoke("ViewerPropertyHandler_defaultFramesPerSecond", typeof(double), a0); }
  public static int ViewerPropertyHandler_firstFrameDelay(HandleRef a0) { return (int)NativeHeap.Invoke("ViewerPropertyHandler_firstFrameDelay", typeof(int), a0); }
  public static IntPtr ViewerPropertyHandler_haloColor(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ViewerPropertyHandler_haloColor", typeof(IntPtr), a0); }
  public static bool ViewerPropertyHandler_hasStartAnimation(HandleRef a0) { return (bool)NativeHeap.Invoke("ViewerPropertyHandler_hasStartAnimation", typeof(bool), a0); }
  public static bool ViewerPropertyHandler_isValidPropertySet(HandleRef a0) { return (bool)NativeHeap.Invoke("ViewerPropertyHandler_isValidPropertySet", typeof(bool), a0); }
  public static int ViewerPropertyHandler_lastFrameDelay(HandleRef a0) { return (int)NativeHeap.Invoke("ViewerPropertyHandler_lastFrameDelay", typeof(int), a0); }
  public static int ViewerPropertyHandler_numberOfParticleTraceAnimationSteps(HandleRef a0) { return (int)NativeHeap.Invoke("ViewerPropertyHandler_numberOfParticleTraceAnimationSteps", typeof(int), a0); }
  public static IntPtr ViewerPropertyHandler_propertySetClassType() { return (IntPtr)NativeHeap.Invoke("ViewerPropertyHandler_propertySetClassType", typeof(IntPtr)); }
  public static IntPtr ViewerPropertyHandler_propertyValue(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("ViewerPropertyHandler_propertyValue", typeof(IntPtr), a0, a1); }
  public static void ViewerPropertyHandler_setAnimatedCuttingPlaneDistancePerFrame(HandleRef a0, double a1) { NativeHeap.Invoke("ViewerPropertyHandler_setAnimatedCuttingPlaneDistancePerFrame", typeof(void), a0, a1); }
  public static void ViewerPropertyHandler_setAnimatedCuttingPlaneIndex(HandleRef a0, int a1) { NativeHeap.Invoke("ViewerPropertyHandler_setAnimatedCuttingPlaneIndex", typeof(void), a0, a1); }
  public static void ViewerPropertyHandler_setAnimatedCuttingPlaneNumberOfFrames(HandleRef a0, int a1) { NativeHeap.Invoke("ViewerPropertyHandler_setAnimatedCuttingPlaneNumberOfFrames", typeof(void), a0, a1); }
  public static void ViewerPropertyHandler_setDefaultFramesPerSecond(HandleRef a0, double a1) { NativeHeap.Invoke("ViewerPropertyHandler_setDefaultFramesPerSecond", typeof(void), a0, a1); }
  public static void ViewerPropertyHandler_setFirstFrameDelay(HandleRef a0, int a1) { NativeHeap.Invoke("ViewerPropertyHandler_setFirstFrameDelay", typeof(void), a0, a1); }
  public static void ViewerPropertyHandler_setHaloColor(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ViewerPropertyHandler_setHaloColor", typeof(void), a0, a1); }
  public static void ViewerPropertyHandler_setLastFrameDelay(HandleRef a0, int a1) { NativeHeap.Invoke("ViewerPropertyHandler_setLastFrameDelay", typeof(void), a0, a1); }
  public static void ViewerPropertyHandler_setNumberOfParticleTraceAnimationSteps(HandleRef a0, int a1) { NativeHeap.Invoke("ViewerPropertyHandler_setNumberOfParticleTraceAnimationSteps", typeof(void), a0, a1); }
  public static void ViewerPropertyHandler_setPropertyValue(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("ViewerPropertyHandler_setPropertyValue", typeof(void), a0, a1, a2); }
  public static void ViewerPropertyHandler_setStartAnimation(HandleRef a0, bool a1) { NativeHeap.Invoke("ViewerPropertyHandler_setStartAnimation", typeof(void), a0, a1); }
  public static void ViewerPropertyHandler_setViewTitle(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ViewerPropertyHandler_setViewTitle", typeof(void), a0, a1); }
  public static IntPtr ViewerPropertyHandler_viewTitle(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ViewerPropertyHandler_viewTitle", typeof(IntPtr), a0); }
  public static bool VisualizationPartQuery_HasLines_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VisualizationPartQuery_HasLines_get", typeof(bool), a0); }
  public static bool VisualizationPartQuery_HasPoints_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VisualizationPartQuery_HasPoints_get", typeof(bool), a0); }
  public static bool VisualizationPartQuery_HasTriangles_get(HandleRef a0) { return (bool)NativeHeap.Invoke("VisualizationPartQuery_HasTriangles_get", typeof(bool), a0); }
  public static void VisualizationPartQuery_fringesLegendTextureImage(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VisualizationPartQuery_fringesLegendTextureImage", typeof(void), a0, a1); }
  public static void VisualizationPartQuery_outlineEdges(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VisualizationPartQuery_outlineEdges", typeof(void), a0, a1); }
  public static void VisualizationPartQuery_visibleElementSurfaces(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("VisualizationPartQuery_visibleElementSurfaces", typeof(void), a0, a1, a2); }
  public static void VisualizationPartQuery_visibleElements(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VisualizationPartQuery_visibleElements", typeof(void), a0, a1); }
  public static void VisualizationPartQuery_visibleIndexedLines(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("VisualizationPartQuery_visibleIndexedLines", typeof(void), a0, a1, a2); }
  public static void VisualizationPartQuery_visibleIndexedTriangles(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("VisualizationPartQuery_visibleIndexedTriangles", typeof(void), a0, a1, a2); }
  public static void VisualizationPartQuery_visibleNodes(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VisualizationPartQuery_visibleNodes", typeof(void), a0, a1); }
  public static void VisualizationPartQuery_visibleNodesNormals(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VisualizationPartQuery_visibleNodesNormals", typeof(void), a0, a1); }
  public static void VisualizationPartQuery_visibleNodesTextureCoordinates(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VisualizationPartQuery_visibleNodesTextureCoordinates", typeof(void), a0, a1); }
  public static void VisualizationPartQuery_visiblePoints(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VisualizationPartQuery_visiblePoints", typeof(void), a0, a1); }
  public static void VisualizationPartQuery_visibleTriangles(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("VisualizationPartQuery_visibleTriangles", typeof(void), a0, a1); }
  public static uint VisualizationParticleTraceQuery_GroupCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("VisualizationParticleTraceQuery_GroupCount_get", typeof(uint), a0); }
  public static void VisualizationParticleTraceQuery_traceData(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("VisualizationParticleTraceQuery_traceData", typeof(void), a0, a1, a2); }
  public static void delete_BackgroundPropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_BackgroundPropertyHandler", typeof(void), a0); }
  public static void delete_BulkCalculation(HandleRef a0) { NativeHeap.Invoke("delete_BulkCalculation", typeof(void), a0); }
  public static void delete_BulkValues(HandleRef a0) { NativeHeap.Invoke("delete_BulkValues", typeof(void), a0); }
  public static void delete_BulkValuesArr(HandleRef a0) { NativeHeap.Invoke("delete_BulkValuesArr", typeof(void), a0); }
  public static void delete_CameraPropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_CameraPropertyHandler", typeof(void), a0); }
  public static void delete_ColorMapper(HandleRef a0) { NativeHeap.Invoke("delete_ColorMapper", typeof(void), a0); }
  public static void delete_ColorMapperContinuousPropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_ColorMapperContinuousPropertyHandler", typeof(void), a0); }
  public static void delete_ContourLines(HandleRef a0) { NativeHeap.Invoke("delete_ContourLines", typeof(void), a0); }
  public static void delete_CustomResultFunction(HandleRef a0) { NativeHeap.Invoke("delete_CustomResultFunction", typeof(void), a0); }
  public static void delete_CustomResultGenerator(HandleRef a0) { NativeHeap.Invoke("delete_CustomResultGenerator", typeof(void), a0); }
  public static void delete_CustomResultGenerator_InputDataResults(HandleRef a0) { NativeHeap.Invoke("delete_CustomResultGenerator_InputDataResults", typeof(void), a0); }
  public static void delete_CustomResultGenerator_OutputDataResult(HandleRef a0) { NativeHeap.Invoke("delete_CustomResultGenerator_OutputDataResult", typeof(void), a0); }
  public static void delete_CuttingPlane(HandleRef a0) { NativeHeap.Invoke("delete_CuttingPlane", typeof(void), a0); }
  public static void delete_CuttingPlaneAnimation(HandleRef a0) { NativeHeap.Invoke("delete_CuttingPlaneAnimation", typeof(void), a0); }
  public static void delete_CuttingPlaneData(HandleRef a0) { NativeHeap.Invoke("delete_CuttingPlaneData", typeof(void), a0); }
  public static void delete_CuttingPlanePropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_CuttingPlanePropertyHandler", typeof(void), a0); }
  public static void delete_DataElementSet(HandleRef a0) { NativeHeap.Invoke("delete_DataElementSet", typeof(void), a0); }
  public static void delete_DataElementSetGenerator(HandleRef a0) { NativeHeap.Invoke("delete_DataElementSetGenerator", typeof(void), a0); }
  public static void delete_DataElementSetItem(HandleRef a0) { NativeHeap.Invoke("delete_DataElementSetItem", typeof(void), a0); }
  public static void delete_DataElements(HandleRef a0) { NativeHeap.Invoke("delete_DataElements", typeof(void), a0); }
  public static void delete_DataGeometry(HandleRef a0) { NativeHeap.Invoke("delete_DataGeometry", typeof(void), a0); }
  public static void delete_DataNodeSet(HandleRef a0) { NativeHeap.Invoke("delete_DataNodeSet", typeof(void), a0); }
  public static void delete_DataNodeSetGenerator(HandleRef a0) { NativeHeap.Invoke("delete_DataNodeSetGenerator", typeof(void), a0); }
  public static void delete_DataNodeSetItem(HandleRef a0) { NativeHeap.Invoke("delete_DataNodeSetItem", typeof(void), a0); }
  public static void delete_DataNodes(HandleRef a0) { NativeHeap.Invoke("delete_DataNodes", typeof(void), a0); }
  public static void delete_DataPart(HandleRef a0) { NativeHeap.Invoke("delete_DataPart", typeof(void), a0); }
  public static void delete_DataPartDisplacement(HandleRef a0) { NativeHeap.Invoke("delete_DataPartDisplacement", typeof(void), a0); }
  public static void delete_DataPartScalar(HandleRef a0) { NativeHeap.Invoke("delete_DataPartScalar", typeof(void), a0); }
  public static void delete_DataPartSymmetricTensor(HandleRef a0) { NativeHeap.Invoke("delete_DataPartSymmetricTensor", typeof(void), a0); }
  public static void delete_DataPartVector(HandleRef a0) { NativeHeap.Invoke("delete_DataPartVector", typeof(void), a0); }
  public static void delete_DataPartVisibility(HandleRef a0) { NativeHeap.Invoke("delete_DataPartVisibility", typeof(void), a0); }
  public static void delete_DataReader(HandleRef a0) { NativeHeap.Invoke("delete_DataReader", typeof(void), a0); }
  public static void delete_DataResultDisplacement(HandleRef a0) { NativeHeap.Invoke("delete_DataResultDisplacement", typeof(void), a0); }
  public static void delete_DataResultDisplacementPtrArr(HandleRef a0) { NativeHeap.Invoke("delete_DataResultDisplacementPtrArr", typeof(void), a0); }
  public static void delete_DataResultGroup(HandleRef a0) { NativeHeap.Invoke("delete_DataResultGroup", typeof(void), a0); }
  public static void delete_DataResultScalar(HandleRef a0) { NativeHeap.Invoke("delete_DataResultScalar", typeof(void), a0); }
  public static void delete_DataResultScalarPtrArr(HandleRef a0) { NativeHeap.Invoke("delete_DataResultScalarPtrArr", typeof(void), a0); }
  public static void delete_DataResultSymmetricTensor(HandleRef a0) { NativeHeap.Invoke("delete_DataResultSymmetricTensor", typeof(void), a0); }
  public static void delete_DataResultSymmetricTensorPtrArr(HandleRef a0) { NativeHeap.Invoke("delete_DataResultSymmetricTensorPtrArr", typeof(void), a0); }
  public static void delete_DataResultTransformation(HandleRef a0) { NativeHeap.Invoke("delete_DataResultTransformation", typeof(void), a0); }
  public static void delete_DataResultVector(HandleRef a0) { NativeHeap.Invoke("delete_DataResultVector", typeof(void), a0); }
  public static void delete_DataResultVectorPtrArr(HandleRef a0) { NativeHeap.Invoke("delete_DataResultVectorPtrArr", typeof(void), a0); }
  public static void delete_DataResultVisibility(HandleRef a0) { NativeHeap.Invoke("delete_DataResultVisibility", typeof(void), a0); }
  public static void delete_DataSource(HandleRef a0) { NativeHeap.Invoke("delete_DataSource", typeof(void), a0); }
  public static void delete_DataSourceDirectory(HandleRef a0) { NativeHeap.Invoke("delete_DataSourceDirectory", typeof(void), a0); }
  public static void delete_DataSourceInterface(HandleRef a0) { NativeHeap.Invoke("delete_DataSourceInterface", typeof(void), a0); }
  public static void delete_DataSourceMemory(HandleRef a0) { NativeHeap.Invoke("delete_DataSourceMemory", typeof(void), a0); }
  public static void delete_DataSourceReader(HandleRef a0) { NativeHeap.Invoke("delete_DataSourceReader", typeof(void), a0); }
  public static void delete_DataSourceVTF(HandleRef a0) { NativeHeap.Invoke("delete_DataSourceVTF", typeof(void), a0); }
  public static void delete_DataSourceVTFx(HandleRef a0) { NativeHeap.Invoke("delete_DataSourceVTFx", typeof(void), a0); }
  public static void delete_DataState(HandleRef a0) { NativeHeap.Invoke("delete_DataState", typeof(void), a0); }
  public static void delete_DataStateSpec(HandleRef a0) { NativeHeap.Invoke("delete_DataStateSpec", typeof(void), a0); }
  public static void delete_DisplacementSettings(HandleRef a0) { NativeHeap.Invoke("delete_DisplacementSettings", typeof(void), a0); }
  public static void delete_Element(HandleRef a0) { NativeHeap.Invoke("delete_Element", typeof(void), a0); }
  public static void delete_ElementUserPropertyInfo(HandleRef a0) { NativeHeap.Invoke("delete_ElementUserPropertyInfo", typeof(void), a0); }
  public static void delete_HitItem(HandleRef a0) { NativeHeap.Invoke("delete_HitItem", typeof(void), a0); }
  public static void delete_HitItemArr(HandleRef a0) { NativeHeap.Invoke("delete_HitItemArr", typeof(void), a0); }
  public static void delete_HitItemCollection(HandleRef a0) { NativeHeap.Invoke("delete_HitItemCollection", typeof(void), a0); }
  public static void delete_InputProperty(HandleRef a0) { NativeHeap.Invoke("delete_InputProperty", typeof(void), a0); }
  public static void delete_Isosurface(HandleRef a0) { NativeHeap.Invoke("delete_Isosurface", typeof(void), a0); }
  public static void delete_IsosurfaceData(HandleRef a0) { NativeHeap.Invoke("delete_IsosurfaceData", typeof(void), a0); }
  public static void delete_IsosurfacePropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_IsosurfacePropertyHandler", typeof(void), a0); }
  public static void delete_Isovolume(HandleRef a0) { NativeHeap.Invoke("delete_Isovolume", typeof(void), a0); }
  public static void delete_IsovolumeData(HandleRef a0) { NativeHeap.Invoke("delete_IsovolumeData", typeof(void), a0); }
  public static void delete_IsovolumePropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_IsovolumePropertyHandler", typeof(void), a0); }
  public static void delete_MirrorSettings(HandleRef a0) { NativeHeap.Invoke("delete_MirrorSettings", typeof(void), a0); }
  public static void delete_MirrorSettingsPropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_MirrorSettingsPropertyHandler", typeof(void), a0); }
  public static void delete_ModeShapeAnimation(HandleRef a0) { NativeHeap.Invoke("delete_ModeShapeAnimation", typeof(void), a0); }
  public static void delete_ModelSettings(HandleRef a0) { NativeHeap.Invoke("delete_ModelSettings", typeof(void), a0); }
  public static void delete_ModelSpec(HandleRef a0) { NativeHeap.Invoke("delete_ModelSpec", typeof(void), a0); }
  public static void delete_OverlayColorLegend(HandleRef a0) { NativeHeap.Invoke("delete_OverlayColorLegend", typeof(void), a0); }
  public static void delete_OverlayColorLegendPropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_OverlayColorLegendPropertyHandler", typeof(void), a0); }
  public static void delete_OverlayImagePropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_OverlayImagePropertyHandler", typeof(void), a0); }
  public static void delete_PartHitItems(HandleRef a0) { NativeHeap.Invoke("delete_PartHitItems", typeof(void), a0); }
  public static void delete_PartHitItemsArr(HandleRef a0) { NativeHeap.Invoke("delete_PartHitItemsArr", typeof(void), a0); }
  public static void delete_PartInfo(HandleRef a0) { NativeHeap.Invoke("delete_PartInfo", typeof(void), a0); }
  public static void delete_PartInfoArr(HandleRef a0) { NativeHeap.Invoke("delete_PartInfoArr", typeof(void), a0); }
  public static void delete_PartSettings(HandleRef a0) { NativeHeap.Invoke("delete_PartSettings", typeof(void), a0); }
  public static void delete_PartSettingsIterator(HandleRef a0) { NativeHeap.Invoke("delete_PartSettingsIterator", typeof(void), a0); }
  public static void delete_PartSettingsPropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_PartSettingsPropertyHandler", typeof(void), a0); }
  public static void delete_PartSettingsTexture(HandleRef a0) { NativeHeap.Invoke("delete_PartSettingsTexture", typeof(void), a0); }
  public static void delete_ParticleTraceData(HandleRef a0) { NativeHeap.Invoke("delete_ParticleTraceData", typeof(void), a0); }
  public static void delete_ParticleTraceDataArr(HandleRef a0) { NativeHeap.Invoke("delete_ParticleTraceDataArr", typeof(void), a0); }
  public static void delete_ParticleTraceGroup(HandleRef a0) { NativeHeap.Invoke("delete_ParticleTraceGroup", typeof(void), a0); }
  public static void delete_ParticleTraceGroupPropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_ParticleTraceGroupPropertyHandler", typeof(void), a0); }
  public static void delete_Progress(HandleRef a0) { NativeHeap.Invoke("delete_Progress", typeof(void), a0); }
  public static void delete_PropertyApplierPlot2d(HandleRef a0) { NativeHeap.Invoke("delete_PropertyApplierPlot2d", typeof(void), a0); }
  public static void delete_PropertyApplierVTFx(HandleRef a0) { NativeHeap.Invoke("delete_PropertyApplierVTFx", typeof(void), a0); }
  public static void delete_ResultCalculatorParams(HandleRef a0) { NativeHeap.Invoke("delete_ResultCalculatorParams", typeof(void), a0); }
  public static void delete_ResultInfo(HandleRef a0) { NativeHeap.Invoke("delete_ResultInfo", typeof(void), a0); }
  public static void delete_ResultInfoArr(HandleRef a0) { NativeHeap.Invoke("delete_ResultInfoArr", typeof(void), a0); }
  public static void delete_ResultsQuery(HandleRef a0) { NativeHeap.Invoke("delete_ResultsQuery", typeof(void), a0); }
  public static void delete_ResultsQueryItemArr(HandleRef a0) { NativeHeap.Invoke("delete_ResultsQueryItemArr", typeof(void), a0); }
  public static void delete_ResultsQueryResultArr(HandleRef a0) { NativeHeap.Invoke("delete_ResultsQueryResultArr", typeof(void), a0); }
  public static void delete_ResultsQueryResultPosition(HandleRef a0) { NativeHeap.Invoke("delete_ResultsQueryResultPosition", typeof(void), a0); }
  public static void delete_ResultsQueryResultPositionArr(HandleRef a0) { NativeHeap.Invoke("delete_ResultsQueryResultPositionArr", typeof(void), a0); }
  public static void delete_ScalarSettings(HandleRef a0) { NativeHeap.Invoke("delete_ScalarSettings", typeof(void), a0); }
  public static void delete_ScalarSettingsPropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_ScalarSettingsPropertyHandler", typeof(void), a0); }
  public static void delete_SectionCategoryInfo(HandleRef a0) { NativeHeap.Invoke("delete_SectionCategoryInfo", typeof(void), a0); }
  public static void delete_SectionCategoryInfoArr(HandleRef a0) { NativeHeap.Invoke("delete_SectionCategoryInfoArr", typeof(void), a0); }
  public static void delete_SectionGroupInfo(HandleRef a0) { NativeHeap.Invoke("delete_SectionGroupInfo", typeof(void), a0); }
  public static void delete_SectionGroupInfoArr(HandleRef a0) { NativeHeap.Invoke("delete_SectionGroupInfoArr", typeof(void), a0); }
  public static void delete_SectionInfo(HandleRef a0) { NativeHeap.Invoke("delete_SectionInfo", typeof(void), a0); }
  public static void delete_SectionInfoArr(HandleRef a0) { NativeHeap.Invoke("delete_SectionInfoArr", typeof(void), a0); }
  public static void delete_SetInfo(HandleRef a0) { NativeHeap.Invoke("delete_SetInfo", typeof(void), a0); }
  public static void delete_SetInfoArr(HandleRef a0) { NativeHeap.Invoke("delete_SetInfoArr", typeof(void), a0); }
  public static void delete_SimulationInfo(HandleRef a0) { NativeHeap.Invoke("delete_SimulationInfo", typeof(void), a0); }
  public static void delete_Situation(HandleRef a0) { NativeHeap.Invoke("delete_Situation", typeof(void), a0); }
  public static void delete_StateGroupInfo(HandleRef a0) { NativeHeap.Invoke("delete_StateGroupInfo", typeof(void), a0); }
  public static void delete_StateGroupInfoArr(HandleRef a0) { NativeHeap.Invoke("delete_StateGroupInfoArr", typeof(void), a0); }
  public static void delete_StateInfo(HandleRef a0) { NativeHeap.Invoke("delete_StateInfo", typeof(void), a0); }
  public static void delete_StateInfoArr(HandleRef a0) { NativeHeap.Invoke("delete_StateInfoArr", typeof(void), a0); }
  public static void delete_SurfacePathQuery(HandleRef a0) { NativeHeap.Invoke("delete_SurfacePathQuery", typeof(void), a0); }
  public static void delete_SymmetricTensor(HandleRef a0) { NativeHeap.Invoke("delete_SymmetricTensor", typeof(void), a0); }
  public static void delete_SymmetricTensorArr(HandleRef a0) { NativeHeap.Invoke("delete_SymmetricTensorArr", typeof(void), a0); }
  public static void delete_UnstructGridComponent(HandleRef a0) { NativeHeap.Invoke("delete_UnstructGridComponent", typeof(void), a0); }
  public static void delete_UnstructGridModel(HandleRef a0) { NativeHeap.Invoke("delete_UnstructGridModel", typeof(void), a0); }
  public static void delete_VTFxFileBrowser(HandleRef a0) { NativeHeap.Invoke("delete_VTFxFileBrowser", typeof(void), a0); }
  public static void delete_VTFxMemoryFile(HandleRef a0) { NativeHeap.Invoke("delete_VTFxMemoryFile", typeof(void), a0); }
  public static void delete_VectorSettings(HandleRef a0) { NativeHeap.Invoke("delete_VectorSettings", typeof(void), a0); }
  public static void delete_VectorSettingsPropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_VectorSettingsPropertyHandler", typeof(void), a0); }
  public static void delete_ViewerPropertyHandler(HandleRef a0) { NativeHeap.Invoke("delete_ViewerPropertyHandler", typeof(void), a0); }
  public static void delete_VisualizationPartQuery(HandleRef a0) { NativeHeap.Invoke("delete_VisualizationPartQuery", typeof(void), a0); }
  public static void delete_VisualizationParticleTraceQuery(HandleRef a0) { NativeHeap.Invoke("delete_VisualizationParticleTraceQuery", typeof(void), a0); }
  public static IntPtr new_BackgroundPropertyHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_BackgroundPropertyHandler", typeof(IntPtr), a0); }
  public static IntPtr new_BulkCalculation(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("new_BulkCalculation", typeof(IntPtr), a0, a1); }
  public static IntPtr new_BulkValues() { return (IntPtr)NativeHeap.Invoke("new_BulkValues", typeof(IntPtr)); }
  public static IntPtr new_CameraPropertyHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_CameraPropertyHandler", typeof(IntPtr), a0); }
  public static IntPtr new_ColorMapperContinuousPropertyHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_ColorMapperContinuousPropertyHandler", typeof(IntPtr), a0); }
  public static IntPtr new_CustomResultFunction() { return (IntPtr)NativeHeap.Invoke("new_CustomResultFunction", typeof(IntPtr)); }
  public static IntPtr new_CustomResultGenerator_InputDataResults() { return (IntPtr)NativeHeap.Invoke("new_CustomResultGenerator_InputDataResults", typeof(IntPtr)); }
  public static IntPtr new_CustomResultGenerator_OutputDataResult() { return (IntPtr)NativeHeap.Invoke("new_CustomResultGenerator_OutputDataResult", typeof(IntPtr)); }
  public static IntPtr new_CustomResultGenerator__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_CustomResultGenerator__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_CustomResultGenerator__SWIG_1(uint a0) { return (IntPtr)NativeHeap.Invoke("new_CustomResultGenerator__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_CuttingPlane() { return (IntPtr)NativeHeap.Invoke("new_CuttingPlane", typeof(IntPtr)); }
  public static IntPtr new_CuttingPlaneAnimation(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("new_CuttingPlaneAnimation", typeof(IntPtr), a0, a1); }
  public static IntPtr new_CuttingPlaneData() { return (IntPtr)NativeHeap.Invoke("new_CuttingPlaneData", typeof(IntPtr)); }
  public static IntPtr new_CuttingPlanePropertyHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_CuttingPlanePropertyHandler", typeof(IntPtr), a0); }
  public static IntPtr new_DataElementSetGenerator(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("new_DataElementSetGenerator", typeof(IntPtr), a0, a1); }
  public static IntPtr new_DataElementSetItem__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_DataElementSetItem__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_DataElementSetItem__SWIG_1(int a0, int a1, uint a2) { return (IntPtr)NativeHeap.Invoke("new_DataElementSetItem__SWIG_1", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr new_DataElementSetItem__SWIG_2(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_DataElementSetItem__SWIG_2", typeof(IntPtr), a0); }
  public static IntPtr new_DataElementSet__SWIG_0(int a0) { return (IntPtr)NativeHeap.Invoke("new_DataElementSet__SWIG_0", typeof(IntPtr), a0); }
  public static IntPtr new_DataElementSet__SWIG_1(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("new_DataElementSet__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr new_DataElements(bool a0, uint a1) { return (IntPtr)NativeHeap.Invoke("new_DataElements", typeof(IntPtr), a0, a1); }
  public static IntPtr new_DataGeometry() { return (IntPtr)NativeHeap.Invoke("new_DataGeometry", typeof(IntPtr)); }
  public static IntPtr new_DataNodeSet(int a0) { return (IntPtr)NativeHeap.Invoke("new_DataNodeSet", typeof(IntPtr), a0); }
  public static IntPtr new_DataNodeSetGenerator(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("new_DataNodeSetGenerator", typeof(IntPtr), a0, a1); }
  public static IntPtr new_DataNodeSetItem__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_DataNodeSetItem__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_DataNodeSetItem__SWIG_1(int a0, int a1, uint a2) { return (IntPtr)NativeHeap.Invoke("new_DataNodeSetItem__SWIG_1", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr new_DataNodeSetItem__SWIG_2(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_DataNodeSetItem__SWIG_2", typeof(IntPtr), a0); }
  public static IntPtr new_DataNodes(bool a0) { return (IntPtr)NativeHeap.Invoke("new_DataNodes", typeof(IntPtr), a0); }
  public static IntPtr new_DataPart(int a0) { return (IntPtr)NativeHeap.Invoke("new_DataPart", typeof(IntPtr), a0); }
  public static IntPtr new_DataPartDisplacement() { return (IntPtr)NativeHeap.Invoke("new_DataPartDisplacement", typeof(IntPtr)); }
  public static IntPtr new_DataPartScalar() { return (IntPtr)NativeHeap.Invoke("new_DataPartScalar", typeof(IntPtr)); }
  public static IntPtr new_DataPartSymmetricTensor() { return (IntPtr)NativeHeap.Invoke("new_DataPartSymmetricTensor", typeof(IntPtr)); }
  public static IntPtr new_DataPartVector() { return (IntPtr)NativeHeap.Invoke("new_DataPartVector", typeof(IntPtr)); }
  public static IntPtr new_DataPartVisibility() { return (IntPtr)NativeHeap.Invoke("new_DataPartVisibility", typeof(IntPtr)); }
  public static IntPtr new_DataReader() { return (IntPtr)NativeHeap.Invoke("new_DataReader", typeof(IntPtr)); }
  public static IntPtr new_DataResultDisplacement(int a0) { return (IntPtr)NativeHeap.Invoke("new_DataResultDisplacement", typeof(IntPtr), a0); }
  public static IntPtr new_DataResultScalar(int a0, int a1) { return (IntPtr)NativeHeap.Invoke("new_DataResultScalar", typeof(IntPtr), a0, a1); }
  public static IntPtr new_DataResultSymmetricTensor(int a0, int a1) { return (IntPtr)NativeHeap.Invoke("new_DataResultSymmetricTensor", typeof(IntPtr), a0, a1); }
  public static IntPtr new_DataResultSymmetricTensorPtrArr__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_DataResultSymmetricTensorPtrArr__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_DataResultSymmetricTensorPtrArr__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_DataResultSymmetricTensorPtrArr__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_DataResultSymmetricTensorPtrArr__SWIG_2(int a0) { return (IntPtr)NativeHeap.Invoke("new_DataResultSymmetricTensorPtrArr__SWIG_2", typeof(IntPtr), a0); }
  public static IntPtr new_DataResultTransformation() { return (IntPtr)NativeHeap.Invoke("new_DataResultTransformation", typeof(IntPtr)); }
  public static IntPtr new_DataSourceMemory(int a0, uint a1) { return (IntPtr)NativeHeap.Invoke("new_DataSourceMemory", typeof(IntPtr), a0, a1); }
  public static IntPtr new_DataSourceReader(int a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_DataSourceReader", typeof(IntPtr), a0, a1); }
  public static IntPtr new_DataSourceVTF(int a0) { return (IntPtr)NativeHeap.Invoke("new_DataSourceVTF", typeof(IntPtr), a0); }
  public static IntPtr new_DataSourceVTFx(int a0) { return (IntPtr)NativeHeap.Invoke("new_DataSourceVTFx", typeof(IntPtr), a0); }
  public static IntPtr new_DataState(int a0, uint a1) { return (IntPtr)NativeHeap.Invoke("new_DataState", typeof(IntPtr), a0, a1); }
  public static IntPtr new_DataStateSpec() { return (IntPtr)NativeHeap.Invoke("new_DataStateSpec", typeof(IntPtr)); }
  public static IntPtr new_Element() { return (IntPtr)NativeHeap.Invoke("new_Element", typeof(IntPtr)); }
  public static IntPtr new_Isosurface() { return (IntPtr)NativeHeap.Invoke("new_Isosurface", typeof(IntPtr)); }
  public static IntPtr new_IsosurfaceData() { return (IntPtr)NativeHeap.Invoke("new_IsosurfaceData", typeof(IntPtr)); }
  public static IntPtr new_IsosurfacePropertyHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_IsosurfacePropertyHandler", typeof(IntPtr), a0); }
  public static IntPtr new_Isovolume() { return (IntPtr)NativeHeap.Invoke("new_Isovolume", typeof(IntPtr)); }
  public static IntPtr new_IsovolumeData() { return (IntPtr)NativeHeap.Invoke("new_IsovolumeData", typeof(IntPtr)); }
  public static IntPtr new_IsovolumePropertyHandler(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_IsovolumePropertyHandler", typeof(IntPtr), a0, a1); }
  public static IntPtr new_MirrorSettingsPropertyHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_MirrorSettingsPropertyHandler", typeof(IntPtr), a0); }
  public static IntPtr new_OverlayColorLegendPropertyHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_OverlayColorLegendPropertyHandler", typeof(IntPtr), a0); }
  public static IntPtr new_OverlayImagePropertyHandler(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_OverlayImagePropertyHandler", typeof(IntPtr), a0, a1); }
  public static IntPtr new_PartHitItems__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_PartHitItems__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_PartHitItems__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_PartHitItems__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_PartInfoArr__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_PartInfoArr__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_PartInfoArr__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_PartInfoArr__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_PartInfoArr__SWIG_2(int a0) { return (IntPtr)NativeHeap.Invoke("new_PartInfoArr__SWIG_2", typeof(IntPtr), a0); }
  public static IntPtr new_PartInfo__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_PartInfo__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_PartInfo__SWIG_1(int a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_PartInfo__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr new_PartInfo__SWIG_2(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_PartInfo__SWIG_2", typeof(IntPtr), a0); }
  public static IntPtr new_PartSettingsIterator__SWIG_0(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_PartSettingsIterator__SWIG_0", typeof(IntPtr), a0); }
  public static IntPtr new_PartSettingsIterator__SWIG_1(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("new_PartSettingsIterator__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr new_PartSettingsPropertyHandler(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_PartSettingsPropertyHandler", typeof(IntPtr), a0, a1); }
  public static IntPtr new_ParticleTraceData__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_ParticleTraceData__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_ParticleTraceData__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_ParticleTraceData__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_ParticleTraceGroupPropertyHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_ParticleTraceGroupPropertyHandler", typeof(IntPtr), a0); }
  public static IntPtr new_Progress() { return (IntPtr)NativeHeap.Invoke("new_Progress", typeof(IntPtr)); }
  public static IntPtr new_PropertyApplierPlot2d(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_PropertyApplierPlot2d", typeof(IntPtr), a0, a1); }
  public static IntPtr new_PropertyApplierVTFx(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_PropertyApplierVTFx", typeof(IntPtr), a0, a1); }
  public static IntPtr new_ResultCalculatorParams() { return (IntPtr)NativeHeap.Invoke("new_ResultCalculatorParams", typeof(IntPtr)); }
  public static IntPtr new_ResultInfoArr__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_ResultInfoArr__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_ResultInfoArr__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_ResultInfoArr__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_ResultInfoArr__SWIG_2(int a0) { return (IntPtr)NativeHeap.Invoke("new_ResultInfoArr__SWIG_2", typeof(IntPtr), a0); }
  public static IntPtr new_ResultInfo__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_ResultInfo__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_ResultInfo__SWIG_1(int a0, int a1, HandleRef a2, int a3) { return (IntPtr)NativeHeap.Invoke("new_ResultInfo__SWIG_1", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_ResultInfo__SWIG_2(int a0, int a1, HandleRef a2, int a3, int a4, int a5, int a6) { return (IntPtr)NativeHeap.Invoke("new_ResultInfo__SWIG_2", typeof(IntPtr), a0, a1, a2, a3, a4, a5, a6); }
  public static IntPtr new_ResultInfo__SWIG_3(int a0, int a1, HandleRef a2, int a3, HandleRef a4, HandleRef a5) { return (IntPtr)NativeHeap.Invoke("new_ResultInfo__SWIG_3", typeof(IntPtr), a0, a1, a2, a3, a4, a5); }
  public static IntPtr new_ResultInfo__SWIG_4(int a0, HandleRef a1, int a2, HandleRef a3, HandleRef a4) { return (IntPtr)NativeHeap.Invoke("new_ResultInfo__SWIG_4", typeof(IntPtr), a0, a1, a2, a3, a4); }
  public static IntPtr new_ResultInfo__SWIG_5(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_ResultInfo__SWIG_5", typeof(IntPtr), a0); }
  public static IntPtr new_ResultsQuery(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_ResultsQuery", typeof(IntPtr), a0); }
  public static IntPtr new_ScalarSettingsPropertyHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_ScalarSettingsPropertyHandler", typeof(IntPtr), a0); }
  public static IntPtr new_SimulationInfo__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_SimulationInfo__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_SimulationInfo__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_SimulationInfo__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_SurfacePathQuery(HandleRef a0, uint a1, int a2, HandleRef a3) { return (IntPtr)NativeHeap.Invoke("new_SurfacePathQuery", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_UnstructGridModel() { return (IntPtr)NativeHeap.Invoke("new_UnstructGridModel", typeof(IntPtr)); }
  public static IntPtr new_VTFxFileBrowser() { return (IntPtr)NativeHeap.Invoke("new_VTFxFileBrowser", typeof(IntPtr)); }
  public static IntPtr new_VTFxMemoryFile__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_VTFxMemoryFile__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_VTFxMemoryFile__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_VTFxMemoryFile__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_VectorSettingsPropertyHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_VectorSettingsPropertyHandler", typeof(IntPtr), a0); }
  public static IntPtr new_ViewerPropertyHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_ViewerPropertyHandler", typeof(IntPtr), a0); }
  public static IntPtr new_VisualizationPartQuery(HandleRef a0, uint a1, uint a2, int a3) { return (IntPtr)NativeHeap.Invoke("new_VisualizationPartQuery", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_VisualizationParticleTraceQuery(HandleRef a0, uint a1, uint a2) { return (IntPtr)NativeHeap.Invoke("new_VisualizationParticleTraceQuery", typeof(IntPtr), a0, a1, a2); }
}

}
