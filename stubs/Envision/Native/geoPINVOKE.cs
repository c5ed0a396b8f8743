// Stand-in for the native SelvaVan Geometry module (the geo DLL entry points the SWIG wrappers of
// Ixrivex.SelvaVan.Geometry call). Every entry point forwards to the managed NativeHeap; listed from the wrappers' call sites.
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Geometry {

/// <summary>
/// Every method unboxes what NativeHeap.Invoke returns. A null, or a boxed value of another type,
/// therefore throws NullReferenceException or InvalidCastException here, which a direct native call
/// with the same signature cannot do.
/// </summary>
public static class geoPINVOKE {
  /// <summary>
  /// Unlike the nested class SWIG generates, this one has no Set method and no pending-exception
  /// field of its own. Pending and Retrieve both defer to NativeHeap, so only exceptions NativeHeap
  /// records are seen.
  /// </summary>
  public class SWIGPendingException {
    public static bool Pending { get { return NativeHeap.PendingException != null; } }
    public static Exception Retrieve() { return NativeHeap.RetrievePendingException(); }
  }

  public static IntPtr DataGenerator_createArc(HandleRef a0, double a1, HandleRef a2, HandleRef a3, double a4, uint a5) { return (IntPtr)NativeHeap.Invoke("DataGenerator_createArc", typeof(IntPtr), a0, a1, a2, a3, a4, a5); }
  public static IntPtr DataGenerator_createBox(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("DataGenerator_createBox", typeof(IntPtr), a0, a1); }
  public static IntPtr DataGenerator_createCircle(HandleRef a0, double a1, HandleRef a2, uint a3) { return (IntPtr)NativeHeap.Invoke("DataGenerator_createCircle", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr DataGenerator_createCylinder(HandleRef a0, double a1, double a2, HandleRef a3, double a4, uint a5) { return (IntPtr)NativeHeap.Invoke("DataGenerator_createCylinder", typeof(IntPtr), a0, a1, a2, a3, a4, a5); }
  public static IntPtr DataGenerator_createLineSegments(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataGenerator_createLineSegments", typeof(IntPtr), a0); }
  public static IntPtr DataGenerator_createSphere(HandleRef a0, double a1, uint a2) { return (IntPtr)NativeHeap.Invoke("DataGenerator_createSphere", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr DataGenerator_createTriangles__SWIG_0(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("DataGenerator_createTriangles__SWIG_0", typeof(IntPtr), a0, a1); }
  public static IntPtr DataGenerator_createTriangles__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataGenerator_createTriangles__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr DataGenerator_createTriangles__SWIG_2(HandleRef a0, HandleRef a1, double a2) { return (IntPtr)NativeHeap.Invoke("DataGenerator_createTriangles__SWIG_2", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr DataGenerator_createTriangles__SWIG_3(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("DataGenerator_createTriangles__SWIG_3", typeof(IntPtr), a0, a1); }
  public static IntPtr DataIndexedPolylines_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataIndexedPolylines_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr DataIndexedTriangles_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataIndexedTriangles_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint DataPoints_PointCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataPoints_PointCount_get", typeof(uint), a0); }
  public static IntPtr DataPoints_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataPoints_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr DataPoints_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataPoints_castFromBaseClass", typeof(IntPtr), a0); }
  public static void DataPoints_removeAll(HandleRef a0) { NativeHeap.Invoke("DataPoints_removeAll", typeof(void), a0); }
  public static void DataPoints_setVertices__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPoints_setVertices__SWIG_0", typeof(void), a0, a1); }
  public static void DataPoints_setVertices__SWIG_1(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataPoints_setVertices__SWIG_1", typeof(void), a0, a1); }
  public static IntPtr DataPoints_vertices(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataPoints_vertices", typeof(IntPtr), a0); }
  public static IntPtr DataPoints_verticesAsDouble(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataPoints_verticesAsDouble", typeof(IntPtr), a0); }
  public static IntPtr DataTriangleFan_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataTriangleFan_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint DataTriangleFan_TriangleCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataTriangleFan_TriangleCount_get", typeof(uint), a0); }
  public static IntPtr DataTriangleFan_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataTriangleFan_castFromBaseClass", typeof(IntPtr), a0); }
  public static void DataTriangleFan_removeAll(HandleRef a0) { NativeHeap.Invoke("DataTriangleFan_removeAll", typeof(void), a0); }
  public static void DataTriangleFan_setVertices__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataTriangleFan_setVertices__SWIG_0", typeof(void), a0, a1); }
  public static void DataTriangleFan_setVertices__SWIG_1(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataTriangleFan_setVertices__SWIG_1", typeof(void), a0, a1); }
  public static IntPtr DataTriangleFan_vertices(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataTriangleFan_vertices", typeof(IntPtr), a0); }
  public static IntPtr DataTriangleFan_verticesAsDouble(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataTriangleFan_verticesAsDouble", typeof(IntPtr), a0); }
  public static IntPtr DataTriangleStrip_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("DataTriangleStrip_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint DataTriangleStrip_TriangleCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("DataTriangleStrip_TriangleCount_get", typeof(uint), a0); }
  public static IntPtr DataTriangleStrip_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataTriangleStrip_castFromBaseClass", typeof(IntPtr), a0); }
  public static void DataTriangleStrip_removeAll(HandleRef a0) { NativeHeap.Invoke("DataTriangleStrip_removeAll", typeof(void), a0); }
  public static void DataTriangleStrip_setVertices__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataTriangleStrip_setVertices__SWIG_0", typeof(void), a0, a1); }
  public static void DataTriangleStrip_setVertices__SWIG_1(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("DataTriangleStrip_setVertices__SWIG_1", typeof(void), a0, a1); }
  public static IntPtr DataTriangleStrip_vertices(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataTriangleStrip_vertices", typeof(IntPtr), a0); }
  public static IntPtr DataTriangleStrip_verticesAsDouble(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("DataTriangleStrip_verticesAsDouble", typeof(IntPtr), a0); }
  public static IntPtr Data_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Data_SWIGUpcast", typeof(IntPtr), a0); }
  public static float EffectColor_AmbientIntensity_get(HandleRef a0) { return (float)NativeHeap.Invoke("EffectColor_AmbientIntensity_get", typeof(float), a0); }
  public static void EffectColor_AmbientIntensity_set(HandleRef a0, float a1) { NativeHeap.Invoke("EffectColor_AmbientIntensity_set", typeof(void), a0, a1); }
  public static IntPtr EffectColor_Color_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectColor_Color_get", typeof(IntPtr), a0); }
  public static void EffectColor_Color_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("EffectColor_Color_set", typeof(void), a0, a1); }
  public static IntPtr EffectColor_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("EffectColor_SWIGUpcast", typeof(IntPtr), a0); }
  public static float EffectColor_SpecularIntensity_get(HandleRef a0) { return (float)NativeHeap.Invoke("EffectColor_SpecularIntensity_get", typeof(float), a0); }
  public static void EffectColor_SpecularIntensity_set(HandleRef a0, float a1) { NativeHeap.Invoke("EffectColor_SpecularIntensity_set", typeof(void), a0, a1); }
  public static IntPtr EffectColor_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectColor_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr EffectColor_clone(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectColor_clone", typeof(IntPtr), a0); }
  public static IntPtr EffectEyeLift_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("EffectEyeLift_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr EffectEyeLift_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectEyeLift_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr EffectEyeLift_clone(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectEyeLift_clone", typeof(IntPtr), a0); }
  public static float EffectFrontAndBackColor_AmbientIntensity_get(HandleRef a0) { return (float)NativeHeap.Invoke("EffectFrontAndBackColor_AmbientIntensity_get", typeof(float), a0); }
  public static void EffectFrontAndBackColor_AmbientIntensity_set(HandleRef a0, float a1) { NativeHeap.Invoke("EffectFrontAndBackColor_AmbientIntensity_set", typeof(void), a0, a1); }
  public static IntPtr EffectFrontAndBackColor_BackColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectFrontAndBackColor_BackColor_get", typeof(IntPtr), a0); }
  public static IntPtr EffectFrontAndBackColor_FrontColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectFrontAndBackColor_FrontColor_get", typeof(IntPtr), a0); }
  public static IntPtr EffectFrontAndBackColor_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("EffectFrontAndBackColor_SWIGUpcast", typeof(IntPtr), a0); }
  public static float EffectFrontAndBackColor_SpecularIntensity_get(HandleRef a0) { return (float)NativeHeap.Invoke("EffectFrontAndBackColor_SpecularIntensity_get", typeof(float), a0); }
  public static void EffectFrontAndBackColor_SpecularIntensity_set(HandleRef a0, float a1) { NativeHeap.Invoke("EffectFrontAndBackColor_SpecularIntensity_set", typeof(void), a0, a1); }
  public static IntPtr EffectFrontAndBackColor_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectFrontAndBackColor_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr EffectFrontAndBackColor_clone(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectFrontAndBackColor_clone", typeof(IntPtr), a0); }
  public static void EffectFrontAndBackColor_setColor(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("EffectFrontAndBackColor_setColor", typeof(void), a0, a1, a2); }
  public static float EffectFrontAndBackOpacity_BackOpacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("EffectFrontAndBackOpacity_BackOpacity_get", typeof(float), a0); }
  public static float EffectFrontAndBackOpacity_FrontOpacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("EffectFrontAndBackOpacity_FrontOpacity_get", typeof(float), a0); }
  public static IntPtr EffectFrontAndBackOpacity_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("EffectFrontAndBackOpacity_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr EffectFrontAndBackOpacity_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectFrontAndBackOpacity_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr EffectFrontAndBackOpacity_clone(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectFrontAndBackOpacity_clone", typeof(IntPtr), a0); }
  public static void EffectFrontAndBackOpacity_setOpacity(HandleRef a0, float a1, float a2) { NativeHeap.Invoke("EffectFrontAndBackOpacity_setOpacity", typeof(void), a0, a1, a2); }
  public static IntPtr EffectHalo_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("EffectHalo_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr EffectHalo_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectHalo_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr EffectHalo_clone(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectHalo_clone", typeof(IntPtr), a0); }
  public static bool EffectLighting_Lighting_get(HandleRef a0) { return (bool)NativeHeap.Invoke("EffectLighting_Lighting_get", typeof(bool), a0); }
  public static void EffectLighting_Lighting_set(HandleRef a0, bool a1) { NativeHeap.Invoke("EffectLighting_Lighting_set", typeof(void), a0, a1); }
  public static IntPtr EffectLighting_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("EffectLighting_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr EffectLighting_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectLighting_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr EffectLighting_clone(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectLighting_clone", typeof(IntPtr), a0); }
  public static IntPtr EffectLineWidth_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("EffectLineWidth_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint EffectLineWidth_Width_get(HandleRef a0) { return (uint)NativeHeap.Invoke("EffectLineWidth_Width_get", typeof(uint), a0); }
  public static void EffectLineWidth_Width_set(HandleRef a0, uint a1) { NativeHeap.Invoke("EffectLineWidth_Width_set", typeof(void), a0, a1); }
  public static IntPtr EffectLineWidth_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectLineWidth_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr EffectLineWidth_clone(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectLineWidth_clone", typeof(IntPtr), a0); }
  public static float EffectOpacity_Opacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("EffectOpacity_Opacity_get", typeof(float), a0); }
  public static void EffectOpacity_Opacity_set(HandleRef a0, float a1) { NativeHeap.Invoke("EffectOpacity_Opacity_set", typeof(void), a0, a1); }
  public static IntPtr EffectOpacity_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("EffectOpacity_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr EffectOpacity_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectOpacity_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr EffectOpacity_clone(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectOpacity_clone", typeof(IntPtr), a0); }
  public static IntPtr EffectPointSize_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("EffectPointSize_SWIGUpcast", typeof(IntPtr), a0); }
  public static uint EffectPointSize_Size_get(HandleRef a0) { return (uint)NativeHeap.Invoke("EffectPointSize_Size_get", typeof(uint), a0); }
  public static void EffectPointSize_Size_set(HandleRef a0, uint a1) { NativeHeap.Invoke("EffectPointSize_Size_set", typeof(void), a0, a1); }
  public static IntPtr EffectPointSize_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectPointSize_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr EffectPointSize_clone(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectPointSize_clone", typeof(IntPtr), a0); }
  public static IntPtr EffectPolygonOffset_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("EffectPolygonOffset_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr EffectPolygonOffset_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectPolygonOffset_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr EffectPolygonOffset_clone(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectPolygonOffset_clone", typeof(IntPtr), a0); }
  public static float EffectTexture_AmbientIntensity_get(HandleRef a0) { return (float)NativeHeap.Invoke("EffectTexture_AmbientIntensity_get", typeof(float), a0); }
  public static void EffectTexture_AmbientIntensity_set(HandleRef a0, float a1) { NativeHeap.Invoke("EffectTexture_AmbientIntensity_set", typeof(void), a0, a1); }
  public static IntPtr EffectTexture_BorderColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectTexture_BorderColor_get", typeof(IntPtr), a0); }
  public static void EffectTexture_BorderColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("EffectTexture_BorderColor_set", typeof(void), a0, a1); }
  public static IntPtr EffectTexture_Image_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectTexture_Image_get", typeof(IntPtr), a0); }
  public static void EffectTexture_Image_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("EffectTexture_Image_set", typeof(void), a0, a1); }
  public static int EffectTexture_MagnificationFilter_get(HandleRef a0) { return (int)NativeHeap.Invoke("EffectTexture_MagnificationFilter_get", typeof(int), a0); }
  public static void EffectTexture_MagnificationFilter_set(HandleRef a0, int a1) { NativeHeap.Invoke("EffectTexture_MagnificationFilter_set", typeof(void), a0, a1); }
  public static int EffectTexture_MinifyingFilter_get(HandleRef a0) { return (int)NativeHeap.Invoke("EffectTexture_MinifyingFilter_get", typeof(int), a0); }
  public static void EffectTexture_MinifyingFilter_set(HandleRef a0, int a1) { NativeHeap.Invoke("EffectTexture_MinifyingFilter_set", typeof(void), a0, a1); }
  public static IntPtr EffectTexture_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("EffectTexture_SWIGUpcast", typeof(IntPtr), a0); }
  public static float EffectTexture_SpecularIntensity_get(HandleRef a0) { return (float)NativeHeap.Invoke("EffectTexture_SpecularIntensity_get", typeof(float), a0); }
  public static void EffectTexture_SpecularIntensity_set(HandleRef a0, float a1) { NativeHeap.Invoke("EffectTexture_SpecularIntensity_set", typeof(void), a0, a1); }
  public static int EffectTexture_WrapMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("EffectTexture_WrapMode_get", typeof(int), a0); }
  public static void EffectTexture_WrapMode_set(HandleRef a0, int a1) { NativeHeap.Invoke("EffectTexture_WrapMode_set", typeof(void), a0, a1); }
  public static IntPtr EffectTexture_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectTexture_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr EffectTexture_clone(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("EffectTexture_clone", typeof(IntPtr), a0); }
  public static int Effect_EffectType_get(HandleRef a0) { return (int)NativeHeap.Invoke("Effect_EffectType_get", typeof(int), a0); }
  public static IntPtr Effect_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Effect_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool GeometryComponent_initialize(HandleRef a0) { return (bool)NativeHeap.Invoke("GeometryComponent_initialize", typeof(bool), a0); }
  public static bool GeometryComponent_isInitialized() { return (bool)NativeHeap.Invoke("GeometryComponent_isInitialized", typeof(bool)); }
  public static uint GeometryComponent_version() { return (uint)NativeHeap.Invoke("GeometryComponent_version", typeof(uint)); }
  public static IntPtr GeometryComponent_versionString() { return (IntPtr)NativeHeap.Invoke("GeometryComponent_versionString", typeof(IntPtr)); }
  public static uint GeometryModel_PartCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("GeometryModel_PartCount_get", typeof(uint), a0); }
  public static IntPtr GeometryModel_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("GeometryModel_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr GeometryModel_Transformation_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("GeometryModel_Transformation_get", typeof(IntPtr), a0); }
  public static void GeometryModel_Transformation_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("GeometryModel_Transformation_set", typeof(void), a0, a1); }
  public static void GeometryModel_addPart(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("GeometryModel_addPart", typeof(void), a0, a1); }
  public static IntPtr GeometryModel_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("GeometryModel_castFromBaseClass", typeof(IntPtr), a0); }
  public static bool GeometryModel_hasPart(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("GeometryModel_hasPart", typeof(bool), a0, a1); }
  public static bool GeometryModel_internal_exportGeometry(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("GeometryModel_internal_exportGeometry", typeof(bool), a0, a1); }
  public static IntPtr GeometryModel_part(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("GeometryModel_part", typeof(IntPtr), a0, a1); }
  public static IntPtr GeometryModel_partById(HandleRef a0, int a1) { return (IntPtr)NativeHeap.Invoke("GeometryModel_partById", typeof(IntPtr), a0, a1); }
  public static uint GeometryModel_partIndex(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("GeometryModel_partIndex", typeof(uint), a0, a1); }
  public static bool GeometryModel_polygonIntersect(HandleRef a0, HandleRef a1, HandleRef a2, bool a3, HandleRef a4) { return (bool)NativeHeap.Invoke("GeometryModel_polygonIntersect", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool GeometryModel_rayIntersect__SWIG_0(HandleRef a0, int a1, int a2, HandleRef a3, HandleRef a4) { return (bool)NativeHeap.Invoke("GeometryModel_rayIntersect__SWIG_0", typeof(bool), a0, a1, a2, a3, a4); }
  public static bool GeometryModel_rayIntersect__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return (bool)NativeHeap.Invoke("GeometryModel_rayIntersect__SWIG_1", typeof(bool), a0, a1, a2, a3); }
  public static bool GeometryModel_regionIntersect(HandleRef a0, int a1, int a2, uint a3, uint a4, HandleRef a5, bool a6, HandleRef a7) { return (bool)NativeHeap.Invoke("GeometryModel_regionIntersect", typeof(bool), a0, a1, a2, a3, a4, a5, a6, a7); }
  public static bool GeometryModel_regionIntersectPartItems(HandleRef a0, int a1, int a2, uint a3, uint a4, HandleRef a5, bool a6, HandleRef a7) { return (bool)NativeHeap.Invoke("GeometryModel_regionIntersectPartItems", typeof(bool), a0, a1, a2, a3, a4, a5, a6, a7); }
  public static void GeometryModel_removeAllParts(HandleRef a0) { NativeHeap.Invoke("GeometryModel_removeAllParts", typeof(void), a0); }
  public static void GeometryModel_removePart(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("GeometryModel_removePart", typeof(void), a0, a1); }
  public static uint GeometryModel_renderedPartCount(HandleRef a0) { return (uint)NativeHeap.Invoke("GeometryModel_renderedPartCount", typeof(uint), a0); }
  public static void GeometryModel_update(HandleRef a0, bool a1) { NativeHeap.Invoke("GeometryModel_update", typeof(void), a0, a1); }
  public static IntPtr HitItem_IntersectionPoint_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("HitItem_IntersectionPoint_get", typeof(IntPtr), a0); }
  public static void HitItem_IntersectionPoint_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("HitItem_IntersectionPoint_set", typeof(void), a0, a1); }
  public static uint HitItem_ItemIndex_get(HandleRef a0) { return (uint)NativeHeap.Invoke("HitItem_ItemIndex_get", typeof(uint), a0); }
  public static void HitItem_ItemIndex_set(HandleRef a0, uint a1) { NativeHeap.Invoke("HitItem_ItemIndex_set", typeof(void), a0, a1); }
  public static IntPtr HitItem_part(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("HitItem_part", typeof(IntPtr), a0); }
  public static void HitItem_setPart(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("HitItem_setPart", typeof(void), a0, a1); }
  public static uint PartCollection_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PartCollection_Count_get", typeof(uint), a0); }
  public static void PartCollection_addPart(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PartCollection_addPart", typeof(void), a0, a1); }
  public static IntPtr PartCollection_part(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("PartCollection_part", typeof(IntPtr), a0, a1); }
  public static IntPtr PartHitItemsArr_getitem(HandleRef a0, object a1) { return (IntPtr)NativeHeap.Invoke("PartHitItemsArr_getitem", typeof(IntPtr), a0, a1); }
  public static int PartHitItemsArr_size(HandleRef a0) { return (int)NativeHeap.Invoke("PartHitItemsArr_size", typeof(int), a0); }
  public static IntPtr PartHitItems_ItemIndexArr_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartHitItems_ItemIndexArr_get", typeof(IntPtr), a0); }
  public static IntPtr PartHitItems_part(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartHitItems_part", typeof(IntPtr), a0); }
  public static IntPtr PartHitItems_polylineSubIndexArr(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartHitItems_polylineSubIndexArr", typeof(IntPtr), a0); }
  public static IntPtr PartHitItems_vertexIndexArr(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartHitItems_vertexIndexArr", typeof(IntPtr), a0); }
  public static uint PartSettings_EffectCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PartSettings_EffectCount_get", typeof(uint), a0); }
  public static bool PartSettings_Intersectable_get(HandleRef a0) { return (bool)NativeHeap.Invoke("PartSettings_Intersectable_get", typeof(bool), a0); }
  public static void PartSettings_Intersectable_set(HandleRef a0, bool a1) { NativeHeap.Invoke("PartSettings_Intersectable_set", typeof(void), a0, a1); }
  public static IntPtr PartSettings_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool PartSettings_Visible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("PartSettings_Visible_get", typeof(bool), a0); }
  public static void PartSettings_Visible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("PartSettings_Visible_set", typeof(void), a0, a1); }
  public static IntPtr PartSettings_activeEffectColor(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_activeEffectColor", typeof(IntPtr), a0); }
  public static IntPtr PartSettings_activeEffectEyeLift(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_activeEffectEyeLift", typeof(IntPtr), a0); }
  public static IntPtr PartSettings_activeEffectFrontAndBackColor(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_activeEffectFrontAndBackColor", typeof(IntPtr), a0); }
  public static IntPtr PartSettings_activeEffectFrontAndBackOpacity(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_activeEffectFrontAndBackOpacity", typeof(IntPtr), a0); }
  public static IntPtr PartSettings_activeEffectHalo(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_activeEffectHalo", typeof(IntPtr), a0); }
  public static IntPtr PartSettings_activeEffectLighting(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_activeEffectLighting", typeof(IntPtr), a0); }
  public static IntPtr PartSettings_activeEffectLineWidth(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_activeEffectLineWidth", typeof(IntPtr), a0); }
  public static IntPtr PartSettings_activeEffectOpacity(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_activeEffectOpacity", typeof(IntPtr), a0); }
  public static IntPtr PartSettings_activeEffectPointSize(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_activeEffectPointSize", typeof(IntPtr), a0); }
  public static IntPtr PartSettings_activeEffectPolygonOffset(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_activeEffectPolygonOffset", typeof(IntPtr), a0); }
  public static IntPtr PartSettings_activeEffectTexture(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PartSettings_activeEffectTexture", typeof(IntPtr), a0); }
  public static void PartSettings_addEffect(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PartSettings_addEffect", typeof(void), a0, a1); }
  public static IntPtr PartSettings_effect(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("PartSettings_effect", typeof(IntPtr), a0, a1); }
  public static uint PartSettings_effectIndex(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("PartSettings_effectIndex", typeof(uint), a0, a1); }
  public static void PartSettings_removeAllEffects(HandleRef a0) { NativeHeap.Invoke("PartSettings_removeAllEffects", typeof(void), a0); }
  public static void PartSettings_removeEffect(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PartSettings_removeEffect", typeof(void), a0, a1); }
  public static IntPtr Part_BoundingBox_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Part_BoundingBox_get", typeof(IntPtr), a0); }
  public static int Part_Id_get(HandleRef a0) { return (int)NativeHeap.Invoke("Part_Id_get", typeof(int), a0); }
  public static IntPtr Part_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Part_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr Part_Settings_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Part_Settings_get", typeof(IntPtr), a0); }
  public static IntPtr Part_Transformation_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Part_Transformation_get", typeof(IntPtr), a0); }
  public static void Part_Transformation_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Part_Transformation_set", typeof(void), a0, a1); }
  public static IntPtr Part_data(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Part_data", typeof(IntPtr), a0); }
  public static IntPtr Part_dataIndexedPolylines(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Part_dataIndexedPolylines", typeof(IntPtr), a0); }
  public static IntPtr Part_dataIndexedTriangles(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Part_dataIndexedTriangles", typeof(IntPtr), a0); }
  public static IntPtr Part_dataPoints(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Part_dataPoints", typeof(IntPtr), a0); }
  public static IntPtr Part_dataTriangleFan(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Part_dataTriangleFan", typeof(IntPtr), a0); }
  public static IntPtr Part_dataTriangleStrip(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Part_dataTriangleStrip", typeof(IntPtr), a0); }
  public static void Part_setData(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Part_setData", typeof(void), a0, a1); }
  public static void Part_setId(HandleRef a0, int a1) { NativeHeap.Invoke("Part_setId", typeof(void), a0, a1); }
  public static void Part_setTextureCoordinates(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Part_setTextureCoordinates", typeof(void), a0, a1); }
  public static IntPtr Part_textureCoordinates(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Part_textureCoordinates", typeof(IntPtr), a0); }
  public static IntPtr TextureCoordinates_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("TextureCoordinates_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr TextureCoordinates_coordinates(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("TextureCoordinates_coordinates", typeof(IntPtr), a0); }
  public static void TextureCoordinates_setCoordinates(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("TextureCoordinates_setCoordinates", typeof(void), a0, a1); }
  public static void delete_Data(HandleRef a0) { NativeHeap.Invoke("delete_Data", typeof(void), a0); }
  public static void delete_DataGenerator(HandleRef a0) { NativeHeap.Invoke("delete_DataGenerator", typeof(void), a0); }
  public static void delete_DataIndexedPolylines(HandleRef a0) { NativeHeap.Invoke("delete_DataIndexedPolylines", typeof(void), a0); }
  public static void delete_DataIndexedTriangles(HandleRef a0) { NativeHeap.Invoke("delete_DataIndexedTriangles", typeof(void), a0); }
  public static void delete_DataPoints(HandleRef a0) { NativeHeap.Invoke("delete_DataPoints", typeof(void), a0); }
  public static void delete_DataTriangleFan(HandleRef a0) { NativeHeap.Invoke("delete_DataTriangleFan", typeof(void), a0); }
  public static void delete_DataTriangleStrip(HandleRef a0) { NativeHeap.Invoke("delete_DataTriangleStrip", typeof(void), a0); }
  public static void delete_Effect(HandleRef a0) { NativeHeap.Invoke("delete_Effect", typeof(void), a0); }
  public static void delete_EffectColor(HandleRef a0) { NativeHeap.Invoke("delete_EffectColor", typeof(void), a0); }
  public static void delete_EffectEyeLift(HandleRef a0) { NativeHeap.Invoke("delete_EffectEyeLift", typeof(void), a0); }
  public static void delete_EffectFrontAndBackColor(HandleRef a0) { NativeHeap.Invoke("delete_EffectFrontAndBackColor", typeof(void), a0); }
  public static void delete_EffectFrontAndBackOpacity(HandleRef a0) { NativeHeap.Invoke("delete_EffectFrontAndBackOpacity", typeof(void), a0); }
  public static void delete_EffectHalo(HandleRef a0) { NativeHeap.Invoke("delete_EffectHalo", typeof(void), a0); }
  public static void delete_EffectLighting(HandleRef a0) { NativeHeap.Invoke("delete_EffectLighting", typeof(void), a0); }
  public static void delete_EffectLineWidth(HandleRef a0) { NativeHeap.Invoke("delete_EffectLineWidth", typeof(void), a0); }
  public static void delete_EffectOpacity(HandleRef a0) { NativeHeap.Invoke("delete_EffectOpacity", typeof(void), a0); }
  public static void delete_EffectPointSize(HandleRef a0) { NativeHeap.Invoke("delete_EffectPointSize", typeof(void), a0); }
  public static void delete_EffectPolygonOffset(HandleRef a0) { NativeHeap.Invoke("delete_EffectPolygonOffset", typeof(void), a0); }
  public static void delete_EffectTexture(HandleRef a0) { NativeHeap.Invoke("delete_EffectTexture", typeof(void), a0); }
  public static void delete_GeometryComponent(HandleRef a0) { NativeHeap.Invoke("delete_GeometryComponent", typeof(void), a0); }
  public static void delete_GeometryModel(HandleRef a0) { NativeHeap.Invoke("delete_GeometryModel", typeof(void), a0); }
  public static void delete_HitItem(HandleRef a0) { NativeHeap.Invoke("delete_HitItem", typeof(void), a0); }
  public static void delete_Part(HandleRef a0) { NativeHeap.Invoke("delete_Part", typeof(void), a0); }
  public static void delete_PartCollection(HandleRef a0) { NativeHeap.Invoke("delete_PartCollection", typeof(void), a0); }
  public static void delete_PartHitItems(HandleRef a0) { NativeHeap.Invoke("delete_PartHitItems", typeof(void), a0); }
  public static void delete_PartHitItemsArr(HandleRef a0) { NativeHeap.Invoke("delete_PartHitItemsArr", typeof(void), a0); }
  public static void delete_PartSettings(HandleRef a0) { NativeHeap.Invoke("delete_PartSettings", typeof(void), a0); }
  public static void delete_TextureCoordinates(HandleRef a0) { NativeHeap.Invoke("delete_TextureCoordinates", typeof(void), a0); }
  public static IntPtr new_DataIndexedPolylines(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_DataIndexedPolylines", typeof(IntPtr), a0, a1); }
  public static IntPtr new_DataIndexedTriangles(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_DataIndexedTriangles", typeof(IntPtr), a0, a1); }
  public static IntPtr new_DataPoints__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_DataPoints__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_DataPoints__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_DataPoints__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_DataTriangleFan__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_DataTriangleFan__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_DataTriangleFan__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_DataTriangleFan__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_DataTriangleStrip__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_DataTriangleStrip__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_DataTriangleStrip__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_DataTriangleStrip__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_EffectColor__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_EffectColor__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_EffectColor__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_EffectColor__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_EffectEyeLift() { return (IntPtr)NativeHeap.Invoke("new_EffectEyeLift", typeof(IntPtr)); }
  public static IntPtr new_EffectFrontAndBackColor__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_EffectFrontAndBackColor__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_EffectFrontAndBackColor__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_EffectFrontAndBackColor__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr new_EffectFrontAndBackOpacity__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_EffectFrontAndBackOpacity__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_EffectFrontAndBackOpacity__SWIG_1(float a0, float a1) { return (IntPtr)NativeHeap.Invoke("new_EffectFrontAndBackOpacity__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr new_EffectHalo() { return (IntPtr)NativeHeap.Invoke("new_EffectHalo", typeof(IntPtr)); }
  public static IntPtr new_EffectLighting__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_EffectLighting__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_EffectLighting__SWIG_1(bool a0) { return (IntPtr)NativeHeap.Invoke("new_EffectLighting__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_EffectLineWidth__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_EffectLineWidth__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_EffectLineWidth__SWIG_1(uint a0) { return (IntPtr)NativeHeap.Invoke("new_EffectLineWidth__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_EffectOpacity__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_EffectOpacity__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_EffectOpacity__SWIG_1(float a0) { return (IntPtr)NativeHeap.Invoke("new_EffectOpacity__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_EffectPointSize__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_EffectPointSize__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_EffectPointSize__SWIG_1(uint a0) { return (IntPtr)NativeHeap.Invoke("new_EffectPointSize__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_EffectPolygonOffset() { return (IntPtr)NativeHeap.Invoke("new_EffectPolygonOffset", typeof(IntPtr)); }
  public static IntPtr new_EffectTexture__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_EffectTexture__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_EffectTexture__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_EffectTexture__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_GeometryModel() { return (IntPtr)NativeHeap.Invoke("new_GeometryModel", typeof(IntPtr)); }
  public static IntPtr new_HitItem() { return (IntPtr)NativeHeap.Invoke("new_HitItem", typeof(IntPtr)); }
  public static IntPtr new_PartCollection__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_PartCollection__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_PartCollection__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_PartCollection__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_PartHitItemsArr() { return (IntPtr)NativeHeap.Invoke("new_PartHitItemsArr", typeof(IntPtr)); }
  public static IntPtr new_PartHitItems__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_PartHitItems__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_PartHitItems__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_PartHitItems__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_PartSettings() { return (IntPtr)NativeHeap.Invoke("new_PartSettings", typeof(IntPtr)); }
  public static IntPtr new_Part__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_Part__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_Part__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_Part__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_TextureCoordinates__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_TextureCoordinates__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_TextureCoordinates__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_TextureCoordinates__SWIG_1", typeof(IntPtr), a0); }
}

}
