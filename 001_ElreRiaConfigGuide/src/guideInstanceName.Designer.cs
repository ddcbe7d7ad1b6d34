namespace ElreRia.ConfigGuide
{
    partial class guideInstanceName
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
            this.lblDatabaseName = new System.Windows.Forms.Label();
            this.txtDatabaseName = new System.Windows.Forms.TextBox();
            this.bgwWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.AutoSize = true;
            this.lblDatabaseName.Location = new System.Drawing.Point(24, 64);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.Size = new System.Drawing.Size(65, 12);
            this.lblDatabaseName.TabIndex = 0;
            this.lblDatabaseName.Text = "数据库名：";
            // 
            // txtDatabaseName
            // 
            this.txtDatabaseName.Location = new System.Drawing.Point(99, 60);
            this.txtDatabaseName.MaxLength = 20;
            this.txtDatabaseName.Name = "txtDatabaseName";
            this.txtDatabaseName.Size = new System.Drawing.Size(323, 21);
            this.txtDatabaseName.TabIndex = 1;
            this.txtDatabaseName.Text = "A8_Data";
            // 
            // bgwWorker
            // 
            this.bgwWorker.WorkerReportsProgress = true;
            // 
            // guideInstanceName
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtDatabaseName);
            this.Controls.Add(this.lblDatabaseName);
            this.Name = "guideInstanceName";
            this.Size = new System.Drawing.Size(442, 233);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblDatabaseName;
        private System.Windows.Forms.TextBox txtDatabaseName;
        private System.ComponentModel.BackgroundWorker bgwWorker;
    }
}
