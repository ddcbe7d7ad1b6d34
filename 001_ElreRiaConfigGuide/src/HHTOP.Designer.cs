namespace ElreRia.ConfigGuide
{
    partial class HHTOP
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HHTOP));
            this.bgwWorker = new System.ComponentModel.BackgroundWorker();
            this.lblMessage = new MessageLabel();
            this.marquee1 = new Marquee();
            this.SuspendLayout();
            // 
            // bgwWorker
            // 
            this.bgwWorker.WorkerReportsProgress = true;
            // 
            // lblMessage
            // 
            this.lblMessage.Location = new System.Drawing.Point(5, 28);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(406, 23);
            this.lblMessage.TabIndex = 8;
            this.lblMessage.TextColor = System.Drawing.Color.Black;
            // 
            // marquee1
            // 
            this.marquee1.Location = new System.Drawing.Point(5, 57);
            this.marquee1.MinimumSize = new System.Drawing.Size(80, 10);
            this.marquee1.Name = "marquee1";
            this.marquee1.Size = new System.Drawing.Size(406, 20);
            this.marquee1.TabIndex = 7;
            this.marquee1.Text = "marquee1";
            // 
            // HHTOP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 110);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.marquee1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HHTOP";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "智联辉煌PosApi配置";
            this.ResumeLayout(false);
        }

        private Marquee marquee1;
        private MessageLabel lblMessage;
        private System.ComponentModel.BackgroundWorker bgwWorker;
    }
}
