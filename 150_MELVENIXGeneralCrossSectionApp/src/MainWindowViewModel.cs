/*
 * Backs the main window with bindable window state, position and size, and routes closing and exit
 * through the application service. The constructor resolves the application and preference
 * services, subscribes to the application-exited message and loads the saved geometry, clamping it
 * onto the virtual screen. CanClose and OnClosed are called by the window and delegate to the
 * application service. When an exited message arrives with exit code 0, the current geometry is
 * written back to preferences and saved. Setters raise change notifications only on a real change,
 * with doubles compared within a small tolerance.
 */
using System;
using System.Windows;
using OBBEBEX.Sigma.ApplicationCore;
using GALDALOR.Commons.Plugin.Model;
using GALDALOR.Commons.Plugin.Service.Services;
using GALDALOR.Belvara.Commons.ApplicationCore;

namespace MELVENIX.GeneralCrossSectionApp
{
    public class MainWindowViewModel : Observable
    {
        /// <summary>
        /// SaveWindowSize writes the window geometry under these keys, and LoadWindowSize reads it
        /// back from them.
        /// </summary>
        private const string WindowLeftPreferenceKey = "MainWindowLeft";
        private const string WindowTopPreferenceKey = "MainWindowTop";
        private const string WindowStatePreferenceKey = "MainWindowState";
        private const string WindowWidthPreferenceKey = "MainWindowWidth";
        private const string WindowHeightPreferenceKey = "MainWindowHeight";
        /// <summary>
        /// This is the tolerance for the double setters: a change of 0.00005 is ignored, while a
        /// change of 0.001 raises PropertyChanged.
        /// </summary>
        private const double WindowSizeEpsilon = 0.0001;

        private readonly IApplicationService applicationService;
        private readonly IPreferencesService preferencesService;
        /// <summary>
        /// LoadWindowSize assigns these backing fields directly, bypassing the setters, so no
        /// change notifications fire during construction.
        /// </summary>
        private WindowState windowState;
        private double left;
        private double top;
        private double width;
        private double height;

        public string ApplicationName => "Section Properties";

        public MainWindowViewModel()
        {
            // No need to resolve the whole service object include inject system. We just need to resolve the result service.
            applicationService = ServiceContainer.Current.Resolve<IApplicationService>();
            preferencesService = ServiceContainer.Current.Resolve<IPreferencesService>();
            // When no event aggregator is registered, the subscription is skipped, and geometry is
            // then never saved, since this handler is the only caller of SaveWindowSize.
            ServiceContainer.Current.Resolve<IEventAggregator>()?.Subscribe<ApplicationExitedMessage>(HandleApplicationExited);
            LoadWindowSize();
        }

        public WindowState WindowState
        {
            get { return windowState; }
            set
            {
                if (windowState != value)
                {
                    windowState = value;
                    RaisePropertyChanged("WindowState");
                }
            }
        }

        public double Left
        {
            get { return left; }
            set
            {
                // The comparison uses the tolerance rather than ==, so differences of 0.0001 or
                // less neither store the value nor notify.
                if (Math.Abs(left - value) > WindowSizeEpsilon)
                {
                    left = value;
                    RaisePropertyChanged("Left");
                }
            }
        }

        public double Top
        {
            get { return top; }
            set
            {
                if (Math.Abs(top - value) > WindowSizeEpsilon)
                {
                    top = value;
                    RaisePropertyChanged("Top");
                }
            }
        }

        public double Width
        {
            get { return width; }
            set
            {
                if (Math.Abs(width - value) > WindowSizeEpsilon)
                {
                    width = value;
                    RaisePropertyChanged("Width");
                }
            }
        }

        public double Height
        {
            get { return height; }
            set
            {
                if (Math.Abs(height - value) > WindowSizeEpsilon)
                {
                    height = value;
                    RaisePropertyChanged("Height");
                }
            }
        }

        public bool CanClose()
        {
            // The window cancels closing whenever this returns false.
            return applicationService.CanExit();
        }

        public void OnClosed()
        {
            // Exit code 0 is the only code for which HandleApplicationExited saves the geometry.
            applicationService.Exit(0);
        }

        public void HandleViewLoaded()
        {
            RestoreWindowLayout();
            RestoreRibbonQatState();
        }

        private void HandleApplicationExited(ApplicationExitedMessage msg)
        {
            // Any non-zero exit code skips saving, so the stored preferences keep their previous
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
            WindowState state;
            // A stored string that does not parse as a WindowState leaves windowState at its
            // default value, Normal.
            if (Enum.TryParse(preferencesService.Get(WindowStatePreferenceKey, WindowState.Normal.ToString()), out state))
                windowState = state;
            double left = preferencesService.Get(WindowLeftPreferenceKey, 0d);
            double top = preferencesService.Get(WindowTopPreferenceKey, 0d);
            // When nothing is stored, the defaults are the origin 0,0 and 90 percent of the
            // primary screen, for example 1728 x 972 on a 1920 x 1080 screen.
            double width = preferencesService.Get(WindowWidthPreferenceKey, SystemParameters.PrimaryScreenWidth * 0.9);
            double height = preferencesService.Get(WindowHeightPreferenceKey, SystemParameters.PrimaryScreenHeight * 0.9);

            // Size is clamped first, so the position checks below use the clamped width and
            // height.
            if (height > SystemParameters.VirtualScreenHeight)
                height = SystemParameters.VirtualScreenHeight;
            if (width > SystemParameters.VirtualScreenWidth)
                width = SystemParameters.VirtualScreenWidth;
            // A window above the top edge is moved down to it, and one running past the bottom is
            // moved up so its bottom edge meets it; for example, with virtual top 0 and height
            // 1080, a saved top of 900 and height of 400 gives a top of 680.
            if (top < SystemParameters.VirtualScreenTop)
                top = SystemParameters.VirtualScreenTop;
            else if (top + height > SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight)
                top = SystemParameters.VirtualScreenTop + SystemParameters.VirtualScreenHeight - height;
            // The same rule applies horizontally; for example, with virtual left -1920 and width
            // 3840, a saved left of -2000 becomes -1920.
            if (left < SystemParameters.VirtualScreenLeft)
                left = SystemParameters.VirtualScreenLeft;
            else if (left + width > SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth)
                left = SystemParameters.VirtualScreenLeft + SystemParameters.VirtualScreenWidth - width;

            // The values are written to fields rather than properties, so nothing is notified
            // here.
            this.left = left;
            this.top = top;
            this.width = width;
            this.height = height;
        }

        private void SaveWindowSize()
        {
            // The current property values are written, then persisted together by the single Save
            // call at the end.
            preferencesService.Set(WindowStatePreferenceKey, WindowState.ToString());
            preferencesService.Set(WindowLeftPreferenceKey, Left);
            preferencesService.Set(WindowTopPreferenceKey, Top);
            preferencesService.Set(WindowWidthPreferenceKey, Width);
            preferencesService.Set(WindowHeightPreferenceKey, Height);
            preferencesService.Save();
        }

        private void SaveWindowLayout()
        {
            // Saving in MainDockingView.xaml.cs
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
}
