using System;
using System.Drawing;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// The machine's load in real time: read on load, then again on every timer tick while the
    /// window is open.
    /// </summary>
    public partial class FormRealTime : Form
    {
        // The machine is taken when the window opens, so a later selection elsewhere does not
        // change which machine this window follows.
        private string RealTimeSrv = "";

        public FormRealTime()
        {
            InitializeComponent();
        }

        private void FormRealTime_Load(object sender, EventArgs e)
        {
            RealTimeSrv = Program.GlobalSrv;
            this.Text = "Realtime " + RealTimeSrv;
            ReadLoad();
            timerRealTime.Start();
        }

        private void timerRealTime_Tick(object sender, EventArgs e)
        {
            ReadLoad();
        }

        private void FormRealTime_FormClosed(object sender, FormClosedEventArgs e)
        {
            // ShowDialog does not dispose the window, so the timer is stopped here.
            timerRealTime.Stop();
        }

        private void ReadLoad()
        {
            using Runspace rs = RunspaceFactory.CreateRunspace();
            rs.Open();
            using (PowerShell PS = PowerShell.Create())
            {
                PS.Runspace = rs;
                PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", RealTimeSrv);
                PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                PS.AddScript("get-brokerMachine -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 $VarPoshSrv|select MachineName,LoadIndex");
                var results = PS.Invoke();
                rs.Close();
                foreach (var item in results)
                {
                    // As in Server_Load, a missing LoadIndex leaves the bar at its last value.
                    try
                    {
                        circularProgressBarRealTime.Value = Convert.ToInt32(item.Members["LoadIndex"].Value.ToString());
                        circularProgressBarRealTime.Text = item.Members["LoadIndex"].Value.ToString();
                    }
                    catch
                    {
                    }
                    // The colour bands of Server_Load: green up to 5000, orange up to 7500, red above.
                    if (circularProgressBarRealTime.Value > 5000 & circularProgressBarRealTime.Value <= 7500)
                    {
                        circularProgressBarRealTime.ProgressColor = Color.DarkOrange;
                    }
                    else if (circularProgressBarRealTime.Value > 7500)
                    {
                        circularProgressBarRealTime.ProgressColor = Color.Red;
                    }
                    else
                    {
                        circularProgressBarRealTime.ProgressColor = Color.LimeGreen;
                    }
                }
            }
        }
    }
}
