namespace WindowsFormsApp1
{
    partial class Server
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Server));
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxXaServer = new System.Windows.Forms.TextBox();
            this.textBoxSrvCatalogName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxSrvDesktopName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxController = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxOSType = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxRegistrationState = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoxInMaintenanceMode = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxPing = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoxVirtual = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxGo = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxCpu = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.listViewProcess = new System.Windows.Forms.ListView();
            this.ColID = new System.Windows.Forms.ColumnHeader();
            this.ColProcess = new System.Windows.Forms.ColumnHeader();
            this.ColPID = new System.Windows.Forms.ColumnHeader();
            this.listViewGpoSrv = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.buttonGpoSrv = new System.Windows.Forms.Button();
            this.textBoxCountGpo = new System.Windows.Forms.TextBox();
            this.textBoxCountProcess = new System.Windows.Forms.TextBox();
            this.listViewSrvuser = new System.Windows.Forms.ListView();
            this.columnHeaderID = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUsr = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderApp = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStartTime = new System.Windows.Forms.ColumnHeader();
            this.columnProtocol = new System.Windows.Forms.ColumnHeader();
            this.textBoxCountUsr = new System.Windows.Forms.TextBox();
            this.pictureBoxCompMgmt = new System.Windows.Forms.PictureBox();
            this.pictureBoxRealTime = new System.Windows.Forms.PictureBox();
            this.pictureBoxMstsc = new System.Windows.Forms.PictureBox();
            this.circularProgressBarSrvLoad = new CircularProgressBar.CircularProgressBar();
            this.pictureBoxKillProcess = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBoxGpUpdate = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompMgmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRealTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMstsc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKillProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGpUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Server";
            // 
            // textBoxXaServer
            // 
            this.textBoxXaServer.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxXaServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxXaServer.ForeColor = System.Drawing.Color.White;
            this.textBoxXaServer.Location = new System.Drawing.Point(90, 17);
            this.textBoxXaServer.Name = "textBoxXaServer";
            this.textBoxXaServer.ReadOnly = true;
            this.textBoxXaServer.Size = new System.Drawing.Size(181, 20);
            this.textBoxXaServer.TabIndex = 5;
            this.textBoxXaServer.TabStop = false;
            // 
            // textBoxSrvCatalogName
            // 
            this.textBoxSrvCatalogName.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxSrvCatalogName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSrvCatalogName.ForeColor = System.Drawing.Color.White;
            this.textBoxSrvCatalogName.Location = new System.Drawing.Point(90, 43);
            this.textBoxSrvCatalogName.Name = "textBoxSrvCatalogName";
            this.textBoxSrvCatalogName.ReadOnly = true;
            this.textBoxSrvCatalogName.Size = new System.Drawing.Size(181, 20);
            this.textBoxSrvCatalogName.TabIndex = 7;
            this.textBoxSrvCatalogName.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Catalog name";
            // 
            // textBoxSrvDesktopName
            // 
            this.textBoxSrvDesktopName.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxSrvDesktopName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSrvDesktopName.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxSrvDesktopName.ForeColor = System.Drawing.Color.White;
            this.textBoxSrvDesktopName.Location = new System.Drawing.Point(90, 69);
            this.textBoxSrvDesktopName.Name = "textBoxSrvDesktopName";
            this.textBoxSrvDesktopName.ReadOnly = true;
            this.textBoxSrvDesktopName.Size = new System.Drawing.Size(181, 20);
            this.textBoxSrvDesktopName.TabIndex = 9;
            this.textBoxSrvDesktopName.TabStop = false;
            this.textBoxSrvDesktopName.MouseClick += new System.Windows.Forms.MouseEventHandler(this.textBoxSrvDesktopName_MouseClick);
            this.textBoxSrvDesktopName.MouseLeave += new System.EventHandler(this.textBoxSrvDesktopName_MouseLeave);
            this.textBoxSrvDesktopName.MouseHover += new System.EventHandler(this.textBoxSrvDesktopName_MouseHover);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Desktop group";
            // 
            // textBoxController
            // 
            this.textBoxController.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxController.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxController.ForeColor = System.Drawing.Color.White;
            this.textBoxController.Location = new System.Drawing.Point(90, 95);
            this.textBoxController.Name = "textBoxController";
            this.textBoxController.ReadOnly = true;
            this.textBoxController.Size = new System.Drawing.Size(181, 20);
            this.textBoxController.TabIndex = 11;
            this.textBoxController.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(12, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Controller";
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIPAddress.ForeColor = System.Drawing.Color.White;
            this.textBoxIPAddress.Location = new System.Drawing.Point(90, 121);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.ReadOnly = true;
            this.textBoxIPAddress.Size = new System.Drawing.Size(181, 20);
            this.textBoxIPAddress.TabIndex = 13;
            this.textBoxIPAddress.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(12, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "IP";
            // 
            // textBoxOSType
            // 
            this.textBoxOSType.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxOSType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOSType.ForeColor = System.Drawing.Color.White;
            this.textBoxOSType.Location = new System.Drawing.Point(90, 147);
            this.textBoxOSType.Name = "textBoxOSType";
            this.textBoxOSType.ReadOnly = true;
            this.textBoxOSType.Size = new System.Drawing.Size(181, 20);
            this.textBoxOSType.TabIndex = 15;
            this.textBoxOSType.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(12, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "OS";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(305, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 16;
            this.label7.Text = "Load";
            // 
            // textBoxRegistrationState
            // 
            this.textBoxRegistrationState.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxRegistrationState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxRegistrationState.ForeColor = System.Drawing.Color.White;
            this.textBoxRegistrationState.Location = new System.Drawing.Point(357, 17);
            this.textBoxRegistrationState.Name = "textBoxRegistrationState";
            this.textBoxRegistrationState.ReadOnly = true;
            this.textBoxRegistrationState.Size = new System.Drawing.Size(67, 20);
            this.textBoxRegistrationState.TabIndex = 20;
            this.textBoxRegistrationState.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(302, 17);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 13);
            this.label8.TabIndex = 19;
            this.label8.Text = "Statut";
            // 
            // textBoxInMaintenanceMode
            // 
            this.textBoxInMaintenanceMode.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxInMaintenanceMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxInMaintenanceMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxInMaintenanceMode.ForeColor = System.Drawing.Color.White;
            this.textBoxInMaintenanceMode.Location = new System.Drawing.Point(584, 15);
            this.textBoxInMaintenanceMode.Name = "textBoxInMaintenanceMode";
            this.textBoxInMaintenanceMode.ReadOnly = true;
            this.textBoxInMaintenanceMode.Size = new System.Drawing.Size(67, 20);
            this.textBoxInMaintenanceMode.TabIndex = 22;
            this.textBoxInMaintenanceMode.TabStop = false;
            this.textBoxInMaintenanceMode.Click += new System.EventHandler(this.textBoxInMaintenanceMode_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(480, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Maintenance mode";
            // 
            // textBoxPing
            // 
            this.textBoxPing.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxPing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPing.ForeColor = System.Drawing.Color.White;
            this.textBoxPing.Location = new System.Drawing.Point(357, 43);
            this.textBoxPing.Name = "textBoxPing";
            this.textBoxPing.ReadOnly = true;
            this.textBoxPing.Size = new System.Drawing.Size(67, 20);
            this.textBoxPing.TabIndex = 24;
            this.textBoxPing.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(302, 43);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(28, 13);
            this.label10.TabIndex = 23;
            this.label10.Text = "Ping";
            // 
            // textBoxVirtual
            // 
            this.textBoxVirtual.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxVirtual.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVirtual.ForeColor = System.Drawing.Color.White;
            this.textBoxVirtual.Location = new System.Drawing.Point(584, 43);
            this.textBoxVirtual.Name = "textBoxVirtual";
            this.textBoxVirtual.ReadOnly = true;
            this.textBoxVirtual.Size = new System.Drawing.Size(67, 20);
            this.textBoxVirtual.TabIndex = 26;
            this.textBoxVirtual.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(480, 43);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Type";
            // 
            // textBoxGo
            // 
            this.textBoxGo.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxGo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxGo.ForeColor = System.Drawing.Color.White;
            this.textBoxGo.Location = new System.Drawing.Point(584, 69);
            this.textBoxGo.Name = "textBoxGo";
            this.textBoxGo.ReadOnly = true;
            this.textBoxGo.Size = new System.Drawing.Size(67, 20);
            this.textBoxGo.TabIndex = 30;
            this.textBoxGo.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(480, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "Memory (Go)";
            // 
            // textBoxCpu
            // 
            this.textBoxCpu.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxCpu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCpu.ForeColor = System.Drawing.Color.White;
            this.textBoxCpu.Location = new System.Drawing.Point(357, 69);
            this.textBoxCpu.Name = "textBoxCpu";
            this.textBoxCpu.ReadOnly = true;
            this.textBoxCpu.Size = new System.Drawing.Size(67, 20);
            this.textBoxCpu.TabIndex = 28;
            this.textBoxCpu.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(302, 69);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(26, 13);
            this.label13.TabIndex = 27;
            this.label13.Text = "Cpu";
            // 
            // listViewProcess
            // 
            this.listViewProcess.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.listViewProcess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewProcess.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColID,
            this.ColProcess,
            this.ColPID});
            this.listViewProcess.ForeColor = System.Drawing.Color.White;
            this.listViewProcess.FullRowSelect = true;
            this.listViewProcess.Location = new System.Drawing.Point(15, 391);
            this.listViewProcess.Name = "listViewProcess";
            this.listViewProcess.Size = new System.Drawing.Size(278, 239);
            this.listViewProcess.TabIndex = 32;
            this.listViewProcess.UseCompatibleStateImageBehavior = false;
            this.listViewProcess.View = System.Windows.Forms.View.Details;
            this.listViewProcess.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewProcess_ColumnClick);
            // 
            // ColID
            // 
            this.ColID.Text = "ID";
            this.ColID.Width = 40;
            // 
            // ColProcess
            // 
            this.ColProcess.Text = "Process";
            this.ColProcess.Width = 149;
            // 
            // ColPID
            // 
            this.ColPID.Text = "PID";
            this.ColPID.Width = 61;
            // 
            // listViewGpoSrv
            // 
            this.listViewGpoSrv.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.listViewGpoSrv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewGpoSrv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewGpoSrv.ForeColor = System.Drawing.Color.White;
            this.listViewGpoSrv.FullRowSelect = true;
            this.listViewGpoSrv.Location = new System.Drawing.Point(346, 417);
            this.listViewGpoSrv.Name = "listViewGpoSrv";
            this.listViewGpoSrv.Size = new System.Drawing.Size(308, 213);
            this.listViewGpoSrv.TabIndex = 37;
            this.listViewGpoSrv.UseCompatibleStateImageBehavior = false;
            this.listViewGpoSrv.View = System.Windows.Forms.View.Details;
            this.listViewGpoSrv.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewGpoSrv_ColumnClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Name";
            this.columnHeader1.Width = 293;
            // 
            // buttonGpoSrv
            // 
            this.buttonGpoSrv.Location = new System.Drawing.Point(346, 391);
            this.buttonGpoSrv.Name = "buttonGpoSrv";
            this.buttonGpoSrv.Size = new System.Drawing.Size(68, 23);
            this.buttonGpoSrv.TabIndex = 38;
            this.buttonGpoSrv.Text = "Gpo(s)";
            this.buttonGpoSrv.UseVisualStyleBackColor = true;
            this.buttonGpoSrv.Click += new System.EventHandler(this.buttonGpoSrv_Click);
            // 
            // textBoxCountGpo
            // 
            this.textBoxCountGpo.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxCountGpo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCountGpo.ForeColor = System.Drawing.Color.White;
            this.textBoxCountGpo.Location = new System.Drawing.Point(629, 636);
            this.textBoxCountGpo.Name = "textBoxCountGpo";
            this.textBoxCountGpo.ReadOnly = true;
            this.textBoxCountGpo.Size = new System.Drawing.Size(25, 20);
            this.textBoxCountGpo.TabIndex = 53;
            // 
            // textBoxCountProcess
            // 
            this.textBoxCountProcess.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxCountProcess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCountProcess.ForeColor = System.Drawing.Color.White;
            this.textBoxCountProcess.Location = new System.Drawing.Point(268, 636);
            this.textBoxCountProcess.Name = "textBoxCountProcess";
            this.textBoxCountProcess.ReadOnly = true;
            this.textBoxCountProcess.Size = new System.Drawing.Size(25, 20);
            this.textBoxCountProcess.TabIndex = 54;
            // 
            // listViewSrvuser
            // 
            this.listViewSrvuser.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.listViewSrvuser.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewSrvuser.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderID,
            this.columnHeaderUsr,
            this.columnHeaderApp,
            this.columnHeaderStartTime,
            this.columnProtocol});
            this.listViewSrvuser.ForeColor = System.Drawing.Color.White;
            this.listViewSrvuser.FullRowSelect = true;
            this.listViewSrvuser.Location = new System.Drawing.Point(15, 181);
            this.listViewSrvuser.MultiSelect = false;
            this.listViewSrvuser.Name = "listViewSrvuser";
            this.listViewSrvuser.Size = new System.Drawing.Size(639, 185);
            this.listViewSrvuser.TabIndex = 56;
            this.listViewSrvuser.UseCompatibleStateImageBehavior = false;
            this.listViewSrvuser.View = System.Windows.Forms.View.Details;
            this.listViewSrvuser.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewSrvuser_ColumnClick);
            // 
            // columnHeaderID
            // 
            this.columnHeaderID.Text = "Id";
            this.columnHeaderID.Width = 48;
            // 
            // columnHeaderUsr
            // 
            this.columnHeaderUsr.Text = "Username";
            this.columnHeaderUsr.Width = 188;
            // 
            // columnHeaderApp
            // 
            this.columnHeaderApp.Text = "Application in use";
            this.columnHeaderApp.Width = 188;
            // 
            // columnHeaderStartTime
            // 
            this.columnHeaderStartTime.Text = "Start Time";
            this.columnHeaderStartTime.Width = 104;
            // 
            // columnProtocol
            // 
            this.columnProtocol.Text = "Protocol";
            this.columnProtocol.Width = 57;
            // 
            // textBoxCountUsr
            // 
            this.textBoxCountUsr.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
            this.textBoxCountUsr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCountUsr.ForeColor = System.Drawing.Color.White;
            this.textBoxCountUsr.Location = new System.Drawing.Point(629, 372);
            this.textBoxCountUsr.Name = "textBoxCountUsr";
            this.textBoxCountUsr.ReadOnly = true;
            this.textBoxCountUsr.Size = new System.Drawing.Size(25, 20);
            this.textBoxCountUsr.TabIndex = 58;
            // 
            // pictureBoxCompMgmt
            // 
            this.pictureBoxCompMgmt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxCompMgmt.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxCompMgmt.Image")));
            this.pictureBoxCompMgmt.Location = new System.Drawing.Point(567, 121);
            this.pictureBoxCompMgmt.Name = "pictureBoxCompMgmt";
            this.pictureBoxCompMgmt.Size = new System.Drawing.Size(39, 34);
            this.pictureBoxCompMgmt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxCompMgmt.TabIndex = 55;
            this.pictureBoxCompMgmt.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxCompMgmt, "Computer Managemet");
            this.pictureBoxCompMgmt.Click += new System.EventHandler(this.pictureBoxCompMgmt_Click);
            // 
            // pictureBoxRealTime
            // 
            this.pictureBoxRealTime.AccessibleDescription = "";
            this.pictureBoxRealTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxRealTime.Image = global::WindowsFormsApp1.Properties.Resources.RealTimeBlue1;
            this.pictureBoxRealTime.Location = new System.Drawing.Point(522, 121);
            this.pictureBoxRealTime.Name = "pictureBoxRealTime";
            this.pictureBoxRealTime.Size = new System.Drawing.Size(39, 34);
            this.pictureBoxRealTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxRealTime.TabIndex = 36;
            this.pictureBoxRealTime.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxRealTime, "Realtime Server");
            this.pictureBoxRealTime.Click += new System.EventHandler(this.pictureBoxRealTime_Click);
            // 
            // pictureBoxMstsc
            // 
            this.pictureBoxMstsc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxMstsc.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxMstsc.Image")));
            this.pictureBoxMstsc.Location = new System.Drawing.Point(612, 121);
            this.pictureBoxMstsc.Name = "pictureBoxMstsc";
            this.pictureBoxMstsc.Size = new System.Drawing.Size(39, 34);
            this.pictureBoxMstsc.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxMstsc.TabIndex = 59;
            this.pictureBoxMstsc.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxMstsc, "Mstsc");
            this.pictureBoxMstsc.Click += new System.EventHandler(this.pictureBoxMstsc_Click);
            // 
            // circularProgressBarSrvLoad
            // 
            this.circularProgressBarSrvLoad.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.QuadraticEaseIn;
            this.circularProgressBarSrvLoad.AnimationSpeed = 500;
            this.circularProgressBarSrvLoad.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressBarSrvLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.circularProgressBarSrvLoad.ForeColor = System.Drawing.Color.White;
            this.circularProgressBarSrvLoad.InnerColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.circularProgressBarSrvLoad.InnerMargin = 2;
            this.circularProgressBarSrvLoad.InnerWidth = -10;
            this.circularProgressBarSrvLoad.Location = new System.Drawing.Point(360, 104);
            this.circularProgressBarSrvLoad.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.circularProgressBarSrvLoad.MarqueeAnimationSpeed = 2000;
            this.circularProgressBarSrvLoad.Maximum = 10000;
            this.circularProgressBarSrvLoad.Name = "circularProgressBarSrvLoad";
            this.circularProgressBarSrvLoad.OuterColor = System.Drawing.Color.Gainsboro;
            this.circularProgressBarSrvLoad.OuterMargin = -10;
            this.circularProgressBarSrvLoad.OuterWidth = 10;
            this.circularProgressBarSrvLoad.ProgressColor = System.Drawing.Color.LimeGreen;
            this.circularProgressBarSrvLoad.ProgressWidth = 6;
            this.circularProgressBarSrvLoad.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.circularProgressBarSrvLoad.Size = new System.Drawing.Size(67, 63);
            this.circularProgressBarSrvLoad.StartAngle = 270;
            this.circularProgressBarSrvLoad.SubscriptColor = System.Drawing.Color.FromArgb(166, 166, 166);
            this.circularProgressBarSrvLoad.SubscriptMargin = new System.Windows.Forms.Padding(10, -1, 0, 0);
            this.circularProgressBarSrvLoad.SubscriptText = ".23";
            this.circularProgressBarSrvLoad.SuperscriptColor = System.Drawing.Color.FromArgb(166, 166, 166);
            this.circularProgressBarSrvLoad.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            this.circularProgressBarSrvLoad.SuperscriptText = "°C";
            this.circularProgressBarSrvLoad.TabIndex = 73;
            this.circularProgressBarSrvLoad.TextMargin = new System.Windows.Forms.Padding(1, 4, 0, 0);
            this.circularProgressBarSrvLoad.Value = 1;
            // 
            // pictureBoxKillProcess
            // 
            this.pictureBoxKillProcess.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxKillProcess.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxKillProcess.Image")));
            this.pictureBoxKillProcess.Location = new System.Drawing.Point(299, 391);
            this.pictureBoxKillProcess.Name = "pictureBoxKillProcess";
            this.pictureBoxKillProcess.Size = new System.Drawing.Size(18, 18);
            this.pictureBoxKillProcess.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxKillProcess.TabIndex = 74;
            this.pictureBoxKillProcess.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxKillProcess, "Kill Process");
            this.pictureBoxKillProcess.Click += new System.EventHandler(this.pictureBoxKillProcess_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutomaticDelay = 100;
            this.toolTip1.AutoPopDelay = 3000;
            this.toolTip1.InitialDelay = 100;
            this.toolTip1.ReshowDelay = 20;
            // 
            // pictureBoxGpUpdate
            // 
            this.pictureBoxGpUpdate.BackColor = System.Drawing.Color.Transparent;
            this.pictureBoxGpUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxGpUpdate.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxGpUpdate.Image")));
            this.pictureBoxGpUpdate.Location = new System.Drawing.Point(456, 122);
            this.pictureBoxGpUpdate.Name = "pictureBoxGpUpdate";
            this.pictureBoxGpUpdate.Size = new System.Drawing.Size(61, 33);
            this.pictureBoxGpUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxGpUpdate.TabIndex = 78;
            this.pictureBoxGpUpdate.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBoxGpUpdate, "Gpupdate /force");
            this.pictureBoxGpUpdate.Click += new System.EventHandler(this.pictureBoxGpUpdate_Click);
            // 
            // Server
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.ClientSize = new System.Drawing.Size(666, 665);
            this.Controls.Add(this.pictureBoxGpUpdate);
            this.Controls.Add(this.pictureBoxKillProcess);
            this.Controls.Add(this.circularProgressBarSrvLoad);
            this.Controls.Add(this.pictureBoxMstsc);
            this.Controls.Add(this.textBoxCountUsr);
            this.Controls.Add(this.listViewSrvuser);
            this.Controls.Add(this.pictureBoxCompMgmt);
            this.Controls.Add(this.textBoxCountProcess);
            this.Controls.Add(this.textBoxCountGpo);
            this.Controls.Add(this.buttonGpoSrv);
            this.Controls.Add(this.listViewGpoSrv);
            this.Controls.Add(this.pictureBoxRealTime);
            this.Controls.Add(this.listViewProcess);
            this.Controls.Add(this.textBoxGo);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textBoxCpu);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textBoxVirtual);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textBoxPing);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textBoxInMaintenanceMode);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxRegistrationState);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBoxOSType);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxIPAddress);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxController);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxSrvDesktopName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxSrvCatalogName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxXaServer);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Server";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Server";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Server_FormClosed);
            this.Load += new System.EventHandler(this.Server_Load);
            this.Shown += new System.EventHandler(this.Server_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxCompMgmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRealTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMstsc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxKillProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxGpUpdate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxXaServer;
        private System.Windows.Forms.TextBox textBoxSrvCatalogName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxSrvDesktopName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxController;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxIPAddress;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxOSType;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxRegistrationState;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxInMaintenanceMode;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxPing;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBoxVirtual;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxGo;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxCpu;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ListView listViewProcess;
        private System.Windows.Forms.ColumnHeader ColID;
        private System.Windows.Forms.ColumnHeader ColProcess;
        private System.Windows.Forms.ColumnHeader ColPID;
        private System.Windows.Forms.PictureBox pictureBoxRealTime;
        private System.Windows.Forms.ListView listViewGpoSrv;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button buttonGpoSrv;
        private System.Windows.Forms.TextBox textBoxCountGpo;
        private System.Windows.Forms.TextBox textBoxCountProcess;
        private System.Windows.Forms.PictureBox pictureBoxCompMgmt;
        private System.Windows.Forms.ListView listViewSrvuser;
        private System.Windows.Forms.ColumnHeader columnHeaderID;
        private System.Windows.Forms.ColumnHeader columnHeaderUsr;
        private System.Windows.Forms.ColumnHeader columnHeaderApp;
        private System.Windows.Forms.TextBox textBoxCountUsr;
        private System.Windows.Forms.ColumnHeader columnHeaderStartTime;
        private System.Windows.Forms.ColumnHeader columnProtocol;
        private System.Windows.Forms.PictureBox pictureBoxMstsc;
        private CircularProgressBar.CircularProgressBar circularProgressBarSrvLoad;
        private System.Windows.Forms.PictureBox pictureBoxKillProcess;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pictureBoxGpUpdate;
    }
}
