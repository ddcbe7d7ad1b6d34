/*
 * Applies IIS application-pool settings after an install from a form that stays minimized and off
 * the taskbar, then closes itself on load. All the work runs in the constructor that takes
 * typename. A value containing "IIS" sets every pool, and the pool defaults, to the LocalSystem
 * identity. Any other value is treated as a pool and application name: it gets the same identity
 * change plus Integrated pipeline mode and ASP parent paths. The IIS major version is read from
 * the file version of inetinfo.exe or w3wp.exe, and steps are logged through Utils.WriteErrorLog.
 */
using System;



using System.Diagnostics;


using System.IO;

using System.Linq;


using System.Windows.Forms;

using Microsoft.Web.Administration;

using System.DirectoryServices;

 

 

namespace InstalledConfig

{
    public partial class AfterInstallConfig : Form

    {

        /// <summary>
        /// Minimizing and hiding from the taskbar keeps the form out of sight for the short time
        /// before the Load handler exits.
        /// </summary>
        public AfterInstallConfig()

        {

            InitializeComponent();

            this.WindowState = FormWindowState.Minimized;

            this.ShowInTaskbar = false;

        }

 

        /// <summary>
        /// Chains to the parameterless constructor first, so the form is initialized before the IIS
        /// work runs. The check is case-sensitive and matches anywhere in the string, so "MyIIS"
        /// also takes the identity-only path.
        /// </summary>
        public AfterInstallConfig(string typename)

            : this()

        {

            Utils.WriteErrorLog(string.Format("AfterInstallConfig typename:{0}", typename));

            if (typename.Contains("IIS"))

            {

                SetIISPoolIdentity();

            }

            else

            {

                SetIISPoolAspParentPath(typename);

            }

        }

 

        /// <summary>
        /// Only the pool whose name equals typename ignoring case gets Integrated mode and
        /// enableParentPaths. Every pool still gets the LocalSystem identity, and a single
        /// CommitChanges saves everything after the loop. Exceptions are logged, not rethrown.
        /// </summary>
        private void SetIISPoolAspParentPath(string typename)

        {

            try

            {

                // The parent of the system directory is the Windows folder, so C:\Windows\System32
                // gives C:\Windows\system32\inetsrv.
                string path = Path.Combine(Path.GetDirectoryName(Environment.SystemDirectory), "system32\\inetsrv");

                // If neither file exists, GetVersionInfo throws FileNotFoundException, which the
                // catch below logs.
                string w3wpExe = Path.Combine(path, "inetinfo.exe");

                if (File.Exists(w3wpExe) == false)

                {

                    w3wpExe = Path.Combine(path, "w3wp.exe");

                }

                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(w3wpExe);

                int iisVersion = versionInfo.FileMajorPart;

                ServerManager sm = new ServerManager();

                Configuration config = sm.GetApplicationHostConfiguration();

                // Changing the defaults affects pools created later, not just the ones in the
                // loop.
                sm.ApplicationPoolDefaults.ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;

                for (int i = 0; i < sm.ApplicationPools.Count; i++)

                {

                    sm.ApplicationPools[i].ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;

                    // Both sides are lowercased, so typename "Shop" matches pool "shop".
                    if (sm.ApplicationPools[i].Name.ToLower() != typename.ToLower())

                    {

                        continue;

                    }

                    sm.ApplicationPools[i].ManagedPipelineMode = ManagedPipelineMode.Integrated;

                    Utils.WriteErrorLog(string.Format("ApplicationPoolsi 进入虚拟目录:{0}", sm.ApplicationPools[i].Name));

 

                    Utils.WriteErrorLog(string.Format("ApplicationPoolsi 启用父路径:{0}", sm.ApplicationPools[i].Name));

                    // The section is read for a location path, so typename "shop" edits the ASP
                    // settings of "Default Web Site/shop".
                    ConfigurationSection aspSection = config.GetSection("system.webServer/asp",

                        string.Format("Default Web Site/{0}", typename));

 

                    ConfigurationAttribute enableParentPathsAttribute = aspSection.GetAttribute("enableParentPaths");

 

                    enableParentPathsAttribute.Value = true;

                }

                sm.CommitChanges();

                sm.Dispose();

            }

            catch (Exception ex)

            {

                Utils.WriteErrorLog(string.Format("ApplicationPoolsi Exception:{0}", ex.Message));

            }

        }

 

        /// <summary>
        /// Picks the configuration API by IIS major version. Failures go to a message box instead
        /// of the log file.
        /// </summary>
        private void SetIISPoolIdentity()

        {

            try

            {

                string path = Path.Combine(Path.GetDirectoryName(Environment.SystemDirectory), "system32\\inetsrv");

                string w3wpExe = Path.Combine(path, "inetinfo.exe");

                if (File.Exists(w3wpExe) == false)

                {

                    w3wpExe = Path.Combine(path, "w3wp.exe");

                }

                FileVersionInfo versionInfo = FileVersionInfo.GetVersionInfo(w3wpExe);

                int iisVersion = versionInfo.FileMajorPart;

                Utils.WriteErrorLog(string.Format("SetIISPoolIdentity iisVersion：{0}", iisVersion.ToString()));

                if (iisVersion < 7)

                {

                    Utils.WriteErrorLog("iisVersion < 7");

                    DirectoryEntry iisPools = new DirectoryEntry("IIS://localhost/W3SVC/AppPools");

                    iisPools.Properties["AppPoolIdentityType"][0] = 0;

                    // Each child pool is committed on its own, and the container is committed
                    // after the loop.
                    foreach (DirectoryEntry iisPool in iisPools.Children)

                    {

                        iisPool.Properties["AppPoolIdentityType"][0] = 0;

                        iisPool.CommitChanges();

                    }

                    iisPools.CommitChanges();

                    iisPools.Dispose();

                }

                else

                {

                    Utils.WriteErrorLog("iisVersion > 7");

                    ServerManager sm = new ServerManager();

                    Configuration config = sm.GetApplicationHostConfiguration();

                    sm.ApplicationPoolDefaults.ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;

                    for (int i = 0; i < sm.ApplicationPools.Count; i++)

                    {

                        sm.ApplicationPools[i].ProcessModel.IdentityType = ProcessModelIdentityType.LocalSystem;

                    }

                    sm.CommitChanges();

                    sm.Dispose();

                }

            }

            catch (Exception ex)

            {

                MessageBox.Show("IIS应用程序池权限设置失败,请手动为其设置LocalSystem权限 " + ex.Message);

            }

        }

 

        /// <summary>
        /// Load fires when the form is first shown, after the constructor has finished its work, so
        /// Exit ends the program right after configuration.
        /// </summary>
        private void AfterInstallConfig_Load(object sender, EventArgs e)

        {

            System.Windows.Forms.Application.Exit();

        }

    }

}
