/*
 * Hides all user-enabled label groups while the 3D camera moves and shows them again once the
 * camera has stayed still for the reveal delay. Enabling a group stores the current camera as a
 * baseline and starts a 40 ms polling timer. Each tick compares camera width, position and look
 * direction with the last stored values. The first change in a burst hides the enabled groups
 * once, and every change restarts a 1000 ms reveal timer, so steady movement keeps pushing the
 * reveal back. Disabling the last enabled group stops both timers and resets the baseline. Only
 * groups added through RegisterLabelGroup count in the enabled checks and in the hide or show
 * passes.
 */
namespace AlsaVik.FEAModelGraphics.Graphics;

using AlsaVik.FEAModelGraphics.Interfaces;
using OBBEBEX.One.Geometry;
using OBBEBEX.One.Graphics;
using GALDALOR.Commons.SurfaceGeometry;
using GALDALOR.Commons.SurfaceGeometry.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;

/// <summary>
/// Coordinates FEA label visibility, camera-based hide/show, and group management.
/// Maintains <see cref="IFEALabels"/> instances and provides group-level control and
/// camera-movement monitoring for automatic hide/show behavior.
/// </summary>
public class FEALabelManager
{
    /// <summary>
    /// Debounce delay: labels come back only after this long with no detected camera change,
    /// because each change restarts the reveal timer.
    /// </summary>
    private static readonly double LabelShowDelayInMilliseconds = 1000d;
    /// <summary>
    /// Polling interval for the camera comparison, which gives about 25 checks per second.
    /// </summary>
    private static readonly double CameraCheckTimeInMilliseconds = 40d;

    private readonly FEMDataProvider _femDataProvider;
    /// <summary>
    /// Null whenever monitoring is off; StartCameraMonitoring relies on this so it never creates a
    /// second timer.
    /// </summary>
    private DispatcherTimer? _cameraMonitorTimer;
    /// <summary>
    /// Created on the first camera change and reused after that; it is stopped but never set back
    /// to null.
    /// </summary>
    private DispatcherTimer? _revealTimer;
    /// <summary>
    /// Set by the first change in a movement burst so the groups are hidden only once; the reveal
    /// tick clears it.
    /// </summary>
    private bool _labelsHiddenDuringManipulation;
    private readonly List<IFEALabels> _labelGroups = [];
    /// <summary>
    /// -1 marks a width that has not been stored. Unlike position and direction, the tick compares
    /// the width even against this value, so a tick without a stored width counts as a change.
    /// </summary>
    private double _lastCameraWidth = -1;
    /// <summary>
    /// While this is Undefined, the tick skips the position comparison.
    /// </summary>
    private Point3D _lastCameraPosition = Point3D.Undefined;
    private Vector3D _lastCameraLookDirection = Vector3D.Undefined;

    /// <summary>
    /// Initializes a new instance of the <see cref="FEALabelManager"/> class.
    /// </summary>
    /// <param name="femDataProvider">The FEM data provider.</param>
    public FEALabelManager(FEMDataProvider femDataProvider)
    {
        _femDataProvider = femDataProvider;
    }

    #region Group Management

    /// <summary>
    /// The list accepts the same group more than once.
    /// </summary>
    public void RegisterLabelGroup(IFEALabels group)
    {
        _labelGroups.Add(group);
    }

    public void Clear()
    {
        // Timers are stopped first so no pending tick can apply visibility to groups while they
        // are cleared; the groups themselves stay registered.
        StopCameraMonitoring();
        StopRevealTimer();
        foreach (IFEALabels group in _labelGroups)
        {
            group.Clear();
        }
    }

    #endregion

    #region Camera Monitoring — Hide/Show on Camera Movement

    private void StoreCameraState()
    {
        // When no view or camera is available, the previously stored values are left unchanged.
        if (_femDataProvider?.FEAView3D?.Camera == null)
        {
            return;
        }

        Camera cam = _femDataProvider.FEAView3D.Camera;
        _lastCameraWidth = cam.Width;
        _lastCameraPosition = cam.Position;
        _lastCameraLookDirection = cam.LookDirection;
    }

    private void ResetCameraState()
    {
        _lastCameraWidth = -1;
        _lastCameraPosition = Point3D.Undefined;
        _lastCameraLookDirection = Vector3D.Undefined;
    }

    private void StartCameraMonitoring()
    {
        // Repeated enables reuse the timer that is already running.
        if (_cameraMonitorTimer != null)
            return;

        _cameraMonitorTimer = new DispatcherTimer(DispatcherPriority.Normal)
        {
            Interval = TimeSpan.FromMilliseconds(CameraCheckTimeInMilliseconds)
        };
        _cameraMonitorTimer.Tick += OnCameraMonitorTick;
        _cameraMonitorTimer.Start();
    }

    private void StopCameraMonitoring()
    {
        if (_cameraMonitorTimer == null)
            return;

        _cameraMonitorTimer.Stop();
        // Unsubscribing leaves the discarded timer holding no reference back to this manager.
        _cameraMonitorTimer.Tick -= OnCameraMonitorTick;
        _cameraMonitorTimer = null;
    }

    private void OnCameraMonitorTick(object? sender, EventArgs e)
    {
        if (_femDataProvider?.FEAView3D?.Camera == null)
        {
            return;
        }

        // Only monitor when at least one group is enabled
        if (!_labelGroups.Any(g => g.IsUserEnabled))
            return;

        Camera cam = _femDataProvider.FEAView3D.Camera;

        bool cameraChanged = false;

        // Check camera width change
        if (Math.Abs(cam.Width - _lastCameraWidth) > Tolerance.Snap)
        {
            cameraChanged = true;
        }

        // Check camera position change
        if (!Point3D.IsUndefined(_lastCameraPosition))
        {
            // Squared distance is compared with the squared tolerance, so no square root is
            // needed.
            if (cam.Position.DistanceToSquared(_lastCameraPosition) > Tolerance.SnapSquared)
            {
                cameraChanged = true;
            }
        }

        // Check camera look direction change
        if (!Vector3D.IsUndefined(_lastCameraLookDirection))
        {
            // A pure rotation changes this vector even when the position stays the same.
            Vector3D diff = cam.LookDirection - _lastCameraLookDirection;
            if (diff.LengthSquared > Tolerance.SnapSquared)
            {
                cameraChanged = true;
            }
        }

        if (!cameraChanged)
            return;

        // Hide all label groups briefly during camera movement
        if (!_labelsHiddenDuringManipulation)
        {
            ApplyAllVisibility(false);
            _labelsHiddenDuringManipulation = true;
        }

        // Reset the reveal timer on each camera change (debounce)
        StopRevealTimer();
        StartRevealTimer();

        // Update last known camera state
        _lastCameraWidth = cam.Width;
        // The baseline moves only when a change is found, so slow drift below the tolerance per
        // tick is measured from the last changed state.
        _lastCameraPosition = cam.Position;
        _lastCameraLookDirection = cam.LookDirection;
    }

    private void StartRevealTimer()
    {
        if (_revealTimer == null)
        {
            _revealTimer = new DispatcherTimer(DispatcherPriority.Normal)
            {
                Interval = TimeSpan.FromMilliseconds(LabelShowDelayInMilliseconds)
            };
            _revealTimer.Tick += OnRevealTimerTick;
        }

        // Stop and then Start, so the countdown begins again from the full interval.
        _revealTimer.Stop();
        _revealTimer.Start();
    }

    private void StopRevealTimer()
    {
        _revealTimer?.Stop();
    }

    private void OnRevealTimerTick(object? sender, EventArgs e)
    {
        // One-shot: the timer stops so the labels are shown once per burst, not every second.
        _revealTimer!.Stop();
        // Clearing the flag lets the next movement hide the groups again.
        _labelsHiddenDuringManipulation = false;
        ApplyAllVisibility(true);
    }

    /// <summary>
    /// Only user-enabled groups are touched, so a reveal never shows a disabled group.
    /// </summary>
    private void ApplyAllVisibility(bool visible)
    {
        foreach (IFEALabels group in _labelGroups.Where(g => g.IsUserEnabled))
        {
            group.ApplyVisibility(visible);
        }

        _femDataProvider.FEAView3D?.RaiseRedrawRequest(false);
    }

    #endregion

    #region Group-Level Control

    public void SetGroupEnabled(IFEALabels group, bool enabled)
    {
        group.SetUserEnabled(enabled);
        if (enabled)
        {
            group.ApplyVisibility(true);
            // Storing the current camera as the baseline keeps the first tick from treating the
            // existing view as movement.
            StoreCameraState();
            StartCameraMonitoring();
            _femDataProvider.FEAView3D?.RaiseRedrawRequest(false);
        }
        else
        {
            group.ApplyVisibility(false);
            _femDataProvider.FEAView3D?.RaiseRedrawRequest(false);

            // If no groups remain enabled, stop camera monitoring
            if (!_labelGroups.Any(g => g.IsUserEnabled))
            {
                // With no group enabled, the timers and the baseline are dropped so the next
                // enable starts fresh.
                StopCameraMonitoring();
                StopRevealTimer();
                ResetCameraState();
            }
        }
    }

    /// <summary>
    /// Batch form of SetGroupEnabled that applies each group's visibility directly and requests a
    /// single redraw after all of them.
    /// </summary>
    public void SetGroupsEnabled(IReadOnlyList<IFEALabels> groups, bool enabled)
    {
        foreach (IFEALabels group in groups)
        {
            group.SetUserEnabled(enabled);
            group.ApplyVisibility(enabled);
        }

        if (enabled)
        {
            StoreCameraState();
            StartCameraMonitoring();
        }
        else if (!_labelGroups.Any(g => g.IsUserEnabled))
        {
            // Reached only when none of the registered groups is still enabled.
            StopCameraMonitoring();
            StopRevealTimer();
            ResetCameraState();
        }

        _femDataProvider.FEAView3D?.RaiseRedrawRequest(false);
    }

    #endregion
}
