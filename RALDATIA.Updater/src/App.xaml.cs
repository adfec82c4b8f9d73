/*
 * Starts the update tool: before any window opens, it hooks process-wide error handlers, opens a
 * log file in the AppData folder, fills static UI texts with defaults, and then parses the command
 * line into static settings that other code reads through App. Arguments are applied left to
 * right, so a later one overrides an earlier one of the same name. Any unhandled error is logged
 * and shown, then ends the application with exit code 1. OnExit logs success only when
 * ApplicationExitCode has been set to 0.
 */
using DevExpress.Xpf.Core;
using RALDATIA.Helper;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
namespace RALDATIA.Updater
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Runs the startup sequence: hooks the error handlers, ensures the AppData folder exists,
        /// traces the raw command line, loads the default texts, then applies each "/NAME=value"
        /// argument in order, and shows MainWindow.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            // The handlers are hooked first so that a failure in the rest of startup, such as
            // creating the folder or parsing arguments, is still logged and shown.
            HandleExceptionEvents();

            // The folder must exist before the trace listener below opens its file in it;
            // CreateDirectory does nothing if the folder is already there.
            System.IO.Directory.CreateDirectory(FWHelper.AppDataPath);
            // The trace lines below go to the log file that the error message points at.
            System.Diagnostics.Trace.Listeners.Add(new System.Diagnostics.TextWriterTraceListener(LogFileName));
            // Flushing after every write keeps the log complete even when a crash handler shuts
            // the application down.
            System.Diagnostics.Trace.AutoFlush = true;
            // Eight spaces, so each argument on its own line is indented under the heading.
            string indent = string.Format("{0,8}", string.Empty);
            // The traced list still includes element 0, the executable path, which the parsing
            // loop below skips.
            System.Diagnostics.Trace.WriteLine("Started with arguments:\r\n" + indent + string.Join("\r\n" + indent, Environment.GetCommandLineArgs()));
            // Defaults are set before parsing so that a /LANGUAGE argument can overwrite them, and
            // any text it leaves untouched keeps its default.
            SetDefaultTexts();

            string[] arguments = Environment.GetCommandLineArgs().Skip(1).ToArray();
            for (int i = 0; i < arguments.Length; i++)
            {
                // Each argument has the form /NAME=value, and NAME is matched without regard to
                // case through ToUpper.
                var argument = arguments[i].Trim();
                var parameter = string.Empty;
                var value = string.Empty;
                if (argument.IndexOf("=") == -1)
                {
                    // An argument with no '=' keeps its whole text as the name and an empty value,
                    // so "/NEWVERSION" alone sets NewVersion to "".
                    parameter = argument;
                    value = "";
                }
                else
                {
                    // The split is at the first '=', so "/DOWNLOADPATH=C:\a=b" gives the name
                    // "/DOWNLOADPATH" and the value "C:\a=b".
                    parameter = argument.Substring(0, argument.IndexOf("="));
                    value = argument.Substring(argument.IndexOf("=") + 1);
                }

                // Only the language texts change here; TextInvalidParameter is set only in
                // SetDefaultTexts and stays the same for every language.
                if (parameter.ToUpper() == "/LANGUAGE")
                {
                    switch (value.ToUpper())
                    {
                        case "PT":
                        case "PT-BR":
                            TextDownloading = "Downloading...";
                            ButtonContentCancel = "Cancela";
                            ButtonContentOK = "OK";
                            TextInstalling = "Installing...";
                            TextError = "Error";
                            TextUpdateCancelledByUser = "- Update cancelled by user.";
                            TextUpdateFailed = "- Update failed.";
                            TextFWSoftwareUpdate = "Fws-Software Update";
                            TextUpdateCompleted = @"How to install

1.) Backup Database, Estou DB Files, Reports, Custom Programs and Power Idea Programs.

2.) Copy FWSOFTWARE\FWS00NETpararms2007.exe and FWSOFTWARE\FWS00NET.dll replace exist file.

3.) Copy FWSOFTWARE\up4reports.jar replace exist file.

4.) Complete!!!";
                            CheckBoxRestartProgram = "Restart RALDATIA-Software";
                            TextCannotRestartProgram = "It is possible to restart the program manually." + Environment.NewLine + Environment.NewLine + "Please close and re-open the app in order for the following changes to take affect.";
                            break;
                        case "EN":
                        case "EN-US":
                            TextDownloading = "Downloading update...";
                            ButtonContentCancel = "Cancel";
                            ButtonContentOK = "OK";
                            TextError = "Error";
                            TextInstalling = "Installing update, please wait...";
                            TextUpdateCancelledByUser = "- The update was cancelled by the user.";
                            TextUpdateFailed = "- The update failed. Please try again later or contact support.";
                            TextFWSoftwareUpdate = string.Format("RALDATIA-Software Update", Environment.NewLine);
                            TextUpdateCompleted = "The update has been installed successfully.";
                            CheckBoxRestartProgram = string.Format("Restart RALDATIA-Software", Environment.NewLine);
                            TextCannotRestartProgram = "The program could not be restarted. Please start it again manually.";
                            break;
                        default:
                            // An unrecognised language value restores every default text, which
                            // also undoes any earlier /LANGUAGE argument on the same command line.
                            SetDefaultTexts();
                            break;
                    }
                }
                else if (parameter.ToUpper() == "/DOWNLOADURL")
                {
                    UpdateDownloadLink = value;
                }
                else if (parameter.ToUpper() == "/DOWNLOADPATH")
                {
                    LocalDownloadPath = value;
                }
                else if (parameter.ToUpper() == "/PROGRAMPATH")
                {
                    ProgramExePath = value;
                }
                else if (parameter.ToUpper() == "/OLDVERSION")
                {
                    OldVersion = value;
                }
                else if (parameter.ToUpper() == "/NEWVERSION")
                {
                    NewVersion = value;
                }
                else if (parameter.ToUpper() == "/UPDATEPRODUCTNAME")
                {
                    ProductName = value;
                }
                else if (parameter.ToUpper() == "/CONTACTEMAIL")
                {
                    Email = value;
                }
                else
                {
                    // An unknown name shows a message and the loop goes on, so the remaining
                    // arguments are still applied and the window still opens.
                    System.Windows.MessageBox.Show($"Invalid parameter!\r\n\r\nIncorrect parameter {parameter}.");
                }
            }

            // MainWindow opens only after all arguments are applied, so by then the static
            // settings hold their final values.
            new MainWindow().Show();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            // The log line in the finally block is written even if the base OnExit throws.
            try
            {
                base.OnExit(e);
            }
            finally
            {
                // The exit code starts at 1 and HandleException also sets it to 1, so the success
                // line appears only once something has set it to 0.
                if (ApplicationExitCode == 0)
                {
                    System.Diagnostics.Trace.WriteLine("Update finished successfully.");
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("Update finished without completing the installation.");
                }
            }
        }

        /// <summary>
        /// Sets every text property, so after a call none of them is null regardless of what a
        /// language switch had set before.
        /// </summary>
        private void SetDefaultTexts()
        {
            TextInvalidParameter = string.Format("- Invalid Parameter!{0}{0}Parameter Not Same.", Environment.NewLine);
            TextDownloading = "Downloading update...";
            ButtonContentCancel = "Cancel";
            ButtonContentOK = "OK";
            TextInstalling = "Installing update...";
            TextError = "Error";
            TextUpdateCancelledByUser = "- Update cancelled by user.";
            TextUpdateFailed = "- The update failed. Please try again later or contact support.";
            TextFWSoftwareUpdate = string.Format("RALDATIA-Software Update", Environment.NewLine);
            TextUpdateCompleted = "The update has been installed successfully.";
            CheckBoxRestartProgram = string.Format("Restart RALDATIA-Software", Environment.NewLine);
            TextCannotRestartProgram = "The program could not be restarted. Please start it again manually.";
        }

        /// <summary>
        /// The static texts below are what the language switch in OnStartup changes.
        /// </summary>
        public static string ProgramName { get; set; } = "FWSOFTWARE";
        public static string TextInvalidParameter { get; set; }
        public static string TextDownloading { get; set; }
        public static string ButtonContentCancel { get; set; }
        public static string ButtonContentOK { get; set; }
        public static string TextInstalling { get; set; }
        public static string TextError { get; set; }
        public static string TextUpdateCancelledByUser { get; set; }
        public static string TextUpdateFailed { get; set; }
        public static string TextFWSoftwareUpdate { get; set; }
        public static string TextUpdateCompleted { get; set; }
        public static string CheckBoxRestartProgram { get; set; }
        public static string TextCannotRestartProgram { get; set; }

        /// <summary>
        /// Command-line settings; each stays an empty string unless its /NAME=value argument is
        /// given.
        /// </summary>
        public static string UpdateDownloadLink = string.Empty;
        public static string LocalDownloadPath = string.Empty;
        public static string ProgramExePath = string.Empty;
        public static string OldVersion = string.Empty;
        public static string NewVersion = string.Empty;
        public static string ProductName = string.Empty;
        public static string Email = string.Empty;

        /// <summary>
        /// The version being installed, as the window title shows it after the product name.
        /// </summary>
        public static string Version => " " + NewVersion;

        /// <summary>
        /// The folder beside the downloaded zip that the update is extracted into and Start.bat
        /// run from.
        /// </summary>
        public static string AppsDirectory => System.IO.Path.Combine(System.IO.Path.GetDirectoryName(LocalDownloadPath), "apps");

        public static string LogFileName
        {
            get
            {
                // The same file backs the trace listener added in OnStartup, and the folder named
                // in the error message is the one that holds it.
                return System.IO.Path.Combine(FWHelper.AppDataPath, "FWSOFTWARE.log");
            }
        }

        /// <summary>
        /// The default of 1 means a run counts as not completed unless it is set to 0.
        /// </summary>
        private static int _applicationExitCode = 1;
        public static int ApplicationExitCode
        {
            get
            {
                return _applicationExitCode;
            }
            set
            {
                _applicationExitCode = value;
            }
        }

        private void HandleExceptionEvents()
        {
            // This event can be raised on any thread, which is why HandleException checks
            // dispatcher access before shutting down.
            AppDomain.CurrentDomain.UnhandledException += (object s, UnhandledExceptionEventArgs e) =>
            {
                HandleException(e.ExceptionObject as Exception, "CurrentDomain UnhandledException");
            };

            DispatcherUnhandledException += new System.Windows.Threading.DispatcherUnhandledExceptionEventHandler(Dispatcher_UnhandledException);

            TaskScheduler.UnobservedTaskException += (object s, System.Threading.Tasks.UnobservedTaskExceptionEventArgs e) =>
            {
                HandleException(e.Exception, "TaskScheduler_UnobservedTaskException");
                // Marking the exception as observed stops the runtime from escalating it again
                // after it has been logged.
                e.SetObserved();
            };
        }

        private void Dispatcher_UnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            HandleException(e.Exception, "DispatcherUnhandledException");
            // Marking it handled stops WPF from ending the process itself, so HandleException
            // decides how the application closes.
            e.Handled = true;
        }

        /// <summary>
        /// Handle un-handled exceptions.
        /// </summary>
        /// <param name="exception"></param>
        /// <param name="message"></param>
        private void HandleException(Exception exception, string message)
        {
            string title = System.Reflection.Assembly.GetExecutingAssembly().GetName().Name + " - Unhandled Exception";
            string unHandledExceptionInfo = "Untreated ERROR: ";
            string unHandledExceptionInfoToTrace = "Untreated ERROR: ";
            string checkLogMessage = "\r\n\r\nCheck the log file in " + FWHelper.AppDataPath + ".";

            // The message parts are built in a try block; if building them throws, the catch shows
            // that error together with whatever text was gathered, and the finally block still
            // runs.
            try
            {
                unHandledExceptionInfo = unHandledExceptionInfo + "\"" + exception.Message + "\"";
                unHandledExceptionInfoToTrace = unHandledExceptionInfoToTrace + "\"" + exception.Message + "\"";
                // Without an inner exception, the trace gets the outer stack trace; with one, the
                // inner message goes into both texts and the trace gets the inner stack trace
                // instead of the outer one.
                if (exception.InnerException == null)
                {
                    unHandledExceptionInfoToTrace = unHandledExceptionInfoToTrace + "\r\n" + exception.StackTrace;
                }
                else
                {
                    // The InnerException contains details about the Exception that occurred immediately before this one.
                    unHandledExceptionInfo = unHandledExceptionInfo + "\r\n" + exception.InnerException.Message;
                    unHandledExceptionInfoToTrace = unHandledExceptionInfoToTrace + "\r\n" + exception.InnerException.Message + "\r\n" + exception.InnerException.StackTrace;
                }
            }
            catch (Exception logException)
            {
                MessageBox.Show(logException.Message + "\r\n" + unHandledExceptionInfo, title, MessageBoxButton.YesNo, MessageBoxImage.Error);
            }
            finally
            {
                // Every path through this handler ends with exit code 1, logs the details, shows
                // the message with the log folder and then shuts the application down.
                ApplicationExitCode = 1;
                System.Diagnostics.Trace.WriteLine("Unhandled error:");
                System.Diagnostics.Trace.WriteLine(unHandledExceptionInfoToTrace);
                MessageBox.Show(unHandledExceptionInfo + checkLogMessage, title, MessageBoxButton.YesNo, MessageBoxImage.Error);
                // Shutdown must run on the dispatcher thread; a handler running on another thread,
                // such as for an unobserved task, queues it there with BeginInvoke instead.
                if (Application.Current.Dispatcher.CheckAccess())
                {
                    Application.Current.Shutdown();
                }
                else
                {
                    Application.Current.Dispatcher.BeginInvoke(new Action(() => Application.Current.Shutdown()));
                }
            }
        }
    }
}
