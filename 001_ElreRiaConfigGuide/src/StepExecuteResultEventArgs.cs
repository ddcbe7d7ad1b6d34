/*
 * Event data carrying a single success flag, set in the constructor and read-only outside the
 * class.
 */
using System;

namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 步骤执行完成的结果
    /// </summary>
    public class StepExecuteResultEventArgs : EventArgs
    {
        public StepExecuteResultEventArgs(bool result)
        {
            Result = result;
        }

        public bool Result { get; private set; }
    }
}
