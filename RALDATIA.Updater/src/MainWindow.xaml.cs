/*
 * Downloads an update archive, unpacks it over the application folder, runs the unpacked Start.bat
 * and reports the result through a single themed window. Control moves by events: OnLoaded starts
 * an asynchronous WebClient download, WebClient_DownloadFileCompleted calls InstallUpdate, and the
 * Exited event of the Start.bat process brings HandleExitCode back onto the UI thread. Every
 * success and failure outcome is sent to FWAPI.LogUpdate with an ExitCode value. CancelButton
 * serves as Cancel during the download and as Finish afterwards, and its caption decides which one
 * a click means.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO.Compression;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Core;
using DevExpress.Xpf.Editors;
using RALDATIA.Helper.Web;

namespace RALDATIA.Updater
{
    public partial class MainWindow : ThemedWindow
    {
        /// <summary>
        /// Created in OnLoaded; ButtonCancel_Click uses it to cancel the running download.
        /// </summary>
        WebClient client;
        /// <summary>
        /// The process for the unpacked Start.bat; InstallUpdate configures and starts it.
        /// </summary>
        Process Update;
        //委托：下面需要用到一个委托类型
        private delegate void ExitCodeHandler(int aExitCode);
        ExitCodeHandler updatedelegate;//定义一个委托实例

        public MainWindow()
        {
            InitializeComponent();
            Loaded += OnLoaded;
        }

        void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The title-bar buttons are disabled and made invisible, so the user can only leave
            // through CancelButton.
            Button closeButton = (Button)GetTemplateChild(DevExpress.Xpf.Core.DXWindow.ButtonParts.HideThenClose.ToString());
            closeButton.IsEnabled = false;
            closeButton.Opacity = 0;
            Button minButton = (Button)GetTemplateChild(DevExpress.Xpf.Core.DXWindow.ButtonParts.Minimize.ToString());
            minButton.IsEnabled = false;
            minButton.Opacity = 0;
            Button restoreButton = (Button)GetTemplateChild(DevExpress.Xpf.Core.DXWindow.ButtonParts.Restore.ToString());
            restoreButton.IsEnabled = false;
            restoreButton.Opacity = 0;
            Title = App.ProductName + App.Version;
            StatusText.Text = Properties.Resources.Downloading;
            CancelButton.Content = Properties.Resources.Cancel;
            RestartCheck.Visibility = Visibility.Collapsed;

            // Both handlers are attached before DownloadFileAsync starts, so no progress or
            // completion event can be missed.
            client = new WebClient();
            client.DownloadProgressChanged += WebClient_DownloadProgressChanged;
            client.DownloadFileCompleted += WebClient_DownloadFileCompleted;

            Update = new Process();
            updatedelegate = new ExitCodeHandler(HandleExitCode);

            // Only an empty link is stopped here; a null link reaches new Uri inside the try
            // below, which throws, and the catch path shows and closes instead.
            if (App.UpdateDownloadLink == string.Empty)
            {
                MessageBox.Show(Properties.Resources.DownloadLinkEmpty, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                Trace.WriteLine(Properties.Resources.DownloadLinkEmpty);
                Close();
                return;
            }
            try
            {
                Trace.WriteLine("开始下载");
                // Returns at once; progress and completion come back later through the two
                // WebClient events.
                client.DownloadFileAsync(new Uri(App.UpdateDownloadLink), App.LocalDownloadPath);  //（3）异步下载文件        
            }
            catch (Exception ExceptionInformation)
            {
                string[] arryInformation = { "", Environment.NewLine, "自动更新程序：OnLoaded事件", Environment.NewLine, ExceptionInformation.Message, Environment.NewLine, "下载连接：", App.UpdateDownloadLink, Environment.NewLine, "本地下载地址：", App.LocalDownloadPath };
                Trace.WriteLine(string.Concat(arryInformation));

                string[] arry = { "", Environment.NewLine, "自动更新程序：OnLoaded事件", Environment.NewLine, ExceptionInformation.Message, Environment.NewLine, "下载连接：", App.UpdateDownloadLink, Environment.NewLine, "本地下载地址：", App.LocalDownloadPath };
                MessageBox.Show(string.Concat(arry), Title, MessageBoxButton.OK, MessageBoxImage.Error);

                Close();
            }
        }
        //下载进度改变的时候
        void WebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            double barprocess;
            double totalMB = 100;
            //计算进度，ProgressPercentage 为已下载部分的百分比
            barprocess = 100 * Math.Round((double)e.ProgressPercentage / totalMB, 4);
            DownloadProgress.EditValue = barprocess;//把进度赋值给进度条      
        }

        /// <summary>
        /// 下载完成 进行下一步操作
        /// </summary>
        void WebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Cancellation comes from ButtonCancel_Click calling client.CancelAsync.
            if (e.Cancelled)
            {
                string sMessage = "文件下载自动取消";
                Trace.WriteLine(sMessage);
                MessageBox.Show(sMessage, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                Close();
            }
            else if (e.Error != null)
            {
                string sMessage = Environment.NewLine + "**********************" +
                                  Environment.NewLine + "自动更新程序：开始下载发生报错。" +
                                  Environment.NewLine + e.Error.Message +
                                  Environment.NewLine + "本地下载地址：" + App.LocalDownloadPath + Environment.NewLine;
                sMessage = sMessage + "发送报错信息给您的邮箱：" + App.Email;
                Trace.WriteLine(sMessage);
                MessageBox.Show(sMessage, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                // ErrorMessage holds whatever LogUpdate returns after the failure is reported, and
                // it is only written to the trace.
                int ErrorCode = (int)ExitCode.StartDownloadFileError;

                string ErrorMessage = ConstructErrorMessage(Application.Current, App.Email, App.OldVersion, App.NewVersion, App.ProductName, ErrorCode);
                Trace.WriteLine(sMessage + Environment.NewLine + ErrorMessage);
                Close();
            }
            else
            {
                Trace.WriteLine("准备升级中进行替换文件中......");
                // From here the download can no longer be cancelled, and the button would still
                // read Cancel, so it stays disabled until HandleExitCode changes it to Finish.
                CancelButton.IsEnabled = false;
                StatusText.Text = Properties.Resources.Installing;
                // Unpacking reports no percentage, so the bar switches to an indeterminate
                // marquee.
                DownloadProgress.StyleSettings = new ProgressBarMarqueeStyleSettings();
                InstallUpdate();
            }
        }

        void InstallUpdate()
        {
            try
            {
                string ErpPath = App.AppsDirectory;
                // The whole application folder is removed first, because the two-argument
                // ExtractToDirectory throws an IOException when a file it would write already
                // exists.
                if (System.IO.Directory.Exists(ErpPath))
                {
                    System.IO.Directory.Delete(ErpPath, true);
                }
                ZipFile.ExtractToDirectory(App.LocalDownloadPath, App.AppsDirectory);
                // Start.bat is looked up in the freshly unpacked folder, which is also its working
                // directory.
                Update.StartInfo.WorkingDirectory = ErpPath;
                Update.StartInfo.FileName = "Start.bat";
                Update.Exited += new EventHandler(UpdateExited);                      //添加Update.Exited事件
                //处理关闭，设置进程关闭后调用UpdateExited方法
                Update.EnableRaisingEvents = true;
                // The runas verb asks Windows to start the batch file elevated, which shows a UAC
                // prompt when this process isn't already running as administrator.
                if (!IsAdministrator()) Update.StartInfo.Verb = "runas";                    //程序获取管理员权限
                Trace.WriteLine("替换文件成功！正在启动程序");
                Update.Start(); //启动更新程
            }
            catch (Exception seconderror)
            {
                // Activate brings the window to the front so the error box is not hidden behind
                // other windows.
                Activate();
                string sMessage = Environment.NewLine + "**********************" +
                                  Environment.NewLine + "RALDATIA 工具客户端：开始复制替换目录程序报错。" +
                                  Environment.NewLine + seconderror.Message +
                                  Environment.NewLine + "发送报错信息给您的邮箱：" +
                                  App.Email +
                                  Environment.NewLine + "消息ID：" +
                                  (int)ExitCode.FinishCopyAndReplaceWithErrors;
                Trace.WriteLine(sMessage + Environment.NewLine + seconderror.StackTrace);
                MessageBox.Show(sMessage, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                int ErrorCode = (int)ExitCode.FinishCopyAndReplaceWithErrors;
                string ErrorMessage = ConstructErrorMessage(Application.Current, App.Email, App.OldVersion, App.NewVersion, App.ProductName, ErrorCode);
                Trace.WriteLine(ErrorMessage + Environment.NewLine + ErrorCode);
                Close();
            }
        }
        /// <summary>
        /// 更新退出的时时候
        /// </summary>
        void UpdateExited(object sender, EventArgs e)
        {
            // Exited is raised on a thread-pool thread, while HandleExitCode changes WPF controls,
            // so the call is marshalled to the window's dispatcher.
            this.Dispatcher.Invoke(new Action(delegate
            {
                updatedelegate.Invoke(((Process)sender).ExitCode);
            }));
        }
        /// <summary>
        /// 更新退出后三种情况，1、正常升级成功 2、升级成功但程序无法启动 3、升级发生报错但是前面已经执行替换了
        /// </summary>
        void HandleExitCode(int exitCode)
        {
            // A nonzero exit code from Start.bat counts as a failure even though the files have
            // already been replaced.
            if (exitCode != 0)
            {
                Activate();
                string sMessage = "" + Environment.NewLine + "自动更新程序：更新程序已经退出。" + exitCode.ToString();
                Trace.WriteLine(sMessage);
                MessageBox.Show(sMessage, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                int ErrorCode = (int)ExitCode.ExitedWithErrorsButUpdateFinished;
                string ErrorMessage = ConstructErrorMessage(Application.Current, App.Email, App.OldVersion, App.NewVersion, App.ProductName, ErrorCode);
                Trace.WriteLine(ErrorMessage + Environment.NewLine + ErrorCode);
                Close();
                return;
            }
            Trace.WriteLine("自动更新程序：更新程序执行完毕，已成功退出0");
            int SuccessCode = (int)ExitCode.EndUpdateSuccessfully;
            // ApplicationExitCode is set only on this success path.
            App.ApplicationExitCode = SuccessCode;
            string SuccessMessage = ConstructErrorMessage(Application.Current, App.Email, App.OldVersion, App.NewVersion, App.ProductName, SuccessCode);
            Trace.WriteLine(SuccessMessage + Environment.NewLine + SuccessCode);
            // The finished-state UI is shown only if the program's executable exists after
            // unpacking; otherwise the user is told where to start it by hand and the window
            // closes.
            if (System.IO.File.Exists(App.ProgramExePath))
            {
                StatusText.Text = Properties.Resources.UpdateCompleted;
                DownloadProgress.Visibility = Visibility.Hidden;
                RestartCheck.Content = Properties.Resources.RunAfterUpdate;
                RestartCheck.Visibility = Visibility.Visible;
                // After this caption change, ButtonCancel_Click takes its Finish branch.
                CancelButton.Content = Properties.Resources.Finish;
                CancelButton.IsEnabled = true;
                return;
            }
            Activate();
            string erpMessage = string.Format(Properties.Resources.CannotStartFormat, "程序无法启动！", NoticeInfomation());
            Trace.WriteLine(erpMessage);
            MessageBox.Show(erpMessage, Title, MessageBoxButton.OK, MessageBoxImage.Information);
            Close();
        }
        void ButtonCancel_Click(object sender, RoutedEventArgs e)
        {
            // The button's role comes from its caption: it is Resources.Cancel while downloading
            // and Resources.Finish once HandleExitCode succeeds.
            if ((string)CancelButton.Content == Properties.Resources.Cancel)
            {
                // CancelAsync makes WebClient_DownloadFileCompleted run later with Cancelled set,
                // but the window still closes at the end of this handler.
                client.CancelAsync();
            }
            else
            {
                // IsChecked is a nullable bool, so only an explicit true starts the program.
                if (RestartCheck.IsChecked == true)
                {
                    try
                    {
                        Trace.WriteLine("正在运行程序请稍等...");
                        Process.Start(App.ProgramExePath);
                    }
                    catch
                    {
                        // A failed start only shows the manual-start notice; the window closes
                        // anyway.
                        string erpMessage = string.Format(Properties.Resources.CannotStartFormat, "程序无法启动！", NoticeInfomation());
                        Trace.WriteLine(erpMessage);
                        MessageBox.Show(erpMessage, Title, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
            }
            Close();
        }

        /// <summary>
        /// Reports the update's result code to the vendor through FWAPI.LogUpdate and returns the
        /// server's answer.
        /// </summary>
        string ConstructErrorMessage(Application application, string email, string oldVersion, string newVersion, string productName, int resultCode)
        {
            return FWAPI.Instance.LogUpdate(email, oldVersion, newVersion, productName, resultCode);
        }

        /// <summary>
        /// The program to start by hand and the contact address, one a line.
        /// </summary>
        string NoticeInfomation()
        {
            // Fills the second placeholder of CannotStartFormat in HandleExitCode and
            // ButtonCancel_Click.
            return App.ProgramExePath + Environment.NewLine + App.Email;
        }

        bool IsAdministrator()
        {
            // Checks whether the current Windows identity is in the built-in Administrators role;
            // under UAC this is normally true only for an elevated process.
            return new System.Security.Principal.WindowsPrincipal(System.Security.Principal.WindowsIdentity.GetCurrent()).IsInRole(System.Security.Principal.WindowsBuiltInRole.Administrator);
        }
    }
}
