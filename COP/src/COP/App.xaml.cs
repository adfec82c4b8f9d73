/*
 * Runs the program as a single instance. A second start brings the running copy to the front and
 * quits. Otherwise it creates the log under the app-data folder, hooks the three
 * unhandled-exception sources and shows a splash screen while the main window is built, then loads
 * the project and releases the messages held back meanwhile. Every unhandled exception is passed
 * to ApplicationExceptionHandling on the UI thread, which logs it, shows an error box and calls
 * ApplicationShutDownEvent to close all windows and end the program. On exit the user settings are
 * saved back to the file that InitFields named at startup.
 */
using COP.View;
using COP.Model;
using COP.ViewModel;
using RALDATIA.Database;
using DevExpress.Xpf.Core;
using RALDATIA.Helper;
using RALDATIA.HelperClass;
using RALDATIA.ViewModelBase;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows;

namespace COP
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        #region Member Variable.
        bool IsSplashScreenShown;
        bool IsLocked;
        /// <summary>
        /// Registered as a service in OnStartup; it holds back messages until FlushPendingMessages,
        /// which runs only after the project has loaded in the shown main window.
        /// </summary>
        readonly DXMessageBoxServicePendingMsgs dxMessageBoxSerivce;
        public static bool IsNewWindowCreated;
        public static string userControl;
        // The user's settings, kept beside the log from one run to the next.
        static readonly string UserSettingsFile = System.IO.Path.Combine(FWHelper.AppDataPath, "UserSettings.xml");
        #endregion

        public App()
        {
            IsSplashScreenShown = true;
            IsLocked = false;

            // Messages without a caption of their own take the program's title.
            dxMessageBoxSerivce = new DXMessageBoxServicePendingMsgs(ProjectInfo.Title);
        }

        /// <summary>
        /// COP.exe [project file]: the file named on the command line (or a new project) opens in
        /// the main window; messages raised while it loads wait until it is shown.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // Named before anything reads ApplicationData.Instance, which reads the file once.
            ApplicationData.InitFields(UserSettingsFile, null);
            // One program at a time: a second start brings the running one to the front.
            Process prior = PriorProcess();
            if (prior != null)
            {
                // WS_SHOWNORMAL (1) restores the other copy's window if it is minimized before it
                // is brought forward; this instance then shuts down before any log, handler or
                // window of its own is set up.
                ShowWindowAsync(prior.MainWindowHandle, WS_SHOWNORMAL);
                SetForegroundWindow(prior.MainWindowHandle);
                Shutdown();
                return;
            }
            // The folder must exist before LogFile.Init opens the log inside it; the log is named
            // after the assembly, so an assembly named COP writes COP.log.
            System.IO.Directory.CreateDirectory(FWHelper.AppDataPath);
            LogFile.Init(System.IO.Path.Combine(FWHelper.AppDataPath, Assembly.GetExecutingAssembly().GetName().Name + ".log"));
            // Handlers are hooked before the splash screen and main window are built, so failures
            // while building them also reach ApplicationExceptionHandling.
            ExceptionHandlingRegistering();
            ServiceProvider.RegisterService(dxMessageBoxSerivce);

            if (IsSplashScreenShown)
            {
                // IsSplashScreenShown is set true in the constructor, so the splash always appears
                // here, showing the current version.
                DXSplashScreen.Show<SplashScreenStartup>(WindowStartupLocation.CenterScreen, null, SplashScreenClosingMode.Async);
                DXSplashScreen.CallSplashScreenMethod<SplashScreenStartup>(splash => splash.AppVersion.Text = ProjectInfo.CurrentVersion);
            }
            SetSplashScreenProgressInfo(COP.Properties.Resources.Loading);

            // FirstOrDefault gives null when no argument is passed; any arguments after the first
            // are ignored.
            string file = e.Args.FirstOrDefault();
            MainWindowViewModel mainWindowVM = new MainWindowViewModel(file);
            View.MainWindow mainWindow = new View.MainWindow(mainWindowVM);
            MainWindow = mainWindow;
            mainWindow.Show();
            if (DXSplashScreen.IsActive)
            {
                DXSplashScreen.Close();
            }
            // Load runs after the window is shown and the splash is closed, and the flush follows
            // it, so messages raised during loading appear over the visible main window.
            mainWindowVM.Project.Load();
            dxMessageBoxSerivce.FlushPendingMessages();

            // The disclaimer centres itself on its owner's screen, so it opens after the main window.
            if (ApplicationData.Instance.UserSettings.ShowDisclaimer.Value)
            {
                DisclaimerWindow disclaimerWindow = new DisclaimerWindow { Owner = mainWindow, DataContext = new DisclaimerViewModel() };
                disclaimerWindow.ShowDialog();
                // Declining the disclaimer ends the program; when ShowDisclaimer is false the
                // dialog is skipped entirely.
                if (!disclaimerWindow.DisclaimerAgreed)
                {
                    Shutdown();
                }
            }
        }

        // To Set ProgessInfo From Background Task.
        public void SetSplashScreenProgressInfo(string progressInfo)
        {
            #region Splash Screen Is On And Working.
            // Without an active splash screen the progress text is dropped.
            if (DXSplashScreen.IsActive)
            {
                // Call Application Starter- Run In Main Thread        
                DXSplashScreen.CallSplashScreenMethod<SplashScreenStartup>(
                        splashProgressInfo => splashProgressInfo.SetProgressInfo(progressInfo));
            }
            #endregion
        }

        /// <summary>
        /// Closes every window and ends the program, then, when e carries event data, logs and
        /// reports why the system was disabled. ApplicationExceptionHandling passes null, which
        /// skips the report.
        /// </summary>
        private void ApplicationShutDownEvent(object sender, ApplicationShutDownEventArgs e)
        {
            #region Close Subwindows When Main Window was Closed
            if (Application.Current != null)
            {
                CloseAllWindows();
            }
            else
            {
                // To Close All Windows Later On The Dispatcher.
                this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Render, new Action(CloseAllWindows));
            }
            #endregion

            #region Alert For Shut Down.
            if (e != null && e.EventArgs != null)
            {
                try
                {
                    // Set String Items                
                    string[] disableSystem = new string[6];
                    // The six parts join in order into one log line: the disable notice, module
                    // name, a message label, the message text, a target label and the sender from
                    // Data.From.
                    disableSystem[0] = Literal.DisableSystem;
                    disableSystem[1] = ProjectInfo.ModuleName;
                    disableSystem[2] = Literal.Message;
                    disableSystem[3] = e.EventArgs.Data.Message;
                    disableSystem[4] = Literal.TargetMessage;
                    disableSystem[5] = e.EventArgs.Data.From;

                    LogFile.Write(string.Concat(disableSystem));

                    Common.ShowMessageBox(e.EventArgs);
                }
                catch(Exception ex)
                {
                    // If the log write or the message box fails, a fallback text built from
                    // e.Message and the failure's message is logged and shown with the program
                    // title.
                    string message = string.Concat(Literal.CannotNotify, e.Message, Literal.ExceptionMessage, ex.Message);
                        
                    LogFile.Write(message);
                    // Get Message Box Result.
                    MessageBoxResult result = Common.ShowMessageBox(message, ProjectInfo.Title);
                }
            }
            #endregion            
        }

        // Close Sub Windows First, Then Every Window, Then Shut Down.
        private static void CloseAllWindows()
        {
            if (Application.Current != null)
            {
                // The first pass closes main windows whose view model is not a module main window;
                // the second pass closes whatever remains, module main windows included, before
                // Shutdown.
                foreach (Window win in Application.Current.Windows)
                {
                    if (win is View.MainWindow)
                    {
                        MainWindowViewModel winVM = (MainWindowViewModel)win.DataContext;
                        // To Force Close Any Other Windows for Module & Sub Window.
                        if (winVM != null && !winVM.IsModuleMainWindow)
                        {
                            win.Close();
                        }
                    }
                }

                foreach (Window win in Application.Current.Windows)
                {
                    bool isActive = win.IsActive;
                    win.Close();
                }

                Application.Current.Shutdown();
            }
        }

        protected override void OnExit(ExitEventArgs e)
        {
            try
            {
                // Call Base Exit.
                base.OnExit(e);
                // Settings are written to the same file that InitFields named in OnStartup, after
                // base.OnExit has run.
                ApplicationData.Instance.SaveUserSettings(UserSettingsFile);
                // Close The LogFile.
                LogFile.CloseLog();
            }
            finally
            {
                if(ProjectInfo.IsSilentUpdate == 0)
                {
                    LogFile.Write(Literal.SelfUpdater);
                }
                else
                {
                    LogFile.Write(Literal.MainExe);
                }
            }
        }
           
        /// <summary>
        /// ShowWindowAsync posts the show request, so this process does not wait on the other
        /// process's window.
        /// </summary>
        [DllImport("User32.dll")]
        public static extern Boolean ShowWindowAsync(IntPtr hWnd, int cmdShow);
        [DllImport("User32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        private const int WS_SHOWNORMAL = 1;

        // To Prior Process For One Process.
        public static Process PriorProcess()
        {
            // Matches first by process name, then by full executable path, so a copy started from
            // another folder is not a prior instance; the current process is excluded by Id.
            // Returns the first match, or null when there is none.
            Process current = Process.GetCurrentProcess();
            Process[] processes = Process.GetProcessesByName(current.ProcessName);
            for (int i = 0; i < processes.Length; i++)
            {
                Process process = processes[i];
                if ((process.Id != current.Id) &&
                      (process.MainModule.FileName == current.MainModule.FileName))
                {
                    return process;
                }
            }
            return null;
        }

        #region Exception Handling
        private void ExceptionHandlingRegistering()
        {
            #region To Manage Thread Exception.
            // Exceptions from any thread of the domain are tagged with Literal.D1546 and routed to
            // ApplicationExceptionHandling, which moves the work onto the UI thread.
            AppDomain.CurrentDomain.UnhandledException += delegate (object s, UnhandledExceptionEventArgs e)
            {
                // To Out
                ApplicationExceptionHandling(((Exception)e.ExceptionObject), Literal.D1546);
                return;
            };
            #endregion

            #region To Manage UI Exception.
            // UI-thread exceptions go to App_UM_Exception, which also marks them handled.
            DispatcherUnhandledException += App_UM_Exception;
            #endregion

            #region To Manage UnTasked Exception.
            TaskScheduler.UnobservedTaskException += delegate (object s, UnobservedTaskExceptionEventArgs e)
            {
                ApplicationExceptionHandling(e.Exception, Literal.D1709);
                // SetObserved marks the task exception as dealt with, so the runtime does not
                // escalate it further.
                e.SetObserved();
            };
            #endregion
        }

        #region Public Method
        private void ApplicationExceptionHandling(Exception ex, string exceptionFrom)
        {
            // Run on the UI thread, which owns the window collection.
            if (!this.Dispatcher.CheckAccess())
            {
                // Invoke is synchronous, so a background thread waits here until the UI thread has
                // logged the exception, shown the box and started the shutdown.
                this.Dispatcher.Invoke(new Action(() => ApplicationExceptionHandling(ex, exceptionFrom)));
                return;
            }

            // Hide Splash Screen          
            if (DXSplashScreen.IsActive)
            {
                DXSplashScreen.Close();
            }

            // To Count Module Main Windows.
            int IsExcutingWindowCount = 0;

            // Counts main windows whose view model is a module main window; with no current
            // Application the count is taken as 1.
            if (Application.Current != null)
            {
                foreach (Window win in Application.Current.Windows)
                {
                    if (win is View.MainWindow)
                    {
                        MainWindowViewModel winVM = (MainWindowViewModel)win.DataContext;
                        if (winVM != null && winVM.IsModuleMainWindow)
                        {
                            IsExcutingWindowCount++;
                        }
                    }
                }
            }
            else
            {
                IsExcutingWindowCount = 1;
            }

            string caption = string.Concat(Assembly.GetExecutingAssembly().GetName().Name, Literal.Version, ProjectInfo.CurrentVersion, Literal.Environment);
            string messageString = Literal.D1756;
            string logString = Literal.D1756;
            string windowInfo = string.Empty;
            // The count picks the wording: 0 gives NoModuleWindow, 1 gives OneModuleWindow, and 3
            // gives ManyModuleWindows formatted with 3.
            if (IsExcutingWindowCount == 0)
            {
                windowInfo = Literal.NoModuleWindow;
            }
            else if (IsExcutingWindowCount == 1)
            {
                windowInfo = string.Format(Literal.OneModuleWindow, IsExcutingWindowCount);
            }
            else if (IsExcutingWindowCount > 1)
            {
                windowInfo = string.Format(Literal.ManyModuleWindows, IsExcutingWindowCount);
            }
            string terminateString = string.Concat(Literal.RelatedTo, ProjectInfo.SubModuleName, Literal.WillTerminate, windowInfo);
            // A nonzero exit code marks the run as failed, whatever happens afterwards.
            Environment.ExitCode = 1;

            try
            {
                messageString = string.Concat(messageString, Literal.DelimeterString, ex.Message, Literal.DelimeterString);
                logString = string.Concat(logString, Literal.DelimeterString, ex.Message, Literal.DelimeterString);
                // Without an inner exception the log gets the outer stack trace. With one, the box
                // and the log both get the inner message, and the log gets the inner stack trace
                // in place of the outer one.
                if (ex.InnerException == null)
                {
                    logString = string.Concat(logString, Literal.LineBreak, ex.StackTrace);
                }
                else
                {
                    messageString = string.Concat(messageString, Literal.LineBreak, ex.InnerException.Message);
                    // Set String Itmes
                    string[] exception = new string[5];
                    exception[0] = logString;
                    exception[1] = Literal.LineBreak;
                    exception[2] = ex.InnerException.Message;
                    exception[3] = Literal.LineBreak;
                    exception[4] = ex.InnerException.StackTrace;
                    logString = string.Concat(exception);
                }
                // Returning here does not skip the finally block, which logs and reports in every
                // case.
                return;
            }
            catch (Exception innerEx)
            {
                // Reached only if assembling the text throws: the failure's message is shown
                // first, followed by as much of messageString as was built.
                MessageBoxResult result = Common.ShowMessageBox(string.Concat(innerEx.Message, Literal.LineBreak, messageString), caption, MessageBoxButton.OK, MessageBoxImage.Error);
                return;
            }
            finally
            {
                LogFile.Write(Literal.SystemException);
                LogFile.Write(logString);
                // The Yes/No answer is not read; shutdown follows either way. Passing null event
                // args keeps ApplicationShutDownEvent from showing a second report.
                Common.ShowMessageBox(string.Concat(messageString, terminateString), caption, MessageBoxButton.YesNo, MessageBoxImage.Error);
                ApplicationShutDownEvent(this, null);
            }
        }
        #endregion
        #endregion

        private void App_UM_Exception(object s, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            ApplicationExceptionHandling(e.Exception, Literal.D1921);
            // Setting Handled keeps WPF from treating the exception as unhandled and ending the
            // process itself; shutdown instead runs through ApplicationExceptionHandling.
            e.Handled = true;
        }
    }
}
