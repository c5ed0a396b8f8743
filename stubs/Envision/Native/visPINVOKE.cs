// Stand-in for the native SelvaVan Visualization module (the vis DLL entry points the SWIG wrappers of
// Ixrivex.SelvaVan.Visualization call). Every entry point forwards to the managed NativeHeap; listed from the wrappers' call sites.
using System;
using System.Runtime.InteropServices;

namespace Ixrivex.SelvaVan.Visualization {

/// <summary>
/// Unlike SWIG's generated class, whose entry points are DllImport externs into the native module,
/// every method here is a managed method that forwards to NativeHeap.Invoke by entry-point name, so
/// this class itself loads no native code.
/// </summary>
public static class visPINVOKE {
  public class SWIGPendingException {
    /// <summary>
    /// SWIG's generated SWIGPendingException keeps a per-thread count and has a Set method for
    /// native code to raise exceptions; this one has no Set and reports only what NativeHeap holds.
    /// </summary>
    public static bool Pending { get { return NativeHeap.PendingException != null; } }
    public static Exception Retrieve() { return NativeHeap.RetrievePendingException(); }
  }

  public static IntPtr Background_BottomColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Background_BottomColor_get", typeof(IntPtr), a0); }
  public static IntPtr Background_TopColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Background_TopColor_get", typeof(IntPtr), a0); }
  public static IntPtr Background_createSingleColor(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Background_createSingleColor", typeof(IntPtr), a0); }
  public static IntPtr Background_createTopAndBottomColor(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("Background_createTopAndBottomColor", typeof(IntPtr), a0, a1); }
  public static void Background_setSingleColor(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Background_setSingleColor", typeof(void), a0, a1); }
  public static void Background_setTopAndBottomColor(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("Background_setTopAndBottomColor", typeof(void), a0, a1, a2); }
  public static void CameraAnimation_setDuration(HandleRef a0, double a1) { NativeHeap.Invoke("CameraAnimation_setDuration", typeof(void), a0, a1); }
  public static void CameraAnimation_setTargetFieldOfViewYDegrees(HandleRef a0, double a1) { NativeHeap.Invoke("CameraAnimation_setTargetFieldOfViewYDegrees", typeof(void), a0, a1); }
  public static void CameraAnimation_setTargetOrthoHeight(HandleRef a0, double a1) { NativeHeap.Invoke("CameraAnimation_setTargetOrthoHeight", typeof(void), a0, a1); }
  public static bool CameraAnimation_updateCamera(HandleRef a0) { return (bool)NativeHeap.Invoke("CameraAnimation_updateCamera", typeof(bool), a0); }
  public static IntPtr CameraInputHandlerWalk_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("CameraInputHandlerWalk_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr CameraInputHandlerWalk_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CameraInputHandlerWalk_castFromBaseClass", typeof(IntPtr), a0); }
  public static void CameraInputHandlerWalk_director_connect(HandleRef a0, System.Delegate a1, System.Delegate a2, System.Delegate a3, System.Delegate a4, System.Delegate a5, System.Delegate a6, System.Delegate a7, System.Delegate a8) { NativeHeap.Invoke("CameraInputHandlerWalk_director_connect", typeof(void), a0, a1, a2, a3, a4, a5, a6, a7, a8); }
  public static int CameraInputHandlerWalk_navigationTypeFromInputState(HandleRef a0, int a1, int a2) { return (int)NativeHeap.Invoke("CameraInputHandlerWalk_navigationTypeFromInputState", typeof(int), a0, a1, a2); }
  public static int CameraInputHandlerWalk_navigationTypeFromInputStateSwigExplicitCameraInputHandlerWalk(HandleRef a0, int a1, int a2) { return (int)NativeHeap.Invoke("CameraInputHandlerWalk_navigationTypeFromInputStateSwigExplicitCameraInputHandlerWalk", typeof(int), a0, a1, a2); }
  public static void CameraInputHandlerWalk_setMinimumTargetDistance(HandleRef a0, double a1) { NativeHeap.Invoke("CameraInputHandlerWalk_setMinimumTargetDistance", typeof(void), a0, a1); }
  public static void CameraInputHandlerWalk_wheelEventSwigExplicitCameraInputHandlerWalk__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CameraInputHandlerWalk_wheelEventSwigExplicitCameraInputHandlerWalk__SWIG_0", typeof(void), a0, a1); }
  public static void CameraInputHandlerWalk_wheelEventSwigExplicitCameraInputHandlerWalk__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("CameraInputHandlerWalk_wheelEventSwigExplicitCameraInputHandlerWalk__SWIG_1", typeof(void), a0, a1, a2); }
  public static void CameraInputHandlerWalk_wheelEvent__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CameraInputHandlerWalk_wheelEvent__SWIG_0", typeof(void), a0, a1); }
  public static void CameraInputHandlerWalk_wheelEvent__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("CameraInputHandlerWalk_wheelEvent__SWIG_1", typeof(void), a0, a1, a2); }
  public static int CameraInputHandlerWalk_wheelNavigationType(HandleRef a0) { return (int)NativeHeap.Invoke("CameraInputHandlerWalk_wheelNavigationType", typeof(int), a0); }
  public static int CameraInputHandlerWalk_wheelNavigationTypeSwigExplicitCameraInputHandlerWalk(HandleRef a0) { return (int)NativeHeap.Invoke("CameraInputHandlerWalk_wheelNavigationTypeSwigExplicitCameraInputHandlerWalk", typeof(int), a0); }
  public static IntPtr CameraInputHandlerZoom_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("CameraInputHandlerZoom_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr CameraInputHandlerZoom_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CameraInputHandlerZoom_castFromBaseClass", typeof(IntPtr), a0); }
  public static void CameraInputHandlerZoom_director_connect(HandleRef a0, System.Delegate a1, System.Delegate a2, System.Delegate a3, System.Delegate a4, System.Delegate a5, System.Delegate a6, System.Delegate a7, System.Delegate a8) { NativeHeap.Invoke("CameraInputHandlerZoom_director_connect", typeof(void), a0, a1, a2, a3, a4, a5, a6, a7, a8); }
  public static int CameraInputHandlerZoom_navigationTypeFromInputState(HandleRef a0, int a1, int a2) { return (int)NativeHeap.Invoke("CameraInputHandlerZoom_navigationTypeFromInputState", typeof(int), a0, a1, a2); }
  public static int CameraInputHandlerZoom_navigationTypeFromInputStateSwigExplicitCameraInputHandlerZoom(HandleRef a0, int a1, int a2) { return (int)NativeHeap.Invoke("CameraInputHandlerZoom_navigationTypeFromInputStateSwigExplicitCameraInputHandlerZoom", typeof(int), a0, a1, a2); }
  public static void CameraInputHandlerZoom_wheelEventSwigExplicitCameraInputHandlerZoom__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CameraInputHandlerZoom_wheelEventSwigExplicitCameraInputHandlerZoom__SWIG_0", typeof(void), a0, a1); }
  public static void CameraInputHandlerZoom_wheelEventSwigExplicitCameraInputHandlerZoom__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("CameraInputHandlerZoom_wheelEventSwigExplicitCameraInputHandlerZoom__SWIG_1", typeof(void), a0, a1, a2); }
  public static void CameraInputHandlerZoom_wheelEvent__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CameraInputHandlerZoom_wheelEvent__SWIG_0", typeof(void), a0, a1); }
  public static void CameraInputHandlerZoom_wheelEvent__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("CameraInputHandlerZoom_wheelEvent__SWIG_1", typeof(void), a0, a1, a2); }
  public static int CameraInputHandlerZoom_wheelNavigationType(HandleRef a0) { return (int)NativeHeap.Invoke("CameraInputHandlerZoom_wheelNavigationType", typeof(int), a0); }
  public static int CameraInputHandlerZoom_wheelNavigationTypeSwigExplicitCameraInputHandlerZoom(HandleRef a0) { return (int)NativeHeap.Invoke("CameraInputHandlerZoom_wheelNavigationTypeSwigExplicitCameraInputHandlerZoom", typeof(int), a0); }
  public static int CameraInputHandler_ActiveNavigation_get(HandleRef a0) { return (int)NativeHeap.Invoke("CameraInputHandler_ActiveNavigation_get", typeof(int), a0); }
  public static double CameraInputHandler_RollSensitivity_get(HandleRef a0) { return (double)NativeHeap.Invoke("CameraInputHandler_RollSensitivity_get", typeof(double), a0); }
  public static void CameraInputHandler_RollSensitivity_set(HandleRef a0, double a1) { NativeHeap.Invoke("CameraInputHandler_RollSensitivity_set", typeof(void), a0, a1); }
  public static IntPtr CameraInputHandler_RotationPoint_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CameraInputHandler_RotationPoint_get", typeof(IntPtr), a0); }
  public static void CameraInputHandler_RotationPoint_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CameraInputHandler_RotationPoint_set", typeof(void), a0, a1); }
  public static IntPtr CameraInputHandler_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("CameraInputHandler_SWIGUpcast", typeof(IntPtr), a0); }
  public static double CameraInputHandler_WalkSensitivity_get(HandleRef a0) { return (double)NativeHeap.Invoke("CameraInputHandler_WalkSensitivity_get", typeof(double), a0); }
  public static void CameraInputHandler_WalkSensitivity_set(HandleRef a0, double a1) { NativeHeap.Invoke("CameraInputHandler_WalkSensitivity_set", typeof(void), a0, a1); }
  public static IntPtr CameraInputHandler_camera(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("CameraInputHandler_camera", typeof(IntPtr), a0); }
  public static void CameraInputHandler_director_connect(HandleRef a0, System.Delegate a1, System.Delegate a2, System.Delegate a3, System.Delegate a4, System.Delegate a5, System.Delegate a6, System.Delegate a7, System.Delegate a8) { NativeHeap.Invoke("CameraInputHandler_director_connect", typeof(void), a0, a1, a2, a3, a4, a5, a6, a7, a8); }
  public static void CameraInputHandler_endNavigation(HandleRef a0) { NativeHeap.Invoke("CameraInputHandler_endNavigation", typeof(void), a0); }
  public static bool CameraInputHandler_mouseMoveEvent(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("CameraInputHandler_mouseMoveEvent", typeof(bool), a0, a1); }
  public static bool CameraInputHandler_mouseMoveEventSwigExplicitCameraInputHandler(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("CameraInputHandler_mouseMoveEventSwigExplicitCameraInputHandler", typeof(bool), a0, a1); }
  public static void CameraInputHandler_mousePressEvent(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("CameraInputHandler_mousePressEvent", typeof(void), a0, a1, a2); }
  public static void CameraInputHandler_mousePressEventSwigExplicitCameraInputHandler(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("CameraInputHandler_mousePressEventSwigExplicitCameraInputHandler", typeof(void), a0, a1, a2); }
  public static void CameraInputHandler_mouseReleaseEvent(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("CameraInputHandler_mouseReleaseEvent", typeof(void), a0, a1, a2); }
  public static void CameraInputHandler_mouseReleaseEventSwigExplicitCameraInputHandler(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("CameraInputHandler_mouseReleaseEventSwigExplicitCameraInputHandler", typeof(void), a0, a1, a2); }
  public static int CameraInputHandler_navigationTypeFromInputState(HandleRef a0, int a1, int a2) { return (int)NativeHeap.Invoke("CameraInputHandler_navigationTypeFromInputState", typeof(int), a0, a1, a2); }
  public static int CameraInputHandler_navigationTypeFromInputStateSwigExplicitCameraInputHandler(HandleRef a0, int a1, int a2) { return (int)NativeHeap.Invoke("CameraInputHandler_navigationTypeFromInputStateSwigExplicitCameraInputHandler", typeof(int), a0, a1, a2); }
  public static bool CameraInputHandler_reverseZoom(HandleRef a0) { return (bool)NativeHeap.Invoke("CameraInputHandler_reverseZoom", typeof(bool), a0); }
  public static bool CameraInputHandler_reverseZoomSwigExplicitCameraInputHandler(HandleRef a0) { return (bool)NativeHeap.Invoke("CameraInputHandler_reverseZoomSwigExplicitCameraInputHandler", typeof(bool), a0); }
  public static double CameraInputHandler_rotationSensitivity(HandleRef a0) { return (double)NativeHeap.Invoke("CameraInputHandler_rotationSensitivity", typeof(double), a0); }
  public static void CameraInputHandler_setMinimumWalkTargetDistance(HandleRef a0, double a1) { NativeHeap.Invoke("CameraInputHandler_setMinimumWalkTargetDistance", typeof(void), a0, a1); }
  public static void CameraInputHandler_setRotationSensitivity(HandleRef a0, double a1) { NativeHeap.Invoke("CameraInputHandler_setRotationSensitivity", typeof(void), a0, a1); }
  public static void CameraInputHandler_startNavigation(HandleRef a0, int a1, int a2, int a3) { NativeHeap.Invoke("CameraInputHandler_startNavigation", typeof(void), a0, a1, a2, a3); }
  public static bool CameraInputHandler_updateNavigation(HandleRef a0, int a1, int a2) { return (bool)NativeHeap.Invoke("CameraInputHandler_updateNavigation", typeof(bool), a0, a1, a2); }
  public static void CameraInputHandler_wheelEventSwigExplicitCameraInputHandler__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CameraInputHandler_wheelEventSwigExplicitCameraInputHandler__SWIG_0", typeof(void), a0, a1); }
  public static void CameraInputHandler_wheelEventSwigExplicitCameraInputHandler__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("CameraInputHandler_wheelEventSwigExplicitCameraInputHandler__SWIG_1", typeof(void), a0, a1, a2); }
  public static void CameraInputHandler_wheelEvent__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("CameraInputHandler_wheelEvent__SWIG_0", typeof(void), a0, a1); }
  public static void CameraInputHandler_wheelEvent__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("CameraInputHandler_wheelEvent__SWIG_1", typeof(void), a0, a1, a2); }
  public static int CameraInputHandler_wheelNavigationType(HandleRef a0) { return (int)NativeHeap.Invoke("CameraInputHandler_wheelNavigationType", typeof(int), a0); }
  public static int CameraInputHandler_wheelNavigationTypeSwigExplicitCameraInputHandler(HandleRef a0) { return (int)NativeHeap.Invoke("CameraInputHandler_wheelNavigationTypeSwigExplicitCameraInputHandler", typeof(int), a0); }
  public static double Camera_FarPlane_get(HandleRef a0) { return (double)NativeHeap.Invoke("Camera_FarPlane_get", typeof(double), a0); }
  public static double Camera_FieldOfViewYDegrees_get(HandleRef a0) { return (double)NativeHeap.Invoke("Camera_FieldOfViewYDegrees_get", typeof(double), a0); }
  public static double Camera_FrontPlaneFrustumHeight_get(HandleRef a0) { return (double)NativeHeap.Invoke("Camera_FrontPlaneFrustumHeight_get", typeof(double), a0); }
  public static double Camera_NearPlane_get(HandleRef a0) { return (double)NativeHeap.Invoke("Camera_NearPlane_get", typeof(double), a0); }
  public static int Camera_Projection_get(HandleRef a0) { return (int)NativeHeap.Invoke("Camera_Projection_get", typeof(int), a0); }
  public static IntPtr Camera_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Camera_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr Camera_ViewMatrix_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Camera_ViewMatrix_get", typeof(IntPtr), a0); }
  public static void Camera_ViewMatrix_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Camera_ViewMatrix_set", typeof(void), a0, a1); }
  public static uint Camera_ViewportHeight_get(HandleRef a0) { return (uint)NativeHeap.Invoke("Camera_ViewportHeight_get", typeof(uint), a0); }
  public static int Camera_ViewportPositionX_get(HandleRef a0) { return (int)NativeHeap.Invoke("Camera_ViewportPositionX_get", typeof(int), a0); }
  public static int Camera_ViewportPositionY_get(HandleRef a0) { return (int)NativeHeap.Invoke("Camera_ViewportPositionY_get", typeof(int), a0); }
  public static uint Camera_ViewportWidth_get(HandleRef a0) { return (uint)NativeHeap.Invoke("Camera_ViewportWidth_get", typeof(uint), a0); }
  public static IntPtr Camera_computeFitViewEyePosition__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, double a4, double a5) { return (IntPtr)NativeHeap.Invoke("Camera_computeFitViewEyePosition__SWIG_0", typeof(IntPtr), a0, a1, a2, a3, a4, a5); }
  public static IntPtr Camera_computeFitViewEyePosition__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, double a4) { return (IntPtr)NativeHeap.Invoke("Camera_computeFitViewEyePosition__SWIG_1", typeof(IntPtr), a0, a1, a2, a3, a4); }
  public static IntPtr Camera_computeFitViewEyePosition__SWIG_2(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return (IntPtr)NativeHeap.Invoke("Camera_computeFitViewEyePosition__SWIG_2", typeof(IntPtr), a0, a1, a2, a3); }
  public static void Camera_disableAutoClip(HandleRef a0) { NativeHeap.Invoke("Camera_disableAutoClip", typeof(void), a0); }
  public static void Camera_enableAutoClipFixedNearDistance(HandleRef a0, double a1) { NativeHeap.Invoke("Camera_enableAutoClipFixedNearDistance", typeof(void), a0, a1); }
  public static void Camera_enableAutoClipMinimumNearDistance(HandleRef a0, double a1) { NativeHeap.Invoke("Camera_enableAutoClipMinimumNearDistance", typeof(void), a0, a1); }
  public static void Camera_fitViewOrtho__SWIG_0(HandleRef a0, HandleRef a1, double a2, HandleRef a3, HandleRef a4, double a5) { NativeHeap.Invoke("Camera_fitViewOrtho__SWIG_0", typeof(void), a0, a1, a2, a3, a4, a5); }
  public static void Camera_fitViewOrtho__SWIG_1(HandleRef a0, HandleRef a1, double a2, HandleRef a3, HandleRef a4) { NativeHeap.Invoke("Camera_fitViewOrtho__SWIG_1", typeof(void), a0, a1, a2, a3, a4); }
  public static void Camera_fitView__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, double a4) { NativeHeap.Invoke("Camera_fitView__SWIG_0", typeof(void), a0, a1, a2, a3, a4); }
  public static void Camera_fitView__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("Camera_fitView__SWIG_1", typeof(void), a0, a1, a2, a3); }
  public static IntPtr Camera_inputHandler(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Camera_inputHandler", typeof(IntPtr), a0); }
  public static IntPtr Camera_planeFromWindowCoordinates(HandleRef a0, int a1, int a2, int a3, int a4) { return (IntPtr)NativeHeap.Invoke("Camera_planeFromWindowCoordinates", typeof(IntPtr), a0, a1, a2, a3, a4); }
  public static bool Camera_project(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("Camera_project", typeof(bool), a0, a1, a2); }
  public static IntPtr Camera_rayFromWindowCoordinates(HandleRef a0, int a1, int a2) { return (IntPtr)NativeHeap.Invoke("Camera_rayFromWindowCoordinates", typeof(IntPtr), a0, a1, a2); }
  public static void Camera_rotateGlobalAxis(HandleRef a0, double a1, HandleRef a2) { NativeHeap.Invoke("Camera_rotateGlobalAxis", typeof(void), a0, a1, a2); }
  public static void Camera_rotateScreenAxis(HandleRef a0, double a1, int a2) { NativeHeap.Invoke("Camera_rotateScreenAxis", typeof(void), a0, a1, a2); }
  public static void Camera_rubberbandZoom(HandleRef a0, int a1, int a2, uint a3, uint a4) { NativeHeap.Invoke("Camera_rubberbandZoom", typeof(void), a0, a1, a2, a3, a4); }
  public static void Camera_setFromLookAt(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("Camera_setFromLookAt", typeof(void), a0, a1, a2, a3); }
  public static void Camera_setInputHandler(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Camera_setInputHandler", typeof(void), a0, a1); }
  public static void Camera_setProjectionAsOrtho(HandleRef a0, double a1, double a2, double a3) { NativeHeap.Invoke("Camera_setProjectionAsOrtho", typeof(void), a0, a1, a2, a3); }
  public static void Camera_setProjectionAsPerspective(HandleRef a0, double a1, double a2, double a3) { NativeHeap.Invoke("Camera_setProjectionAsPerspective", typeof(void), a0, a1, a2, a3); }
  public static void Camera_setViewport(HandleRef a0, int a1, int a2, uint a3, uint a4) { NativeHeap.Invoke("Camera_setViewport", typeof(void), a0, a1, a2, a3, a4); }
  public static void Camera_toLookAt(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("Camera_toLookAt", typeof(void), a0, a1, a2, a3); }
  public static bool Camera_unproject(HandleRef a0, HandleRef a1, HandleRef a2) { return (bool)NativeHeap.Invoke("Camera_unproject", typeof(bool), a0, a1, a2); }
  public static bool Clipping_MustBeBehindAllPlanesToClip_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Clipping_MustBeBehindAllPlanesToClip_get", typeof(bool), a0); }
  public static void Clipping_MustBeBehindAllPlanesToClip_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Clipping_MustBeBehindAllPlanesToClip_set", typeof(void), a0, a1); }
  public static uint Clipping_PlaneCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("Clipping_PlaneCount_get", typeof(uint), a0); }
  public static IntPtr Clipping_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Clipping_SWIGUpcast", typeof(IntPtr), a0); }
  public static void Clipping_addPlane(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Clipping_addPlane", typeof(void), a0, a1); }
  public static IntPtr Clipping_plane(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Clipping_plane", typeof(IntPtr), a0, a1); }
  public static void Clipping_removeAllPlanes(HandleRef a0) { NativeHeap.Invoke("Clipping_removeAllPlanes", typeof(void), a0); }
  public static void Clipping_removePlane(HandleRef a0, uint a1) { NativeHeap.Invoke("Clipping_removePlane", typeof(void), a0, a1); }
  public static void Clipping_setPlane(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("Clipping_setPlane", typeof(void), a0, a1, a2); }
  public static void Clipping_setupRayDistancesFilters(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Clipping_setupRayDistancesFilters", typeof(void), a0, a1); }
  public static IntPtr ColorTableFactory_colorTableArray(int a0, uint a1) { return (IntPtr)NativeHeap.Invoke("ColorTableFactory_colorTableArray", typeof(IntPtr), a0, a1); }
  public static IntPtr ColorTableFactory_interpolateColorArray(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("ColorTableFactory_interpolateColorArray", typeof(IntPtr), a0, a1); }
  public static float Font_LineSpacing_get(HandleRef a0) { return (float)NativeHeap.Invoke("Font_LineSpacing_get", typeof(float), a0); }
  public static void Font_LineSpacing_set(HandleRef a0, float a1) { NativeHeap.Invoke("Font_LineSpacing_set", typeof(void), a0, a1); }
  public static IntPtr Font_Name_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Font_Name_get", typeof(IntPtr), a0); }
  public static uint Font_PointSize_get(HandleRef a0) { return (uint)NativeHeap.Invoke("Font_PointSize_get", typeof(uint), a0); }
  public static IntPtr Font_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Font_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr Font_createLargeFont() { return (IntPtr)NativeHeap.Invoke("Font_createLargeFont", typeof(IntPtr)); }
  public static IntPtr Font_createNormalFont() { return (IntPtr)NativeHeap.Invoke("Font_createNormalFont", typeof(IntPtr)); }
  public static uint MarkupModelHitItemCollection_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupModelHitItemCollection_Count_get", typeof(uint), a0); }
  public static void MarkupModelHitItemCollection_add(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupModelHitItemCollection_add", typeof(void), a0, a1); }
  public static IntPtr MarkupModelHitItemCollection_firstItems(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("MarkupModelHitItemCollection_firstItems", typeof(IntPtr), a0, a1); }
  public static IntPtr MarkupModelHitItemCollection_item(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("MarkupModelHitItemCollection_item", typeof(IntPtr), a0, a1); }
  public static double MarkupModelHitItem_DistanceAlongRay_get(HandleRef a0) { return (double)NativeHeap.Invoke("MarkupModelHitItem_DistanceAlongRay_get", typeof(double), a0); }
  public static void MarkupModelHitItem_DistanceAlongRay_set(HandleRef a0, double a1) { NativeHeap.Invoke("MarkupModelHitItem_DistanceAlongRay_set", typeof(void), a0, a1); }
  public static IntPtr MarkupModelHitItem_IntersectionPoint_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupModelHitItem_IntersectionPoint_get", typeof(IntPtr), a0); }
  public static void MarkupModelHitItem_IntersectionPoint_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupModelHitItem_IntersectionPoint_set", typeof(void), a0, a1); }
  public static uint MarkupModelHitItem_PartIndex_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupModelHitItem_PartIndex_get", typeof(uint), a0); }
  public static void MarkupModelHitItem_PartIndex_set(HandleRef a0, uint a1) { NativeHeap.Invoke("MarkupModelHitItem_PartIndex_set", typeof(void), a0, a1); }
  public static uint MarkupModelHitItem_PartSubIndex_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupModelHitItem_PartSubIndex_get", typeof(uint), a0); }
  public static void MarkupModelHitItem_PartSubIndex_set(HandleRef a0, uint a1) { NativeHeap.Invoke("MarkupModelHitItem_PartSubIndex_set", typeof(void), a0, a1); }
  public static uint MarkupModel_PartCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupModel_PartCount_get", typeof(uint), a0); }
  public static IntPtr MarkupModel_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupModel_SWIGUpcast", typeof(IntPtr), a0); }
  public static void MarkupModel_addPart(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupModel_addPart", typeof(void), a0, a1); }
  public static IntPtr MarkupModel_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupModel_castFromBaseClass", typeof(IntPtr), a0); }
  public static bool MarkupModel_isViewClippingIgnored(HandleRef a0) { return (bool)NativeHeap.Invoke("MarkupModel_isViewClippingIgnored", typeof(bool), a0); }
  public static IntPtr MarkupModel_part(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("MarkupModel_part", typeof(IntPtr), a0, a1); }
  public static uint MarkupModel_partIndex(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("MarkupModel_partIndex", typeof(uint), a0, a1); }
  public static bool MarkupModel_rayIntersectAllHits(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return (bool)NativeHeap.Invoke("MarkupModel_rayIntersectAllHits", typeof(bool), a0, a1, a2, a3); }
  public static uint MarkupModel_rayIntersect__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { return (uint)NativeHeap.Invoke("MarkupModel_rayIntersect__SWIG_0", typeof(uint), a0, a1, a2); }
  public static bool MarkupModel_rayIntersect__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return (bool)NativeHeap.Invoke("MarkupModel_rayIntersect__SWIG_1", typeof(bool), a0, a1, a2, a3); }
  public static void MarkupModel_removeAllParts(HandleRef a0) { NativeHeap.Invoke("MarkupModel_removeAllParts", typeof(void), a0); }
  public static void MarkupModel_removePart(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupModel_removePart", typeof(void), a0, a1); }
  public static void MarkupModel_setIgnoreViewClipping(HandleRef a0, bool a1) { NativeHeap.Invoke("MarkupModel_setIgnoreViewClipping", typeof(void), a0, a1); }
  public static IntPtr MarkupPartArrows_Color_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartArrows_Color_get", typeof(IntPtr), a0); }
  public static void MarkupPartArrows_Color_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartArrows_Color_set", typeof(void), a0, a1); }
  public static uint MarkupPartArrows_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartArrows_Count_get", typeof(uint), a0); }
  public static IntPtr MarkupPartArrows_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartArrows_SWIGUpcast", typeof(IntPtr), a0); }
  public static void MarkupPartArrows_add__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("MarkupPartArrows_add__SWIG_0", typeof(void), a0, a1, a2); }
  public static void MarkupPartArrows_add__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("MarkupPartArrows_add__SWIG_1", typeof(void), a0, a1, a2); }
  public static IntPtr MarkupPartArrows_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartArrows_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartArrows_create(HandleRef a0, HandleRef a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("MarkupPartArrows_create", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr MarkupPartArrows_endPosition(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("MarkupPartArrows_endPosition", typeof(IntPtr), a0, a1); }
  public static void MarkupPartArrows_remove(HandleRef a0, uint a1) { NativeHeap.Invoke("MarkupPartArrows_remove", typeof(void), a0, a1); }
  public static void MarkupPartArrows_removeAll(HandleRef a0) { NativeHeap.Invoke("MarkupPartArrows_removeAll", typeof(void), a0); }
  public static void MarkupPartArrows_set(HandleRef a0, uint a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("MarkupPartArrows_set", typeof(void), a0, a1, a2, a3); }
  public static IntPtr MarkupPartArrows_startPosition(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("MarkupPartArrows_startPosition", typeof(IntPtr), a0, a1); }
  public static IntPtr MarkupPartFixedSizeArrow_Color_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeArrow_Color_get", typeof(IntPtr), a0); }
  public static void MarkupPartFixedSizeArrow_Color_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartFixedSizeArrow_Color_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartFixedSizeArrow_Direction_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeArrow_Direction_get", typeof(IntPtr), a0); }
  public static void MarkupPartFixedSizeArrow_Direction_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartFixedSizeArrow_Direction_set", typeof(void), a0, a1); }
  public static double MarkupPartFixedSizeArrow_LengthInPixels_get(HandleRef a0) { return (double)NativeHeap.Invoke("MarkupPartFixedSizeArrow_LengthInPixels_get", typeof(double), a0); }
  public static void MarkupPartFixedSizeArrow_LengthInPixels_set(HandleRef a0, double a1) { NativeHeap.Invoke("MarkupPartFixedSizeArrow_LengthInPixels_set", typeof(void), a0, a1); }
  public static uint MarkupPartFixedSizeArrow_NumberOfSubDivisions_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartFixedSizeArrow_NumberOfSubDivisions_get", typeof(uint), a0); }
  public static void MarkupPartFixedSizeArrow_NumberOfSubDivisions_set(HandleRef a0, uint a1) { NativeHeap.Invoke("MarkupPartFixedSizeArrow_NumberOfSubDivisions_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartFixedSizeArrow_Position_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeArrow_Position_get", typeof(IntPtr), a0); }
  public static void MarkupPartFixedSizeArrow_Position_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartFixedSizeArrow_Position_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartFixedSizeArrow_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeArrow_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartFixedSizeArrow_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeArrow_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartFixedSizeGlyph_Image_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeGlyph_Image_get", typeof(IntPtr), a0); }
  public static void MarkupPartFixedSizeGlyph_Image_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartFixedSizeGlyph_Image_set", typeof(void), a0, a1); }
  public static uint MarkupPartFixedSizeGlyph_PixelSizeLongestEdge_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartFixedSizeGlyph_PixelSizeLongestEdge_get", typeof(uint), a0); }
  public static void MarkupPartFixedSizeGlyph_PixelSizeLongestEdge_set(HandleRef a0, uint a1) { NativeHeap.Invoke("MarkupPartFixedSizeGlyph_PixelSizeLongestEdge_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartFixedSizeGlyph_Position_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeGlyph_Position_get", typeof(IntPtr), a0); }
  public static void MarkupPartFixedSizeGlyph_Position_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartFixedSizeGlyph_Position_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartFixedSizeGlyph_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeGlyph_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartFixedSizeGlyph_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeGlyph_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartFixedSizeSphere_CenterPosition_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeSphere_CenterPosition_get", typeof(IntPtr), a0); }
  public static void MarkupPartFixedSizeSphere_CenterPosition_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartFixedSizeSphere_CenterPosition_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartFixedSizeSphere_Color_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeSphere_Color_get", typeof(IntPtr), a0); }
  public static void MarkupPartFixedSizeSphere_Color_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartFixedSizeSphere_Color_set", typeof(void), a0, a1); }
  public static uint MarkupPartFixedSizeSphere_NumberOfSubDivisions_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartFixedSizeSphere_NumberOfSubDivisions_get", typeof(uint), a0); }
  public static void MarkupPartFixedSizeSphere_NumberOfSubDivisions_set(HandleRef a0, uint a1) { NativeHeap.Invoke("MarkupPartFixedSizeSphere_NumberOfSubDivisions_set", typeof(void), a0, a1); }
  public static double MarkupPartFixedSizeSphere_RadiusInPixels_get(HandleRef a0) { return (double)NativeHeap.Invoke("MarkupPartFixedSizeSphere_RadiusInPixels_get", typeof(double), a0); }
  public static void MarkupPartFixedSizeSphere_RadiusInPixels_set(HandleRef a0, double a1) { NativeHeap.Invoke("MarkupPartFixedSizeSphere_RadiusInPixels_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartFixedSizeSphere_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeSphere_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartFixedSizeSphere_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartFixedSizeSphere_castFromBaseClass", typeof(IntPtr), a0); }
  public static float MarkupPartInstancedGeometry_EyeLiftFactor_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartInstancedGeometry_EyeLiftFactor_get", typeof(float), a0); }
  public static void MarkupPartInstancedGeometry_EyeLiftFactor_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartInstancedGeometry_EyeLiftFactor_set", typeof(void), a0, a1); }
  public static bool MarkupPartInstancedGeometry_FixedPixelSize_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MarkupPartInstancedGeometry_FixedPixelSize_get", typeof(bool), a0); }
  public static void MarkupPartInstancedGeometry_FixedPixelSize_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MarkupPartInstancedGeometry_FixedPixelSize_set", typeof(void), a0, a1); }
  public static int MarkupPartInstancedGeometry_GeometryPrimitiveType_get(HandleRef a0) { return (int)NativeHeap.Invoke("MarkupPartInstancedGeometry_GeometryPrimitiveType_get", typeof(int), a0); }
  public static float MarkupPartInstancedGeometry_PolygonOffsetFactor_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartInstancedGeometry_PolygonOffsetFactor_get", typeof(float), a0); }
  public static void MarkupPartInstancedGeometry_PolygonOffsetFactor_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartInstancedGeometry_PolygonOffsetFactor_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartInstancedGeometry_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartInstancedGeometry_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartInstancedGeometry_SingleColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartInstancedGeometry_SingleColor_get", typeof(IntPtr), a0); }
  public static void MarkupPartInstancedGeometry_SingleColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartInstancedGeometry_SingleColor_set", typeof(void), a0, a1); }
  public static void MarkupPartInstancedGeometry_addInstance__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartInstancedGeometry_addInstance__SWIG_0", typeof(void), a0, a1); }
  public static void MarkupPartInstancedGeometry_addInstance__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("MarkupPartInstancedGeometry_addInstance__SWIG_1", typeof(void), a0, a1, a2); }
  public static IntPtr MarkupPartInstancedGeometry_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartInstancedGeometry_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartInstancedGeometry_geometryIndices(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartInstancedGeometry_geometryIndices", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartInstancedGeometry_geometryVertices(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartInstancedGeometry_geometryVertices", typeof(IntPtr), a0); }
  public static uint MarkupPartInstancedGeometry_instanceCount(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartInstancedGeometry_instanceCount", typeof(uint), a0); }
  public static void MarkupPartInstancedGeometry_removeAllInstances(HandleRef a0) { NativeHeap.Invoke("MarkupPartInstancedGeometry_removeAllInstances", typeof(void), a0); }
  public static void MarkupPartInstancedGeometry_setGeometry(HandleRef a0, int a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("MarkupPartInstancedGeometry_setGeometry", typeof(void), a0, a1, a2, a3); }
  public static void MarkupPartInstancedGeometry_setInstanceColorArray(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartInstancedGeometry_setInstanceColorArray", typeof(void), a0, a1); }
  public static void MarkupPartInstancedGeometry_setInstanceTransformArray(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartInstancedGeometry_setInstanceTransformArray", typeof(void), a0, a1); }
  public static double MarkupPartLabels_AbsoluteOffsetX_get(HandleRef a0) { return (double)NativeHeap.Invoke("MarkupPartLabels_AbsoluteOffsetX_get", typeof(double), a0); }
  public static double MarkupPartLabels_AbsoluteOffsetY_get(HandleRef a0) { return (double)NativeHeap.Invoke("MarkupPartLabels_AbsoluteOffsetY_get", typeof(double), a0); }
  public static IntPtr MarkupPartLabels_BackgroundColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartLabels_BackgroundColor_get", typeof(IntPtr), a0); }
  public static void MarkupPartLabels_BackgroundColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartLabels_BackgroundColor_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartLabels_BorderColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartLabels_BorderColor_get", typeof(IntPtr), a0); }
  public static void MarkupPartLabels_BorderColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartLabels_BorderColor_set", typeof(void), a0, a1); }
  public static float MarkupPartLabels_BorderWidth_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartLabels_BorderWidth_get", typeof(float), a0); }
  public static void MarkupPartLabels_BorderWidth_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartLabels_BorderWidth_set", typeof(void), a0, a1); }
  public static uint MarkupPartLabels_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartLabels_Count_get", typeof(uint), a0); }
  public static bool MarkupPartLabels_DrawBackground_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MarkupPartLabels_DrawBackground_get", typeof(bool), a0); }
  public static void MarkupPartLabels_DrawBackground_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MarkupPartLabels_DrawBackground_set", typeof(void), a0, a1); }
  public static bool MarkupPartLabels_DrawBorder_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MarkupPartLabels_DrawBorder_get", typeof(bool), a0); }
  public static void MarkupPartLabels_DrawBorder_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MarkupPartLabels_DrawBorder_set", typeof(void), a0, a1); }
  public static bool MarkupPartLabels_DrawMarker_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MarkupPartLabels_DrawMarker_get", typeof(bool), a0); }
  public static void MarkupPartLabels_DrawMarker_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MarkupPartLabels_DrawMarker_set", typeof(void), a0, a1); }
  public static int MarkupPartLabels_DrawMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("MarkupPartLabels_DrawMode_get", typeof(int), a0); }
  public static void MarkupPartLabels_DrawMode_set(HandleRef a0, int a1) { NativeHeap.Invoke("MarkupPartLabels_DrawMode_set", typeof(void), a0, a1); }
  public static float MarkupPartLabels_EyeLiftFactor_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartLabels_EyeLiftFactor_get", typeof(float), a0); }
  public static void MarkupPartLabels_EyeLiftFactor_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartLabels_EyeLiftFactor_set", typeof(void), a0, a1); }
  public static int MarkupPartLabels_LabelOrientation_get(HandleRef a0) { return (int)NativeHeap.Invoke("MarkupPartLabels_LabelOrientation_get", typeof(int), a0); }
  public static void MarkupPartLabels_LabelOrientation_set(HandleRef a0, int a1) { NativeHeap.Invoke("MarkupPartLabels_LabelOrientation_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartLabels_MarkerColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartLabels_MarkerColor_get", typeof(IntPtr), a0); }
  public static void MarkupPartLabels_MarkerColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartLabels_MarkerColor_set", typeof(void), a0, a1); }
  public static float MarkupPartLabels_MarkerPointSize_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartLabels_MarkerPointSize_get", typeof(float), a0); }
  public static void MarkupPartLabels_MarkerPointSize_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartLabels_MarkerPointSize_set", typeof(void), a0, a1); }
  public static uint MarkupPartLabels_MaximumNumberOfLabelsToDraw_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartLabels_MaximumNumberOfLabelsToDraw_get", typeof(uint), a0); }
  public static void MarkupPartLabels_MaximumNumberOfLabelsToDraw_set(HandleRef a0, uint a1) { NativeHeap.Invoke("MarkupPartLabels_MaximumNumberOfLabelsToDraw_set", typeof(void), a0, a1); }
  public static bool MarkupPartLabels_OffsetLabelToFitInView_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MarkupPartLabels_OffsetLabelToFitInView_get", typeof(bool), a0); }
  public static void MarkupPartLabels_OffsetLabelToFitInView_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MarkupPartLabels_OffsetLabelToFitInView_set", typeof(void), a0, a1); }
  public static double MarkupPartLabels_RelativeOffsetX_get(HandleRef a0) { return (double)NativeHeap.Invoke("MarkupPartLabels_RelativeOffsetX_get", typeof(double), a0); }
  public static double MarkupPartLabels_RelativeOffsetY_get(HandleRef a0) { return (double)NativeHeap.Invoke("MarkupPartLabels_RelativeOffsetY_get", typeof(double), a0); }
  public static IntPtr MarkupPartLabels_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartLabels_SWIGUpcast", typeof(IntPtr), a0); }
  public static int MarkupPartLabels_TextAlignment_get(HandleRef a0) { return (int)NativeHeap.Invoke("MarkupPartLabels_TextAlignment_get", typeof(int), a0); }
  public static void MarkupPartLabels_TextAlignment_set(HandleRef a0, int a1) { NativeHeap.Invoke("MarkupPartLabels_TextAlignment_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartLabels_TextColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartLabels_TextColor_get", typeof(IntPtr), a0); }
  public static void MarkupPartLabels_TextColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartLabels_TextColor_set", typeof(void), a0, a1); }
  public static uint MarkupPartLabels_add(HandleRef a0, HandleRef a1, HandleRef a2) { return (uint)NativeHeap.Invoke("MarkupPartLabels_add", typeof(uint), a0, a1, a2); }
  public static IntPtr MarkupPartLabels_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartLabels_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartLabels_create(HandleRef a0, HandleRef a1, int a2) { return (IntPtr)NativeHeap.Invoke("MarkupPartLabels_create", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr MarkupPartLabels_createWithMarker(HandleRef a0, HandleRef a1, HandleRef a2, int a3) { return (IntPtr)NativeHeap.Invoke("MarkupPartLabels_createWithMarker", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr MarkupPartLabels_font(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartLabels_font", typeof(IntPtr), a0); }
  public static uint MarkupPartLabels_height(HandleRef a0, uint a1) { return (uint)NativeHeap.Invoke("MarkupPartLabels_height", typeof(uint), a0, a1); }
  public static IntPtr MarkupPartLabels_position(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("MarkupPartLabels_position", typeof(IntPtr), a0, a1); }
  public static void MarkupPartLabels_remove(HandleRef a0, uint a1) { NativeHeap.Invoke("MarkupPartLabels_remove", typeof(void), a0, a1); }
  public static void MarkupPartLabels_removeAll(HandleRef a0) { NativeHeap.Invoke("MarkupPartLabels_removeAll", typeof(void), a0); }
  public static void MarkupPartLabels_set(HandleRef a0, uint a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("MarkupPartLabels_set", typeof(void), a0, a1, a2, a3); }
  public static void MarkupPartLabels_setAbsoluteOffset(HandleRef a0, int a1, int a2) { NativeHeap.Invoke("MarkupPartLabels_setAbsoluteOffset", typeof(void), a0, a1, a2); }
  public static void MarkupPartLabels_setFont(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartLabels_setFont", typeof(void), a0, a1); }
  public static void MarkupPartLabels_setRelativeOffset(HandleRef a0, double a1, double a2) { NativeHeap.Invoke("MarkupPartLabels_setRelativeOffset", typeof(void), a0, a1, a2); }
  public static IntPtr MarkupPartLabels_text(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("MarkupPartLabels_text", typeof(IntPtr), a0, a1); }
  public static uint MarkupPartLabels_width(HandleRef a0, uint a1) { return (uint)NativeHeap.Invoke("MarkupPartLabels_width", typeof(uint), a0, a1); }
  public static bool MarkupPartLines_AlwaysVisible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MarkupPartLines_AlwaysVisible_get", typeof(bool), a0); }
  public static void MarkupPartLines_AlwaysVisible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MarkupPartLines_AlwaysVisible_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartLines_Color_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_Color_get", typeof(IntPtr), a0); }
  public static void MarkupPartLines_Color_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartLines_Color_set", typeof(void), a0, a1); }
  public static uint MarkupPartLines_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartLines_Count_get", typeof(uint), a0); }
  public static float MarkupPartLines_EyeLiftFactor_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartLines_EyeLiftFactor_get", typeof(float), a0); }
  public static void MarkupPartLines_EyeLiftFactor_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartLines_EyeLiftFactor_set", typeof(void), a0, a1); }
  public static float MarkupPartLines_LineWidth_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartLines_LineWidth_get", typeof(float), a0); }
  public static void MarkupPartLines_LineWidth_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartLines_LineWidth_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartLines_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_SWIGUpcast", typeof(IntPtr), a0); }
  public static void MarkupPartLines_add__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("MarkupPartLines_add__SWIG_0", typeof(void), a0, a1, a2); }
  public static void MarkupPartLines_add__SWIG_1(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartLines_add__SWIG_1", typeof(void), a0, a1); }
  public static IntPtr MarkupPartLines_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartLines_create__SWIG_0(HandleRef a0, HandleRef a1, float a2, bool a3, float a4) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_create__SWIG_0", typeof(IntPtr), a0, a1, a2, a3, a4); }
  public static IntPtr MarkupPartLines_create__SWIG_1(HandleRef a0, HandleRef a1, float a2, bool a3) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_create__SWIG_1", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr MarkupPartLines_create__SWIG_2(HandleRef a0, HandleRef a1, float a2) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_create__SWIG_2", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr MarkupPartLines_create__SWIG_3(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_create__SWIG_3", typeof(IntPtr), a0, a1); }
  public static IntPtr MarkupPartLines_create__SWIG_4(HandleRef a0, HandleRef a1, HandleRef a2, float a3, bool a4, float a5) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_create__SWIG_4", typeof(IntPtr), a0, a1, a2, a3, a4, a5); }
  public static IntPtr MarkupPartLines_create__SWIG_5(HandleRef a0, HandleRef a1, HandleRef a2, float a3, bool a4) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_create__SWIG_5", typeof(IntPtr), a0, a1, a2, a3, a4); }
  public static IntPtr MarkupPartLines_create__SWIG_6(HandleRef a0, HandleRef a1, HandleRef a2, float a3) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_create__SWIG_6", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr MarkupPartLines_create__SWIG_7(HandleRef a0, HandleRef a1, HandleRef a2) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_create__SWIG_7", typeof(IntPtr), a0, a1, a2); }
  public static void MarkupPartLines_removeAll(HandleRef a0) { NativeHeap.Invoke("MarkupPartLines_removeAll", typeof(void), a0); }
  public static IntPtr MarkupPartLines_vertices(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartLines_vertices", typeof(IntPtr), a0); }
  public static bool MarkupPartPoints_AlwaysVisible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MarkupPartPoints_AlwaysVisible_get", typeof(bool), a0); }
  public static void MarkupPartPoints_AlwaysVisible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MarkupPartPoints_AlwaysVisible_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartPoints_Color_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_Color_get", typeof(IntPtr), a0); }
  public static void MarkupPartPoints_Color_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartPoints_Color_set", typeof(void), a0, a1); }
  public static uint MarkupPartPoints_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartPoints_Count_get", typeof(uint), a0); }
  public static float MarkupPartPoints_EyeLiftFactor_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartPoints_EyeLiftFactor_get", typeof(float), a0); }
  public static void MarkupPartPoints_EyeLiftFactor_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartPoints_EyeLiftFactor_set", typeof(void), a0, a1); }
  public static float MarkupPartPoints_PointSize_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartPoints_PointSize_get", typeof(float), a0); }
  public static void MarkupPartPoints_PointSize_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartPoints_PointSize_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartPoints_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_SWIGUpcast", typeof(IntPtr), a0); }
  public static void MarkupPartPoints_add__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartPoints_add__SWIG_0", typeof(void), a0, a1); }
  public static void MarkupPartPoints_add__SWIG_1(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartPoints_add__SWIG_1", typeof(void), a0, a1); }
  public static IntPtr MarkupPartPoints_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartPoints_create__SWIG_0(HandleRef a0, HandleRef a1, float a2, bool a3, float a4) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_create__SWIG_0", typeof(IntPtr), a0, a1, a2, a3, a4); }
  public static IntPtr MarkupPartPoints_create__SWIG_1(HandleRef a0, HandleRef a1, float a2, bool a3) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_create__SWIG_1", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr MarkupPartPoints_create__SWIG_2(HandleRef a0, HandleRef a1, float a2) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_create__SWIG_2", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr MarkupPartPoints_create__SWIG_3(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_create__SWIG_3", typeof(IntPtr), a0, a1); }
  public static IntPtr MarkupPartPoints_create__SWIG_4(HandleRef a0, HandleRef a1, float a2, bool a3, float a4) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_create__SWIG_4", typeof(IntPtr), a0, a1, a2, a3, a4); }
  public static IntPtr MarkupPartPoints_create__SWIG_5(HandleRef a0, HandleRef a1, float a2, bool a3) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_create__SWIG_5", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr MarkupPartPoints_create__SWIG_6(HandleRef a0, HandleRef a1, float a2) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_create__SWIG_6", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr MarkupPartPoints_create__SWIG_7(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_create__SWIG_7", typeof(IntPtr), a0, a1); }
  public static void MarkupPartPoints_removeAll(HandleRef a0) { NativeHeap.Invoke("MarkupPartPoints_removeAll", typeof(void), a0); }
  public static IntPtr MarkupPartPoints_vertices(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartPoints_vertices", typeof(IntPtr), a0); }
  public static uint MarkupPartText3d_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartText3d_Count_get", typeof(uint), a0); }
  public static float MarkupPartText3d_EyeLiftFactor_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartText3d_EyeLiftFactor_get", typeof(float), a0); }
  public static void MarkupPartText3d_EyeLiftFactor_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartText3d_EyeLiftFactor_set", typeof(void), a0, a1); }
  public static uint MarkupPartText3d_MaximumNumberOfLabelsToDraw_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartText3d_MaximumNumberOfLabelsToDraw_get", typeof(uint), a0); }
  public static void MarkupPartText3d_MaximumNumberOfLabelsToDraw_set(HandleRef a0, uint a1) { NativeHeap.Invoke("MarkupPartText3d_MaximumNumberOfLabelsToDraw_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartText3d_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartText3d_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartText3d_TextColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartText3d_TextColor_get", typeof(IntPtr), a0); }
  public static void MarkupPartText3d_TextColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartText3d_TextColor_set", typeof(void), a0, a1); }
  public static uint MarkupPartText3d_add__SWIG_0(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("MarkupPartText3d_add__SWIG_0", typeof(uint), a0, a1); }
  public static uint MarkupPartText3d_add__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, double a5) { return (uint)NativeHeap.Invoke("MarkupPartText3d_add__SWIG_1", typeof(uint), a0, a1, a2, a3, a4, a5); }
  public static IntPtr MarkupPartText3d_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartText3d_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartText3d_create(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4, double a5) { return (IntPtr)NativeHeap.Invoke("MarkupPartText3d_create", typeof(IntPtr), a0, a1, a2, a3, a4, a5); }
  public static IntPtr MarkupPartText3d_font(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartText3d_font", typeof(IntPtr), a0); }
  public static void MarkupPartText3d_remove(HandleRef a0, uint a1) { NativeHeap.Invoke("MarkupPartText3d_remove", typeof(void), a0, a1); }
  public static void MarkupPartText3d_removeAll(HandleRef a0) { NativeHeap.Invoke("MarkupPartText3d_removeAll", typeof(void), a0); }
  public static void MarkupPartText3d_set(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("MarkupPartText3d_set", typeof(void), a0, a1, a2); }
  public static void MarkupPartText3d_setFont(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartText3d_setFont", typeof(void), a0, a1); }
  public static IntPtr MarkupPartText3d_textItem(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("MarkupPartText3d_textItem", typeof(IntPtr), a0, a1); }
  public static IntPtr MarkupPartTriangles_Color_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartTriangles_Color_get", typeof(IntPtr), a0); }
  public static void MarkupPartTriangles_Color_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartTriangles_Color_set", typeof(void), a0, a1); }
  public static uint MarkupPartTriangles_Count_get(HandleRef a0) { return (uint)NativeHeap.Invoke("MarkupPartTriangles_Count_get", typeof(uint), a0); }
  public static float MarkupPartTriangles_EyeLiftFactor_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartTriangles_EyeLiftFactor_get", typeof(float), a0); }
  public static void MarkupPartTriangles_EyeLiftFactor_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartTriangles_EyeLiftFactor_set", typeof(void), a0, a1); }
  public static bool MarkupPartTriangles_Lighting_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MarkupPartTriangles_Lighting_get", typeof(bool), a0); }
  public static void MarkupPartTriangles_Lighting_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MarkupPartTriangles_Lighting_set", typeof(void), a0, a1); }
  public static float MarkupPartTriangles_Opacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartTriangles_Opacity_get", typeof(float), a0); }
  public static void MarkupPartTriangles_Opacity_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartTriangles_Opacity_set", typeof(void), a0, a1); }
  public static float MarkupPartTriangles_PolygonOffsetFactor_get(HandleRef a0) { return (float)NativeHeap.Invoke("MarkupPartTriangles_PolygonOffsetFactor_get", typeof(float), a0); }
  public static void MarkupPartTriangles_PolygonOffsetFactor_set(HandleRef a0, float a1) { NativeHeap.Invoke("MarkupPartTriangles_PolygonOffsetFactor_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPartTriangles_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartTriangles_SWIGUpcast", typeof(IntPtr), a0); }
  public static void MarkupPartTriangles_add__SWIG_0(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("MarkupPartTriangles_add__SWIG_0", typeof(void), a0, a1, a2, a3); }
  public static void MarkupPartTriangles_add__SWIG_1(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPartTriangles_add__SWIG_1", typeof(void), a0, a1); }
  public static IntPtr MarkupPartTriangles_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartTriangles_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr MarkupPartTriangles_create__SWIG_0(HandleRef a0, HandleRef a1, float a2, float a3, float a4) { return (IntPtr)NativeHeap.Invoke("MarkupPartTriangles_create__SWIG_0", typeof(IntPtr), a0, a1, a2, a3, a4); }
  public static IntPtr MarkupPartTriangles_create__SWIG_1(HandleRef a0, HandleRef a1, float a2, float a3) { return (IntPtr)NativeHeap.Invoke("MarkupPartTriangles_create__SWIG_1", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr MarkupPartTriangles_create__SWIG_2(HandleRef a0, HandleRef a1, float a2) { return (IntPtr)NativeHeap.Invoke("MarkupPartTriangles_create__SWIG_2", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr MarkupPartTriangles_create__SWIG_3(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("MarkupPartTriangles_create__SWIG_3", typeof(IntPtr), a0, a1); }
  public static void MarkupPartTriangles_removeAll(HandleRef a0) { NativeHeap.Invoke("MarkupPartTriangles_removeAll", typeof(void), a0); }
  public static IntPtr MarkupPartTriangles_vertices(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPartTriangles_vertices", typeof(IntPtr), a0); }
  public static IntPtr MarkupPart_BoundingBox_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPart_BoundingBox_get", typeof(IntPtr), a0); }
  public static int MarkupPart_Priority_get(HandleRef a0) { return (int)NativeHeap.Invoke("MarkupPart_Priority_get", typeof(int), a0); }
  public static void MarkupPart_Priority_set(HandleRef a0, int a1) { NativeHeap.Invoke("MarkupPart_Priority_set", typeof(void), a0, a1); }
  public static IntPtr MarkupPart_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("MarkupPart_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr MarkupPart_Transformation_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupPart_Transformation_get", typeof(IntPtr), a0); }
  public static void MarkupPart_Transformation_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupPart_Transformation_set", typeof(void), a0, a1); }
  public static int MarkupPart_Type_get(HandleRef a0) { return (int)NativeHeap.Invoke("MarkupPart_Type_get", typeof(int), a0); }
  public static bool MarkupPart_Visible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("MarkupPart_Visible_get", typeof(bool), a0); }
  public static void MarkupPart_Visible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("MarkupPart_Visible_set", typeof(void), a0, a1); }
  public static IntPtr MarkupText3dItem_DirectionVector_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupText3dItem_DirectionVector_get", typeof(IntPtr), a0); }
  public static void MarkupText3dItem_DirectionVector_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupText3dItem_DirectionVector_set", typeof(void), a0, a1); }
  public static IntPtr MarkupText3dItem_Position_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupText3dItem_Position_get", typeof(IntPtr), a0); }
  public static void MarkupText3dItem_Position_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupText3dItem_Position_set", typeof(void), a0, a1); }
  public static double MarkupText3dItem_TextHeight_get(HandleRef a0) { return (double)NativeHeap.Invoke("MarkupText3dItem_TextHeight_get", typeof(double), a0); }
  public static void MarkupText3dItem_TextHeight_set(HandleRef a0, double a1) { NativeHeap.Invoke("MarkupText3dItem_TextHeight_set", typeof(void), a0, a1); }
  public static IntPtr MarkupText3dItem_Text_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupText3dItem_Text_get", typeof(IntPtr), a0); }
  public static void MarkupText3dItem_Text_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupText3dItem_Text_set", typeof(void), a0, a1); }
  public static IntPtr MarkupText3dItem_UpVector_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("MarkupText3dItem_UpVector_get", typeof(IntPtr), a0); }
  public static void MarkupText3dItem_UpVector_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("MarkupText3dItem_UpVector_set", typeof(void), a0, a1); }
  public static IntPtr Model_BoundingBox_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Model_BoundingBox_get", typeof(IntPtr), a0); }
  public static IntPtr Model_ModelInfo_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Model_ModelInfo_get", typeof(IntPtr), a0); }
  public static IntPtr Model_Name_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("Model_Name_get", typeof(IntPtr), a0); }
  public static void Model_Name_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Model_Name_set", typeof(void), a0, a1); }
  public static IntPtr Model_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Model_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool Model_Use2dPixelProjection_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Model_Use2dPixelProjection_get", typeof(bool), a0); }
  public static void Model_Use2dPixelProjection_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Model_Use2dPixelProjection_set", typeof(void), a0, a1); }
  public static int MouseEvent_Buttons_get(HandleRef a0) { return (int)NativeHeap.Invoke("MouseEvent_Buttons_get", typeof(int), a0); }
  public static int MouseEvent_Modifiers_get(HandleRef a0) { return (int)NativeHeap.Invoke("MouseEvent_Modifiers_get", typeof(int), a0); }
  public static int MouseEvent_X_get(HandleRef a0) { return (int)NativeHeap.Invoke("MouseEvent_X_get", typeof(int), a0); }
  public static int MouseEvent_Y_get(HandleRef a0) { return (int)NativeHeap.Invoke("MouseEvent_Y_get", typeof(int), a0); }
  public static uint OpenGLContextGroup_ContextCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("OpenGLContextGroup_ContextCount_get", typeof(uint), a0); }
  public static IntPtr OpenGLContextGroup_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("OpenGLContextGroup_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr OpenGLContextGroup_info(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OpenGLContextGroup_info", typeof(IntPtr), a0); }
  public static IntPtr OpenGLInfo_BackendDetails_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OpenGLInfo_BackendDetails_get", typeof(IntPtr), a0); }
  public static IntPtr OpenGLInfo_Renderer_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OpenGLInfo_Renderer_get", typeof(IntPtr), a0); }
  public static IntPtr OpenGLInfo_Vendor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OpenGLInfo_Vendor_get", typeof(IntPtr), a0); }
  public static IntPtr OpenGLInfo_Version_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OpenGLInfo_Version_get", typeof(IntPtr), a0); }
  public static bool OverlayAxisCross_AlwaysShowLabels_get(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayAxisCross_AlwaysShowLabels_get", typeof(bool), a0); }
  public static void OverlayAxisCross_AlwaysShowLabels_set(HandleRef a0, bool a1) { NativeHeap.Invoke("OverlayAxisCross_AlwaysShowLabels_set", typeof(void), a0, a1); }
  public static IntPtr OverlayAxisCross_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("OverlayAxisCross_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr OverlayAxisCross_TextColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayAxisCross_TextColor_get", typeof(IntPtr), a0); }
  public static void OverlayAxisCross_TextColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayAxisCross_TextColor_set", typeof(void), a0, a1); }
  public static IntPtr OverlayAxisCross_XAxisLabel_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayAxisCross_XAxisLabel_get", typeof(IntPtr), a0); }
  public static IntPtr OverlayAxisCross_YAxisLabel_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayAxisCross_YAxisLabel_get", typeof(IntPtr), a0); }
  public static IntPtr OverlayAxisCross_ZAxisLabel_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayAxisCross_ZAxisLabel_get", typeof(IntPtr), a0); }
  public static IntPtr OverlayAxisCross_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayAxisCross_castFromBaseClass", typeof(IntPtr), a0); }
  public static void OverlayAxisCross_setAxisLabels(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("OverlayAxisCross_setAxisLabels", typeof(void), a0, a1, a2, a3); }
  public static IntPtr OverlayCategoryLegend_BackgroundBorderColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayCategoryLegend_BackgroundBorderColor_get", typeof(IntPtr), a0); }
  public static void OverlayCategoryLegend_BackgroundBorderColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayCategoryLegend_BackgroundBorderColor_set", typeof(void), a0, a1); }
  public static IntPtr OverlayCategoryLegend_BackgroundColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayCategoryLegend_BackgroundColor_get", typeof(IntPtr), a0); }
  public static void OverlayCategoryLegend_BackgroundColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayCategoryLegend_BackgroundColor_set", typeof(void), a0, a1); }
  public static float OverlayCategoryLegend_BackgroundOpacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("OverlayCategoryLegend_BackgroundOpacity_get", typeof(float), a0); }
  public static void OverlayCategoryLegend_BackgroundOpacity_set(HandleRef a0, float a1) { NativeHeap.Invoke("OverlayCategoryLegend_BackgroundOpacity_set", typeof(void), a0, a1); }
  public static uint OverlayCategoryLegend_CategoryCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("OverlayCategoryLegend_CategoryCount_get", typeof(uint), a0); }
  public static bool OverlayCategoryLegend_DrawBackground_get(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayCategoryLegend_DrawBackground_get", typeof(bool), a0); }
  public static void OverlayCategoryLegend_DrawBackground_set(HandleRef a0, bool a1) { NativeHeap.Invoke("OverlayCategoryLegend_DrawBackground_set", typeof(void), a0, a1); }
  public static int OverlayCategoryLegend_LegendDirection_get(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayCategoryLegend_LegendDirection_get", typeof(int), a0); }
  public static void OverlayCategoryLegend_LegendDirection_set(HandleRef a0, int a1) { NativeHeap.Invoke("OverlayCategoryLegend_LegendDirection_set", typeof(void), a0, a1); }
  public static int OverlayCategoryLegend_LegendTickMarksPosition_get(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayCategoryLegend_LegendTickMarksPosition_get", typeof(int), a0); }
  public static void OverlayCategoryLegend_LegendTickMarksPosition_set(HandleRef a0, int a1) { NativeHeap.Invoke("OverlayCategoryLegend_LegendTickMarksPosition_set", typeof(void), a0, a1); }
  public static IntPtr OverlayCategoryLegend_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("OverlayCategoryLegend_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr OverlayCategoryLegend_TextColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayCategoryLegend_TextColor_get", typeof(IntPtr), a0); }
  public static void OverlayCategoryLegend_TextColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayCategoryLegend_TextColor_set", typeof(void), a0, a1); }
  public static IntPtr OverlayCategoryLegend_Title_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayCategoryLegend_Title_get", typeof(IntPtr), a0); }
  public static void OverlayCategoryLegend_Title_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayCategoryLegend_Title_set", typeof(void), a0, a1); }
  public static void OverlayCategoryLegend_addCategory(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("OverlayCategoryLegend_addCategory", typeof(void), a0, a1, a2); }
  public static IntPtr OverlayCategoryLegend_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayCategoryLegend_castFromBaseClass", typeof(IntPtr), a0); }
  public static IntPtr OverlayCategoryLegend_categoryColor(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("OverlayCategoryLegend_categoryColor", typeof(IntPtr), a0, a1); }
  public static IntPtr OverlayCategoryLegend_categoryText(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("OverlayCategoryLegend_categoryText", typeof(IntPtr), a0, a1); }
  public static void OverlayCategoryLegend_removeAllCategories(HandleRef a0) { NativeHeap.Invoke("OverlayCategoryLegend_removeAllCategories", typeof(void), a0); }
  public static void OverlayCategoryLegend_setWidthToFitText(HandleRef a0) { NativeHeap.Invoke("OverlayCategoryLegend_setWidthToFitText", typeof(void), a0); }
  public static bool OverlayColorLegendContinuousDomain_ForceUniformTickMarkSpacing_get(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_ForceUniformTickMarkSpacing_get", typeof(bool), a0); }
  public static void OverlayColorLegendContinuousDomain_ForceUniformTickMarkSpacing_set(HandleRef a0, bool a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_ForceUniformTickMarkSpacing_set", typeof(void), a0, a1); }
  public static uint OverlayColorLegendContinuousDomain_LegendBarWidth_get(HandleRef a0) { return (uint)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_LegendBarWidth_get", typeof(uint), a0); }
  public static void OverlayColorLegendContinuousDomain_LegendBarWidth_set(HandleRef a0, uint a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_LegendBarWidth_set", typeof(void), a0, a1); }
  public static char OverlayColorLegendContinuousDomain_NumericFormat_get(HandleRef a0) { return (char)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_NumericFormat_get", typeof(char), a0); }
  public static void OverlayColorLegendContinuousDomain_NumericFormat_set(HandleRef a0, char a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_NumericFormat_set", typeof(void), a0, a1); }
  public static int OverlayColorLegendContinuousDomain_NumericPrecision_get(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_NumericPrecision_get", typeof(int), a0); }
  public static void OverlayColorLegendContinuousDomain_NumericPrecision_set(HandleRef a0, int a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_NumericPrecision_set", typeof(void), a0, a1); }
  public static IntPtr OverlayColorLegendContinuousDomain_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool OverlayColorLegendContinuousDomain_ShowTickMarkLabels_get(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_ShowTickMarkLabels_get", typeof(bool), a0); }
  public static void OverlayColorLegendContinuousDomain_ShowTickMarkLabels_set(HandleRef a0, bool a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_ShowTickMarkLabels_set", typeof(void), a0, a1); }
  public static IntPtr OverlayColorLegendContinuousDomain_TextColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_TextColor_get", typeof(IntPtr), a0); }
  public static void OverlayColorLegendContinuousDomain_TextColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_TextColor_set", typeof(void), a0, a1); }
  public static bool OverlayColorLegendContinuousDomain_TickMarksThroughLegendBar_get(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_TickMarksThroughLegendBar_get", typeof(bool), a0); }
  public static void OverlayColorLegendContinuousDomain_TickMarksThroughLegendBar_set(HandleRef a0, bool a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_TickMarksThroughLegendBar_set", typeof(void), a0, a1); }
  public static IntPtr OverlayColorLegendContinuousDomain_Title_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_Title_get", typeof(IntPtr), a0); }
  public static void OverlayColorLegendContinuousDomain_Title_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_Title_set", typeof(void), a0, a1); }
  public static IntPtr OverlayColorLegendContinuousDomain_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_castFromBaseClass", typeof(IntPtr), a0); }
  public static void OverlayColorLegendContinuousDomain_clearCustomLabels(HandleRef a0) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_clearCustomLabels", typeof(void), a0); }
  public static void OverlayColorLegendContinuousDomain_clearDistributionCurve(HandleRef a0) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_clearDistributionCurve", typeof(void), a0); }
  public static int OverlayColorLegendContinuousDomain_direction(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_direction", typeof(int), a0); }
  public static int OverlayColorLegendContinuousDomain_distributionCurveBinCount(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_distributionCurveBinCount", typeof(int), a0); }
  public static float OverlayColorLegendContinuousDomain_distributionCurveConcentrationThreshold(HandleRef a0) { return (float)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_distributionCurveConcentrationThreshold", typeof(float), a0); }
  public static float OverlayColorLegendContinuousDomain_distributionCurveWidth(HandleRef a0) { return (float)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_distributionCurveWidth", typeof(float), a0); }
  public static void OverlayColorLegendContinuousDomain_setCustomLabels(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setCustomLabels", typeof(void), a0, a1, a2); }
  public static void OverlayColorLegendContinuousDomain_setDirection(HandleRef a0, int a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setDirection", typeof(void), a0, a1); }
  public static void OverlayColorLegendContinuousDomain_setDistributionCurve(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setDistributionCurve", typeof(void), a0, a1, a2); }
  public static void OverlayColorLegendContinuousDomain_setDistributionCurveBinCount(HandleRef a0, int a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setDistributionCurveBinCount", typeof(void), a0, a1); }
  public static void OverlayColorLegendContinuousDomain_setDistributionCurveConcentrationThreshold(HandleRef a0, float a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setDistributionCurveConcentrationThreshold", typeof(void), a0, a1); }
  public static void OverlayColorLegendContinuousDomain_setDistributionCurveWidth(HandleRef a0, float a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setDistributionCurveWidth", typeof(void), a0, a1); }
  public static void OverlayColorLegendContinuousDomain_setTickMarkFont(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setTickMarkFont", typeof(void), a0, a1); }
  public static void OverlayColorLegendContinuousDomain_setTickValues(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setTickValues", typeof(void), a0, a1, a2); }
  public static void OverlayColorLegendContinuousDomain_setTitleFont(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setTitleFont", typeof(void), a0, a1); }
  public static void OverlayColorLegendContinuousDomain_setWidthToFitText(HandleRef a0) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setWidthToFitText", typeof(void), a0); }
  public static void OverlayColorLegendContinuousDomain_setupFromScalarMapper(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setupFromScalarMapper", typeof(void), a0, a1); }
  public static void OverlayColorLegendContinuousDomain_setupNiceNumbersTickMarks(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setupNiceNumbersTickMarks", typeof(void), a0, a1, a2); }
  public static void OverlayColorLegendContinuousDomain_setupNiceNumbersTickMarksLogarithmic(HandleRef a0, uint a1, HandleRef a2) { NativeHeap.Invoke("OverlayColorLegendContinuousDomain_setupNiceNumbersTickMarksLogarithmic", typeof(void), a0, a1, a2); }
  public static IntPtr OverlayColorLegendContinuousDomain_tickMarkFont(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_tickMarkFont", typeof(IntPtr), a0); }
  public static IntPtr OverlayColorLegendContinuousDomain_titleFont(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayColorLegendContinuousDomain_titleFont", typeof(IntPtr), a0); }
  public static int OverlayImage_BlendingMode_get(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayImage_BlendingMode_get", typeof(int), a0); }
  public static void OverlayImage_BlendingMode_set(HandleRef a0, int a1) { NativeHeap.Invoke("OverlayImage_BlendingMode_set", typeof(void), a0, a1); }
  public static float OverlayImage_GlobalAlpha_get(HandleRef a0) { return (float)NativeHeap.Invoke("OverlayImage_GlobalAlpha_get", typeof(float), a0); }
  public static void OverlayImage_GlobalAlpha_set(HandleRef a0, float a1) { NativeHeap.Invoke("OverlayImage_GlobalAlpha_set", typeof(void), a0, a1); }
  public static IntPtr OverlayImage_Image_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayImage_Image_get", typeof(IntPtr), a0); }
  public static void OverlayImage_Image_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayImage_Image_set", typeof(void), a0, a1); }
  public static IntPtr OverlayImage_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("OverlayImage_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr OverlayImage_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayImage_castFromBaseClass", typeof(IntPtr), a0); }
  public static int OverlayItem_AbsolutePositionX_get(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayItem_AbsolutePositionX_get", typeof(int), a0); }
  public static int OverlayItem_AbsolutePositionY_get(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayItem_AbsolutePositionY_get", typeof(int), a0); }
  public static uint OverlayItem_Height_get(HandleRef a0) { return (uint)NativeHeap.Invoke("OverlayItem_Height_get", typeof(uint), a0); }
  public static int OverlayItem_Priority_get(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayItem_Priority_get", typeof(int), a0); }
  public static void OverlayItem_Priority_set(HandleRef a0, int a1) { NativeHeap.Invoke("OverlayItem_Priority_set", typeof(void), a0, a1); }
  public static IntPtr OverlayItem_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("OverlayItem_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool OverlayItem_Visible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayItem_Visible_get", typeof(bool), a0); }
  public static void OverlayItem_Visible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("OverlayItem_Visible_set", typeof(void), a0, a1); }
  public static uint OverlayItem_Width_get(HandleRef a0) { return (uint)NativeHeap.Invoke("OverlayItem_Width_get", typeof(uint), a0); }
  public static void OverlayItem_setAbsolutePosition(HandleRef a0, int a1, int a2) { NativeHeap.Invoke("OverlayItem_setAbsolutePosition", typeof(void), a0, a1, a2); }
  public static void OverlayItem_setSize(HandleRef a0, uint a1, uint a2) { NativeHeap.Invoke("OverlayItem_setSize", typeof(void), a0, a1, a2); }
  public static IntPtr OverlayNavigationCube_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("OverlayNavigationCube_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr OverlayNavigationCube_TextColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayNavigationCube_TextColor_get", typeof(IntPtr), a0); }
  public static void OverlayNavigationCube_TextColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayNavigationCube_TextColor_set", typeof(void), a0, a1); }
  public static IntPtr OverlayNavigationCube_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayNavigationCube_castFromBaseClass", typeof(IntPtr), a0); }
  public static bool OverlayNavigationCube_processSelection(HandleRef a0, int a1, int a2, HandleRef a3, HandleRef a4, HandleRef a5) { return (bool)NativeHeap.Invoke("OverlayNavigationCube_processSelection", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static void OverlayNavigationCube_setAxisArrowColors(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("OverlayNavigationCube_setAxisArrowColors", typeof(void), a0, a1, a2, a3); }
  public static void OverlayNavigationCube_setAxisLabels(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { NativeHeap.Invoke("OverlayNavigationCube_setAxisLabels", typeof(void), a0, a1, a2, a3); }
  public static void OverlayNavigationCube_setFaceTexture(HandleRef a0, int a1, HandleRef a2) { NativeHeap.Invoke("OverlayNavigationCube_setFaceTexture", typeof(void), a0, a1, a2); }
  public static void OverlayNavigationCube_setFont(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayNavigationCube_setFont", typeof(void), a0, a1); }
  public static void OverlayNavigationCube_setHome(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("OverlayNavigationCube_setHome", typeof(void), a0, a1, a2); }
  public static bool OverlayNavigationCube_updateHighlight(HandleRef a0, int a1, int a2, HandleRef a3) { return (bool)NativeHeap.Invoke("OverlayNavigationCube_updateHighlight", typeof(bool), a0, a1, a2, a3); }
  public static IntPtr OverlayTextBox_BackgroundColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayTextBox_BackgroundColor_get", typeof(IntPtr), a0); }
  public static void OverlayTextBox_BackgroundColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayTextBox_BackgroundColor_set", typeof(void), a0, a1); }
  public static float OverlayTextBox_BackgroundOpacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("OverlayTextBox_BackgroundOpacity_get", typeof(float), a0); }
  public static void OverlayTextBox_BackgroundOpacity_set(HandleRef a0, float a1) { NativeHeap.Invoke("OverlayTextBox_BackgroundOpacity_set", typeof(void), a0, a1); }
  public static IntPtr OverlayTextBox_BorderColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayTextBox_BorderColor_get", typeof(IntPtr), a0); }
  public static void OverlayTextBox_BorderColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayTextBox_BorderColor_set", typeof(void), a0, a1); }
  public static float OverlayTextBox_BorderWidth_get(HandleRef a0) { return (float)NativeHeap.Invoke("OverlayTextBox_BorderWidth_get", typeof(float), a0); }
  public static void OverlayTextBox_BorderWidth_set(HandleRef a0, float a1) { NativeHeap.Invoke("OverlayTextBox_BorderWidth_set", typeof(void), a0, a1); }
  public static bool OverlayTextBox_DrawBackground_get(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayTextBox_DrawBackground_get", typeof(bool), a0); }
  public static void OverlayTextBox_DrawBackground_set(HandleRef a0, bool a1) { NativeHeap.Invoke("OverlayTextBox_DrawBackground_set", typeof(void), a0, a1); }
  public static bool OverlayTextBox_DrawBorder_get(HandleRef a0) { return (bool)NativeHeap.Invoke("OverlayTextBox_DrawBorder_get", typeof(bool), a0); }
  public static void OverlayTextBox_DrawBorder_set(HandleRef a0, bool a1) { NativeHeap.Invoke("OverlayTextBox_DrawBorder_set", typeof(void), a0, a1); }
  public static IntPtr OverlayTextBox_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("OverlayTextBox_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr OverlayTextBox_TextColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayTextBox_TextColor_get", typeof(IntPtr), a0); }
  public static void OverlayTextBox_TextColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayTextBox_TextColor_set", typeof(void), a0, a1); }
  public static int OverlayTextBox_TextContentAlignment_get(HandleRef a0) { return (int)NativeHeap.Invoke("OverlayTextBox_TextContentAlignment_get", typeof(int), a0); }
  public static void OverlayTextBox_TextContentAlignment_set(HandleRef a0, int a1) { NativeHeap.Invoke("OverlayTextBox_TextContentAlignment_set", typeof(void), a0, a1); }
  public static IntPtr OverlayTextBox_Text_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayTextBox_Text_get", typeof(IntPtr), a0); }
  public static void OverlayTextBox_Text_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayTextBox_Text_set", typeof(void), a0, a1); }
  public static IntPtr OverlayTextBox_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("OverlayTextBox_castFromBaseClass", typeof(IntPtr), a0); }
  public static void OverlayTextBox_setFont(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("OverlayTextBox_setFont", typeof(void), a0, a1); }
  public static void OverlayTextBox_setSizeToFitText(HandleRef a0) { NativeHeap.Invoke("OverlayTextBox_setSizeToFitText", typeof(void), a0); }
  public static bool Overlay_AutomaticLayoutOfModelItems_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Overlay_AutomaticLayoutOfModelItems_get", typeof(bool), a0); }
  public static void Overlay_AutomaticLayoutOfModelItems_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Overlay_AutomaticLayoutOfModelItems_set", typeof(void), a0, a1); }
  public static uint Overlay_ItemCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("Overlay_ItemCount_get", typeof(uint), a0); }
  public static uint Overlay_MaximumHeightAutomaticLayout_get(HandleRef a0) { return (uint)NativeHeap.Invoke("Overlay_MaximumHeightAutomaticLayout_get", typeof(uint), a0); }
  public static void Overlay_MaximumHeightAutomaticLayout_set(HandleRef a0, uint a1) { NativeHeap.Invoke("Overlay_MaximumHeightAutomaticLayout_set", typeof(void), a0, a1); }
  public static bool Overlay_ModelItemsDisabled_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Overlay_ModelItemsDisabled_get", typeof(bool), a0); }
  public static void Overlay_ModelItemsDisabled_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Overlay_ModelItemsDisabled_set", typeof(void), a0, a1); }
  public static int Overlay_ModelItemsLayoutCorner_get(HandleRef a0) { return (int)NativeHeap.Invoke("Overlay_ModelItemsLayoutCorner_get", typeof(int), a0); }
  public static int Overlay_ModelItemsLayoutDirection_get(HandleRef a0) { return (int)NativeHeap.Invoke("Overlay_ModelItemsLayoutDirection_get", typeof(int), a0); }
  public static IntPtr Overlay_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("Overlay_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool Overlay_ShowDebugInfo_get(HandleRef a0) { return (bool)NativeHeap.Invoke("Overlay_ShowDebugInfo_get", typeof(bool), a0); }
  public static void Overlay_ShowDebugInfo_set(HandleRef a0, bool a1) { NativeHeap.Invoke("Overlay_ShowDebugInfo_set", typeof(void), a0, a1); }
  public static void Overlay_addItem(HandleRef a0, HandleRef a1, int a2, int a3) { NativeHeap.Invoke("Overlay_addItem", typeof(void), a0, a1, a2, a3); }
  public static void Overlay_clearOverlayItemOverrideSize(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Overlay_clearOverlayItemOverrideSize", typeof(void), a0, a1); }
  public static IntPtr Overlay_item(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("Overlay_item", typeof(IntPtr), a0, a1); }
  public static int Overlay_itemCorner(HandleRef a0, uint a1) { return (int)NativeHeap.Invoke("Overlay_itemCorner", typeof(int), a0, a1); }
  public static int Overlay_itemDirection(HandleRef a0, uint a1) { return (int)NativeHeap.Invoke("Overlay_itemDirection", typeof(int), a0, a1); }
  public static IntPtr Overlay_itemFromWindowCoordinates(HandleRef a0, int a1, int a2) { return (IntPtr)NativeHeap.Invoke("Overlay_itemFromWindowCoordinates", typeof(IntPtr), a0, a1, a2); }
  public static uint Overlay_itemIndex(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("Overlay_itemIndex", typeof(uint), a0, a1); }
  /// <summary>
  /// In SWIG's generated class the native call writes both out values; here they come from
  /// NativeHeap.Outs before Invoke runs, so that Invoke cannot change them.
  /// </summary>
  public static void Overlay_itemPosition(HandleRef a0, uint a1, out int a2, out int a3) { object[] o = NativeHeap.Outs("Overlay_itemPosition", 2, a0, a1); a2 = NativeHeap.As<int>(o[0]); a3 = NativeHeap.As<int>(o[1]); NativeHeap.Invoke("Overlay_itemPosition", typeof(void), a0, a1); }
  public static void Overlay_removeAllItems(HandleRef a0) { NativeHeap.Invoke("Overlay_removeAllItems", typeof(void), a0); }
  public static void Overlay_removeItem(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("Overlay_removeItem", typeof(void), a0, a1); }
  public static void Overlay_setModelItemsLayout(HandleRef a0, int a1, int a2) { NativeHeap.Invoke("Overlay_setModelItemsLayout", typeof(void), a0, a1, a2); }
  public static void Overlay_setOverlayItemOverrideSize(HandleRef a0, HandleRef a1, uint a2, uint a3) { NativeHeap.Invoke("Overlay_setOverlayItemOverrideSize", typeof(void), a0, a1, a2, a3); }
  public static uint PerformanceInfo_ApplyRenderStateCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PerformanceInfo_ApplyRenderStateCount_get", typeof(uint), a0); }
  public static void PerformanceInfo_ApplyRenderStateCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PerformanceInfo_ApplyRenderStateCount_set", typeof(void), a0, a1); }
  public static double PerformanceInfo_AverageTotalDrawTime_get(HandleRef a0) { return (double)NativeHeap.Invoke("PerformanceInfo_AverageTotalDrawTime_get", typeof(double), a0); }
  public static void PerformanceInfo_AverageTotalDrawTime_set(HandleRef a0, double a1) { NativeHeap.Invoke("PerformanceInfo_AverageTotalDrawTime_set", typeof(void), a0, a1); }
  public static double PerformanceInfo_BuildRenderQueueTime_get(HandleRef a0) { return (double)NativeHeap.Invoke("PerformanceInfo_BuildRenderQueueTime_get", typeof(double), a0); }
  public static void PerformanceInfo_BuildRenderQueueTime_set(HandleRef a0, double a1) { NativeHeap.Invoke("PerformanceInfo_BuildRenderQueueTime_set", typeof(void), a0, a1); }
  public static double PerformanceInfo_ComputeVisiblePartsTime_get(HandleRef a0) { return (double)NativeHeap.Invoke("PerformanceInfo_ComputeVisiblePartsTime_get", typeof(double), a0); }
  public static void PerformanceInfo_ComputeVisiblePartsTime_set(HandleRef a0, double a1) { NativeHeap.Invoke("PerformanceInfo_ComputeVisiblePartsTime_set", typeof(void), a0, a1); }
  public static uint PerformanceInfo_OpenGLPrimitiveCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PerformanceInfo_OpenGLPrimitiveCount_get", typeof(uint), a0); }
  public static void PerformanceInfo_OpenGLPrimitiveCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PerformanceInfo_OpenGLPrimitiveCount_set", typeof(void), a0, a1); }
  public static double PerformanceInfo_RenderEngineTime_get(HandleRef a0) { return (double)NativeHeap.Invoke("PerformanceInfo_RenderEngineTime_get", typeof(double), a0); }
  public static void PerformanceInfo_RenderEngineTime_set(HandleRef a0, double a1) { NativeHeap.Invoke("PerformanceInfo_RenderEngineTime_set", typeof(void), a0, a1); }
  public static uint PerformanceInfo_RenderedPartsCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PerformanceInfo_RenderedPartsCount_get", typeof(uint), a0); }
  public static void PerformanceInfo_RenderedPartsCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PerformanceInfo_RenderedPartsCount_set", typeof(void), a0, a1); }
  public static uint PerformanceInfo_RenderingCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PerformanceInfo_RenderingCount_get", typeof(uint), a0); }
  public static void PerformanceInfo_RenderingCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PerformanceInfo_RenderingCount_set", typeof(void), a0, a1); }
  public static uint PerformanceInfo_ShaderProgramChangesCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PerformanceInfo_ShaderProgramChangesCount_get", typeof(uint), a0); }
  public static void PerformanceInfo_ShaderProgramChangesCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PerformanceInfo_ShaderProgramChangesCount_set", typeof(void), a0, a1); }
  public static double PerformanceInfo_SortRenderQueueTime_get(HandleRef a0) { return (double)NativeHeap.Invoke("PerformanceInfo_SortRenderQueueTime_get", typeof(double), a0); }
  public static void PerformanceInfo_SortRenderQueueTime_set(HandleRef a0, double a1) { NativeHeap.Invoke("PerformanceInfo_SortRenderQueueTime_set", typeof(void), a0, a1); }
  public static double PerformanceInfo_TotalDrawTime_get(HandleRef a0) { return (double)NativeHeap.Invoke("PerformanceInfo_TotalDrawTime_get", typeof(double), a0); }
  public static void PerformanceInfo_TotalDrawTime_set(HandleRef a0, double a1) { NativeHeap.Invoke("PerformanceInfo_TotalDrawTime_set", typeof(void), a0, a1); }
  public static uint PerformanceInfo_TriangleCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PerformanceInfo_TriangleCount_get", typeof(uint), a0); }
  public static void PerformanceInfo_TriangleCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PerformanceInfo_TriangleCount_set", typeof(void), a0, a1); }
  public static uint PerformanceInfo_VboCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PerformanceInfo_VboCount_get", typeof(uint), a0); }
  public static void PerformanceInfo_VboCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PerformanceInfo_VboCount_set", typeof(void), a0, a1); }
  public static double PerformanceInfo_VboMemoryUsageMB_get(HandleRef a0) { return (double)NativeHeap.Invoke("PerformanceInfo_VboMemoryUsageMB_get", typeof(double), a0); }
  public static void PerformanceInfo_VboMemoryUsageMB_set(HandleRef a0, double a1) { NativeHeap.Invoke("PerformanceInfo_VboMemoryUsageMB_set", typeof(void), a0, a1); }
  public static uint PerformanceInfo_VertexCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PerformanceInfo_VertexCount_get", typeof(uint), a0); }
  public static void PerformanceInfo_VertexCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PerformanceInfo_VertexCount_set", typeof(void), a0, a1); }
  public static uint PerformanceInfo_VisiblePartsCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("PerformanceInfo_VisiblePartsCount_get", typeof(uint), a0); }
  public static void PerformanceInfo_VisiblePartsCount_set(HandleRef a0, uint a1) { NativeHeap.Invoke("PerformanceInfo_VisiblePartsCount_set", typeof(void), a0, a1); }
  public static IntPtr PlaneLocator_ArrowColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PlaneLocator_ArrowColor_get", typeof(IntPtr), a0); }
  public static void PlaneLocator_ArrowColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PlaneLocator_ArrowColor_set", typeof(void), a0, a1); }
  public static bool PlaneLocator_BorderVisible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("PlaneLocator_BorderVisible_get", typeof(bool), a0); }
  public static void PlaneLocator_BorderVisible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("PlaneLocator_BorderVisible_set", typeof(void), a0, a1); }
  public static IntPtr PlaneLocator_CenterPointColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PlaneLocator_CenterPointColor_get", typeof(IntPtr), a0); }
  public static void PlaneLocator_CenterPointColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PlaneLocator_CenterPointColor_set", typeof(void), a0, a1); }
  public static double PlaneLocator_MaximumExtent_get(HandleRef a0) { return (double)NativeHeap.Invoke("PlaneLocator_MaximumExtent_get", typeof(double), a0); }
  public static void PlaneLocator_MaximumExtent_set(HandleRef a0, double a1) { NativeHeap.Invoke("PlaneLocator_MaximumExtent_set", typeof(void), a0, a1); }
  public static IntPtr PlaneLocator_Normal_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PlaneLocator_Normal_get", typeof(IntPtr), a0); }
  public static IntPtr PlaneLocator_PlaneColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PlaneLocator_PlaneColor_get", typeof(IntPtr), a0); }
  public static void PlaneLocator_PlaneColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PlaneLocator_PlaneColor_set", typeof(void), a0, a1); }
  public static float PlaneLocator_PlaneOpacity_get(HandleRef a0) { return (float)NativeHeap.Invoke("PlaneLocator_PlaneOpacity_get", typeof(float), a0); }
  public static void PlaneLocator_PlaneOpacity_set(HandleRef a0, float a1) { NativeHeap.Invoke("PlaneLocator_PlaneOpacity_set", typeof(void), a0, a1); }
  public static IntPtr PlaneLocator_Point_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("PlaneLocator_Point_get", typeof(IntPtr), a0); }
  public static void PlaneLocator_Point_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PlaneLocator_Point_set", typeof(void), a0, a1); }
  public static IntPtr PlaneLocator_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("PlaneLocator_SWIGUpcast", typeof(IntPtr), a0); }
  public static bool PlaneLocator_SurfaceVisible_get(HandleRef a0) { return (bool)NativeHeap.Invoke("PlaneLocator_SurfaceVisible_get", typeof(bool), a0); }
  public static void PlaneLocator_SurfaceVisible_set(HandleRef a0, bool a1) { NativeHeap.Invoke("PlaneLocator_SurfaceVisible_set", typeof(void), a0, a1); }
  public static void PlaneLocator_planeNavigationOnMouseMoveEvent(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PlaneLocator_planeNavigationOnMouseMoveEvent", typeof(void), a0, a1); }
  public static void PlaneLocator_planeNavigationOnMousePressEvent(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("PlaneLocator_planeNavigationOnMousePressEvent", typeof(void), a0, a1, a2); }
  public static void PlaneLocator_planeNavigationOnMouseReleaseEvent(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("PlaneLocator_planeNavigationOnMouseReleaseEvent", typeof(void), a0, a1); }
  public static void PlaneLocator_setup(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("PlaneLocator_setup", typeof(void), a0, a1, a2); }
  public static IntPtr ScalarMapperContinuousDomain_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuousDomain_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr ScalarMapperContinuousDomain_UndefinedColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuousDomain_UndefinedColor_get", typeof(IntPtr), a0); }
  public static void ScalarMapperContinuousDomain_UndefinedColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarMapperContinuousDomain_UndefinedColor_set", typeof(void), a0, a1); }
  public static uint ScalarMapperContinuousDomain_Version_get(HandleRef a0) { return (uint)NativeHeap.Invoke("ScalarMapperContinuousDomain_Version_get", typeof(uint), a0); }
  public static bool ScalarMapperContinuousDomain_aboveRangeColor(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarMapperContinuousDomain_aboveRangeColor", typeof(bool), a0, a1); }
  public static bool ScalarMapperContinuousDomain_belowRangeColor(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarMapperContinuousDomain_belowRangeColor", typeof(bool), a0, a1); }
  public static IntPtr ScalarMapperContinuousDomain_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuousDomain_castFromBaseClass", typeof(IntPtr), a0); }
  public static void ScalarMapperContinuousDomain_clearAboveRangeColor(HandleRef a0) { NativeHeap.Invoke("ScalarMapperContinuousDomain_clearAboveRangeColor", typeof(void), a0); }
  public static void ScalarMapperContinuousDomain_clearBelowRangeColor(HandleRef a0) { NativeHeap.Invoke("ScalarMapperContinuousDomain_clearBelowRangeColor", typeof(void), a0); }
  public static double ScalarMapperContinuousDomain_domainValue(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperContinuousDomain_domainValue", typeof(double), a0, a1); }
  public static double ScalarMapperContinuousDomain_normalizedValue(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperContinuousDomain_normalizedValue", typeof(double), a0, a1); }
  public static void ScalarMapperContinuousDomain_setAboveRangeColor(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarMapperContinuousDomain_setAboveRangeColor", typeof(void), a0, a1); }
  public static void ScalarMapperContinuousDomain_setBelowRangeColor(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarMapperContinuousDomain_setBelowRangeColor", typeof(void), a0, a1); }
  public static IntPtr ScalarMapperContinuousDomain_tickValuesHint(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuousDomain_tickValuesHint", typeof(IntPtr), a0); }
  public static IntPtr ScalarMapperContinuousPiecewise_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr ScalarMapperContinuousPiecewise_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_castFromBaseClass", typeof(IntPtr), a0); }
  public static void ScalarMapperContinuousPiecewise_director_connect(HandleRef a0, System.Delegate a1, System.Delegate a2, System.Delegate a3, System.Delegate a4, System.Delegate a5, System.Delegate a6) { NativeHeap.Invoke("ScalarMapperContinuousPiecewise_director_connect", typeof(void), a0, a1, a2, a3, a4, a5, a6); }
  public static double ScalarMapperContinuousPiecewise_domainValue(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_domainValue", typeof(double), a0, a1); }
  public static double ScalarMapperContinuousPiecewise_domainValueSwigExplicitScalarMapperContinuousPiecewise(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_domainValueSwigExplicitScalarMapperContinuousPiecewise", typeof(double), a0, a1); }
  public static IntPtr ScalarMapperContinuousPiecewise_mapToColor(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_mapToColor", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperContinuousPiecewise_mapToColorSwigExplicitScalarMapperContinuousPiecewise(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_mapToColorSwigExplicitScalarMapperContinuousPiecewise", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperContinuousPiecewise_mapToTextureCoordinate(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_mapToTextureCoordinate", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperContinuousPiecewise_mapToTextureCoordinateSwigExplicitScalarMapperContinuousPiecewise(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_mapToTextureCoordinateSwigExplicitScalarMapperContinuousPiecewise", typeof(IntPtr), a0, a1); }
  public static double ScalarMapperContinuousPiecewise_normalizedValue(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_normalizedValue", typeof(double), a0, a1); }
  public static double ScalarMapperContinuousPiecewise_normalizedValueSwigExplicitScalarMapperContinuousPiecewise(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_normalizedValueSwigExplicitScalarMapperContinuousPiecewise", typeof(double), a0, a1); }
  public static double ScalarMapperContinuousPiecewise_rangeMaximum(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_rangeMaximum", typeof(double), a0); }
  public static double ScalarMapperContinuousPiecewise_rangeMinimum(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_rangeMinimum", typeof(double), a0); }
  public static void ScalarMapperContinuousPiecewise_setup(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("ScalarMapperContinuousPiecewise_setup", typeof(void), a0, a1, a2); }
  public static bool ScalarMapperContinuousPiecewise_updateTexture(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_updateTexture", typeof(bool), a0, a1); }
  public static bool ScalarMapperContinuousPiecewise_updateTextureSwigExplicitScalarMapperContinuousPiecewise(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarMapperContinuousPiecewise_updateTextureSwigExplicitScalarMapperContinuousPiecewise", typeof(bool), a0, a1); }
  public static double ScalarMapperContinuous_RangeMaximum_get(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarMapperContinuous_RangeMaximum_get", typeof(double), a0); }
  public static double ScalarMapperContinuous_RangeMinimum_get(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarMapperContinuous_RangeMinimum_get", typeof(double), a0); }
  public static IntPtr ScalarMapperContinuous_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuous_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr ScalarMapperContinuous_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuous_castFromBaseClass", typeof(IntPtr), a0); }
  public static void ScalarMapperContinuous_director_connect(HandleRef a0, System.Delegate a1, System.Delegate a2, System.Delegate a3, System.Delegate a4, System.Delegate a5, System.Delegate a6) { NativeHeap.Invoke("ScalarMapperContinuous_director_connect", typeof(void), a0, a1, a2, a3, a4, a5, a6); }
  public static double ScalarMapperContinuous_domainValue(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperContinuous_domainValue", typeof(double), a0, a1); }
  public static double ScalarMapperContinuous_domainValueSwigExplicitScalarMapperContinuous(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperContinuous_domainValueSwigExplicitScalarMapperContinuous", typeof(double), a0, a1); }
  public static IntPtr ScalarMapperContinuous_mapToColor(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuous_mapToColor", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperContinuous_mapToColorSwigExplicitScalarMapperContinuous(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuous_mapToColorSwigExplicitScalarMapperContinuous", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperContinuous_mapToTextureCoordinate(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuous_mapToTextureCoordinate", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperContinuous_mapToTextureCoordinateSwigExplicitScalarMapperContinuous(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperContinuous_mapToTextureCoordinateSwigExplicitScalarMapperContinuous", typeof(IntPtr), a0, a1); }
  public static double ScalarMapperContinuous_normalizedValue(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperContinuous_normalizedValue", typeof(double), a0, a1); }
  public static double ScalarMapperContinuous_normalizedValueSwigExplicitScalarMapperContinuous(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperContinuous_normalizedValueSwigExplicitScalarMapperContinuous", typeof(double), a0, a1); }
  public static void ScalarMapperContinuous_setColorsAtValues(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("ScalarMapperContinuous_setColorsAtValues", typeof(void), a0, a1, a2); }
  public static void ScalarMapperContinuous_setColors__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarMapperContinuous_setColors__SWIG_0", typeof(void), a0, a1); }
  public static void ScalarMapperContinuous_setColors__SWIG_1(HandleRef a0, int a1) { NativeHeap.Invoke("ScalarMapperContinuous_setColors__SWIG_1", typeof(void), a0, a1); }
  public static void ScalarMapperContinuous_setRange(HandleRef a0, double a1, double a2) { NativeHeap.Invoke("ScalarMapperContinuous_setRange", typeof(void), a0, a1, a2); }
  public static bool ScalarMapperContinuous_updateTexture(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarMapperContinuous_updateTexture", typeof(bool), a0, a1); }
  public static bool ScalarMapperContinuous_updateTextureSwigExplicitScalarMapperContinuous(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarMapperContinuous_updateTextureSwigExplicitScalarMapperContinuous", typeof(bool), a0, a1); }
  public static IntPtr ScalarMapperFilledContoursUniform_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr ScalarMapperFilledContoursUniform_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_castFromBaseClass", typeof(IntPtr), a0); }
  public static void ScalarMapperFilledContoursUniform_director_connect(HandleRef a0, System.Delegate a1, System.Delegate a2, System.Delegate a3, System.Delegate a4, System.Delegate a5, System.Delegate a6) { NativeHeap.Invoke("ScalarMapperFilledContoursUniform_director_connect", typeof(void), a0, a1, a2, a3, a4, a5, a6); }
  public static double ScalarMapperFilledContoursUniform_domainValue(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_domainValue", typeof(double), a0, a1); }
  public static double ScalarMapperFilledContoursUniform_domainValueSwigExplicitScalarMapperFilledContoursUniform(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_domainValueSwigExplicitScalarMapperFilledContoursUniform", typeof(double), a0, a1); }
  public static IntPtr ScalarMapperFilledContoursUniform_mapToColor(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_mapToColor", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperFilledContoursUniform_mapToColorSwigExplicitScalarMapperFilledContoursUniform(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_mapToColorSwigExplicitScalarMapperFilledContoursUniform", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperFilledContoursUniform_mapToTextureCoordinate(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_mapToTextureCoordinate", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperFilledContoursUniform_mapToTextureCoordinateSwigExplicitScalarMapperFilledContoursUniform(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_mapToTextureCoordinateSwigExplicitScalarMapperFilledContoursUniform", typeof(IntPtr), a0, a1); }
  public static double ScalarMapperFilledContoursUniform_normalizedValue(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_normalizedValue", typeof(double), a0, a1); }
  public static double ScalarMapperFilledContoursUniform_normalizedValueSwigExplicitScalarMapperFilledContoursUniform(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_normalizedValueSwigExplicitScalarMapperFilledContoursUniform", typeof(double), a0, a1); }
  public static double ScalarMapperFilledContoursUniform_rangeMaximum(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_rangeMaximum", typeof(double), a0); }
  public static double ScalarMapperFilledContoursUniform_rangeMinimum(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_rangeMinimum", typeof(double), a0); }
  public static void ScalarMapperFilledContoursUniform_setColors__SWIG_0(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("ScalarMapperFilledContoursUniform_setColors__SWIG_0", typeof(void), a0, a1); }
  public static void ScalarMapperFilledContoursUniform_setColors__SWIG_1(HandleRef a0, int a1, uint a2) { NativeHeap.Invoke("ScalarMapperFilledContoursUniform_setColors__SWIG_1", typeof(void), a0, a1, a2); }
  public static void ScalarMapperFilledContoursUniform_setRange(HandleRef a0, double a1, double a2) { NativeHeap.Invoke("ScalarMapperFilledContoursUniform_setRange", typeof(void), a0, a1, a2); }
  public static IntPtr ScalarMapperFilledContoursUniform_tickValuesHint(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_tickValuesHint", typeof(IntPtr), a0); }
  public static IntPtr ScalarMapperFilledContoursUniform_tickValuesHintSwigExplicitScalarMapperFilledContoursUniform(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_tickValuesHintSwigExplicitScalarMapperFilledContoursUniform", typeof(IntPtr), a0); }
  public static bool ScalarMapperFilledContoursUniform_updateTexture(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_updateTexture", typeof(bool), a0, a1); }
  public static bool ScalarMapperFilledContoursUniform_updateTextureSwigExplicitScalarMapperFilledContoursUniform(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarMapperFilledContoursUniform_updateTextureSwigExplicitScalarMapperFilledContoursUniform", typeof(bool), a0, a1); }
  public static IntPtr ScalarMapperFilledContours_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContours_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr ScalarMapperFilledContours_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContours_castFromBaseClass", typeof(IntPtr), a0); }
  public static void ScalarMapperFilledContours_director_connect(HandleRef a0, System.Delegate a1, System.Delegate a2, System.Delegate a3, System.Delegate a4, System.Delegate a5, System.Delegate a6) { NativeHeap.Invoke("ScalarMapperFilledContours_director_connect", typeof(void), a0, a1, a2, a3, a4, a5, a6); }
  public static double ScalarMapperFilledContours_domainValue(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperFilledContours_domainValue", typeof(double), a0, a1); }
  public static double ScalarMapperFilledContours_domainValueSwigExplicitScalarMapperFilledContours(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperFilledContours_domainValueSwigExplicitScalarMapperFilledContours", typeof(double), a0, a1); }
  public static IntPtr ScalarMapperFilledContours_mapToColor(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContours_mapToColor", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperFilledContours_mapToColorSwigExplicitScalarMapperFilledContours(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContours_mapToColorSwigExplicitScalarMapperFilledContours", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperFilledContours_mapToTextureCoordinate(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContours_mapToTextureCoordinate", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapperFilledContours_mapToTextureCoordinateSwigExplicitScalarMapperFilledContours(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContours_mapToTextureCoordinateSwigExplicitScalarMapperFilledContours", typeof(IntPtr), a0, a1); }
  public static double ScalarMapperFilledContours_normalizedValue(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperFilledContours_normalizedValue", typeof(double), a0, a1); }
  public static double ScalarMapperFilledContours_normalizedValueSwigExplicitScalarMapperFilledContours(HandleRef a0, double a1) { return (double)NativeHeap.Invoke("ScalarMapperFilledContours_normalizedValueSwigExplicitScalarMapperFilledContours", typeof(double), a0, a1); }
  public static double ScalarMapperFilledContours_rangeMaximum(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarMapperFilledContours_rangeMaximum", typeof(double), a0); }
  public static double ScalarMapperFilledContours_rangeMinimum(HandleRef a0) { return (double)NativeHeap.Invoke("ScalarMapperFilledContours_rangeMinimum", typeof(double), a0); }
  public static void ScalarMapperFilledContours_setColorsAtValues(HandleRef a0, HandleRef a1, HandleRef a2) { NativeHeap.Invoke("ScalarMapperFilledContours_setColorsAtValues", typeof(void), a0, a1, a2); }
  public static IntPtr ScalarMapperFilledContours_tickValuesHint(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContours_tickValuesHint", typeof(IntPtr), a0); }
  public static IntPtr ScalarMapperFilledContours_tickValuesHintSwigExplicitScalarMapperFilledContours(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapperFilledContours_tickValuesHintSwigExplicitScalarMapperFilledContours", typeof(IntPtr), a0); }
  public static bool ScalarMapperFilledContours_updateTexture(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarMapperFilledContours_updateTexture", typeof(bool), a0, a1); }
  public static bool ScalarMapperFilledContours_updateTextureSwigExplicitScalarMapperFilledContours(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarMapperFilledContours_updateTextureSwigExplicitScalarMapperFilledContours", typeof(bool), a0, a1); }
  public static IntPtr ScalarMapper_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("ScalarMapper_SWIGUpcast", typeof(IntPtr), a0); }
  public static void ScalarMapper_director_connect(HandleRef a0, System.Delegate a1, System.Delegate a2, System.Delegate a3) { NativeHeap.Invoke("ScalarMapper_director_connect", typeof(void), a0, a1, a2, a3); }
  public static IntPtr ScalarMapper_mapToColor(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapper_mapToColor", typeof(IntPtr), a0, a1); }
  public static IntPtr ScalarMapper_mapToTextureCoordinate(HandleRef a0, double a1) { return (IntPtr)NativeHeap.Invoke("ScalarMapper_mapToTextureCoordinate", typeof(IntPtr), a0, a1); }
  public static bool ScalarMapper_updateTexture(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("ScalarMapper_updateTexture", typeof(bool), a0, a1); }
  public static uint TransparencyMode_DepthPeelingNumberOfPasses_get(HandleRef a0) { return (uint)NativeHeap.Invoke("TransparencyMode_DepthPeelingNumberOfPasses_get", typeof(uint), a0); }
  public static IntPtr TransparencyMode_createAuto() { return (IntPtr)NativeHeap.Invoke("TransparencyMode_createAuto", typeof(IntPtr)); }
  public static IntPtr TransparencyMode_createDepthPeeling(uint a0) { return (IntPtr)NativeHeap.Invoke("TransparencyMode_createDepthPeeling", typeof(IntPtr), a0); }
  public static IntPtr TransparencyMode_createDepthPeelingFront(uint a0) { return (IntPtr)NativeHeap.Invoke("TransparencyMode_createDepthPeelingFront", typeof(IntPtr), a0); }
  public static IntPtr TransparencyMode_createSimple() { return (IntPtr)NativeHeap.Invoke("TransparencyMode_createSimple", typeof(IntPtr)); }
  public static IntPtr TransparencyMode_createWeightedAverage() { return (IntPtr)NativeHeap.Invoke("TransparencyMode_createWeightedAverage", typeof(IntPtr)); }
  public static int TransparencyMode_mode(HandleRef a0) { return (int)NativeHeap.Invoke("TransparencyMode_mode", typeof(int), a0); }
  public static bool TrueTypeFont_IsLoaded_get(HandleRef a0) { return (bool)NativeHeap.Invoke("TrueTypeFont_IsLoaded_get", typeof(bool), a0); }
  public static IntPtr TrueTypeFont_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("TrueTypeFont_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr TrueTypeFont_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("TrueTypeFont_castFromBaseClass", typeof(IntPtr), a0); }
  public static void TrueTypeFont_setPointSize(HandleRef a0, uint a1) { NativeHeap.Invoke("TrueTypeFont_setPointSize", typeof(void), a0, a1); }
  public static IntPtr View_BoundingBox_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("View_BoundingBox_get", typeof(IntPtr), a0); }
  public static IntPtr View_Camera_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("View_Camera_get", typeof(IntPtr), a0); }
  public static IntPtr View_Clipping_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("View_Clipping_get", typeof(IntPtr), a0); }
  public static IntPtr View_HaloColor_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("View_HaloColor_get", typeof(IntPtr), a0); }
  public static void View_HaloColor_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("View_HaloColor_set", typeof(void), a0, a1); }
  public static bool View_IsDropShadowEnabled_get(HandleRef a0) { return (bool)NativeHeap.Invoke("View_IsDropShadowEnabled_get", typeof(bool), a0); }
  public static void View_IsDropShadowEnabled_set(HandleRef a0, bool a1) { NativeHeap.Invoke("View_IsDropShadowEnabled_set", typeof(void), a0, a1); }
  public static uint View_ModelCount_get(HandleRef a0) { return (uint)NativeHeap.Invoke("View_ModelCount_get", typeof(uint), a0); }
  public static IntPtr View_Overlay_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("View_Overlay_get", typeof(IntPtr), a0); }
  public static IntPtr View_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("View_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr View_TransparencyMode_get(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("View_TransparencyMode_get", typeof(IntPtr), a0); }
  public static void View_TransparencyMode_set(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("View_TransparencyMode_set", typeof(void), a0, a1); }
  public static void View_addModel(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("View_addModel", typeof(void), a0, a1); }
  public static void View_addSecondPassModel(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("View_addSecondPassModel", typeof(void), a0, a1); }
  public static void View_attachToViewer(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("View_attachToViewer", typeof(void), a0, a1); }
  public static IntPtr View_attachedViewer(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("View_attachedViewer", typeof(IntPtr), a0); }
  public static IntPtr View_background(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("View_background", typeof(IntPtr), a0); }
  public static void View_detachFromViewer(HandleRef a0) { NativeHeap.Invoke("View_detachFromViewer", typeof(void), a0); }
  public static IntPtr View_framebufferData(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("View_framebufferData", typeof(IntPtr), a0); }
  public static void View_lastRenderingPerformanceInfo(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("View_lastRenderingPerformanceInfo", typeof(void), a0, a1); }
  public static IntPtr View_model(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("View_model", typeof(IntPtr), a0, a1); }
  public static uint View_modelIndex(HandleRef a0, HandleRef a1) { return (uint)NativeHeap.Invoke("View_modelIndex", typeof(uint), a0, a1); }
  public static bool View_regionClosestVertex(HandleRef a0, int a1, int a2, uint a3, uint a4, HandleRef a5) { return (bool)NativeHeap.Invoke("View_regionClosestVertex", typeof(bool), a0, a1, a2, a3, a4, a5); }
  public static void View_removeAllModels(HandleRef a0) { NativeHeap.Invoke("View_removeAllModels", typeof(void), a0); }
  public static void View_removeModel(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("View_removeModel", typeof(void), a0, a1); }
  public static bool View_renderToImage__SWIG_0(HandleRef a0, uint a1, uint a2, HandleRef a3) { return (bool)NativeHeap.Invoke("View_renderToImage__SWIG_0", typeof(bool), a0, a1, a2, a3); }
  public static bool View_renderToImage__SWIG_1(HandleRef a0, HandleRef a1) { return (bool)NativeHeap.Invoke("View_renderToImage__SWIG_1", typeof(bool), a0, a1); }
  public static void View_renderViewInAttachedViewer(HandleRef a0) { NativeHeap.Invoke("View_renderViewInAttachedViewer", typeof(void), a0); }
  public static void View_requestImmediateRedraw(HandleRef a0) { NativeHeap.Invoke("View_requestImmediateRedraw", typeof(void), a0); }
  public static void View_requestRedraw(HandleRef a0) { NativeHeap.Invoke("View_requestRedraw", typeof(void), a0); }
  public static void View_setBackground(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("View_setBackground", typeof(void), a0, a1); }
  public static void View_setModelOpenGLCapabilitiesFromView(HandleRef a0, HandleRef a1) { NativeHeap.Invoke("View_setModelOpenGLCapabilitiesFromView", typeof(void), a0, a1); }
  public static IntPtr ViewerUIFramework_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("ViewerUIFramework_SWIGUpcast", typeof(IntPtr), a0); }
  public static void ViewerUIFramework_director_connect(HandleRef a0, System.Delegate a1, System.Delegate a2, System.Delegate a3, System.Delegate a4, System.Delegate a5) { NativeHeap.Invoke("ViewerUIFramework_director_connect", typeof(void), a0, a1, a2, a3, a4, a5); }
  public static uint ViewerUIFramework_doGetDefaultFramebufferObject(HandleRef a0) { return (uint)NativeHeap.Invoke("ViewerUIFramework_doGetDefaultFramebufferObject", typeof(uint), a0); }
  public static bool ViewerUIFramework_doIsCurrent(HandleRef a0) { return (bool)NativeHeap.Invoke("ViewerUIFramework_doIsCurrent", typeof(bool), a0); }
  public static bool ViewerUIFramework_doMakeCurrent(HandleRef a0) { return (bool)NativeHeap.Invoke("ViewerUIFramework_doMakeCurrent", typeof(bool), a0); }
  public static void ViewerUIFramework_doRequestImmediateRedraw(HandleRef a0) { NativeHeap.Invoke("ViewerUIFramework_doRequestImmediateRedraw", typeof(void), a0); }
  public static void ViewerUIFramework_doRequestRedraw(HandleRef a0) { NativeHeap.Invoke("ViewerUIFramework_doRequestRedraw", typeof(void), a0); }
  public static bool ViewerUIFramework_initializeComponentInternalOpenGL(HandleRef a0) { return (bool)NativeHeap.Invoke("ViewerUIFramework_initializeComponentInternalOpenGL", typeof(bool), a0); }
  public static IntPtr ViewerUIFramework_openGLInfo(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("ViewerUIFramework_openGLInfo", typeof(IntPtr), a0); }
  public static void ViewerUIFramework_shutdownComponentInternalOpenGL(HandleRef a0) { NativeHeap.Invoke("ViewerUIFramework_shutdownComponentInternalOpenGL", typeof(void), a0); }
  public static bool VisualizationComponent_initialize(HandleRef a0) { return (bool)NativeHeap.Invoke("VisualizationComponent_initialize", typeof(bool), a0); }
  public static bool VisualizationComponent_isInitialized() { return (bool)NativeHeap.Invoke("VisualizationComponent_isInitialized", typeof(bool)); }
  public static uint VisualizationComponent_version() { return (uint)NativeHeap.Invoke("VisualizationComponent_version", typeof(uint)); }
  public static IntPtr VisualizationComponent_versionString() { return (IntPtr)NativeHeap.Invoke("VisualizationComponent_versionString", typeof(IntPtr)); }
  public static int WheelEvent_Delta_get(HandleRef a0) { return (int)NativeHeap.Invoke("WheelEvent_Delta_get", typeof(int), a0); }
  public static IntPtr WheelEvent_SWIGUpcast(IntPtr a0) { return (IntPtr)NativeHeap.Invoke("WheelEvent_SWIGUpcast", typeof(IntPtr), a0); }
  public static IntPtr WheelEvent_castFromBaseClass(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("WheelEvent_castFromBaseClass", typeof(IntPtr), a0); }
  public static void delete_Background(HandleRef a0) { NativeHeap.Invoke("delete_Background", typeof(void), a0); }
  public static void delete_Camera(HandleRef a0) { NativeHeap.Invoke("delete_Camera", typeof(void), a0); }
  public static void delete_CameraAnimation(HandleRef a0) { NativeHeap.Invoke("delete_CameraAnimation", typeof(void), a0); }
  public static void delete_CameraInputHandler(HandleRef a0) { NativeHeap.Invoke("delete_CameraInputHandler", typeof(void), a0); }
  public static void delete_CameraInputHandlerWalk(HandleRef a0) { NativeHeap.Invoke("delete_CameraInputHandlerWalk", typeof(void), a0); }
  public static void delete_CameraInputHandlerZoom(HandleRef a0) { NativeHeap.Invoke("delete_CameraInputHandlerZoom", typeof(void), a0); }
  public static void delete_Clipping(HandleRef a0) { NativeHeap.Invoke("delete_Clipping", typeof(void), a0); }
  public static void delete_ColorTableFactory(HandleRef a0) { NativeHeap.Invoke("delete_ColorTableFactory", typeof(void), a0); }
  public static void delete_Font(HandleRef a0) { NativeHeap.Invoke("delete_Font", typeof(void), a0); }
  public static void delete_MarkupModel(HandleRef a0) { NativeHeap.Invoke("delete_MarkupModel", typeof(void), a0); }
  public static void delete_MarkupModelHitItem(HandleRef a0) { NativeHeap.Invoke("delete_MarkupModelHitItem", typeof(void), a0); }
  public static void delete_MarkupModelHitItemCollection(HandleRef a0) { NativeHeap.Invoke("delete_MarkupModelHitItemCollection", typeof(void), a0); }
  public static void delete_MarkupPart(HandleRef a0) { NativeHeap.Invoke("delete_MarkupPart", typeof(void), a0); }
  public static void delete_MarkupPartArrows(HandleRef a0) { NativeHeap.Invoke("delete_MarkupPartArrows", typeof(void), a0); }
  public static void delete_MarkupPartFixedSizeArrow(HandleRef a0) { NativeHeap.Invoke("delete_MarkupPartFixedSizeArrow", typeof(void), a0); }
  public static void delete_MarkupPartFixedSizeGlyph(HandleRef a0) { NativeHeap.Invoke("delete_MarkupPartFixedSizeGlyph", typeof(void), a0); }
  public static void delete_MarkupPartFixedSizeSphere(HandleRef a0) { NativeHeap.Invoke("delete_MarkupPartFixedSizeSphere", typeof(void), a0); }
  public static void delete_MarkupPartInstancedGeometry(HandleRef a0) { NativeHeap.Invoke("delete_MarkupPartInstancedGeometry", typeof(void), a0); }
  public static void delete_MarkupPartLabels(HandleRef a0) { NativeHeap.Invoke("delete_MarkupPartLabels", typeof(void), a0); }
  public static void delete_MarkupPartLines(HandleRef a0) { NativeHeap.Invoke("delete_MarkupPartLines", typeof(void), a0); }
  public static void delete_MarkupPartPoints(HandleRef a0) { NativeHeap.Invoke("delete_MarkupPartPoints", typeof(void), a0); }
  public static void delete_MarkupPartText3d(HandleRef a0) { NativeHeap.Invoke("delete_MarkupPartText3d", typeof(void), a0); }
  public static void delete_MarkupPartTriangles(HandleRef a0) { NativeHeap.Invoke("delete_MarkupPartTriangles", typeof(void), a0); }
  public static void delete_MarkupText3dItem(HandleRef a0) { NativeHeap.Invoke("delete_MarkupText3dItem", typeof(void), a0); }
  public static void delete_Model(HandleRef a0) { NativeHeap.Invoke("delete_Model", typeof(void), a0); }
  public static void delete_MouseEvent(HandleRef a0) { NativeHeap.Invoke("delete_MouseEvent", typeof(void), a0); }
  public static void delete_OpenGLContextGroup(HandleRef a0) { NativeHeap.Invoke("delete_OpenGLContextGroup", typeof(void), a0); }
  public static void delete_OpenGLInfo(HandleRef a0) { NativeHeap.Invoke("delete_OpenGLInfo", typeof(void), a0); }
  public static void delete_Overlay(HandleRef a0) { NativeHeap.Invoke("delete_Overlay", typeof(void), a0); }
  public static void delete_OverlayAxisCross(HandleRef a0) { NativeHeap.Invoke("delete_OverlayAxisCross", typeof(void), a0); }
  public static void delete_OverlayCategoryLegend(HandleRef a0) { NativeHeap.Invoke("delete_OverlayCategoryLegend", typeof(void), a0); }
  public static void delete_OverlayColorLegendContinuousDomain(HandleRef a0) { NativeHeap.Invoke("delete_OverlayColorLegendContinuousDomain", typeof(void), a0); }
  public static void delete_OverlayImage(HandleRef a0) { NativeHeap.Invoke("delete_OverlayImage", typeof(void), a0); }
  public static void delete_OverlayItem(HandleRef a0) { NativeHeap.Invoke("delete_OverlayItem", typeof(void), a0); }
  public static void delete_OverlayNavigationCube(HandleRef a0) { NativeHeap.Invoke("delete_OverlayNavigationCube", typeof(void), a0); }
  public static void delete_OverlayTextBox(HandleRef a0) { NativeHeap.Invoke("delete_OverlayTextBox", typeof(void), a0); }
  public static void delete_PerformanceInfo(HandleRef a0) { NativeHeap.Invoke("delete_PerformanceInfo", typeof(void), a0); }
  public static void delete_PlaneLocator(HandleRef a0) { NativeHeap.Invoke("delete_PlaneLocator", typeof(void), a0); }
  public static void delete_ScalarMapper(HandleRef a0) { NativeHeap.Invoke("delete_ScalarMapper", typeof(void), a0); }
  public static void delete_ScalarMapperContinuous(HandleRef a0) { NativeHeap.Invoke("delete_ScalarMapperContinuous", typeof(void), a0); }
  public static void delete_ScalarMapperContinuousDomain(HandleRef a0) { NativeHeap.Invoke("delete_ScalarMapperContinuousDomain", typeof(void), a0); }
  public static void delete_ScalarMapperContinuousPiecewise(HandleRef a0) { NativeHeap.Invoke("delete_ScalarMapperContinuousPiecewise", typeof(void), a0); }
  public static void delete_ScalarMapperFilledContours(HandleRef a0) { NativeHeap.Invoke("delete_ScalarMapperFilledContours", typeof(void), a0); }
  public static void delete_ScalarMapperFilledContoursUniform(HandleRef a0) { NativeHeap.Invoke("delete_ScalarMapperFilledContoursUniform", typeof(void), a0); }
  public static void delete_TransparencyMode(HandleRef a0) { NativeHeap.Invoke("delete_TransparencyMode", typeof(void), a0); }
  public static void delete_TrueTypeFont(HandleRef a0) { NativeHeap.Invoke("delete_TrueTypeFont", typeof(void), a0); }
  public static void delete_View(HandleRef a0) { NativeHeap.Invoke("delete_View", typeof(void), a0); }
  public static void delete_Viewer(HandleRef a0) { NativeHeap.Invoke("delete_Viewer", typeof(void), a0); }
  public static void delete_ViewerUIFramework(HandleRef a0) { NativeHeap.Invoke("delete_ViewerUIFramework", typeof(void), a0); }
  public static void delete_VisualizationComponent(HandleRef a0) { NativeHeap.Invoke("delete_VisualizationComponent", typeof(void), a0); }
  public static void delete_WheelEvent(HandleRef a0) { NativeHeap.Invoke("delete_WheelEvent", typeof(void), a0); }
  public static IntPtr new_Background__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_Background__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_Background__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_Background__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_CameraAnimation(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return (IntPtr)NativeHeap.Invoke("new_CameraAnimation", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_CameraInputHandler() { return (IntPtr)NativeHeap.Invoke("new_CameraInputHandler", typeof(IntPtr)); }
  public static IntPtr new_CameraInputHandlerWalk() { return (IntPtr)NativeHeap.Invoke("new_CameraInputHandlerWalk", typeof(IntPtr)); }
  public static IntPtr new_CameraInputHandlerZoom__SWIG_0(bool a0) { return (IntPtr)NativeHeap.Invoke("new_CameraInputHandlerZoom__SWIG_0", typeof(IntPtr), a0); }
  public static IntPtr new_CameraInputHandlerZoom__SWIG_1() { return (IntPtr)NativeHeap.Invoke("new_CameraInputHandlerZoom__SWIG_1", typeof(IntPtr)); }
  public static IntPtr new_ColorTableFactory() { return (IntPtr)NativeHeap.Invoke("new_ColorTableFactory", typeof(IntPtr)); }
  public static IntPtr new_MarkupModel() { return (IntPtr)NativeHeap.Invoke("new_MarkupModel", typeof(IntPtr)); }
  public static IntPtr new_MarkupModelHitItem() { return (IntPtr)NativeHeap.Invoke("new_MarkupModelHitItem", typeof(IntPtr)); }
  public static IntPtr new_MarkupModelHitItemCollection__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_MarkupModelHitItemCollection__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_MarkupModelHitItemCollection__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_MarkupModelHitItemCollection__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_MarkupPartArrows__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_MarkupPartArrows__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_MarkupPartArrows__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_MarkupPartArrows__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_MarkupPartFixedSizeArrow__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_MarkupPartFixedSizeArrow__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_MarkupPartFixedSizeArrow__SWIG_1(HandleRef a0, HandleRef a1, double a2, HandleRef a3) { return (IntPtr)NativeHeap.Invoke("new_MarkupPartFixedSizeArrow__SWIG_1", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_MarkupPartFixedSizeGlyph__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_MarkupPartFixedSizeGlyph__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_MarkupPartFixedSizeGlyph__SWIG_1(HandleRef a0, HandleRef a1, uint a2) { return (IntPtr)NativeHeap.Invoke("new_MarkupPartFixedSizeGlyph__SWIG_1", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr new_MarkupPartFixedSizeSphere__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_MarkupPartFixedSizeSphere__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_MarkupPartFixedSizeSphere__SWIG_1(HandleRef a0, HandleRef a1, double a2, uint a3) { return (IntPtr)NativeHeap.Invoke("new_MarkupPartFixedSizeSphere__SWIG_1", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_MarkupPartInstancedGeometry__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_MarkupPartInstancedGeometry__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_MarkupPartInstancedGeometry__SWIG_1(HandleRef a0, float a1, float a2) { return (IntPtr)NativeHeap.Invoke("new_MarkupPartInstancedGeometry__SWIG_1", typeof(IntPtr), a0, a1, a2); }
  public static IntPtr new_MarkupPartLabels__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_MarkupPartLabels__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_MarkupPartLabels__SWIG_1(int a0, HandleRef a1, HandleRef a2, HandleRef a3) { return (IntPtr)NativeHeap.Invoke("new_MarkupPartLabels__SWIG_1", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_MarkupPartLabels__SWIG_2(int a0, HandleRef a1, HandleRef a2, HandleRef a3, HandleRef a4) { return (IntPtr)NativeHeap.Invoke("new_MarkupPartLabels__SWIG_2", typeof(IntPtr), a0, a1, a2, a3, a4); }
  public static IntPtr new_MarkupPartLines__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_MarkupPartLines__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_MarkupPartLines__SWIG_1(HandleRef a0, float a1, bool a2, float a3) { return (IntPtr)NativeHeap.Invoke("new_MarkupPartLines__SWIG_1", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_MarkupPartPoints__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_MarkupPartPoints__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_MarkupPartPoints__SWIG_1(HandleRef a0, float a1, bool a2, float a3) { return (IntPtr)NativeHeap.Invoke("new_MarkupPartPoints__SWIG_1", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_MarkupPartText3d() { return (IntPtr)NativeHeap.Invoke("new_MarkupPartText3d", typeof(IntPtr)); }
  public static IntPtr new_MarkupPartTriangles__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_MarkupPartTriangles__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_MarkupPartTriangles__SWIG_1(HandleRef a0, float a1, float a2, float a3) { return (IntPtr)NativeHeap.Invoke("new_MarkupPartTriangles__SWIG_1", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_MarkupText3dItem() { return (IntPtr)NativeHeap.Invoke("new_MarkupText3dItem", typeof(IntPtr)); }
  public static IntPtr new_MouseEvent(int a0, int a1, int a2, int a3) { return (IntPtr)NativeHeap.Invoke("new_MouseEvent", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_OpenGLContextGroup() { return (IntPtr)NativeHeap.Invoke("new_OpenGLContextGroup", typeof(IntPtr)); }
  public static IntPtr new_OpenGLInfo__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_OpenGLInfo__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_OpenGLInfo__SWIG_1(HandleRef a0, HandleRef a1, HandleRef a2, HandleRef a3) { return (IntPtr)NativeHeap.Invoke("new_OpenGLInfo__SWIG_1", typeof(IntPtr), a0, a1, a2, a3); }
  public static IntPtr new_OpenGLInfo__SWIG_2(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_OpenGLInfo__SWIG_2", typeof(IntPtr), a0); }
  public static IntPtr new_OverlayAxisCross(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_OverlayAxisCross", typeof(IntPtr), a0, a1); }
  public static IntPtr new_OverlayCategoryLegend__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_OverlayCategoryLegend__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_OverlayCategoryLegend__SWIG_1(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_OverlayCategoryLegend__SWIG_1", typeof(IntPtr), a0, a1); }
  public static IntPtr new_OverlayColorLegendContinuousDomain(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_OverlayColorLegendContinuousDomain", typeof(IntPtr), a0); }
  public static IntPtr new_OverlayImage__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_OverlayImage__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_OverlayImage__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_OverlayImage__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_OverlayNavigationCube(HandleRef a0, HandleRef a1) { return (IntPtr)NativeHeap.Invoke("new_OverlayNavigationCube", typeof(IntPtr), a0, a1); }
  public static IntPtr new_OverlayTextBox(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_OverlayTextBox", typeof(IntPtr), a0); }
  public static IntPtr new_PerformanceInfo() { return (IntPtr)NativeHeap.Invoke("new_PerformanceInfo", typeof(IntPtr)); }
  public static IntPtr new_PlaneLocator(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_PlaneLocator", typeof(IntPtr), a0); }
  public static IntPtr new_ScalarMapper() { return (IntPtr)NativeHeap.Invoke("new_ScalarMapper", typeof(IntPtr)); }
  public static IntPtr new_ScalarMapperContinuous() { return (IntPtr)NativeHeap.Invoke("new_ScalarMapperContinuous", typeof(IntPtr)); }
  public static IntPtr new_ScalarMapperContinuousPiecewise() { return (IntPtr)NativeHeap.Invoke("new_ScalarMapperContinuousPiecewise", typeof(IntPtr)); }
  public static IntPtr new_ScalarMapperFilledContours() { return (IntPtr)NativeHeap.Invoke("new_ScalarMapperFilledContours", typeof(IntPtr)); }
  public static IntPtr new_ScalarMapperFilledContoursUniform() { return (IntPtr)NativeHeap.Invoke("new_ScalarMapperFilledContoursUniform", typeof(IntPtr)); }
  public static IntPtr new_TransparencyMode__SWIG_0() { return (IntPtr)NativeHeap.Invoke("new_TransparencyMode__SWIG_0", typeof(IntPtr)); }
  public static IntPtr new_TransparencyMode__SWIG_1(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_TransparencyMode__SWIG_1", typeof(IntPtr), a0); }
  public static IntPtr new_TrueTypeFont(HandleRef a0, uint a1) { return (IntPtr)NativeHeap.Invoke("new_TrueTypeFont", typeof(IntPtr), a0, a1); }
  public static IntPtr new_View() { return (IntPtr)NativeHeap.Invoke("new_View", typeof(IntPtr)); }
  public static IntPtr new_ViewerUIFramework(HandleRef a0) { return (IntPtr)NativeHeap.Invoke("new_ViewerUIFramework", typeof(IntPtr), a0); }
  public static IntPtr new_WheelEvent(int a0, int a1, int a2, int a3, int a4) { return (IntPtr)NativeHeap.Invoke("new_WheelEvent", typeof(IntPtr), a0, a1, a2, a3, a4); }
}

}
