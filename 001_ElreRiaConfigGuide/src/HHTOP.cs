/*
 * Runs an unattended setup of a local IIS site from a small progress window. On load the form
 * starts a marquee and a BackgroundWorker, whose DoWork does the steps in order: it checks for the
 * W3SVC service and runs an install script if that service is absent, registers ASP.NET 4 when no
 * arguments were given, switches application pools to LocalSystem, recreates the virtual directory
 * with external tools, starts the ASP.NET state service and writes Internet Explorer zone values.
 * Each progress code the worker reports is turned into status text by ProgressChanged. If IIS is
 * still absent after the install attempt, DoWork cancels and the completion handler runs the whole
 * sequence again; otherwise completion shows the result and exits the application.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using Microsoft.Win32;

using System.DirectoryServices;
using Microsoft.Web.Administration;
using System.Security.Permissions;
using System.Management;

using System.Security.AccessControl;
using System.Security.Principal;
using System.ServiceProcess;
namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 用于提示用户配置Web服务器的窗口
    /// </summary>
    public partial class HHTOP : Form
    {
        /// <summary>
        /// Used only to build the status text shown on load.
        /// </summary>
        private string productName="智联辉煌POSAPI";
        /// <summary>
        /// First argument given to ncarpa.exe when the virtual directory is created; the args
        /// constructor replaces this default with args[0].
        /// </summary>
        private string virtualName = "HHPosApi";
        /// <summary>
        /// Collects numbered failure lines, each ending in "\r". The IIS failure assigns it and the
        /// virtual-directory failure appends to it. The whole text is then shown in the label.
        /// </summary>
        private string erroMessage = string.Empty;
        /// <summary>
        /// With this constructor args stays null, so DoWork also runs aspnet_regiis before it sets
        /// the pool identity.
        /// </summary>
        public HHTOP()
        {
            InitializeComponent();
            this.ControlBox = false;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.bgwWorker.WorkerSupportsCancellation = true;
            this.Load += new System.EventHandler(this.HHTOP_Load);
            this.bgwWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwWorker_DoWork);
            this.bgwWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwWorker_RunWorkerCompleted);
            this.bgwWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwWorker_ProgressChanged);
        }
        /// <summary>
        /// Null when the parameterless constructor is used; when it is non-null and non-empty,
        /// DoWork skips the aspnet_regiis registration.
        /// </summary>
        private string []args;
        /// <summary>
        /// args must not be null, because its Length is read at once. Apart from the override
        /// below, setup is the same as in the parameterless constructor.
        /// </summary>
        public HHTOP( string[] args)
        {
            InitializeComponent();
            this.args = args;
             // Only the first element is used. For example, { "MyApi" } makes ncarpa.exe register
             // the name "MyApi".
             if(args.Length>0)
            {
                virtualName = args[0];
            }
             this.ControlBox = false;
             FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.bgwWorker.WorkerSupportsCancellation = true;
            this.Load += new System.EventHandler(this.HHTOP_Load);
            this.bgwWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwWorker_DoWork);
            this.bgwWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwWorker_RunWorkerCompleted);
            this.bgwWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgwWorker_ProgressChanged);
        }

       
        /// <summary>
        /// Runs on the UI thread when the form first loads. After the worker starts, all further
        /// work is driven by the worker's events.
        /// </summary>
        private void HHTOP_Load(object sender, EventArgs e)
        {
            this.lblMessage.Text = "正在配置" + productName + "...";
            this.marquee1.Start();
            this.bgwWorker.RunWorkerAsync();
        }


       
        /// <summary>
        /// Runs on a worker thread. It reports the codes 10, 80 (only when installing IIS), 20, 30,
        /// 50 and 60, which ProgressChanged turns into status text on the UI thread. The sleeps set
        /// the pace between steps.
        /// </summary>
        private void bgwWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Threading.Thread.Sleep(5000);
            this.bgwWorker.ReportProgress(10);
            // Only when W3SVC is absent does the code try an IIS install and check again.
            if(!ExistW3svcService())
            {
                this.bgwWorker.ReportProgress(80);
                if(!SetUpIIS())
                {
                    System.Windows.Forms.Application.Exit();
                 
                }
                // After a one-second pause the service list is read again. If W3SVC is still
                // absent, the user is asked to install IIS by hand and press OK. The run is then
                // cancelled, and the completion handler starts the worker again from the
                // five-second pause.
                System.Threading.Thread.Sleep(1000);
                if(!ExistW3svcService())
                {
                    erroMessage = "1、自动安装IIS失败\r";
                    MessageBox.Show("自动安装IIS失败，请安装IIS完后再点[确定]！");
                    e.Cancel = true;
                    this.marquee1.Stop();
                    this.bgwWorker.Dispose();
                    return;
                }
            }

            // Without arguments, ASP.NET v4.0.30319 is registered with IIS first. The Framework
            // folder is used when IsSystemX86 reports a 32-bit address width; for any other
            // answer, including an empty one, Framework64 is used.
            if(args==null||args.Length==0)
            {
                string framework=IsSystemX86()?"Framework":"Framework64";
                // %windir% is expanded by cmd.exe, because RunCMD writes this line to the standard
                // input of cmd.
                RunCMD("%windir%\\Microsoft.NET\\"+framework+"\\v4.0.30319\\aspnet_regiis.exe -i");
                SetIISPoolIdentity();
            }
            else
            {
                SetIISPoolIdentity();
            }
            
            System.Threading.Thread.Sleep(3000);

            this.bgwWorker.ReportProgress(20);
            // The returned flag is not checked here; a failure shows only as the error text that
            // InstallVirtualDirectory puts in the label.
            this.InstallVirtualDirectory();
            System.Threading.Thread.Sleep(1000);

            this.bgwWorker.ReportProgress(30);
            StartDotNetStateService();
            System.Threading.Thread.Sleep(1000);

            this.bgwWorker.ReportProgress(50);
            SetIESecurity();
            System.Threading.Thread.Sleep(1000);

            this.bgwWorker.ReportProgress(60);
            // After code 60 the method returns normally, so the completion handler shows the
            // result and exits.
            System.Threading.Thread.Sleep(1000);
        }


        /// <summary>
        /// 检查W3SVC服务是不是存在
        /// </summary>
        /// <returns></returns>
        public static bool ExistW3svcService()
        {
            bool isExists = false;

            // The status of each service is not read; the method only checks whether W3SVC is
            // registered.
            ServiceController[] services = ServiceController.GetServices();

            foreach (ServiceController s in services)
            {
                // Upper-casing both sides makes the match case-insensitive. The loop goes on after
                // a match; the result is true if any service matches.
                if (s.ServiceName.ToUpper() == "W3SVC")
                {
                    isExists = true;
                }
            }

            return isExists;
        }

        /// <summary>
        /// 尝试安装IIS
        /// </summary>
        /// <returns></returns>
        private bool SetUpIIS()
        {
            int iisMajorVersion = 7;

            Version osVer = System.Environment.OSVersion.Version;

            // Maps the OS version to a script: 6.2 and above uses iis8.bat, 6.0 up to 6.2 uses
            // iis7.bat, and below 6.0 uses iis6.bat. For example, version 6.1 gives major version
            // 7 and so iis7.bat.
            if (osVer.CompareTo(new Version("6.2")) >= 0)
            {
                iisMajorVersion = 8;
            }
            else if (osVer.CompareTo(new Version("6.2")) < 0 && osVer.CompareTo(new Version("6.0")) >= 0)
            {
                iisMajorVersion = 7;
            }
            else if (osVer.CompareTo(new Version("6.0")) < 0)
            {
                iisMajorVersion = 6;
            }

            try
            {
                // The script names are joined to the folder that Utilities.GetSysToolFolder
                // returns.
                string iis_bat = Utilities.GetSysToolFolder();

                if (iisMajorVersion <= 6)
                {
                    iis_bat = Path.Combine(iis_bat, "iis6.bat");
                }
                else if (iisMajorVersion == 7)
                {
                    iis_bat = Path.Combine(iis_bat, "iis7.bat");
                }
                else if (iisMajorVersion >= 8)
                {
                    iis_bat = Path.Combine(iis_bat, "iis8.bat");
                }

                // RunBat waits for the script to exit but does not read its exit code. So true
                // here only means the script was started and finished without an exception.
                RunBat(iis_bat);
                return true;
            }
            catch (Exception err)
            {
                // Any exception, for example when the script cannot be started, shows a message
                // and returns false.
                MessageBox.Show("IIS安装失败请手动安装 " + err.Message);
                return false;
            }

        }

        /// <summary>
        /// 设置IIS的应用程序池权限
        /// </summary>
        private void SetIISPoolIdentity()
        {
            try
            {
                // The parent of the system directory gives the inetsrv folder; for example,
                // C:\Windows\System32 gives C:\Windows\system32\inetsrv.
                string systemDir = Path.Combine(Path.GetDirectoryName(Environment.SystemDirectory), @"system32\inetsrv");
                string inetinfo = Path.Combine(systemDir, "inetinfo.exe");

                // inetinfo.exe is preferred and w3wp.exe is the fallback. If neither file exists,
                // GetVersionInfo throws FileNotFoundException, which the catch below handles.
                if (!File.Exists(inetinfo))
                {
                    inetinfo = Path.Combine(systemDir, "w3wp.exe");
                }

                var version = FileVersionInfo.GetVersionInfo(inetinfo);

                int iisMajorVersion = version.FileMajorPart;

                // The file's major version chooses the API: below 7 the ADSI metabase path is
                // used, otherwise ServerManager.
                if (iisMajorVersion < 7)//IIS6.0的操作方式
                {

                    DirectoryEntry iis6Apppool = new DirectoryEntry("IIS://localhost/W3SVC/AppPools");

                    // Sets the value 0 on the AppPools node and on every child pool. Each child is
                    // committed on its own, and the parent is committed afterwards.
                    iis6Apppool.Properties["AppPoolIdentityType"][0] = 0;

                    foreach (DirectoryEntry appPool in iis6Apppool.Children)
                    {
                        appPool.Properties["AppPoolIdentityType"][0] = 0;
                        appPool.CommitChanges();
                    }
                    iis6Apppool.CommitChanges();
                    iis6Apppool.Dispose();
                }
                else//IIS7.0以上的操作方式
                {
                    // Sets the pool defaults and every existing pool to LocalSystem; one
                    // CommitChanges writes all of them.
                    Microsoft.Web.Administration.ServerManager manager = new ServerManager();

                    manager.ApplicationPoolDefaults.ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;

                    for (int i = 0; i < manager.ApplicationPools.Count; i++)
                    {
                        manager.ApplicationPools[i].ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;
                    }

                    manager.CommitChanges();
                    manager.Dispose();
                }
            }
            catch (Exception err)
            {
                // A failure only shows a message asking the user to set the identity by hand;
                // DoWork then goes on with the next steps.
                MessageBox.Show("IIS应用程序池权限设置失败,请手动为其设置LocalSystem权限 " + err.Message);
            }
        }
      

        /// <summary>
        /// Runs on the UI thread. Cancelled is true only when DoWork set e.Cancel in the branch
        /// where IIS is still absent. In that case the marquee and the worker start again and code
        /// 70 shows the restart text. Otherwise an error or success message is shown and the
        /// application exits.
        /// </summary>
        private void bgwWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                this.marquee1.Start();
                this.bgwWorker.RunWorkerAsync();
                this.bgwWorker.ReportProgress(70);
            }
            else
            {
                if (e.Error != null)
                    MessageBox.Show("配置失败 " + e.Error.Message);
                else
                    ShowMessage("配置完成...");
                this.marquee1.Stop();
                Application.Exit();
            }
        }


        private void bgwWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Each known progress code maps to fixed status text; any other code clears the label.
            switch (e.ProgressPercentage)
            {
              
                case 10:
                    ShowMessage("正在检查IIS配置...");
                    break;
                case 20:
                    ShowMessage("正在安装虚拟目录...");
                    break;
                case 30:
                    ShowMessage("正在设置目录权限...");
                    break;
                case 40:
                    ShowMessage("正在启动Asp.net服务...");
                    break;
                case 50:
                    ShowMessage("正在设置IE配置...");
                    break;
                case 60:
                    ShowMessage("配置完成..."); 
                    break;
                case 70:
                    ShowMessage("重新开始配置...");
                    break;
                case 80:
                    ShowMessage("正在安装iis...");
                    break;
                default:
                    ShowMessage("");
                    break;
            }
        }

        /// <summary>
        /// Sets the label and then blocks the calling thread for 400 ms. It is called from UI event
        /// handlers and, through Invoke, from the worker, so in every case the UI thread is the one
        /// that waits.
        /// </summary>
        private void ShowMessage(string message)
        {
            this.lblMessage.Text = message;
            Thread.Sleep(400);
        }

     
   

        private void CreateStartShortcut()
        {
        }
        
        /// <summary>
        /// 检测IIS制作文件目录是否存在
        /// </summary>
        /// <returns></returns>
        private bool CheckIISIsInstall()
        {
            // Returns true only if the InetStp key exists and holds at least one value; a key that
            // exists but is empty counts as not installed.
            Microsoft.Win32.RegistryKey RK
                = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\InetStp");
            if (RK == null)
            {
                return false;
            }
            else
            {
                if (RK.ValueCount < 1)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 安装虚拟目录
        /// </summary>
        /// <returns></returns>
        private bool InstallVirtualDirectory()
        {
            // The old directory is removed first, and that result is ignored. Then ncarpa.exe gets
            // four quoted arguments: virtualName, the program folder, "-version" and "v4.0.30319".
            DeleteVirtualDirectory();
            string toolDir = Utilities.GetSysToolFolder();
            string ncarpaPath = Path.Combine(toolDir, "ncarpa.exe");
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = ncarpaPath;
                process.StartInfo.Arguments = string.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\"", virtualName, Utilities.GetProgramFolder(),"-version", "v4.0.30319");
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.Start();

                // Standard output is read to the end before WaitForExit, so the child cannot block
                // on a full output pipe while this thread waits for it to exit.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (!string.IsNullOrEmpty(output))
                    Console.WriteLine(output);
                // For this tool an exit code of 1 counts as success; any other code is a failure.
                bool result = process.ExitCode == 1;
                process.Dispose();
                if (!result)
                {
                    erroMessage += "2、虚拟目录未设置成功\r";
                    // This runs on the worker thread, so the label is updated through Invoke on
                    // the UI thread. The label shows the whole accumulated error text.
                    this.Invoke(new Action<string>(ShowMessage), erroMessage);
                }
                return result;
            }
            catch (Exception)
            {
                // Any exception, for example when ncarpa.exe cannot be started, is reported the
                // same way as a bad exit code.
                erroMessage += "2、虚拟目录未设置成功\r";
                this.Invoke(new Action<string>(ShowMessage), erroMessage);
                return false;
            }
          
        }

        /// <summary>
        /// Runs deletevd.bat with no arguments. An exit code of 1 gives true and any exception
        /// gives false; the only caller shown ignores the result.
        /// </summary>
        private bool DeleteVirtualDirectory()
        {
            string toolDir = Utilities.GetSysToolFolder();
            string  deletevdPath= Path.Combine(toolDir, "deletevd.bat");
            try
            {
                Process process = new Process();
                process.StartInfo.FileName = deletevdPath;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.Start();

                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                if (!string.IsNullOrEmpty(output))
                    Console.WriteLine(output);
                bool result = process.ExitCode == 1;
                process.Dispose();
                return result;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Gives Everyone Modify rights on the Windows Temp folder. It then copies the X86 or X64
        /// payload folders, chosen from the processor address width, into Program\bin and into
        /// Windows system folders. A width other than "32" or "64" copies nothing. The method
        /// always returns true unless an exception escapes.
        /// </summary>
        public static bool AddEveryOneLimitToTemp()
        {
            #region 赋于Everyone用户Temp文件夹权限

            //获取系统盘符
            string sysDirectory = Environment.SystemDirectory;

            // Removes the last path segment of the system directory; for example,
            // C:\Windows\System32 becomes C:\Windows\Temp.
            string tempPath = sysDirectory.Substring(0, sysDirectory.LastIndexOf('\\')) + @"\Temp";

            // If the folder is missing, AddFileSecurity returns false, and that result is ignored
            // here.
            AddFileSecurity(tempPath, "Everyone", FileSystemRights.Modify, AccessControlType.Allow);
            #endregion

            string addressWidth = string.Empty;
            ConnectionOptions oConn = new ConnectionOptions();
            ManagementScope oMs = new ManagementScope("\\\\localhost", oConn);
            ObjectQuery oQuery = new ObjectQuery("select AddressWidth from Win32_Processor");
            ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oMs, oQuery);
            ManagementObjectCollection oReturnCollection = oSearcher.Get();
            foreach (ManagementObject mgtObject in oReturnCollection)
            {
                // With several processor objects the last value read wins.
                addressWidth = mgtObject["AddressWidth"].ToString();
            }
            switch (addressWidth)
            {
                case "32":
                    {
                        // Source and Program paths are relative to the current directory, not to
                        // the executable's folder.
                        string currentPath = Environment.CurrentDirectory;
                        CopyFile(currentPath + "\\X86\\bin", currentPath + "\\Program\\bin");
                        CopyFile(currentPath + "\\X86\\System32", @"C:\Windows\System32");
                        break;
                    }
                case "64":
                    {
                        string currentPath = Environment.CurrentDirectory;
                        CopyFile(currentPath + "\\X64\\bin", currentPath + "\\Program\\bin");
                        CopyFile(currentPath + "\\X64\\System32", @"C:\Windows\System32");

                        CopyFile(currentPath + "\\X64\\SysWOW64", @"C:\Windows\SysWOW64");
                        CopyFile(currentPath + "\\X64\\Windows", @"C:\Windows");

                        break;
                    }
            }
            return true;
        }

        /// <summary>
        /// Copies a folder tree recursively and overwrites existing files. Two file names are
        /// skipped, compared case-insensitively. The source must exist. Subfolders are created as
        /// they are reached, but the top destination folder is not created here.
        /// </summary>
        private static void CopyFile(string sources, string dest)
        {
            DirectoryInfo fatherDir = new DirectoryInfo(sources);
            string destName = string.Empty;
            foreach (FileSystemInfo fys in fatherDir.GetFileSystemInfos())
            {
                if (fys.Name.ToLower() == "DogRW.dll".ToLower()) { continue; }
                if (fys.Name.ToLower() == "gsecurity.dll".ToLower()) { continue; }
                destName = System.IO.Path.Combine(dest, fys.Name);
                if (fys is FileInfo)
                {
                    File.Copy(fys.FullName, destName, true);
                }
                else
                {
                    Directory.CreateDirectory(destName);
                    CopyFile(fys.FullName, destName);
                }
            }
        }
        private static bool AddFileSecurity(string fileName, string account, FileSystemRights rights, AccessControlType controlType)
        {
            // Returns false without changing anything when the folder does not exist.
            if (!Directory.Exists(fileName)) return false;
            DirectorySecurity dSecurity = Directory.GetAccessControl(fileName);
            // With InheritanceFlags.None the rule applies only to the folder itself, not to the
            // files or subfolders in it.
            FileSystemAccessRule rule = new FileSystemAccessRule(account, rights, InheritanceFlags.None, PropagationFlags.None, controlType);
            dSecurity.AddAccessRule(rule);
            Directory.SetAccessControl(fileName, dSecurity);
            return true;
        }

        /// <summary>
        /// Returns false when the aspnet_state service has no Start value in the registry.
        /// Otherwise it makes sure the service starts automatically and is running or resumed. It
        /// returns true in every other case, including when the service is already running.
        /// </summary>
        public static bool StartDotNetStateService()
        {
            string coreStartupKey = @"SYSTEM\CurrentControlSet\services\aspnet_state";
            var aspnetStart = RegistryKeyUtils.GetLMKeyValue(coreStartupKey, "Start");
            if(aspnetStart==null)
                return false;
            // Any Start value other than 2 makes sc.exe reconfigure the service; for example, a
            // value of 3 triggers "start= auto".
            if ((int)aspnetStart!=2)
                RunCMD("sc config aspnet_state start= auto");
            var server = new ServiceController("aspnet_state");
            // Refresh makes Status reflect the current state of the service before the checks
            // below.
            server.Refresh();//刷新服务状态，这个非常重要。

            if (server.Status.Equals(ServiceControllerStatus.Stopped) ||
                        server.Status.Equals(ServiceControllerStatus.StopPending))
            {
                // Waits up to 30 seconds for a stop in progress to finish, and throws
                // TimeoutException if it does not. Start then returns without waiting for the
                // service to run.
                server.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                server.Start();
                return true;
            }
            if (server.Status.Equals(ServiceControllerStatus.Paused) ||
                        server.Status.Equals(ServiceControllerStatus.PausePending))
            {
                server.Continue();
                return true;
            }
            return true;
        }
        /// <summary>
        /// Runs one command line through cmd.exe. The output is echoed to the console, and neither
        /// the output nor the exit code reaches the caller.
        /// </summary>
        private static void RunCMD(string cmd)
        {
            using (Process process = new Process())
            {
                process.StartInfo.FileName = "cmd.exe";
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardInput = true;
                process.StartInfo.RedirectStandardOutput = true;
                process.StartInfo.RedirectStandardError = true;
                process.StartInfo.CreateNoWindow = true;
                process.Start();


                string output = "";
                // Writing "exit" after the command lets cmd terminate, so ReadToEnd reaches the
                // end of the stream instead of waiting for more input.
                process.StandardInput.WriteLine(cmd);
                process.StandardInput.WriteLine("exit");
                output = process.StandardOutput.ReadToEnd();
                Console.WriteLine(output);
                process.WaitForExit();
            }


        }



        /// <summary>
        /// Runs a batch file and waits with no time limit. Its output is not redirected and its
        /// exit code is not read.
        /// </summary>
        private static void RunBat(string batPath)
        {
            using (Process process = new Process())
            {
                FileInfo fi = new FileInfo(batPath);
                // The working directory is the script's own folder, so relative paths inside the
                // script resolve next to it.
                process.StartInfo.WorkingDirectory = fi.Directory.FullName;
                process.StartInfo.FileName = batPath;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardInput = true;
                process.StartInfo.RedirectStandardOutput = false;
                process.StartInfo.RedirectStandardError = false;
                process.StartInfo.CreateNoWindow = true;
                process.Start();
                process.WaitForExit();
            }
        }

    

        public static bool SetIESecurity()
        {
            var ZonesKeyPath = @"Software\Microsoft\Windows\CurrentVersion\Internet Settings\Zones";

            // The loop body runs once, for the zone key named "3" under HKEY_CURRENT_USER.
            for (int i = 3; i <= 3; i++)
            {
                var ZoneKeyPath = string.Format(@"{0}\{1}", ZonesKeyPath, i);
                RegistryKey zoneKey = Registry.CurrentUser.OpenSubKey(ZoneKeyPath, true);
                // OpenSubKey returns null when the key is missing; then nothing is written and the
                // method still returns true.
                if (zoneKey != null)
                {  // 进行活动脚本的相关操作
                    // Each int is stored as a REG_DWORD value.
                    zoneKey.SetValue("1001", 1);
                    zoneKey.SetValue("1004", 3);
                    zoneKey.SetValue("1200", 0);
                    zoneKey.SetValue("1201", 3);
                    zoneKey.SetValue("1206", 3);
                    zoneKey.SetValue("1207", 0);
                    zoneKey.SetValue("1208", 0);
                    zoneKey.SetValue("1209", 3);
                    zoneKey.SetValue("120A", 3);
                    zoneKey.SetValue("120B", 0);
                    zoneKey.SetValue("1400", 0);
                    zoneKey.SetValue("1402", 0);
                    zoneKey.SetValue("1405", 0);
                    zoneKey.SetValue("1406", 3);
                    zoneKey.SetValue("1407", 1);
                    zoneKey.SetValue("1408", 0);
                    zoneKey.SetValue("1409", 0);
                    zoneKey.SetValue("1601", 0);
                    zoneKey.SetValue("1604", 0);
                    zoneKey.SetValue("1605", 0);
                    zoneKey.SetValue("1606", 0);
                    zoneKey.SetValue("1607", 3);
                    zoneKey.SetValue("1608", 0);
                    zoneKey.SetValue("1609", 1);
                    zoneKey.SetValue("160A", 0);
                    zoneKey.SetValue("1800", 1);
                    zoneKey.SetValue("1802", 0);
                    zoneKey.SetValue("1803", 0);
                    zoneKey.SetValue("1804", 1);
                    zoneKey.SetValue("1806", 1);
                    zoneKey.SetValue("1809", 0);
                    zoneKey.SetValue("180B", 1);
                    zoneKey.SetValue("1A00", 0x20000);
                    zoneKey.SetValue("1A02", 0);
                    zoneKey.SetValue("1A03", 0);
                    zoneKey.SetValue("1A04", 3);
                    zoneKey.SetValue("1A05", 1);
                    zoneKey.SetValue("1A06", 0);
                    zoneKey.SetValue("1A10", 1);
                    zoneKey.SetValue("1C00", 0x10000);
                    zoneKey.SetValue("2000", 0);
                    zoneKey.SetValue("2001", 0);
                    zoneKey.SetValue("2004", 0);
                    zoneKey.SetValue("2005", 0);
                    zoneKey.SetValue("2007", 0x10000);
                    zoneKey.SetValue("2100", 0);
                    zoneKey.SetValue("2101", 0);
                    zoneKey.SetValue("2102", 3);
                    zoneKey.SetValue("2103", 0);
                    zoneKey.SetValue("2104", 0);
                    zoneKey.SetValue("2105", 0);
                    zoneKey.SetValue("2106", 0);
                    zoneKey.SetValue("2200", 3);
                    zoneKey.SetValue("2201", 3);
                    zoneKey.SetValue("2300", 1);
                    zoneKey.SetValue("2301", 0);
                    zoneKey.SetValue("2400", 0);
                    zoneKey.SetValue("2401", 0);
                    zoneKey.SetValue("2402", 0);
                    zoneKey.SetValue("2500", 0X0);
                    zoneKey.SetValue("2600", 0);
                    zoneKey.SetValue("2700", 0);
                    zoneKey.SetValue("Flags", 0X47);
                    zoneKey.SetValue("MinLevel", 0X10500);
                    zoneKey.SetValue("CurrentLevel", 0X11000);
                    // These three names were written earlier in the list, so their final values
                    // come from these lines; "2200" ends up 0 instead of 3.
                    zoneKey.SetValue("1803", 0);
                    zoneKey.SetValue("1604", 0);
                    zoneKey.SetValue("2200", 0);
                }
            }

            return true;
        }
        /// <summary>
        /// Returns the AddressWidth of the last processor that WMI returns, for example "64". It
        /// returns an empty string when the query yields no rows.
        /// </summary>
        public string Distinguish64or32System()
        {
            string addressWidth = string.Empty;
            ConnectionOptions oConn = new ConnectionOptions();
            ManagementScope oMs = new ManagementScope("\\\\localhost", oConn);
            ObjectQuery oQuery = new ObjectQuery("select AddressWidth from Win32_Processor");

            ManagementObjectSearcher oSearcher = new ManagementObjectSearcher(oMs, oQuery);
            ManagementObjectCollection oReturnCollection = oSearcher.Get();
            foreach (ManagementObject mgtObject in oReturnCollection)
            {
                addressWidth = mgtObject["AddressWidth"].ToString();
            }

            return addressWidth;
        }

        /// <summary>
        /// 判断是否服务器系统X86
        /// </summary>
        /// <returns></returns>
        public bool IsSystemX86()
        {
            bool isSystem = false;

            string resultStr = Distinguish64or32System();

            // Only the exact string "32" gives true; "64", any other value or an empty result
            // gives false.
            if (!string.IsNullOrEmpty(resultStr) && resultStr == "32")
            {
                isSystem = true;
            }

            return isSystem;
        }
    }
}
