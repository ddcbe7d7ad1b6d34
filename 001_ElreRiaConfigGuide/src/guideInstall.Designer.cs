namespace ElreRia.ConfigGuide
{
    partial class guideInstall
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.bgwWorker = new System.ComponentModel.BackgroundWorker();
            this.lblMessage = new MessageLabel();
            this.lblConfiguring = new System.Windows.Forms.Label();
            this.marquee1 = new Marquee();
            this.SuspendLayout();
            // 
            // bgwWorker
            // 
            this.bgwWorker.WorkerReportsProgress = true;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(21, 194);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(398, 23);
            this.lblMessage.TabIndex = 1;
            this.lblMessage.TextColor = System.Drawing.Color.Black;
            // 
            // lblConfiguring
            // 
            this.lblConfiguring.AutoSize = true;
            this.lblConfiguring.Location = new System.Drawing.Point(19, 58);
            this.lblConfiguring.Name = "lblConfiguring";
            this.lblConfiguring.Size = new System.Drawing.Size(191, 12);
            this.lblConfiguring.TabIndex = 2;
            this.lblConfiguring.Text = "正在配置 管家婆分销ERP A82011R1";
            // 
            // marquee1
            // 
            this.marquee1.Location = new System.Drawing.Point(21, 168);
            this.marquee1.MinimumSize = new System.Drawing.Size(80, 10);
            this.marquee1.Name = "marquee1";
            this.marquee1.Size = new System.Drawing.Size(398, 20);
            this.marquee1.TabIndex = 3;
            this.marquee1.Text = "marquee1";
            // 
            // guideInstall
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.marquee1);
            this.Controls.Add(this.lblConfiguring);
            this.Controls.Add(this.lblMessage);
            this.Name = "guideInstall";
            this.Size = new System.Drawing.Size(442, 233);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.BackgroundWorker bgwWorker;
        private MessageLabel lblMessage;
        private System.Windows.Forms.Label lblConfiguring;
        private Marquee marquee1;
    }
}
