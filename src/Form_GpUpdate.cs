using System;
using System.Management;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// Starts "gpupdate /force" on the machine through WMI when it opens and shows whether it
    /// started.
    /// </summary>
    public partial class Form_GpUpdate : Form
    {
        public Form_GpUpdate()
        {
            InitializeComponent();
        }

        private void Form_GpUpdate_Load(object sender, EventArgs e)
        {
            // As with the kill and Computer Management handlers, GlobalSrv holds "DOMAIN\host" and
            // only the host part is addressed.
            string host = Program.GlobalSrv.Split('\\')[1];
            try
            {
                ManagementScope ms = new ManagementScope("\\\\" + host + "\\root\\CIMV2");
                ms.Connect();
                ManagementClass mc = new ManagementClass(ms, new ManagementPath("Win32_Process"), null);
                // Win32_Process Create: the command line in, the new process id out in the fourth
                // argument; a return value of 0 means the process started.
                object[] args = { "gpupdate /force", null, null, 0 };
                object ret = mc.InvokeMethod("Create", args);
                string started = Convert.ToUInt32(ret) == 0 ? "Started" : "Not started";
                textBoxGpUpdate.Text = started + ": gpupdate /force on " + host + " (return value " + ret + ", process id " + args[3] + ")";
            }
            catch (Exception ex)
            {
                textBoxGpUpdate.Text = "Not started: gpupdate /force on " + host + " (" + ex.Message + ")";
            }
        }
    }
}
