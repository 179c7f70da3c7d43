/*
 * Shows one delivery group from a Citrix broker by running PowerShell cmdlets against the
 * controller in Form1.Globals.DDC. On load it queries the group named in Program.GlobalDG, fills
 * the detail boxes and stores the group's Uid in Globals.DGUid. It then uses that Uid to list the
 * group's applications and machines and to work out an average load percentage. Static state is
 * shared with other forms: DGUid, DGFullLoad (set by Shown and FormClosed), AppUid and
 * Program.GlobalAppUid (set by selecting an application), and Program.GlobalSrv (set before a
 * Server window opens). Clicking the maintenance box switches the group's maintenance mode inside
 * a logged operation, then reads the result back.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Management.Automation.Runspaces;
using System.Management.Automation;
using System.Threading;

namespace WindowsFormsApp1
{
    public class FormDG : Form
    {
     
        /// <summary>
        /// Holds static values shared between forms; the instance constructor does nothing, and
        /// every member is read and written through the type name.
        /// </summary>
        public class Globals
        {
            /// <summary>
            /// Text of the hidden Uid column of the application row last selected, copied from
            /// listViewDgApps.
            /// </summary>
            public static string AppUid;
            public Globals()
            {

            }
            /// <summary>
            /// Starts at "0" until the group query stores the group's Uid. The application and
            /// machine queries filter on it. Because it is static, a query that returns no group
            /// row leaves the value from a previous form instance in place.
            /// </summary>
            public static string DGUid = "0";
            /// <summary>
            /// Kept as the string "True" or "False" rather than a bool: "True" from Shown until
            /// FormClosed.
            /// </summary>
            public static string DGFullLoad = "False";
            
        }
        private TextBox textBoxDgCountSess;
        private Label labelCountSess;
        private TextBox textBoxTotalDeskt;
        private Label labelTotDesk;
        private TextBox textBoxTotalApps;
        private Label labelTotApps;
        private TextBox textBoxDgPublishName;
        private Label labelPublishName;
        private TextBox textBoxDgDeliType;
        private Label label2;
        private TextBox textBoxDgName;
        private Label labelDG;
        private TextBox textBoxDgCountMach;
        private Label labelCountMach;
        private TextBox textBoxDgCountRegis;
        private Label label1;
        /// <summary>
        /// Rows hold the machine name followed by load, summary state and maintenance mode,
        /// matching the four columns added in InitializeComponent.
        /// </summary>
        private ListView listViewDgServer;
        private ColumnHeader columnHeaderSrv;
        private ColumnHeader columnHeaderLoad;
        private ColumnHeader columnHeaderStatut;
        private ColumnHeader columnHeaderMaintMode;
        private Label label7;
        /// <summary>
        /// Rows hold application name, browser name, published name, enabled and Uid, in that
        /// order; the Uid column has width 0, so it is hidden but still readable.
        /// </summary>
        private ListView listViewDgApps;
        private ColumnHeader columnApplication;
        private TextBox textBoxCountDgSrv;
        private TextBox textBoxCountDgApps;
        private TextBox textBoxDgDescript;
        private Label label4;
        private TextBox textBoxDgCountUnreg;
        private Label label5;
        private TextBox textBoxDgMaintenance;
        private Label label9;
        private TextBox textBoxEnabled;
        private CircularProgressBar.CircularProgressBar circularProgressBarDgLoad;
        private ColumnHeader columnBrowserName;
        private ColumnHeader columnHeaderPublishedName;
        private ColumnHeader columnHeaderEnabled;
        private Label label8;
        /// <summary>
        /// Zero width hides this column; listViewDgApps_SelectedIndexChanged reads the row's text
        /// at SubItems[4].
        /// </summary>
        private ColumnHeader columnHeaderUid;
        /// <summary>
        /// Header that currently carries the "&gt; " or "&lt; " sort prefix, null before the first
        /// column click. One field serves both list views, so clicking a column in one list strips
        /// the prefix from the other list's header.
        /// </summary>
        private ColumnHeader SortingColumn = null;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Only builds the controls and wires the events; all broker data is fetched later in
        /// FormDG_Load.
        /// </summary>
        public FormDG()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds one extended window style bit to the parameters used whenever the form's window
        /// handle is created.
        /// </summary>
        protected override CreateParams CreateParams
        { get { CreateParams cp = base.CreateParams; cp.ExStyle |= 0x02000000; return cp; } }
        /// <summary>
        /// Runs three blocking broker queries on the UI thread before the form first appears, all
        /// in one runspace. The order is fixed: the group query must run first because the Uid it
        /// stores in Globals.DGUid filters the application and machine queries.
        /// </summary>
        private void FormDG_Load(object sender, EventArgs e)
        {

            // Shows the requested name at once; the group query overwrites it with the name the
            // broker returns.
            textBoxDgName.Text = Program.GlobalDG;
            // Create Runspace
            using Runspace runspace = RunspaceFactory.CreateRunspace();
            // Opened once and reused for every query below, then closed after the machine query;
            // the using declaration also disposes it when the method ends.
            runspace.Open();
            using (PowerShell powerShellInstance = PowerShell.Create())
            {
                // Specify runspace for execution
                powerShellInstance.Runspace = runspace;
                // set various variable
                powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDG", Program.GlobalDG);
                // Passing values as session variables lets the scripts refer to $VarPoshDG and
                // $VarPoshDDC instead of building the values into the script text.
                powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                // Main Script
                powerShellInstance.AddScript("asnp Citrix.Broker.Admin.V2");
                // The snap-in added by the previous script makes the broker cmdlet available. A
                // MaxRecordCount of int.MaxValue lifts the record cap, and $VarPoshDG is passed by
                // position as the group name.
                powerShellInstance.AddScript("get-brokerDesktopGroup -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 $VarPoshDG|select Name,DeliveryType,Description,PublishedName,TotalApplications, +TotalDesktops,Sessions,TotalDesktops,DesktopsInUse,DesktopsUnregistered,InMaintenanceMode,Uid,Enabled,InMaintenanceMode");
                Collection<PSObject> returnDg = powerShellInstance.Invoke();
                //Loop the results
                foreach (PSObject result in returnDg)
                {
                  
                        // If the query returns several rows, each one overwrites the boxes, so the
                        // last row is the one shown.
                        textBoxDgName.Text = result.Members["Name"].Value.ToString();
                        textBoxDgDeliType.Text = result.Members["DeliveryType"].Value.ToString();
                        // Description is the only field tested for null; when it is null the box
                        // shows "no value".
                        if (result.Members["Description"].Value == null)
                        {
                            textBoxDgDescript.Text = "no value";
                        }
                        else
                        {
                            textBoxDgDescript.Text = result.Members["Description"].Value.ToString();
                        }
                        textBoxDgPublishName.Text = result.Members["PublishedName"].Value.ToString();
                        textBoxTotalApps.Text = result.Members["TotalApplications"].Value.ToString();
                        textBoxTotalDeskt.Text = result.Members["TotalDesktops"].Value.ToString();
                        textBoxDgCountSess.Text = result.Members["Sessions"].Value.ToString();
                        // The machine count is filled from TotalDesktops, the same value shown in
                        // the total desktop box.
                        textBoxDgCountMach.Text = result.Members["TotalDesktops"].Value.ToString();
                        // Registered machines are all the group's machines less the unregistered ones.
                        textBoxDgCountRegis.Text = (Convert.ToInt32(result.Members["TotalDesktops"].Value) - Convert.ToInt32(result.Members["DesktopsUnregistered"].Value)).ToString();
                        // For example, TotalDesktops 10 and DesktopsUnregistered 3 show 7 in the
                        // registered box and 3 here.
                        textBoxDgCountUnreg.Text = result.Members["DesktopsUnregistered"].Value.ToString();
                        textBoxDgMaintenance.Text = result.Members["InMaintenanceMode"].Value.ToString();
                        // A bool's ToString gives "True" or "False". Red marks a group in
                        // maintenance and green one that is not; the Enabled box below uses the
                        // opposite colours.
                        if (textBoxDgMaintenance.Text == "True")
                        {
                            textBoxDgMaintenance.BackColor = Color.Red;
                        }
                        else
                        {
                            textBoxDgMaintenance.BackColor = Color.LimeGreen;
                        }

                        // Stored as text; the next two queries compare it against numeric broker
                        // Uids inside PowerShell.
                        FormDG.Globals.DGUid = result.Members["Uid"].Value.ToString();
                        textBoxEnabled.Text = result.Members["Enabled"].Value.ToString();
                        if (textBoxEnabled.Text == "True")
                        {
                            textBoxEnabled.BackColor = Color.LimeGreen;
                        }
                        else
                        {
                            textBoxEnabled.BackColor = Color.Red;
                        }
                    

                }
                // Specify runspace for execution
                powerShellInstance.Runspace = runspace;
                // set various variable
                powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDGUid", FormDG.Globals.DGUid);
                // Session variables persist in the runspace, so $VarPoshDG from the group query is
                // still defined here.
                powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                // Main Script
                powerShellInstance.Commands.Clear();
                // The commands must be cleared first. Without this, the new scripts would be added
                // to the previous pipeline and the group query would run again.
                powerShellInstance.AddScript("asnp Citrix.Broker.Admin.V2");
                // Fetches every application and filters on the client side. Because
                // AssociatedDesktopGroupUids is a list, -eq keeps the matching elements, so an
                // application attached to several groups still passes when any one of them
                // matches.
                powerShellInstance.AddScript("get-brokerapplication -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 | ? {$_.AssociatedDesktopGroupUids -eq $VarPoshDGUid}|select ApplicationName,BrowserName,PublishedName,Enabled,Uid");
                Collection<PSObject> returnResult = powerShellInstance.Invoke();
                //Loop the results
                int total = 0;
                foreach (PSObject result in returnResult)
                {
                    total++;
                    // The sub-items are added in column order; the Uid must stay fifth, because
                    // the selection handler reads index 4.
                    ListViewItem item = new ListViewItem(result.Members["ApplicationName"].Value.ToString());
                    item.SubItems.Add(result.Members["BrowserName"].Value.ToString());
                    item.SubItems.Add(result.Members["PublishedName"].Value.ToString());
                    item.SubItems.Add(result.Members["Enabled"].Value.ToString());
                    item.SubItems.Add(result.Members["Uid"].Value.ToString());
                    listViewDgApps.Items.Add(item);

                }
                // Counts only the rows returned by the filtered query, which can differ from
                // TotalApplications shown above.
                textBoxCountDgApps.Text = total.ToString();
                // Server****************************
                // Specify runspace for execution
                powerShellInstance.Runspace = runspace;
                // set various variable
                powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDGuid", FormDG.Globals.DGUid);
                // VarPoshDGuid on the line above differs from VarPoshDGUid only in case.
                // PowerShell variable names ignore case, so it resets the same variable to the
                // same Uid.
                powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                // Main Script
                powerShellInstance.Commands.Clear();
                powerShellInstance.AddScript("asnp Citrix.Broker.Admin.V2");
                // Like the application query, this fetches all machines and keeps those whose
                // DesktopGroupUid equals the group's Uid.
                powerShellInstance.AddScript("get-brokerMachine -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 |?{$_.DesktopGroupUid -eq $VarPoshDGuid}|Select MachineName,LoadIndex,SummaryState,InMaintenanceMode");
                Collection<PSObject> returnDgServer = powerShellInstance.Invoke();
                // The results are already held in the returned collection, so closing the runspace
                // here does not affect the loop below.
                runspace.Close();


                int intLoad = 0;
                int totalMachines = 0;
                // Loop servers properties
                foreach (PSObject result in returnDgServer)
                {
                    // Counted before any field is read, so machines whose row is later dropped
                    // still count towards the total and the load divisor.
                    totalMachines++;
                    ListViewItem item0 = new ListViewItem(result.Members["MachineName"].Value.ToString());
                    // A null or non-numeric LoadIndex adds no load. A null one leaves the load
                    // cell empty, so the later cells stay under their own columns.
                    try
                    {
                        item0.SubItems.Add(Convert.ToString(result.Members["LoadIndex"].Value));
                        intLoad = intLoad + Convert.ToInt32(result.Members["LoadIndex"].Value.ToString());
                    }
                    catch
                    {
                    }
                    // If SummaryState or InMaintenanceMode is null, the exception skips Items.Add,
                    // so that machine never appears in the list.
                    try
                    {
                        item0.SubItems.Add(result.Members["SummaryState"].Value.ToString());
                        item0.SubItems.Add(result.Members["InMaintenanceMode"].Value.ToString());
                        listViewDgServer.Items.Add(item0);
                 }
                    catch
                    {
                    }

                }
                // This is the number of machines returned, not the number of rows shown in the
                // list.
                textBoxCountDgSrv.Text = totalMachines.ToString();
                // The divisor allows 10000 per machine, so each LoadIndex counts as a share of
                // 10000. For example, loads 5000 and 2500 give 7500 * 100 / 20000 = 37 after
                // integer division. With no machines the percentage is 0.
                int loadPercent = totalMachines > 0 ? intLoad * 100 / (totalMachines * 10000) : 0;
                circularProgressBarDgLoad.Value = loadPercent;
                // The "{0:0}" format prints the whole number, for example "37%".
                circularProgressBarDgLoad.Text = String.Format("{0:0}%", loadPercent);

                // 0 to 50 shows green, 51 to 75 orange, and above 75 red.
                if (loadPercent > 50 && loadPercent <= 75)
                {
                    circularProgressBarDgLoad.ProgressColor = Color.DarkOrange;
                }

                else if (loadPercent > 75)
                {
                    circularProgressBarDgLoad.ProgressColor = Color.Red;
                }
                else
                {
                    circularProgressBarDgLoad.ProgressColor = Color.LimeGreen;
                }
            }


        }


        /// <summary>
        /// Marks the form as fully shown; this runs after Load has finished all its queries.
        /// </summary>
        private void FormDG_Shown(object sender, EventArgs e)
        {
            FormDG.Globals.DGFullLoad = "True";
        }
        private void FormDG_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Resets the shared flag, because the static field outlives this form instance.
            FormDG.Globals.DGFullLoad = "False";
        }

        private void listViewDgApps_SelectedIndexChanged(object sender, EventArgs e)
        {
            // When the selection is cleared, both stored Uids keep their previous values.
            if (listViewDgApps.SelectedItems.Count > 0)
            {
                // Reads the hidden Uid column and copies it to both the local static field and the
                // program-wide one.
                FormDG.Globals.AppUid = listViewDgApps.SelectedItems[0].SubItems[4].Text;
                Program.GlobalAppUid = FormDG.Globals.AppUid;
            }
            else
            {
            }
        }

        private void listViewDgApps_DoubleClick(object sender, EventArgs e)
        {
            if (listViewDgApps.SelectedItems.Count > 0)
            {
                // FormApp gets no argument; it opens after the selection handler has already
                // stored the row's Uid in the shared fields.
                FormApp form = new FormApp();
                form.ShowDialog();
            }
            else
            {

            }
        }

        /// <summary>
        /// Toggles the sort direction by reading the arrow prefix on the header text. The first
        /// click on "Server" gives "&gt; Server" (ascending), a second click gives "&lt; Server"
        /// (descending) and a third goes back to ascending. Clicking another column strips the old
        /// prefix and starts the new one ascending. The actual comparison is left to
        /// ListViewComparer, which is given the column index.
        /// </summary>
        private void listViewDgServer_ColumnClick(object sender, ColumnClickEventArgs e)
        {

            ColumnHeader new_sorting_column = listViewDgServer.Columns[e.Column];
            // Figure out the new sorting order.;
            System.Windows.Forms.SortOrder sort_order;
            if (SortingColumn == null)
            {
                // New column. Sort ascending.
                sort_order = SortOrder.Ascending;
            }
            else
            {
                // See if this is the same column.
                if (new_sorting_column == SortingColumn)
                {
                    // Same column. Switch the sort order.
                    if (SortingColumn.Text.StartsWith("> "))
                    {
                        // Reached only when the clicked header already starts with "> ", so this
                        // reverses an ascending sort.
                        sort_order = SortOrder.Descending;
                    }
                    else
                    {
                        sort_order = SortOrder.Ascending;
                    }
                }
                else
                {
                    // New column. Sort ascending.
                    sort_order = SortOrder.Ascending;
                }

                // Remove the old sort indicator.
                SortingColumn.Text = SortingColumn.Text.Substring(2);
            }

            // Display the new sort order.
            SortingColumn = new_sorting_column;
            if (sort_order == SortOrder.Ascending)
            {
                // Prefixing after the old prefix has been stripped means a header never carries
                // two arrows, which the Substring(2) removal relies on.
                SortingColumn.Text = "> " + SortingColumn.Text;
            }
            else
            {
                SortingColumn.Text = "< " + SortingColumn.Text;
            }

            // Create a comparer.
            listViewDgServer.ListViewItemSorter = new
                ListViewComparer(e.Column, sort_order);

            // Sort.
            listViewDgServer.Sort();
        }

            /// <summary>
            /// Same toggle as the server list, but SortingColumn is shared. If it last pointed at a
            /// server header, that header loses its prefix and this click counts as a new column,
            /// sorting ascending.
            /// </summary>
            private void listViewDgApps_ColumnClick(object sender, ColumnClickEventArgs e)
        {

            ColumnHeader new_sorting_column = listViewDgApps.Columns[e.Column];
            // Figure out the new sorting order.;
            System.Windows.Forms.SortOrder sort_order;
            if (SortingColumn == null)
            {
                // New column. Sort ascending.
                sort_order = SortOrder.Ascending;
            }
            else
            {
                // See if this is the same column.
                if (new_sorting_column == SortingColumn)
                {
                    // Same column. Switch the sort order.
                    if (SortingColumn.Text.StartsWith("> "))
                    {
                        sort_order = SortOrder.Descending;
                    }
                    else
                    {
                        sort_order = SortOrder.Ascending;
                    }
                }
                else
                {
                    // New column. Sort ascending.
                    sort_order = SortOrder.Ascending;
                }

                // Remove the old sort indicator.
                SortingColumn.Text = SortingColumn.Text.Substring(2);
            }

            // Display the new sort order.
            SortingColumn = new_sorting_column;
            if (sort_order == SortOrder.Ascending)
            {
                SortingColumn.Text = "> " + SortingColumn.Text;
            }
            else
            {
                SortingColumn.Text = "< " + SortingColumn.Text;
            }

            // Create a comparer.
            listViewDgApps.ListViewItemSorter = new
                ListViewComparer(e.Column, sort_order);

            // Sort.
            listViewDgApps.Sort();
        }

        /// <summary>
        /// Reads the current state from the box text, which FormDG_Load or a previous click set to
        /// "True" or "False". After confirmation it opens a logged high-level operation, changes
        /// the group with that operation's Id as its LoggingId, closes the operation as successful,
        /// and queries the group again to refresh the box.
        /// </summary>
        private void textBoxDgMaintenance_Click(object sender, EventArgs e)
        {
            using Runspace runspace = RunspaceFactory.CreateRunspace();
            runspace.Open();
            using (PowerShell powerShellInstance = PowerShell.Create())
            {
               
                    // Only the exact text "False" switches maintenance on; any other text,
                    // including an empty box, takes the switch-off branch.
                    if (textBoxDgMaintenance.Text == "False")
                        {
                        DialogResult dialogResult = MessageBox.Show("Are you sure you want to turn on the maintenance mode for the selected Delivery Group", "Log off information", MessageBoxButtons.YesNo,MessageBoxIcon.Information);
                        if (dialogResult == DialogResult.No)
                        {
                            // Returning before any PowerShell call leaves the group unchanged; the
                            // using blocks still dispose the runspace and PowerShell object.
                            return;
                        }

                        // Set InMaintenanceMode to On
                        powerShellInstance.Runspace = runspace;
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDG", Program.GlobalDG);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshTxt", "XenApp_Usr : Enable Maintenance Mode on Delivery Group " + Program.GlobalDG);
                        // The wildcard adds every registered snap-in whose name starts with Citrix
                        // before the logging cmdlet runs.
                        powerShellInstance.AddScript("asnp Citrix*");
                        powerShellInstance.AddScript("Start-LogHighLevelOperation -adminaddress $VarPoshDDC -Text $VarPoshTxt -Source 'XenAppUsr7x'");
                        Collection<PSObject> returnOperation = powerShellInstance.Invoke();
                        // Stays empty if the logging cmdlet returns nothing; if it returns several
                        // objects, the last Id is used.
                        string IdMaint = "";
                        foreach (PSObject result in returnOperation)
                        {
                        IdMaint = result.Members["Id"].Value.ToString();
                         
                        }

                        powerShellInstance.Runspace = runspace;
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDG", Program.GlobalDG);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("IdMaint", IdMaint);
                        powerShellInstance.Commands.Clear();
                        powerShellInstance.AddScript("asnp Citrix.Broker.Admin.V2");
                        // -LoggingId links this change to the operation opened above.
                        powerShellInstance.AddScript("Set-BrokerDesktopGroup -adminaddress $VarPoshDDC -InMaintenanceMode $True -LoggingId $IdMaint -Name $VarPoshDG");
                        powerShellInstance.Invoke();
                        powerShellInstance.Runspace = runspace;
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDG", Program.GlobalDG);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("IdMaint", IdMaint);
                        powerShellInstance.Commands.Clear();
                        powerShellInstance.AddScript("asnp Citrix*");
                        // This closes the logged operation opened above, using the same Id.
                        powerShellInstance.AddScript("Stop-LogHighLevelOperation -adminaddress $VarPoshDDC -HighLevelOperationId $IdMaint -IsSuccessful $True");
                        powerShellInstance.Invoke();
                        powerShellInstance.Runspace = runspace;
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDG", Program.GlobalDG);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.Commands.Clear();
                        powerShellInstance.AddScript("asnp Citrix.Broker.Admin.V2");
                        // Reads the state back from the broker rather than assuming the change
                        // took effect, and colours the box from what is returned.
                        powerShellInstance.AddScript("get-brokerDesktopGroup -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 $VarPoshDG|select Name,InMaintenanceMode");
                        Collection<PSObject> returnDg = powerShellInstance.Invoke();
                        foreach (PSObject result in returnDg) { 
                            Console.WriteLine("Check after " + result.Members["InMaintenanceMode"].Value.ToString());
                            if (result.Members["InMaintenanceMode"].Value.ToString() == "True")
                            {
                                textBoxDgMaintenance.BackColor = Color.Red;
                                textBoxDgMaintenance.Text = "True";
                            }
                            else
                            {
                                 textBoxDgMaintenance.BackColor = Color.LimeGreen;
                                textBoxDgMaintenance.Text = "False";
                            }
                        }


                    }
                    else
                    {

                        // Mirrors the switch-on branch, with the same four steps but setting
                        // InMaintenanceMode to $False.
                        DialogResult dialogResult = MessageBox.Show("Are you sure you want to turn off the maintenance mode for the selected Delivery Group", "Log off information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (dialogResult == DialogResult.No)
                        {
                            return;
                        }

                        // Set InMaintenanceMode to Off
                        powerShellInstance.Runspace = runspace;
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDG", Program.GlobalDG);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshTxt", "XenApp_Usr: Disable Maintenance Mode on Delivery Group "+ Program.GlobalDG);
                        powerShellInstance.AddScript("asnp Citrix*");
                        powerShellInstance.AddScript("Start-LogHighLevelOperation -adminaddress $VarPoshDDC -Text $VarPoshTxt -Source 'XenAppUsr7x'");
                        Collection<PSObject> returnOperation = powerShellInstance.Invoke();
                        string IdMaint = "";
                        foreach (PSObject result in returnOperation)
                        {
                            IdMaint = result.Members["Id"].Value.ToString();

                        }
                        Console.WriteLine("Id true:"+IdMaint);
                        powerShellInstance.Runspace = runspace;
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDG", Program.GlobalDG);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("IdMaint", IdMaint);
                        powerShellInstance.Commands.Clear();
                        powerShellInstance.AddScript("asnp Citrix.Broker.Admin.V2");
                        // Same call as the switch-on branch, with -InMaintenanceMode $False.
                        powerShellInstance.AddScript("Set-BrokerDesktopGroup -adminaddress $VarPoshDDC -InMaintenanceMode $False -LoggingId $IdMaint -Name $VarPoshDG");
                        powerShellInstance.Invoke();
                        Console.WriteLine("Id true :" + IdMaint);
                        powerShellInstance.Runspace = runspace;
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDG", Program.GlobalDG);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("IdMaint", IdMaint);
                        powerShellInstance.Commands.Clear();
                        powerShellInstance.AddScript("asnp Citrix*");
                        powerShellInstance.AddScript("Stop-LogHighLevelOperation -adminaddress $VarPoshDDC -HighLevelOperationId $IdMaint -IsSuccessful $True");
                        powerShellInstance.Invoke();
                        Console.WriteLine("Id true :" + IdMaint);
                        powerShellInstance.Runspace = runspace;
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDG", Program.GlobalDG);
                        powerShellInstance.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        powerShellInstance.Commands.Clear();
                        powerShellInstance.AddScript("asnp Citrix.Broker.Admin.V2");
                        powerShellInstance.AddScript("get-brokerDesktopGroup -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 $VarPoshDG|select Name,InMaintenanceMode");
                        Collection<PSObject> returnDg = powerShellInstance.Invoke();
                        foreach (PSObject result in returnDg)
                        {
                            Console.WriteLine("Check after " + result.Members["InMaintenanceMode"].Value.ToString());
                            if (result.Members["InMaintenanceMode"].Value.ToString() == "True")
                            {
                                textBoxDgMaintenance.BackColor = Color.Red;
                                textBoxDgMaintenance.Text = "True";
                            }
                            else
                            {
                                textBoxDgMaintenance.BackColor = Color.LimeGreen;
                                textBoxDgMaintenance.Text = "False";
                            }
                        }
                    }
                }
            }

        private void listViewDgServer_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void listViewDgServer_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Looks for an open form whose Name is "Server"; if one exists, nothing else happens
            // apart from the console message.
            if (Application.OpenForms["Server"] is Server)
            {
                Console.WriteLine("already open Server");
            }
            else
            {
                // The server window takes the name from the first column of the selected row
                // through this shared field, so it must be set before the thread starts.
                Program.GlobalSrv = listViewDgServer.SelectedItems[0].Text;
                // The dialog runs on its own new thread with its own message loop, so this form
                // stays usable while the server window is open.
                var t = new Thread(() => new Server().ShowDialog());
                t.Start();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed;
        ///     otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDG));
            this.textBoxDgCountSess = new System.Windows.Forms.TextBox();
            this.labelCountSess = new System.Windows.Forms.Label();
            this.textBoxTotalDeskt = new System.Windows.Forms.TextBox();
            this.labelTotDesk = new System.Windows.Forms.Label();
            this.textBoxTotalApps = new System.Windows.Forms.TextBox();
            this.labelTotApps = new System.Windows.Forms.Label();
            this.textBoxDgPublishName = new System.Windows.Forms.TextBox();
            this.labelPublishName = new System.Windows.Forms.Label();
            this.textBoxDgDeliType = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDgName = new System.Windows.Forms.TextBox();
            this.labelDG = new System.Windows.Forms.Label();
            this.textBoxDgCountMach = new System.Windows.Forms.TextBox();
            this.labelCountMach = new System.Windows.Forms.Label();
            this.textBoxDgCountRegis = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.listViewDgServer = new System.Windows.Forms.ListView();
            this.columnHeaderSrv = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLoad = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderStatut = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMaintMode = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.listViewDgApps = new System.Windows.Forms.ListView();
            this.columnApplication = new System.Windows.Forms.ColumnHeader();
            this.columnBrowserName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderPublishedName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEnabled = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderUid = new System.Windows.Forms.ColumnHeader();
            this.textBoxCountDgSrv = new System.Windows.Forms.TextBox();
            this.textBoxCountDgApps = new System.Windows.Forms.TextBox();
            this.textBoxDgDescript = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxDgCountUnreg = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxDgMaintenance = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxEnabled = new System.Windows.Forms.TextBox();
            this.circularProgressBarDgLoad = new CircularProgressBar.CircularProgressBar();
            this.label8 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBoxDgCountSess
            // 
            this.textBoxDgCountSess.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxDgCountSess.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgCountSess.ForeColor = System.Drawing.Color.White;
            this.textBoxDgCountSess.Location = new System.Drawing.Point(110, 175);
            this.textBoxDgCountSess.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxDgCountSess.Name = "textBoxDgCountSess";
            this.textBoxDgCountSess.ReadOnly = true;
            this.textBoxDgCountSess.Size = new System.Drawing.Size(183, 20);
            this.textBoxDgCountSess.TabIndex = 27;
            this.textBoxDgCountSess.TabStop = false;
            // 
            // labelCountSess
            // 
            this.labelCountSess.AutoSize = true;
            this.labelCountSess.ForeColor = System.Drawing.Color.White;
            this.labelCountSess.Location = new System.Drawing.Point(8, 175);
            this.labelCountSess.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCountSess.Name = "labelCountSess";
            this.labelCountSess.Size = new System.Drawing.Size(85, 13);
            this.labelCountSess.TabIndex = 26;
            this.labelCountSess.Text = "Session(s) count";
            // 
            // textBoxTotalDeskt
            // 
            this.textBoxTotalDeskt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxTotalDeskt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTotalDeskt.ForeColor = System.Drawing.Color.White;
            this.textBoxTotalDeskt.Location = new System.Drawing.Point(110, 149);
            this.textBoxTotalDeskt.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxTotalDeskt.Name = "textBoxTotalDeskt";
            this.textBoxTotalDeskt.ReadOnly = true;
            this.textBoxTotalDeskt.Size = new System.Drawing.Size(183, 20);
            this.textBoxTotalDeskt.TabIndex = 25;
            this.textBoxTotalDeskt.TabStop = false;
            // 
            // labelTotDesk
            // 
            this.labelTotDesk.AutoSize = true;
            this.labelTotDesk.ForeColor = System.Drawing.Color.White;
            this.labelTotDesk.Location = new System.Drawing.Point(8, 149);
            this.labelTotDesk.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTotDesk.Name = "labelTotDesk";
            this.labelTotDesk.Size = new System.Drawing.Size(72, 13);
            this.labelTotDesk.TabIndex = 24;
            this.labelTotDesk.Text = "Total desktop";
            // 
            // textBoxTotalApps
            // 
            this.textBoxTotalApps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxTotalApps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxTotalApps.ForeColor = System.Drawing.Color.White;
            this.textBoxTotalApps.Location = new System.Drawing.Point(110, 123);
            this.textBoxTotalApps.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxTotalApps.Name = "textBoxTotalApps";
            this.textBoxTotalApps.ReadOnly = true;
            this.textBoxTotalApps.Size = new System.Drawing.Size(183, 20);
            this.textBoxTotalApps.TabIndex = 23;
            this.textBoxTotalApps.TabStop = false;
            // 
            // labelTotApps
            // 
            this.labelTotApps.AutoSize = true;
            this.labelTotApps.ForeColor = System.Drawing.Color.White;
            this.labelTotApps.Location = new System.Drawing.Point(8, 123);
            this.labelTotApps.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTotApps.Name = "labelTotApps";
            this.labelTotApps.Size = new System.Drawing.Size(90, 13);
            this.labelTotApps.TabIndex = 22;
            this.labelTotApps.Text = "Total applications";
            // 
            // textBoxDgPublishName
            // 
            this.textBoxDgPublishName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxDgPublishName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgPublishName.ForeColor = System.Drawing.Color.White;
            this.textBoxDgPublishName.Location = new System.Drawing.Point(110, 97);
            this.textBoxDgPublishName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxDgPublishName.Name = "textBoxDgPublishName";
            this.textBoxDgPublishName.ReadOnly = true;
            this.textBoxDgPublishName.Size = new System.Drawing.Size(183, 20);
            this.textBoxDgPublishName.TabIndex = 21;
            this.textBoxDgPublishName.TabStop = false;
            // 
            // labelPublishName
            // 
            this.labelPublishName.AutoSize = true;
            this.labelPublishName.ForeColor = System.Drawing.Color.White;
            this.labelPublishName.Location = new System.Drawing.Point(8, 97);
            this.labelPublishName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelPublishName.Name = "labelPublishName";
            this.labelPublishName.Size = new System.Drawing.Size(82, 13);
            this.labelPublishName.TabIndex = 20;
            this.labelPublishName.Text = "Published name";
            // 
            // textBoxDgDeliType
            // 
            this.textBoxDgDeliType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxDgDeliType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgDeliType.ForeColor = System.Drawing.Color.White;
            this.textBoxDgDeliType.Location = new System.Drawing.Point(112, 45);
            this.textBoxDgDeliType.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxDgDeliType.Name = "textBoxDgDeliType";
            this.textBoxDgDeliType.ReadOnly = true;
            this.textBoxDgDeliType.Size = new System.Drawing.Size(181, 20);
            this.textBoxDgDeliType.TabIndex = 19;
            this.textBoxDgDeliType.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(10, 45);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Delivery type";
            // 
            // textBoxDgName
            // 
            this.textBoxDgName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxDgName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgName.ForeColor = System.Drawing.Color.White;
            this.textBoxDgName.Location = new System.Drawing.Point(112, 19);
            this.textBoxDgName.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxDgName.Name = "textBoxDgName";
            this.textBoxDgName.ReadOnly = true;
            this.textBoxDgName.Size = new System.Drawing.Size(181, 20);
            this.textBoxDgName.TabIndex = 17;
            this.textBoxDgName.TabStop = false;
            // 
            // labelDG
            // 
            this.labelDG.AutoSize = true;
            this.labelDG.ForeColor = System.Drawing.Color.White;
            this.labelDG.Location = new System.Drawing.Point(10, 19);
            this.labelDG.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelDG.Name = "labelDG";
            this.labelDG.Size = new System.Drawing.Size(54, 13);
            this.labelDG.TabIndex = 16;
            this.labelDG.Text = "DG Name";
            // 
            // textBoxDgCountMach
            // 
            this.textBoxDgCountMach.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxDgCountMach.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgCountMach.ForeColor = System.Drawing.Color.White;
            this.textBoxDgCountMach.Location = new System.Drawing.Point(110, 201);
            this.textBoxDgCountMach.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxDgCountMach.Name = "textBoxDgCountMach";
            this.textBoxDgCountMach.ReadOnly = true;
            this.textBoxDgCountMach.Size = new System.Drawing.Size(183, 20);
            this.textBoxDgCountMach.TabIndex = 29;
            this.textBoxDgCountMach.TabStop = false;
            // 
            // labelCountMach
            // 
            this.labelCountMach.AutoSize = true;
            this.labelCountMach.ForeColor = System.Drawing.Color.White;
            this.labelCountMach.Location = new System.Drawing.Point(8, 201);
            this.labelCountMach.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCountMach.Name = "labelCountMach";
            this.labelCountMach.Size = new System.Drawing.Size(89, 13);
            this.labelCountMach.TabIndex = 28;
            this.labelCountMach.Text = "Machine(s) count";
            // 
            // textBoxDgCountRegis
            // 
            this.textBoxDgCountRegis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxDgCountRegis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgCountRegis.ForeColor = System.Drawing.Color.White;
            this.textBoxDgCountRegis.Location = new System.Drawing.Point(110, 227);
            this.textBoxDgCountRegis.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxDgCountRegis.Name = "textBoxDgCountRegis";
            this.textBoxDgCountRegis.ReadOnly = true;
            this.textBoxDgCountRegis.Size = new System.Drawing.Size(183, 20);
            this.textBoxDgCountRegis.TabIndex = 31;
            this.textBoxDgCountRegis.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(8, 227);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 13);
            this.label1.TabIndex = 30;
            this.label1.Text = "Registered count";
            // 
            // listViewDgServer
            // 
            this.listViewDgServer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.listViewDgServer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewDgServer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderSrv,
            this.columnHeaderLoad,
            this.columnHeaderStatut,
            this.columnHeaderMaintMode});
            this.listViewDgServer.ForeColor = System.Drawing.Color.White;
            this.listViewDgServer.FullRowSelect = true;
            this.listViewDgServer.Location = new System.Drawing.Point(317, 97);
            this.listViewDgServer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.listViewDgServer.MultiSelect = false;
            this.listViewDgServer.Name = "listViewDgServer";
            this.listViewDgServer.Size = new System.Drawing.Size(466, 176);
            this.listViewDgServer.TabIndex = 57;
            this.listViewDgServer.UseCompatibleStateImageBehavior = false;
            this.listViewDgServer.View = System.Windows.Forms.View.Details;
            this.listViewDgServer.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewDgServer_ColumnClick);
            this.listViewDgServer.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewDgServer_MouseDoubleClick);
            // 
            // columnHeaderSrv
            // 
            this.columnHeaderSrv.Text = "Server";
            this.columnHeaderSrv.Width = 144;
            // 
            // columnHeaderLoad
            // 
            this.columnHeaderLoad.Text = "Load";
            this.columnHeaderLoad.Width = 87;
            // 
            // columnHeaderStatut
            // 
            this.columnHeaderStatut.Text = "Statut";
            this.columnHeaderStatut.Width = 104;
            // 
            // columnHeaderMaintMode
            // 
            this.columnHeaderMaintMode.Text = "Maintenance mode";
            this.columnHeaderMaintMode.Width = 106;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(576, 36);
            this.label7.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 58;
            this.label7.Text = "Load Delivery Group";
            // 
            // listViewDgApps
            // 
            this.listViewDgApps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.listViewDgApps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listViewDgApps.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnApplication,
            this.columnBrowserName,
            this.columnHeaderPublishedName,
            this.columnHeaderEnabled,
            this.columnHeaderUid});
            this.listViewDgApps.ForeColor = System.Drawing.Color.White;
            this.listViewDgApps.FullRowSelect = true;
            this.listViewDgApps.Location = new System.Drawing.Point(11, 311);
            this.listViewDgApps.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.listViewDgApps.MultiSelect = false;
            this.listViewDgApps.Name = "listViewDgApps";
            this.listViewDgApps.Size = new System.Drawing.Size(772, 201);
            this.listViewDgApps.TabIndex = 60;
            this.listViewDgApps.UseCompatibleStateImageBehavior = false;
            this.listViewDgApps.View = System.Windows.Forms.View.Details;
            this.listViewDgApps.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewDgApps_ColumnClick);
            this.listViewDgApps.SelectedIndexChanged += new System.EventHandler(this.listViewDgApps_SelectedIndexChanged);
            this.listViewDgApps.DoubleClick += new System.EventHandler(this.listViewDgApps_DoubleClick);
            // 
            // columnApplication
            // 
            this.columnApplication.Text = "Application";
            this.columnApplication.Width = 198;
            // 
            // columnBrowserName
            // 
            this.columnBrowserName.Text = "BrowserName";
            this.columnBrowserName.Width = 251;
            // 
            // columnHeaderPublishedName
            // 
            this.columnHeaderPublishedName.Text = "PublishedName";
            this.columnHeaderPublishedName.Width = 191;
            // 
            // columnHeaderEnabled
            // 
            this.columnHeaderEnabled.Text = "Enabled";
            // 
            // columnHeaderUid
            // 
            this.columnHeaderUid.Text = "Uid";
            this.columnHeaderUid.Width = 0;
            // 
            // textBoxCountDgSrv
            // 
            this.textBoxCountDgSrv.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxCountDgSrv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCountDgSrv.ForeColor = System.Drawing.Color.White;
            this.textBoxCountDgSrv.Location = new System.Drawing.Point(758, 279);
            this.textBoxCountDgSrv.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxCountDgSrv.Name = "textBoxCountDgSrv";
            this.textBoxCountDgSrv.ReadOnly = true;
            this.textBoxCountDgSrv.Size = new System.Drawing.Size(25, 20);
            this.textBoxCountDgSrv.TabIndex = 61;
            // 
            // textBoxCountDgApps
            // 
            this.textBoxCountDgApps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxCountDgApps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCountDgApps.ForeColor = System.Drawing.Color.White;
            this.textBoxCountDgApps.Location = new System.Drawing.Point(758, 518);
            this.textBoxCountDgApps.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxCountDgApps.Name = "textBoxCountDgApps";
            this.textBoxCountDgApps.ReadOnly = true;
            this.textBoxCountDgApps.Size = new System.Drawing.Size(25, 20);
            this.textBoxCountDgApps.TabIndex = 62;
            // 
            // textBoxDgDescript
            // 
            this.textBoxDgDescript.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxDgDescript.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgDescript.ForeColor = System.Drawing.Color.White;
            this.textBoxDgDescript.Location = new System.Drawing.Point(112, 71);
            this.textBoxDgDescript.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxDgDescript.Name = "textBoxDgDescript";
            this.textBoxDgDescript.ReadOnly = true;
            this.textBoxDgDescript.Size = new System.Drawing.Size(181, 20);
            this.textBoxDgDescript.TabIndex = 64;
            this.textBoxDgDescript.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(10, 71);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 63;
            this.label4.Text = "Description";
            // 
            // textBoxDgCountUnreg
            // 
            this.textBoxDgCountUnreg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxDgCountUnreg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgCountUnreg.ForeColor = System.Drawing.Color.White;
            this.textBoxDgCountUnreg.Location = new System.Drawing.Point(110, 253);
            this.textBoxDgCountUnreg.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxDgCountUnreg.Name = "textBoxDgCountUnreg";
            this.textBoxDgCountUnreg.ReadOnly = true;
            this.textBoxDgCountUnreg.Size = new System.Drawing.Size(183, 20);
            this.textBoxDgCountUnreg.TabIndex = 66;
            this.textBoxDgCountUnreg.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(8, 253);
            this.label5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 13);
            this.label5.TabIndex = 65;
            this.label5.Text = "Unregistered count";
            // 
            // textBoxDgMaintenance
            // 
            this.textBoxDgMaintenance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxDgMaintenance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDgMaintenance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBoxDgMaintenance.ForeColor = System.Drawing.Color.White;
            this.textBoxDgMaintenance.Location = new System.Drawing.Point(424, 19);
            this.textBoxDgMaintenance.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxDgMaintenance.Name = "textBoxDgMaintenance";
            this.textBoxDgMaintenance.ReadOnly = true;
            this.textBoxDgMaintenance.Size = new System.Drawing.Size(66, 20);
            this.textBoxDgMaintenance.TabIndex = 70;
            this.textBoxDgMaintenance.TabStop = false;
            this.textBoxDgMaintenance.Click += new System.EventHandler(this.textBoxDgMaintenance_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(320, 19);
            this.label9.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 13);
            this.label9.TabIndex = 69;
            this.label9.Text = "Maintenance mode";
            // 
            // textBoxEnabled
            // 
            this.textBoxEnabled.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.textBoxEnabled.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxEnabled.ForeColor = System.Drawing.Color.White;
            this.textBoxEnabled.Location = new System.Drawing.Point(424, 45);
            this.textBoxEnabled.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxEnabled.Name = "textBoxEnabled";
            this.textBoxEnabled.ReadOnly = true;
            this.textBoxEnabled.Size = new System.Drawing.Size(66, 20);
            this.textBoxEnabled.TabIndex = 68;
            this.textBoxEnabled.TabStop = false;
            // 
            // circularProgressBarDgLoad
            // 
            this.circularProgressBarDgLoad.AnimationFunction = WinFormAnimation.KnownAnimationFunctions.QuadraticEaseIn;
            this.circularProgressBarDgLoad.AnimationSpeed = 500;
            this.circularProgressBarDgLoad.BackColor = System.Drawing.Color.Transparent;
            this.circularProgressBarDgLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.circularProgressBarDgLoad.ForeColor = System.Drawing.Color.White;
            this.circularProgressBarDgLoad.InnerColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.circularProgressBarDgLoad.InnerMargin = 2;
            this.circularProgressBarDgLoad.InnerWidth = -10;
            this.circularProgressBarDgLoad.Location = new System.Drawing.Point(694, 5);
            this.circularProgressBarDgLoad.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.circularProgressBarDgLoad.MarqueeAnimationSpeed = 2000;
            this.circularProgressBarDgLoad.Name = "circularProgressBarDgLoad";
            this.circularProgressBarDgLoad.OuterColor = System.Drawing.Color.Gainsboro;
            this.circularProgressBarDgLoad.OuterMargin = -10;
            this.circularProgressBarDgLoad.OuterWidth = 10;
            this.circularProgressBarDgLoad.ProgressColor = System.Drawing.Color.Green;
            this.circularProgressBarDgLoad.ProgressWidth = 6;
            this.circularProgressBarDgLoad.SecondaryFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.circularProgressBarDgLoad.Size = new System.Drawing.Size(80, 79);
            this.circularProgressBarDgLoad.StartAngle = 270;
            this.circularProgressBarDgLoad.SubscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
            this.circularProgressBarDgLoad.SubscriptMargin = new System.Windows.Forms.Padding(10, -1, 0, 0);
            this.circularProgressBarDgLoad.SubscriptText = "";
            this.circularProgressBarDgLoad.SuperscriptColor = System.Drawing.Color.FromArgb(((int)(((byte)(166)))), ((int)(((byte)(166)))), ((int)(((byte)(166)))));
            this.circularProgressBarDgLoad.SuperscriptMargin = new System.Windows.Forms.Padding(10, 35, 0, 0);
            this.circularProgressBarDgLoad.SuperscriptText = "";
            this.circularProgressBarDgLoad.TabIndex = 72;
            this.circularProgressBarDgLoad.TextMargin = new System.Windows.Forms.Padding(5, 4, 0, 0);
            this.circularProgressBarDgLoad.Value = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(320, 45);
            this.label8.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 67;
            this.label8.Text = "Enabled";
            // 
            // FormDG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.ClientSize = new System.Drawing.Size(798, 547);
            this.Controls.Add(this.circularProgressBarDgLoad);
            this.Controls.Add(this.textBoxDgMaintenance);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBoxEnabled);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBoxDgCountUnreg);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxDgDescript);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxCountDgApps);
            this.Controls.Add(this.textBoxCountDgSrv);
            this.Controls.Add(this.listViewDgApps);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.listViewDgServer);
            this.Controls.Add(this.textBoxDgCountRegis);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxDgCountMach);
            this.Controls.Add(this.labelCountMach);
            this.Controls.Add(this.textBoxDgCountSess);
            this.Controls.Add(this.labelCountSess);
            this.Controls.Add(this.textBoxTotalDeskt);
            this.Controls.Add(this.labelTotDesk);
            this.Controls.Add(this.textBoxTotalApps);
            this.Controls.Add(this.labelTotApps);
            this.Controls.Add(this.textBoxDgPublishName);
            this.Controls.Add(this.labelPublishName);
            this.Controls.Add(this.textBoxDgDeliType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxDgName);
            this.Controls.Add(this.labelDG);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDG";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Delivery Group";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDG_FormClosed);
            this.Load += new System.EventHandler(this.FormDG_Load);
            this.Shown += new System.EventHandler(this.FormDG_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
