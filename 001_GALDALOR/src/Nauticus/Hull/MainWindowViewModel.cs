/*
 * Keeps the main window's position, size and state as bindable properties backed by stored
 * preferences. The constructor subscribes to application-exit messages and loads the saved
 * geometry, clamping it onto the virtual screen. On an exit with code 0 the current values are
 * written back and saved. Closing and exiting are delegated to the application service, and the
 * layout and ribbon hooks run on view load and on exit.
 */
using System;
using System.Windows;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Belvara.Commons.ApplicationCore;

namespace GALDALOR.Nauticus.Hull;

/// <summary>
/// View model to handle the logic of <see cref="MainWindow" /> view.
/// </summary>
public class MainWindowViewModel : Observable
{
    /// <summary>
    /// Preference keys for the window geometry and state; loading and saving use the same keys, so
    /// renaming one loses the stored value.
    /// </summary>
    private const string WindowLeftPreferenceKey = "MainWindowLeft";
    private const string WindowTopPreferenceKey = "MainWindowTop";
    private const string WindowStatePreferenceKey = "MainWindowState";
    private const string WindowWidthPreferenceKey = "MainWindowWidth";
    private const string WindowHeightPreferenceKey = "MainWindowHeight";
    /// <summary>
    /// Geometry setters ignore changes of at most this size, so setting Left from 100 to 100.00005
    /// raises no notification.
    /// </summary>
    private const double WindowSizeEpsilon = 0.0001;

    private readonly IApplicationService applicationService;
    private readonly IPreferencesService preferencesService;
    private WindowState windowState;
    private double left;
    private double top;
    private double width;
    private double height;

    public MainWindowViewModel(IApplicationService applicationService, IEventAggregator eventAggregator, IPreferencesService preferencesService)
    {
        this.applicationService = applicationService;
        this.preferencesService = preferencesService;
        if (eventAggregator != null)
        {
            // Without an aggregator there is no exit subscription, so this instance never saves
            // geometry.
            eventAggregator.Subscribe<ApplicationExitedMessage>(HandleApplicationExited);
        }
        LoadWindowSize();
    }

    public WindowState WindowState
    {
        get => windowState;
        set
        {
            if (windowState != value)
            {
                windowState = value;
                RaisePropertyChanged(nameof(WindowState));
            }
        }
    }

    public double Left
    {
        get => left;
        set
        {
            if (Math.Abs(left - value) > WindowSizeEpsilon)
            {
                left = value;
                RaisePropertyChanged(nameof(Left));
            }
        }
    }

    public double Top
    {
        get => top;
        set
        {
            if (Math.Abs(top - value) > WindowSizeEpsilon)
            {
                top = value;
                RaisePropertyChanged(nameof(Top));
            }
        }
    }

    public double Width
    {
        get => width;
        set
        {
            if (Math.Abs(width - value) > WindowSizeEpsilon)
            {
                width = value;
                RaisePropertyChanged(nameof(Width));
            }
        }
    }

    public double Height
    {
        get => height;
        set
        {
            if (Math.Abs(height - value) > WindowSizeEpsilon)
            {
                height = value;
                RaisePropertyChanged(nameof(Height));
            }
        }
    }

    /// <summary>
    /// Asks the <see cref="IApplicationService"/> if the window can close.
    /// </summary>
    /// <returns>True if the window can close, otherwise false.</returns>
    public bool CanClose()
    {
        return applicationService.CanExit();
    }

    /// <summary>
    /// Exits the application when the main window is closed.
    /// </summary>
    public void OnClosed()
    {
        // Called by the view after the docking layout is stored; requests an application exit with
        // code 0.
        applicationService.Exit(0);
    }

    /// <summary>
    /// Called by the view once the main dockable views are ready so we can restore the previous session layout.
    /// </summary>
    public void HandleViewLoaded()
    {
        RestoreWindowLayout();
        RestoreRibbonQatState();
    }

    private void HandleApplicationExited(ApplicationExitedMessage msg)
    {
        // Preferences are saved only on exit code 0; any other code keeps the previously stored
        // values.
        if (msg.ExitCode == 0)
        {
            SaveWindowLayout();
            SaveRibbonQatState();
            SaveWindowSize();
        }
    }

    private void LoadWindowSize()
    {
        // An unparsable stored state leaves the field at its default value, Normal.
        if (Enum.TryParse<WindowState>(preferencesService.Get(WindowStatePreferenceKey, WindowState.Normal.ToString()), out var savedState))
        {
            windowState = savedState;
        }

        var newLeft = preferencesService.Get(WindowLeftPreferenceKey, 0d);
        var newTop = preferencesService.Get(WindowTopPreferenceKey, 0d);
        // Without saved values, the window defaults to the top-left corner at 90% of the primary
        // screen's size.
        var newWidth = preferencesService.Get(WindowWidthPreferenceKey, SystemParameters.PrimaryScreenWidth * 0.9);
        var newHeight = preferencesService.Get(WindowHeightPreferenceKey, SystemParameters.PrimaryScreenHeight * 0.9);

        // Size is clamped to the virtual screen first, so the position checks below use the final
        // size.
        if (newHeight > SystemParameters.VirtualScreenHeight)
        {
            newHeight = SystemParameters.VirtualScreenHeight;
        }

        if (newWidth > SystemParameters.VirtualScreenWidth)
        {
            newWidth = SystemParameters.VirtualScreenWidth;
        }

        // Each axis is pulled back inside the virtual screen: on a screen spanning 0 to 1920, a
        // saved width of 2500 becomes 1920, and a left of 300 then passes the right edge, so left
        // becomes 1920 − 1920 = 0.
        if (newTop < SystemParameters.VirtualScreenTop)
        {
            newTop = SystemParameters.VirtualScreenTop;
        }
        else if (newTop + newHeight > SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight)
        {
            newTop = SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight - newHeight;
        }

        if (newLeft < SystemParameters.VirtualScreenLeft)
        {
            newLeft = SystemParameters.VirtualScreenLeft;
        }
        else if (newLeft + newWidth > SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth)
        {
            newLeft = SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth - newWidth;
        }

        // Fields are assigned directly, so no PropertyChanged is raised during construction.
        left = newLeft;
        top = newTop;
        width = newWidth;
        height = newHeight;
    }

    private void SaveWindowSize()
    {
        // Values are read through the properties and persisted with a single Save call after all
        // five are set.
        preferencesService.Set(WindowStatePreferenceKey, WindowState.ToString());
        preferencesService.Set(WindowLeftPreferenceKey, Left);
        preferencesService.Set(WindowTopPreferenceKey, Top);
        preferencesService.Set(WindowWidthPreferenceKey, Width);
        preferencesService.Set(WindowHeightPreferenceKey, Height);
        preferencesService.Save();
    }

    private void SaveWindowLayout()
    {
    }

    private void RestoreWindowLayout()
    {
    }

    private void RestoreRibbonQatState()
    {
    }

    private void SaveRibbonQatState()
    {
    }
}
