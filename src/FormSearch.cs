/*
 * Searches Citrix broker objects through PowerShell and lists the matches. The search button, or
 * Enter in the text box, clears the list and runs one broker cmdlet chosen by the checked radio
 * button against the controller address in Form1.Globals.DDC. The cmdlet output is filtered by
 * matching names against the typed text. Each search branch records its kind in Globals.Searchvar.
 * The double-click handler reads that value to pick which Program field receives the selected row
 * and which detail form opens. Load checks the Application button, so a search kind is selected
 * from the start.
 */
using System;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApp1.Properties;
using static WindowsFormsApp1.Form1;

namespace WindowsFormsApp1
{
    public partial class FormSearch : Form
    {
        public FormSearch()
        {
            InitializeComponent();
        }

        private void pictureBoxSearch_Click(object sender, EventArgs e)
        {
            listViewSearch.Items.Clear();
            if (String.IsNullOrWhiteSpace(textBoxSearch.Text) || textBoxSearch.Text == "Please enter value")
            {
                // The prompt is written into the search box itself; pressing search again
                // without changing it asks again instead of searching for the prompt.
                textBoxSearch.Text = "Please enter value";
            }
            else
            {
                // Every branch repeats the same steps: open a fresh runspace, hand over the search
                // text and controller address as session variables, load the snap-in, run the
                // cmdlet, and copy fields from each result into list items.
                if (radioButtonApp.Checked == true)
                {
                    using Runspace runspace = RunspaceFactory.CreateRunspace();
                    runspace.Open();
                    using (PowerShell powerShellInstance = PowerShell.Create())
                    {
                        powerShellInstance.Runspace = runspace;
                        // The text reaches the script only as $VarPoshSearch and is used as a
                        // -match pattern, so it acts as a case-insensitive regular expression:
                        // "app.1" also matches "App-1".
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshSearch", textBoxSearch.Text);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.AddScript("asnp Citrix.Broker.Admin.V2");
                        // 2147483647 is int.MaxValue, so the cmdlet's record count is not capped
                        // before the Where filter runs on the client side.
                        powerShellInstance.AddScript("get-brokerapplication -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 |?{$_.ApplicationName -match $VarPoshSearch}|select ApplicationName,Uid");
                        Collection<PSObject> result = powerShellInstance.Invoke();
                        // The runspace is closed here; if Invoke throws, its using declaration
                        // still disposes it.
                        runspace.Close();
                        foreach (PSObject row in result)
                        {
                            // The Uid goes into a second subitem, shown in the zero-width "Col5"
                            // column. The double-click handler reads SubItems[1] to get it.
                            ListViewItem listViewItem = new ListViewItem(row.Members["ApplicationName"].Value.ToString());
                            listViewItem.SubItems.Add(row.Members["Uid"].Value.ToString());
                            listViewSearch.Items.Add(listViewItem);
                        }
                        // Searchvar is set only after the list is filled. If Invoke throws, the
                        // list has already been cleared but the previous kind is kept.
                        Globals.Searchvar = "App";
                    }
                }
                else if (radioButtonSrv.Checked == true)
                {
                    using Runspace runspace = RunspaceFactory.CreateRunspace();
                    runspace.Open();
                    using (PowerShell powerShellInstance = PowerShell.Create())
                    {
                        powerShellInstance.Runspace = runspace;
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshSearch", textBoxSearch.Text);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.AddScript("asnp Citrix.Broker.Admin.V2");
                        // Whole machine objects come back, but only MachineName is used. These
                        // items get no second subitem, so the double-click handler reads the item
                        // Text.
                        powerShellInstance.AddScript("get-brokermachine -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 |?{$_.MachineName -match $VarPoshSearch}");
                        Collection<PSObject> result = powerShellInstance.Invoke();
                        runspace.Close();
                        foreach (PSObject row in result)
                        {
                            ListViewItem listViewItem = new ListViewItem(row.Members["MachineName"].Value.ToString());
                            listViewSearch.Items.Add(listViewItem);

                        }
                        Globals.Searchvar = "Srv";
                    }
                }
                else if (radioButtonDG.Checked == true)
                {
                    using Runspace runspace = RunspaceFactory.CreateRunspace();
                    runspace.Open();
                    using (PowerShell powerShellInstance = PowerShell.Create())
                    {
                        powerShellInstance.Runspace = runspace;
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshSearch", textBoxSearch.Text);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.AddScript("asnp Citrix.Broker.Admin.V2");
                        powerShellInstance.AddScript("get-brokerdesktopgroup -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 |?{$_.Name -match $VarPoshSearch}");
                        Collection<PSObject> result = powerShellInstance.Invoke();
                        runspace.Close();
                        foreach (PSObject row in result)
                        {
                            // Delivery groups here and catalogs below both list their Name
                            // property.
                            ListViewItem listViewItem = new ListViewItem(row.Members["Name"].Value.ToString());
                            listViewSearch.Items.Add(listViewItem);

                        }
                        Globals.Searchvar = "DG";
                    }
                }
                else if (radioButtonMC.Checked == true)
                {
                    using Runspace runspace = RunspaceFactory.CreateRunspace();
                    runspace.Open();
                    using (PowerShell powerShellInstance = PowerShell.Create())
                    {
                        powerShellInstance.Runspace = runspace;
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshSearch", textBoxSearch.Text);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.AddScript("asnp Citrix.Broker.Admin.V2");
                        powerShellInstance.AddScript("get-brokercatalog -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 |?{$_.Name -match $VarPoshSearch}");
                        Collection<PSObject> result = powerShellInstance.Invoke();
                        runspace.Close();
                        foreach (PSObject row in result)
                        {
                            ListViewItem listViewItem = new ListViewItem(row.Members["Name"].Value.ToString());
                            listViewSearch.Items.Add(listViewItem);

                        }
                        Globals.Searchvar = "MC";
                    }
                }

                else
                {
                    // With no kind checked, the list stays empty and Searchvar keeps its earlier
                    // value.
                    MessageBox.Show("Please check a radio button", "Log off information", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
        }

        private void textBoxSearch_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as '\r', which equals Convert.ToChar(Keys.Return). The search handler
            // ignores its EventArgs, so passing null is harmless.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                pictureBoxSearch_Click(pictureBoxSearch, null);
            }
        }

        private void FormSearch_Load(object sender, EventArgs e)
        {
            // PerformClick checks this radio button, so a search run before any choice searches
            // applications.
            radioButtonApp.PerformClick();            
        }

        private void listViewSearch_DoubleClick(object sender, EventArgs e)
        {
            // The branch follows the kind of the last completed search, not the radio button
            // currently checked. Switching the radio after searching still treats the rows as what
            // they were listed as.
            if (Globals.Searchvar == "App")
            {
                // For applications, the Uid is stored before FormApp opens modally on this thread.
                Program.GlobalAppUid = listViewSearch.SelectedItems[0].SubItems[1].Text;
                FormApp form = new FormApp();
                form.ShowDialog();
            }
            else if (Globals.Searchvar == "Srv")
            {
                Program.GlobalSrv = listViewSearch.SelectedItems[0].Text;
                // Looks for an open form whose Name is "Server". If one is found, the selection is
                // still stored but only a console line is written. Otherwise the form opens
                // modally on its own new thread, leaving this form usable.
                if (Application.OpenForms["Server"] is Server)
                {
                    Console.WriteLine("already open Server");
                }
                else new Thread(() => new Server().ShowDialog()).Start();
            }
            else if (Globals.Searchvar == "DG")
            {
                Program.GlobalDG = listViewSearch.SelectedItems[0].Text;
                // The selected group is stored before this check, so an already open FormDG leaves
                // the new value in Program.GlobalDG without opening another window.
                if (Application.OpenForms["FormDG"] is FormDG)
                    return;
                {
                    new Thread(() => new FormDG().ShowDialog()).Start();
                }
            }
            else
            {
                // Any other kind, including "MC" or the empty value before any search, only clears
                // Program.GlobalMC and opens nothing.
                Program.GlobalMC = "";
            }
        }

        public class Globals
        {
            /// <summary>
            /// Inside FormSearch the name Globals resolves to this nested class, not to
            /// Form1.Globals, which is why DDC is written as Form1.Globals.DDC. The value stays
            /// empty until a search branch completes.
            /// </summary>
            public static string Searchvar = "";
        }
    }
}
