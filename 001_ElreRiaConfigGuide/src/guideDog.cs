/*
 * A wizard page derived from guideBase that sets its title and a prompt asking the user to click
 * Next to begin the 软件狗 installation, and declares InstDriver from DogDriver\RCMicroDogSetup.dll.
 * The constructor runs InitializeComponent first, because the label and worker it configures are
 * created there, then hooks the worker's three events to this class's handlers.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 安装软件狗驱动程序
    /// </summary>
    internal partial class guideDog : guideBase
    {
        [DllImport("DogDriver\\RCMicroDogSetup.dll", CallingConvention = CallingConvention.Winapi, EntryPoint = "InstDriver")]
        internal extern static int InstDriver(int type);


        public guideDog()
        {
            InitializeComponent();
            _title = "安装软件狗";
            lblMessage.Text = "单击下一步，开始软件狗的安装。";
            bgwWorker.DoWork += new DoWorkEventHandler(bgwWorker_DoWork);
            bgwWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwWorker_RunWorkerCompleted);
            bgwWorker.ProgressChanged += new ProgressChangedEventHandler(bgwWorker_ProgressChanged);
        }

        void bgwWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        void bgwWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        void bgwWorker_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        public override bool Execute()
        {
            
            return true;
        }

    }
}
