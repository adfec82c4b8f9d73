// Stand-in for DevExpress WPF DXSplashScreen: shows one splash window at a time on the calling
// thread, hosting a new instance of the given type (a Window, or content placed in a plain
// borderless window), and lets callers reach that instance or hand it a state object.
using System;
using System.Windows;

namespace DevExpress.Xpf.Core
{
    public enum SplashScreenClosingMode
    {
        ManualClose,
        Async
    }

    /// <summary>The element whose window owns the splash screen.</summary>
    public class SplashScreenOwner
    {
        public SplashScreenOwner(DependencyObject owner)
        {
            Owner = owner;
        }

        public DependencyObject Owner { get; }
    }

    public static class DXSplashScreen
    {
        private static Window _window;
        private static object _splash;

        public static bool IsActive => _window != null;

        public static void Show<T>(WindowStartupLocation startupLocation, SplashScreenOwner owner, SplashScreenClosingMode closingMode)
        {
            Close();
            object splash = Activator.CreateInstance(typeof(T));
            Window window = splash as Window ?? new Window
            {
                Content = splash,
                WindowStyle = WindowStyle.None,
                ResizeMode = ResizeMode.NoResize,
                SizeToContent = SizeToContent.WidthAndHeight,
                ShowInTaskbar = false,
                Topmost = true
            };
            Window ownerWindow = owner?.Owner == null ? null : Window.GetWindow(owner.Owner);
            if (ownerWindow != null && ownerWindow.IsLoaded)
            {
                window.Owner = ownerWindow;
            }
            window.WindowStartupLocation = window.Owner == null && startupLocation == WindowStartupLocation.CenterOwner
                ? WindowStartupLocation.CenterScreen
                : startupLocation;
            window.Closed += (s, e) =>
            {
                if (_window == s)
                {
                    _window = null;
                    _splash = null;
                }
            };
            _window = window;
            _splash = splash;
            window.Show();
        }

        public static void Close()
        {
            Window window = _window;
            _window = null;
            _splash = null;
            window?.Close();
        }

        /// <summary>Runs the action on the shown splash instance when it is of type T.</summary>
        public static void CallSplashScreenMethod<T>(Action<T> action)
        {
            if (_splash is T splash)
            {
                action(splash);
            }
        }

        /// <summary>Hands the state to the shown splash as its data context.</summary>
        public static void SetState(object state)
        {
            if (_splash is FrameworkElement element)
            {
                element.DataContext = state;
            }
        }
    }
}
