using System;
using System.Windows.Forms;

namespace InstalledConfig
{
    static class Program
    {
        /// <summary>
        /// The installer runs "InstalledConfig.exe IIS" or "InstalledConfig.exe &lt;pool name&gt;".
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new AfterInstallConfig(args[0]));
        }
    }
}
