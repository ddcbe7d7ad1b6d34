/*
 * Indeterminate progress bar. A timer ticking every 50 ms advances a position and repaints the
 * control. OnPaint always draws a border, and while the timer runs it also draws a block a quarter
 * of the control's width that sweeps left to right and wraps around.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ElreRia.ConfigGuide
{
    /// <summary>
    /// 表示正在进行的滚动条：Start 后一个色块在框内循环移动，Stop 后停止
    /// </summary>
    public class Marquee : Control
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private int position;

        public Marquee()
        {
            DoubleBuffered = true;
            // The position wraps at Width + Width/4, and the block is drawn Width/4 left of it, so
            // it slides fully off the right edge before re-entering; e.g. Width 200 gives a cycle
            // of 250 in steps of 6.
            timer.Tick += (s, e) => { position = (position + 6) % (Width + Width / 4); Invalidate(); };
        }

        public void Start()
        {
            timer.Start();
        }

        public void Stop()
        {
            timer.Stop();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            // Once Stop has been called, later repaints show only the border.
            if (timer.Enabled)
            {
                e.Graphics.FillRectangle(SystemBrushes.Highlight, position - Width / 4, 2, Width / 4, Height - 4);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
