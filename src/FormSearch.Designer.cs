namespace WindowsFormsApp1
{
    partial class FormSearch
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSearch));
            this.radioButtonApp = new System.Windows.Forms.RadioButton();
            this.radioButtonSrv = new System.Windows.Forms.RadioButton();
            this.radioButtonDG = new System.Windows.Forms.RadioButton();
            this.radioButtonMC = new System.Windows.Forms.RadioButton();
            this.listViewSearch = new System.Windows.Forms.ListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.pictureBoxSearch = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearch)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonApp
            // 
            this.radioButtonApp.AutoSize = true;
            this.radioButtonApp.ForeColor = System.Drawing.Color.White;
            this.radioButtonApp.Location = new System.Drawing.Point(15, 26);
            this.radioButtonApp.Name = "radioButtonApp";
            this.radioButtonApp.Size = new System.Drawing.Size(77, 17);
            this.radioButtonApp.TabIndex = 0;
            this.radioButtonApp.TabStop = true;
            this.radioButtonApp.Text = "Application";
            this.radioButtonApp.UseVisualStyleBackColor = true;
            // 
            // radioButtonSrv
            // 
            this.radioButtonSrv.AutoSize = true;
            this.radioButtonSrv.ForeColor = System.Drawing.Color.White;
            this.radioButtonSrv.Location = new System.Drawing.Point(15, 60);
            this.radioButtonSrv.Name = "radioButtonSrv";
            this.radioButtonSrv.Size = new System.Drawing.Size(56, 17);
            this.radioButtonSrv.TabIndex = 1;
            this.radioButtonSrv.TabStop = true;
            this.radioButtonSrv.Text = "Server";
            this.radioButtonSrv.UseVisualStyleBackColor = true;
            // 
            // radioButtonDG
            // 
            this.radioButtonDG.AutoSize = true;
            this.radioButtonDG.ForeColor = System.Drawing.Color.White;
            this.radioButtonDG.Location = new System.Drawing.Point(15, 95);
            this.radioButtonDG.Name = "radioButtonDG";
            this.radioButtonDG.Size = new System.Drawing.Size(95, 17);
            this.radioButtonDG.TabIndex = 2;
            this.radioButtonDG.TabStop = true;
            this.radioButtonDG.Text = "Delivery Group";
            this.radioButtonDG.UseVisualStyleBackColor = true;
            // 
            // radioButtonMC
            // 
            this.radioButtonMC.AutoSize = true;
            this.radioButtonMC.ForeColor = System.Drawing.Color.White;
            this.radioButtonMC.Location = new System.Drawing.Point(15, 130);
            this.radioButtonMC.Name = "radioButtonMC";
            this.radioButtonMC.Size = new System.Drawing.Size(105, 17);
            this.radioButtonMC.TabIndex = 3;
            this.radioButtonMC.TabStop = true;
            this.radioButtonMC.Text = "Machine Catalog";
            this.radioButtonMC.UseVisualStyleBackColor = true;
            // 
            // listViewSearch
            // 
            this.listViewSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.listViewSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewSearch.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            this.listViewSearch.ForeColor = System.Drawing.Color.White;
            this.listViewSearch.FullRowSelect = true;
            this.listViewSearch.Location = new System.Drawing.Point(12, 182);
            this.listViewSearch.Name = "listViewSearch";
            this.listViewSearch.Size = new System.Drawing.Size(497, 187);
            this.listViewSearch.TabIndex = 57;
            this.listViewSearch.UseCompatibleStateImageBehavior = false;
            this.listViewSearch.View = System.Windows.Forms.View.Details;
            this.listViewSearch.DoubleClick += new System.EventHandler(this.listViewSearch_DoubleClick);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Name";
            this.columnHeader4.Width = 407;
            // 
            // pictureBoxSearch
            // 
            this.pictureBoxSearch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxSearch.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSearch.Image")));
            this.pictureBoxSearch.Location = new System.Drawing.Point(184, 71);
            this.pictureBoxSearch.Name = "pictureBoxSearch";
            this.pictureBoxSearch.Size = new System.Drawing.Size(37, 27);
            this.pictureBoxSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSearch.TabIndex = 74;
            this.pictureBoxSearch.TabStop = false;
            this.pictureBoxSearch.Click += new System.EventHandler(this.pictureBoxSearch_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonMC);
            this.groupBox1.Controls.Add(this.pictureBoxSearch);
            this.groupBox1.Controls.Add(this.radioButtonApp);
            this.groupBox1.Controls.Add(this.radioButtonSrv);
            this.groupBox1.Controls.Add(this.radioButtonDG);
            this.groupBox1.Location = new System.Drawing.Point(271, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 168);
            this.groupBox1.TabIndex = 75;
            this.groupBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "Search";
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxSearch.ForeColor = System.Drawing.Color.White;
            this.textBoxSearch.Location = new System.Drawing.Point(73, 79);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(181, 20);
            this.textBoxSearch.TabIndex = 76;
            this.textBoxSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxSearch_KeyPress);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Col5";
            this.columnHeader5.Width = 0;
            // 
            // FormSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(521, 381);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.listViewSearch);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSearch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Search";
            this.Load += new System.EventHandler(this.FormSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearch)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RadioButton radioButtonApp;
        private System.Windows.Forms.RadioButton radioButtonSrv;
        private System.Windows.Forms.RadioButton radioButtonDG;
        private System.Windows.Forms.RadioButton radioButtonMC;
        private System.Windows.Forms.ListView listViewSearch;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.PictureBox pictureBoxSearch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxSearch;
        private System.Windows.Forms.ColumnHeader columnHeader5;
    }
}
