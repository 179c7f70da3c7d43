namespace WindowsFormsApp1
{
    partial class Form_GpUpdate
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
            this.textBoxGpUpdate = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // textBoxGpUpdate
            // 
            this.textBoxGpUpdate.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxGpUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxGpUpdate.ForeColor = System.Drawing.Color.White;
            this.textBoxGpUpdate.Location = new System.Drawing.Point(12, 12);
            this.textBoxGpUpdate.Multiline = true;
            this.textBoxGpUpdate.Name = "textBoxGpUpdate";
            this.textBoxGpUpdate.ReadOnly = true;
            this.textBoxGpUpdate.Size = new System.Drawing.Size(436, 60);
            this.textBoxGpUpdate.TabIndex = 0;
            this.textBoxGpUpdate.TabStop = false;
            // 
            // Form_GpUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ClientSize = new System.Drawing.Size(460, 84);
            this.Controls.Add(this.textBoxGpUpdate);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_GpUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gpupdate /force";
            this.Load += new System.EventHandler(this.Form_GpUpdate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBoxGpUpdate;
    }
}
