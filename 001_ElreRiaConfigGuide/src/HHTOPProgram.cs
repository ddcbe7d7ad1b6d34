/*
 * Entry point that hands the command-line arguments unchanged to a new HHTOP form and runs it as
 * the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace ElreRia.ConfigGuide
{
    static class HHTOPProgram
    {
        /// <summary>
        /// HHTOP.exe &lt;虚拟目录名&gt;
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new HHTOP(args));
        }
    }
}
