/*
 * Base user control for one step of the install guide: it holds the shared InstallInfo, the
 * display strings (title, description, message, error) and a parameter and result object that
 * subclasses fill in. Subclasses override Execute and showInfo, write the protected fields, and
 * call PerformStepExecutionComplete to tell subscribers whether the step succeeded. A static
 * helper appends error text to a per-day log file in the application folder.
 */
using System;
using System.Text;
using System.Windows.Forms;

using System.IO;
using Microsoft.Win32;
namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 安装界面基础控件
    /// </summary>
    class guideBase : UserControl
    {
        #region 公开成员
        /// <summary>
        /// Chains to the parameterless constructor first, so the default title and empty strings
        /// are set before the install info is stored.
        /// </summary>
        public guideBase(InstallInfo info)
            : this()
        {
            _installInfo = info;
        }

        /// <summary>
        /// 显示安装的信息
        /// </summary>
        public virtual void showInfo()
        {


        }
        public guideBase()
            : base()
        {

            // Description and error message start as empty strings rather than null, while
            // _message stays null until a subclass sets it.
            this._title = "标题";
            this._description = string.Empty;
            this._errorMessage = string.Empty;
        }
        #endregion

        #region 成员变量
        protected string _message;
        /// <summary>
        /// 消息
        /// </summary>
        public string Message { get { return _message; } }

        private InstallInfo _installInfo;
        protected InstallInfo InstallInfo
        {
            get { return this._installInfo; }
        }

        /// <summary>
        /// 执行参数
        /// </summary>
        protected object _param;
        /// <summary>
        /// 显示的标题
        /// </summary>
        protected string _title;

        public string Title
        {
            get { return this._title; }
        }
        protected object _result;
        /// <summary>
        /// 显示的描述性信息
        /// </summary>
        protected string _description;

        public string Description
        {
            get { return this._description; }
        }
        protected string _errorMessage;
        public string ErrorMessage { get { return this._errorMessage; } }
        #endregion


        /// <summary>
        /// 执行的操作,如果操作成功返回True，否则返回False
        /// </summary>
        public virtual bool Execute()
        {
            // The base step does no work and always reports success.
            return true;
        }
        /// <summary>
        /// 获取执行的结果
        /// </summary>
        public object Result
        {
            get { return this._result; }
        }
        /// <summary>
        /// 设置参数
        /// </summary>
        public void SetParam(object param)
        {
            // Stored without checks; subclasses read _param when they execute.
            this._param = param;
        }
        #region 事件
        public event EventHandler<StepExecuteResultEventArgs> OnStepExecutionComplete;
        protected void PerformStepExecutionComplete(bool result)
        {
            // Raising the event only when a handler is attached avoids a NullReferenceException.
            if (OnStepExecutionComplete != null)
            {
                OnStepExecutionComplete(this, new StepExecuteResultEventArgs(result));
            }
        }
        #endregion


        #region private member:
        //写入异常信息
        protected static void InstallException(string msg)
        {
           string appFolder = Utilities .GetApplicationFolder ();
           // The short date names one file per day, with slashes, which are invalid in file names,
           // turned into dashes.
           string path = appFolder + "\\Install_Ex_" + DateTime.Now.ToShortDateString ().Replace('/', '-')+".txt";
           FileMode fm = FileMode.Append ;
            // Appends to an existing file of the day, otherwise creates it.
            if (!File.Exists(path))
            {
                fm = FileMode.Create;
            }
            using (FileStream fs = new FileStream(path, fm, FileAccess.Write, FileShare.None))
            using (StreamWriter m_sw = new StreamWriter(fs, System.Text.Encoding.Default))
            {
                // A failed write is swallowed and the writer closed either way; errors while
                // opening the file are not caught here.
                try
                {
                    m_sw.WriteLine(msg);
                    m_sw.Close();
                }
                catch (Exception)
                {
                    m_sw.Close();
                }
            }
        }
        #endregion
    }
}
