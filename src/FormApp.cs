using System;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    /// <summary>
    /// The application window: shows the application whose Uid the search or delivery group
    /// window put in Program.GlobalAppUid.
    /// </summary>
    public partial class FormApp : Form
    {
        public FormApp()
        {
            InitializeComponent();
        }

        private void FormApp_Load(object sender, EventArgs e)
        {
            using Runspace runspace = RunspaceFactory.CreateRunspace();
            runspace.Open();
            using (PowerShell powerShellInstance = PowerShell.Create())
            {
                powerShellInstance.Runspace = runspace;
                powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshUid", Program.GlobalAppUid);
                powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                // The application is found by its Uid, filtered the way FormDG filters by group.
                powerShellInstance.AddScript("get-brokerapplication -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 | ? {$_.Uid -eq $VarPoshUid}|select ApplicationName,BrowserName,PublishedName,Enabled");
                Collection<PSObject> returnResult = powerShellInstance.Invoke();
                runspace.Close();
                foreach (PSObject result in returnResult)
                {
                    textBoxAppName.Text = result.Members["ApplicationName"].Value.ToString();
                    textBoxAppBrowserName.Text = result.Members["BrowserName"].Value.ToString();
                    textBoxAppPublishedName.Text = result.Members["PublishedName"].Value.ToString();
                    textBoxAppEnabled.Text = result.Members["Enabled"].Value.ToString();
                }
            }
        }
    }
}
