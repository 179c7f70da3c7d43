namespace WindowsFormsApp1
{
    partial class FormApp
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
            this.labelAppName = new System.Windows.Forms.Label();
            this.textBoxAppName = new System.Windows.Forms.TextBox();
            this.labelAppBrowserName = new System.Windows.Forms.Label();
            this.textBoxAppBrowserName = new System.Windows.Forms.TextBox();
            this.labelAppPublishedName = new System.Windows.Forms.Label();
            this.textBoxAppPublishedName = new System.Windows.Forms.TextBox();
            this.labelAppEnabled = new System.Windows.Forms.Label();
            this.textBoxAppEnabled = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // labelAppName
            // 
            this.labelAppName.AutoSize = true;
            this.labelAppName.ForeColor = System.Drawing.Color.White;
            this.labelAppName.Location = new System.Drawing.Point(12, 17);
            this.labelAppName.Name = "labelAppName";
            this.labelAppName.TabIndex = 0;
            this.labelAppName.Text = "Application";
            // 
            // textBoxAppName
            // 
            this.textBoxAppName.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxAppName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAppName.ForeColor = System.Drawing.Color.White;
            this.textBoxAppName.Location = new System.Drawing.Point(112, 17);
            this.textBoxAppName.Name = "textBoxAppName";
            this.textBoxAppName.ReadOnly = true;
            this.textBoxAppName.Size = new System.Drawing.Size(181, 20);
            this.textBoxAppName.TabIndex = 1;
            this.textBoxAppName.TabStop = false;
            // 
            // labelAppBrowserName
            // 
            this.labelAppBrowserName.AutoSize = true;
            this.labelAppBrowserName.ForeColor = System.Drawing.Color.White;
            this.labelAppBrowserName.Location = new System.Drawing.Point(12, 43);
            this.labelAppBrowserName.Name = "labelAppBrowserName";
            this.labelAppBrowserName.TabIndex = 2;
            this.labelAppBrowserName.Text = "Browser name";
            // 
            // textBoxAppBrowserName
            // 
            this.textBoxAppBrowserName.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxAppBrowserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAppBrowserName.ForeColor = System.Drawing.Color.White;
            this.textBoxAppBrowserName.Location = new System.Drawing.Point(112, 43);
            this.textBoxAppBrowserName.Name = "textBoxAppBrowserName";
            this.textBoxAppBrowserName.ReadOnly = true;
            this.textBoxAppBrowserName.Size = new System.Drawing.Size(181, 20);
            this.textBoxAppBrowserName.TabIndex = 3;
            this.textBoxAppBrowserName.TabStop = false;
            // 
            // labelAppPublishedName
            // 
            this.labelAppPublishedName.AutoSize = true;
            this.labelAppPublishedName.ForeColor = System.Drawing.Color.White;
            this.labelAppPublishedName.Location = new System.Drawing.Point(12, 69);
            this.labelAppPublishedName.Name = "labelAppPublishedName";
            this.labelAppPublishedName.TabIndex = 4;
            this.labelAppPublishedName.Text = "Published name";
            // 
            // textBoxAppPublishedName
            // 
            this.textBoxAppPublishedName.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxAppPublishedName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAppPublishedName.ForeColor = System.Drawing.Color.White;
            this.textBoxAppPublishedName.Location = new System.Drawing.Point(112, 69);
            this.textBoxAppPublishedName.Name = "textBoxAppPublishedName";
            this.textBoxAppPublishedName.ReadOnly = true;
            this.textBoxAppPublishedName.Size = new System.Drawing.Size(181, 20);
            this.textBoxAppPublishedName.TabIndex = 5;
            this.textBoxAppPublishedName.TabStop = false;
            // 
            // labelAppEnabled
            // 
            this.labelAppEnabled.AutoSize = true;
            this.labelAppEnabled.ForeColor = System.Drawing.Color.White;
            this.labelAppEnabled.Location = new System.Drawing.Point(12, 95);
            this.labelAppEnabled.Name = "labelAppEnabled";
            this.labelAppEnabled.TabIndex = 6;
            this.labelAppEnabled.Text = "Enabled";
            // 
            // textBoxAppEnabled
            // 
            this.textBoxAppEnabled.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxAppEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAppEnabled.ForeColor = System.Drawing.Color.White;
            this.textBoxAppEnabled.Location = new System.Drawing.Point(112, 95);
            this.textBoxAppEnabled.Name = "textBoxAppEnabled";
            this.textBoxAppEnabled.ReadOnly = true;
            this.textBoxAppEnabled.Size = new System.Drawing.Size(181, 20);
            this.textBoxAppEnabled.TabIndex = 7;
            this.textBoxAppEnabled.TabStop = false;
            // 
            // FormApp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ClientSize = new System.Drawing.Size(310, 125);
            this.Controls.Add(this.textBoxAppName);
            this.Controls.Add(this.labelAppName);
            this.Controls.Add(this.textBoxAppBrowserName);
            this.Controls.Add(this.labelAppBrowserName);
            this.Controls.Add(this.textBoxAppPublishedName);
            this.Controls.Add(this.labelAppPublishedName);
            this.Controls.Add(this.textBoxAppEnabled);
            this.Controls.Add(this.labelAppEnabled);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormApp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Application";
            this.Load += new System.EventHandler(this.FormApp_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label labelAppName;
        private System.Windows.Forms.TextBox textBoxAppName;
        private System.Windows.Forms.Label labelAppBrowserName;
        private System.Windows.Forms.TextBox textBoxAppBrowserName;
        private System.Windows.Forms.Label labelAppPublishedName;
        private System.Windows.Forms.TextBox textBoxAppPublishedName;
        private System.Windows.Forms.Label labelAppEnabled;
        private System.Windows.Forms.TextBox textBoxAppEnabled;
    }
}
