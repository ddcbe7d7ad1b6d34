/*
 * Entry point that runs the installer wizard form frmMain on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace ElreRia.ConfigGuide
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
