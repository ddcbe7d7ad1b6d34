/*
 * Label whose TextColor property reads and writes ForeColor directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 显示提示信息的标签
    /// </summary>
    public class MessageLabel : Label
    {
        public Color TextColor
        {
            get { return ForeColor; }
            set { ForeColor = value; }
        }
    }
}
