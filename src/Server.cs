/*
 * Shows one remote server's state and offers actions on it. Broker data comes from PowerShell,
 * then sessions, a ping, and hardware and process details from WMI; the actions switch maintenance
 * mode, end a process, list applied policies and open admin tools. Server_Load does nearly all the
 * work: it reads the machine record from the broker at Form1.Globals.DDC, stores its address and
 * Uid in Server.Globals, uses the Uid to find sessions, pings the address, then queries WMI unless
 * Globals.TCP135 is 2 or no address came back. Where a host name is needed, the part of
 * Program.GlobalSrv after its first backslash is used. The three list views share one
 * SortingColumn field for their header sort marker.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Management;
using System.Security.Principal;
using System.Net.NetworkInformation;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using WinFormAnimation;

namespace WindowsFormsApp1
{
    public partial class Server : Form
    {
        public Server()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds the composited extended style to the window, so the form and all its child controls
        /// are painted together with double buffering, which cuts flicker when many boxes and lists
        /// redraw at once.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        /// <summary>
        /// Fills the form in one pass on the UI thread, so the window does not respond until every
        /// PowerShell call, the ping and all WMI queries return. The order matters: the machine
        /// query runs first because the session query filters on the Uid it stores, and the WMI
        /// part connects to the address it stores.
        /// </summary>
        private void Server_Load(object sender, EventArgs e)
        {
            // The server name is shown exactly as given, including any domain prefix, while later
            // host-name uses strip everything up to the first backslash.
            textBoxXaServer.Text = Program.GlobalSrv;
            using Runspace rs = RunspaceFactory.CreateRunspace();
            // One runspace serves both broker queries; it must be open before it is assigned to
            // the PowerShell object and invoked.
            rs.Open();

            using (PowerShell PS = PowerShell.Create())
            {
                PS.Runspace = rs;
                // SetVariable puts the server name and broker address into the runspace's session
                // state, where the scripts read them as $VarPoshSrv and $VarPoshDDC instead of
                // having them spliced into the script text.
                PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", Program.GlobalSrv);
                PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                // Both scripts are added to the same pipeline, so the snap-in loaded by the first
                // is present when the second runs the machine query.
                PS.AddScript("asnp Citrix.Broker.Admin.V2");
                PS.AddScript("get-brokerMachine -adminaddress $VarPoshDDC $VarPoshSrv");
                // If no machine matches, the loop below never runs, the boxes stay empty and SrvIP
                // stays empty, which later skips the WMI part; if several matched, the last one's
                // values would remain.
                var results = PS.Invoke();
                // Cleared first, so a machine the broker does not return keeps no earlier
                // server's address or Uid.
                Server.Globals.SrvIP = "";
                Server.Globals.SrvUid = "";

                foreach (var item in results)
                {
                    // Each member is read through Value.ToString(), so a member whose value is
                    // null throws here; only LoadIndex below sits inside a try.
                    textBoxSrvCatalogName.Text = item.Members["CatalogName"].Value.ToString();
                    textBoxSrvDesktopName.Text = item.Members["DesktopGroupName"].Value.ToString();
                    textBoxController.Text = item.Members["ControllerDNSName"].Value.ToString();
                    textBoxIPAddress.Text = item.Members["IPAddress"].Value.ToString();
                    // SrvIP is copied from the box just filled; together with SrvUid it is the
                    // state that the session query, the ping and the WMI queries depend on.
                    Server.Globals.SrvIP = textBoxIPAddress.Text;
                    Server.Globals.SrvUid = item.Members["Uid"].Value.ToString();
                    textBoxOSType.Text = item.Members["OSType"].Value.ToString();
                    textBoxRegistrationState.Text = item.Members["RegistrationState"].Value.ToString();

                    // progress
                    try
                    {
                        // The designer sets Maximum to 10000, so LoadIndex is used directly as the
                        // bar value: 6200 fills about 62 percent of the ring and shows 6200 as
                        // text. If the member is missing, not numeric or rejected by the bar, the
                        // empty catch keeps the previous value, which is 1 from the designer on
                        // first load.
                        circularProgressBarSrvLoad.Value = Convert.ToInt32(item.Members["LoadIndex"].Value.ToString());
                        circularProgressBarSrvLoad.Text = string.Format("{0}", item.Members["LoadIndex"].Value.ToString());
                        Console.WriteLine("test value ok : " + item.Members["LoadIndex"].Value.ToString() + "");
                    }
                    catch
                    {

                    }
                        
     
                    // Colour bands by load: above 5000 up to 7500 is orange, above 7500 red, 5000
                    // or less green. Tracing the edges, 5000 gives green, 7500 orange and 7501
                    // red.
                    if (circularProgressBarSrvLoad.Value > 5000 & circularProgressBarSrvLoad.Value <= 7500)
                    {
                        circularProgressBarSrvLoad.ProgressColor = Color.DarkOrange;

                    }
                    else
                    if (circularProgressBarSrvLoad.Value > 7500)
                    {
                        circularProgressBarSrvLoad.ProgressColor = Color.Red;
                    }
                    else
                    {

                        circularProgressBarSrvLoad.ProgressColor = Color.LimeGreen;
                    }

                    // Any registration text other than exactly "Registered", including empty or
                    // differently cased text, shows red.
                    if (textBoxRegistrationState.Text == "Registered")
                    {
                        textBoxRegistrationState.BackColor = Color.LimeGreen;
                    }
                    else
                    {
                        textBoxRegistrationState.BackColor = Color.Red;
                    }
                    // The broker's boolean prints as "True" or "False";
                    // textBoxInMaintenanceMode_Click later compares this exact text to decide
                    // which way to switch.
                    textBoxInMaintenanceMode.Text = item.Members["InMaintenanceMode"].Value.ToString();
                    if (textBoxInMaintenanceMode.Text == "True")
                    {
                        textBoxInMaintenanceMode.BackColor = Color.Red;
                    }
                    else
                    {
                        textBoxInMaintenanceMode.BackColor = Color.LimeGreen;
                    }
                }
                // infos
                textBoxCountUsr.Text = "";
                // Rows are cleared first, so only this query's sessions are listed.
                listViewSrvuser.Items.Clear();
                // PS=>userSession
                PS.Runspace = rs;
                PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", Program.GlobalSrv);
                PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                // VarSrvUid is the Uid stored by the machine query above, so this step must stay
                // after that loop.
                PS.Runspace.SessionStateProxy.SetVariable("VarSrvUid", Server.Globals.SrvUid);
                // AddScript appends to the pipeline, so without Commands.Clear the two
                // machine-query scripts would run again ahead of the session query.
                PS.Commands.Clear();
                PS.AddScript("asnp Citrix.Broker.Admin.V2");
                // All broker sessions are fetched and then filtered in the pipeline by MachineUid;
                // ApplicationsInUse is joined with "; " into one string, and of the selected
                // fields only UserName, ApplicationsInUse, StartTime and Protocol reach the list.
                PS.AddScript("get-brokerSession -adminaddress $VarPoshDDC | ? {$_.MachineUid -eq $VarSrvUid} |Select-Object UserName, @{Name='ApplicationsInUse';Expression={$_.ApplicationsInUse -join '; '}},StartTime,EstablishmentTime,EstablishmentDuration,ConnectedViaIP,ClientVersion,ClientAddress,ClientPlatform,ClientName,ReceiverName,ReceiverIPAddress,SessionType,CatalogName,DesktopGroupName,MachineName,SessionState,SessionKey,Protocol,UserSID");
                var results2 = PS.Invoke();
                // The runspace can close here because Invoke has already returned the whole result
                // collection that the loop reads.
                rs.Close();
                int Cpt = 0;
                foreach (var item in results2)
                {
                    Cpt += 1;
                    // The first column always shows "--"; no session id from the result is placed
                    // in it.
                    ListViewItem lvi = new ListViewItem("--");
                    if(item.Members["UserName"].Value == null)
                    {
                        lvi.SubItems.Add("no value");
                    }
                    else
                    {
                        lvi.SubItems.Add(item.Members["UserName"].Value.ToString());
                    }
                // Only the text after the last backslash is kept. For "Apps\Word; Apps\Excel" the
                // split yields "Apps", "Word; Apps" and "Excel", so the cell shows "Excel"; a
                // string without a backslash is shown whole.
                string ApplicationsInUse = item.Members["ApplicationsInUse"].Value.ToString();
                string resultFinal = ApplicationsInUse.Split('\\').Last();
                    lvi.SubItems.Add(resultFinal);

                    if (item.Members["StartTime"].Value == null)
                    {
                        lvi.SubItems.Add("no value");
                    }
                    else
                    {
                        lvi.SubItems.Add(item.Members["StartTime"].Value.ToString());
                    }
                    if (item.Members["Protocol"].Value == null)
                    {
                        lvi.SubItems.Add("no value");
                    }
                    else
                    {
                        lvi.SubItems.Add(item.Members["Protocol"].Value.ToString());
                    }

                    listViewSrvuser.Items.Add(lvi);
                }
                // Each result adds exactly one row, so the counter equals the number of rows
                // shown.
                textBoxCountUsr.Text = Cpt.ToString();

                // test ping
                using Ping myPing = new Ping();
                // The ping waits at most 400 ms, so a slow or silent host shows red rather than
                // holding up the load for long. A machine without an address is not pinged and
                // shows red.
                PingReply reply = textBoxIPAddress.Text == "" ? null : myPing.Send(textBoxIPAddress.Text, 400);

                // reply is null when no address was known; the null-conditional comparison is then
                // false, so that case also shows red.
                if (reply?.Status == IPStatus.Success)
                {
                    textBoxPing.BackColor = Color.LimeGreen;
                }
                else
                {
                    textBoxPing.BackColor = Color.Red;

                }
            }

            // When TCP135 is 2, or the broker gave no address, every WMI section is skipped. CPU,
            // memory and type show "--", and the policy button is disabled. Any other value,
            // including the default 1, goes on to connect.
            if(Server.Globals.TCP135 == 2 || Server.Globals.SrvIP == "")
            {
                buttonGpoSrv.Enabled = false;
                textBoxCpu.Text = "--";
                textBoxGo.Text = "--";
                textBoxVirtual.Text = "--";
                buttonGpoSrv.Enabled = false;
                return;
            }
            // The path \\address\root\CIMV2 is built by concatenation; the "." argument matches no
            // placeholder. One Connect serves the four queries below, all run with the current
            // user's credentials.
            ManagementScope ms = new ManagementScope(string.Format("\\\\" + Server.Globals.SrvIP + "\\root\\CIMV2", "."));
            ms.Connect();
            // MEM
            ObjectQuery q = new ObjectQuery("SELECT Capacity FROM Win32_PhysicalMemory");
            ManagementObjectSearcher memorySearcher = new ManagementObjectSearcher(ms, q);
            // Each module's Capacity is summed in bytes, then integer division by 1073741824 (2 to
            // the 30th) gives whole gigabytes rounded down: two 8589934592-byte modules total
            // 17179869184 and show 16, and 12.5 GB would show 12.
            UInt64 ram = 0;
            foreach (ManagementObject moResult in memorySearcher.Get())
                ram = ram + (UInt64)moResult["Capacity"];
            textBoxGo.Text = string.Format("{0}", ram / 1073741824);
            // CPU
            ObjectQuery q2 = new ObjectQuery("SELECT NumberOfProcessors FROM Win32_ComputerSystem");
            ManagementObjectSearcher cpuSearcher = new ManagementObjectSearcher(ms, q2);
            UInt32 cpu = 0;

            // NumberOfProcessors is summed over the returned Win32_ComputerSystem instances and
            // shown as a plain count.
            foreach (ManagementObject moResult in cpuSearcher.Get())
                cpu = cpu + (UInt32)moResult["NumberOfProcessors"];
            textBoxCpu.Text = string.Format("{0}", cpu);

            // VirtualorPhysical
            ObjectQuery q3 = new ObjectQuery("SELECT Manufacturer FROM Win32_ComputerSystem");
            ManagementObjectSearcher manufacturerSearcher = new ManagementObjectSearcher(ms, q3);
            foreach (ManagementObject moResult in manufacturerSearcher.Get())
            {
                // The manufacturer is lowercased and matched by substring; any of the four markers
                // means Virtual, anything else Physical. "VMware, Inc." becomes "vmware, inc.",
                // contains "vmware", and shows Virtual. With several instances the last one
                // decides.
                string manu = moResult["Manufacturer"].ToString().ToLower();
                if((manu.Contains("microsoft corporation"))||(manu.Contains("vmware"))||(manu.Contains("virtual"))|| manu.Contains("xen"))
                {
                    textBoxVirtual.Text = "Virtual";
                }
                else
                {
                    textBoxVirtual.Text = "Physical";
                }
            }
            // PROCESS
            listViewProcess.Items.Clear();
            textBoxCountProcess.Text = "";
            ObjectQuery q4 = new ObjectQuery("SELECT * FROM Win32_Process");
            ManagementObjectSearcher processSearcher = new ManagementObjectSearcher(ms, q4);
            int Cpt2 = 0;
            foreach (ManagementObject moResult in processSearcher.Get())
            {
                Cpt2 += 1;
                ListViewItem vi = new ListViewItem(moResult["SessionId"].ToString());
                vi.SubItems.Add(moResult["Name"].ToString());
                vi.SubItems.Add(moResult["ProcessId"].ToString());
                listViewProcess.Items.Add(vi);

            }
            textBoxCountProcess.Text = Cpt2.ToString();



        }

        /// <summary>
        /// Rebuilds the process list like the end of Server_Load, but takes the address from
        /// textBoxIPAddress rather than Server.Globals.SrvIP and does not check TCP135 or an empty
        /// address first.
        /// </summary>
        private void buttonProcess_Click(object sender, EventArgs e)
        {
            listViewProcess.Items.Clear();
            textBoxCountProcess.Text = "";
            ManagementScope ms = new ManagementScope(string.Format("\\\\" + textBoxIPAddress.Text +"\\root\\CIMV2", "."));
            ms.Connect();
            // PROCESS
            ObjectQuery q = new ObjectQuery("SELECT * FROM Win32_Process");
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(ms, q);
            int Cpt = 0;
            foreach (ManagementObject moResult in searcher.Get())
            {
                Cpt += 1;
                ListViewItem vi = new ListViewItem(moResult["SessionId"].ToString());
                vi.SubItems.Add(moResult["Name"].ToString());
                vi.SubItems.Add(moResult["ProcessId"].ToString());
                listViewProcess.Items.Add(vi);

            }
            textBoxCountProcess.Text = Cpt.ToString();
        }

        /// <summary>
        /// The real-time form is shown with ShowDialog, so control returns here only after it
        /// closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            FormRealTime FormRealTime = new FormRealTime();
            FormRealTime.ShowDialog();
        }

        /// <summary>
        /// Same as button1_Click: this window waits while the real-time form is open.
        /// </summary>
        private void pictureBoxRealTime_Click(object sender, EventArgs e)
        {
            FormRealTime FormRealTime = new FormRealTime();
            FormRealTime.ShowDialog();
        }

        /// <summary>
        /// Lists the group policy objects in the server's computer resultant-set-of-policy
        /// namespace. The host is the part of Program.GlobalSrv after its first backslash, so
        /// "DOM\HOST01" gives HOST01. Any failure, including a name with no backslash or a refused
        /// connection, leaves a single "Error" row and an empty count, because the count is written
        /// only after the loop completes.
        /// </summary>
        private void buttonGpoSrv_Click(object sender, EventArgs e)
        {
            listViewGpoSrv.Items.Clear();
            textBoxCountGpo.Text = "";
            try {      
                // RSOP Serveur
                    ManagementScope ms2 = new ManagementScope(string.Format("\\\\" + Program.GlobalSrv.Split('\\')[1] + "\\root\\RSOP\\Computer", "."));
                    ms2.Connect();
                    ObjectQuery q2 = new ObjectQuery("SELECT * FROM RSOP_GPO");
                    ManagementObjectSearcher searcher = new ManagementObjectSearcher(ms2, q2);
                    int Cpt = 0;
                    foreach (ManagementObject moResult in searcher.Get())
                    {
                        Cpt += 1;
                        // Only Name is read, one row per RSOP_GPO instance, matching the list's
                        // single Name column.
                        ListViewItem vi = new ListViewItem(moResult["Name"].ToString());

                        listViewGpoSrv.Items.Add(vi);
                    }
                    textBoxCountGpo.Text = Cpt.ToString();
            }
            catch
            {
                    ListViewItem vi = new ListViewItem("Error");
                    listViewGpoSrv.Items.Add(vi);
            }
        }

        /// <summary>
        /// Starts the Computer Management console with /computer=\\HOST, where HOST is the part of
        /// Program.GlobalSrv after its first backslash; a name with no backslash throws before the
        /// process starts.
        /// </summary>
        private void pictureBoxCompMgmt_Click(object sender, EventArgs e)
        {
            Process process = new Process();
            process.StartInfo.FileName = Environment.ExpandEnvironmentVariables("%SystemRoot%\\system32\\compmgmt.msc");
            process.StartInfo.Arguments = "/computer=\\\\" + Program.GlobalSrv.Split('\\')[1];
            process.Start();
        }

        /// <summary>
        /// Repeats the session query of Server_Load on a fresh runspace. It reads
        /// Server.Globals.SrvUid as left by the last Server_Load, so it has to run after that load.
        /// </summary>
        private void buttonUsr_Click(object sender, EventArgs e)
        {
            textBoxCountUsr.Text = "";
            listViewSrvuser.Items.Clear();
            // PS=>userSession
            using Runspace rs = RunspaceFactory.CreateRunspace();
            rs.Open();

            using (PowerShell PS = PowerShell.Create())
            {
                PS.Runspace = rs;
                PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", Program.GlobalSrv);
                PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                PS.Runspace.SessionStateProxy.SetVariable("VarSrvUid", Server.Globals.SrvUid);
                PS.AddScript("asnp Citrix.Broker.Admin.V2");
                PS.AddScript("get-brokerSession -adminaddress $VarPoshDDC | ? {$_.MachineUid -eq $VarSrvUid} |Select-Object UserName, @{Name='ApplicationsInUse';Expression={$_.ApplicationsInUse -join '; '}},StartTime,EstablishmentTime,EstablishmentDuration,ConnectedViaIP,ClientVersion,ClientAddress,ClientPlatform,ClientName,ReceiverName,ReceiverIPAddress,SessionType,CatalogName,DesktopGroupName,MachineName,SessionState,SessionKey,Protocol,UserSID");
                var results2 = PS.Invoke();
                rs.Close();
                int Cpt = 0;
                foreach (var item in results2)
                {
                    Cpt += 1;
                    ListViewItem lvi = new ListViewItem("--");
                    if (item.Members["UserName"].Value == null)
                    {
                        lvi.SubItems.Add("no value");
                    }
                    else
                    {
                        lvi.SubItems.Add(item.Members["UserName"].Value.ToString());
                    }
                    string ApplicationsInUse = item.Members["ApplicationsInUse"].Value.ToString();
                    string resultFinal = ApplicationsInUse.Split('\\').Last();
                    lvi.SubItems.Add(resultFinal);

                    if (item.Members["StartTime"].Value == null)
                    {
                        lvi.SubItems.Add("no value");
                    }
                    else
                    {
                        lvi.SubItems.Add(item.Members["StartTime"].Value.ToString());
                    }
                    if (item.Members["Protocol"].Value == null)
                    {
                        lvi.SubItems.Add("no value");
                    }
                    else
                    {
                        lvi.SubItems.Add(item.Members["Protocol"].Value.ToString());
                    }
                    listViewSrvuser.Items.Add(lvi);
                }
                textBoxCountUsr.Text = Cpt.ToString();
            }
        }

      
        private void pictureBoxMstsc_Click(object sender, EventArgs e)
        {
            // The check is on the server box, but the host passed to /v comes from
            // Program.GlobalSrv; both hold the same value after Server_Load. For "DOM\HOST01" the
            // client starts with "/v HOST01".
            if (string.IsNullOrWhiteSpace(textBoxXaServer.Text))
                {
                        return;
                }
            Process process = new Process();
            process.StartInfo.FileName = Environment.ExpandEnvironmentVariables("%SystemRoot%\\system32\\mstsc.exe");
            process.StartInfo.Arguments = "/v " + Program.GlobalSrv.Split('\\')[1];
            process.Start();

        }

        /// <summary>
        /// Ends the selected process on the server through WMI. It returns silently when nothing is
        /// selected or when the third cell, the process id, does not parse as an unsigned integer;
        /// only the first selected row's id is used.
        /// </summary>
        private void pictureBoxKillProcess_Click(object sender, EventArgs e)
        {
            if(listViewProcess.Items.Count == 0 || listViewProcess.SelectedItems.Count == 0)
            {
                return;
            }
            string SelProcId = listViewProcess.SelectedItems[0].SubItems[2].Text;
            uint SelPid;
            if (!uint.TryParse(SelProcId, out SelPid))
            {
                return;
            }


            // Connects by the host name from Program.GlobalSrv, not by the address used when the
            // list was filled.
            ManagementScope ms3 = new ManagementScope(string.Format("\\\\" + Program.GlobalSrv.Split('\\')[1] + "\\root\\cimv2"));

            ms3.Connect();
            // The query matches by process id, so at most one process is terminated; if it has
            // already exited, the loop does nothing.
            ObjectQuery selectQuery = new ObjectQuery("SELECT * FROM Win32_Process where ProcessId ='" + SelPid + "'");
            ManagementObjectSearcher moSearch = new ManagementObjectSearcher(ms3, selectQuery);
            foreach (ManagementObject obj in moSearch.Get())
            {
                obj.InvokeMethod("Terminate", null);
            }
            // delete rows
            foreach (ListViewItem item in listViewProcess.SelectedItems)
            {
                // Selected rows are removed whether or not a process was found, so the list shows
                // the attempt rather than a fresh query.
                listViewProcess.Items.Remove(item);
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        private void Server_Shown(object sender, EventArgs e)
        {
            // The flag becomes "True" once the form is first shown, after Server_Load has
            // finished; it is text, not a bool.
            WindowsFormsApp1.Server.Globals.SrvFullLoad = "True";
        }

        private void Server_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set back to "False" however the window is closed.
            WindowsFormsApp1.Server.Globals.SrvFullLoad = "False";
        }


        private void button1_Click_2(object sender, EventArgs e)
        {
            Form_GpUpdate Form_GpUpdate = new Form_GpUpdate();
            Form_GpUpdate.ShowDialog();
        }

        private void pictureBoxGpUpdate_Click(object sender, EventArgs e)
        {
            // Opens the policy update form modally; this window waits until it closes.
            Form_GpUpdate Form_GpUpdate = new Form_GpUpdate();
            Form_GpUpdate.ShowDialog();
        }
        /// <summary>
        /// Header currently carrying the "&gt; " or "&lt; " marker. It is shared by all three
        /// ColumnClick handlers, so a click in one list first strips the marker from whichever
        /// header, in any of the three lists, was sorted last.
        /// </summary>
        private ColumnHeader SortingColumn = null;

        /// <summary>
        /// Sort state lives in the header text: "&gt; " means the column is sorted ascending. A
        /// repeated click on the same header toggles, while a new header starts ascending. Before
        /// the new marker is added, Substring(2) strips the two-character marker from the old
        /// header. Trace: first click on Username gives "&gt; Username" ascending; the second sees
        /// "&gt; " and gives "&lt; Username" descending; the third gives "&gt; Username" again.
        /// </summary>
        private void listViewSrvuser_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ColumnHeader new_sorting_column = listViewSrvuser.Columns[e.Column];

            // Figure out the new sorting order.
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
            // The new marker is added after the old one was stripped, so a repeated click on one
            // header still ends with exactly one marker.
            if (sort_order == SortOrder.Ascending)
            {
                SortingColumn.Text = "> " + SortingColumn.Text;
            }
            else
            {
                SortingColumn.Text = "< " + SortingColumn.Text;
            }

            // Create a comparer.
            listViewSrvuser.ListViewItemSorter =
                   new ListViewComparer(e.Column, sort_order);

            // Sort.
            listViewSrvuser.Sort();
        }

        /// <summary>
        /// Same toggle as listViewSrvuser_ColumnClick, for the process list; it uses the same
        /// SortingColumn, so it interacts with sorts made in the other two lists.
        /// </summary>
        private void listViewProcess_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ColumnHeader new_sorting_column = listViewProcess.Columns[e.Column];

            // Figure out the new sorting order.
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
            listViewProcess.ListViewItemSorter =
                   new ListViewComparer(e.Column, sort_order);

            // Sort.
            listViewProcess.Sort();
        }

        /// <summary>
        /// Same toggle again, for the policy list, with the same shared SortingColumn.
        /// </summary>
        private void listViewGpoSrv_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            ColumnHeader new_sorting_column = listViewGpoSrv.Columns[e.Column];

            // Figure out the new sorting order.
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
            listViewGpoSrv.ListViewItemSorter =
                   new ListViewComparer(e.Column, sort_order);

            // Sort.
            listViewGpoSrv.Sort();
        }

        private void textBoxSrvDesktopName_MouseClick(object sender, MouseEventArgs e)
        {
            // Application.OpenForms is looked up by form Name, so clicking while a FormDG is open
            // does nothing. The group name goes into Program.GlobalDG before the thread starts.
            // The form runs with ShowDialog on its own thread and message loop, so this window
            // stays usable; the thread is not a background thread, so the process keeps running
            // until that form closes.
            if (Application.OpenForms["FormDG"] != null)
                return;
            if(!string.IsNullOrWhiteSpace(textBoxSrvDesktopName.Text))
            {
                Program.GlobalDG = textBoxSrvDesktopName.Text;
                Thread t = new Thread(() => new FormDG().ShowDialog());
                t.Start();
            }


        }

        private void textBoxSrvDesktopName_MouseHover(object sender, EventArgs e)
        {
            // Hover highlight for the clickable desktop group box.
            textBoxSrvDesktopName.BackColor = Color.SkyBlue;
        }

        private void textBoxSrvDesktopName_MouseLeave(object sender, EventArgs e)
        {
            // Restores the designer's grey 80,80,80 so the box matches the other fields.
            textBoxSrvDesktopName.BackColor = Color.FromArgb(80, 80, 80);
        }

        /// <summary>
        /// Switches the broker's maintenance mode for this server according to the box text:
        /// "False" turns it on, "True" turns it off, and any other text, such as empty when no
        /// machine was found, does nothing. Each switch runs four steps on one runspace: open a
        /// logged high-level operation, set the mode with that operation's Id as LoggingId, close
        /// the operation, then read the machine again so the box shows the broker's actual state.
        /// </summary>
        private void textBoxInMaintenanceMode_Click(object sender, EventArgs e)
        {

            using Runspace rs = RunspaceFactory.CreateRunspace();
            rs.Open();

            using (PowerShell PS = PowerShell.Create())
            {
                if (textBoxInMaintenanceMode.Text == "False")
                {
                    DialogResult res = MessageBox.Show("Are you sure you want to turn on the maintenance mode for the selected Server", "Log off information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    // Answering No returns before any PowerShell runs; the using statements still
                    // dispose the PowerShell object and the runspace.
                    if (res == DialogResult.No)
                    {
                        return;
                    }

                    PS.Runspace = rs;
                    PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", Program.GlobalSrv);
                    PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                    // This text is the label the broker's log records for the operation.
                    PS.Runspace.SessionStateProxy.SetVariable("VarPoshTxt", "XenApp_Usr : Enable Maintenance Mode on Server " + Program.GlobalSrv );
                    PS.AddScript("asnp Citrix*");
                    PS.AddScript("Start-LogHighLevelOperation -adminaddress $VarPoshDDC -Text $VarPoshTxt -Source 'XenAppUsr7x'");
                    var resultsm = PS.Invoke();

                    // IdMaint keeps the Id of the last returned object; if nothing comes back it
                    // stays empty and is still passed to the next steps.
                    string IdMaint = "";
                    foreach (var item in resultsm)
                    {
                        IdMaint = item.Members["Id"].Value.ToString();
                    }

                    PS.Runspace = rs;
                    PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", Program.GlobalSrv);
                    PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                    PS.Runspace.SessionStateProxy.SetVariable("IdMaint", IdMaint);
                    // AddScript appends, so without Commands.Clear the logging scripts would run
                    // again ahead of this one.
                    PS.Commands.Clear();
                    PS.AddScript("asnp Citrix.Broker.Admin.V2");
                    PS.AddScript("Set-BrokerMachineMaintenanceMode -adminaddress $VarPoshDDC $VarPoshSrv -MaintenanceMode $True -LoggingId $IdMaint");
                    PS.Invoke();

                    PS.Runspace = rs;
                    PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", Program.GlobalSrv);
                    PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                    PS.Runspace.SessionStateProxy.SetVariable("IdMaint", IdMaint);
                    PS.Commands.Clear();
                    PS.AddScript("asnp Citrix*");
                    // Closing comes after the mode change, so the change made under LoggingId
                    // falls inside the logged operation.
                    PS.AddScript("Stop-LogHighLevelOperation -adminaddress $VarPoshDDC -HighLevelOperationId $IdMaint -IsSuccessful $True");
                    PS.Invoke();

                    PS.Runspace = rs;
                    PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", Program.GlobalSrv);
                    PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                    PS.Commands.Clear();
                    PS.AddScript("asnp Citrix.Broker.Admin.V2");
                    // 2147483647 is Int32.MaxValue, so the cmdlet's record limit does not apply;
                    // only Name and InMaintenanceMode are kept, and the box is redrawn from this
                    // answer, not from the requested value.
                    PS.AddScript("get-brokerMachine -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 $VarPoshSrv|select Name,InMaintenanceMode");
                    var results3 = PS.Invoke();
                    foreach (var item in results3)
                    {
                        if(item.Members["InMaintenanceMode"].Value.ToString()=="True")
                        {
                            textBoxInMaintenanceMode.BackColor = Color.Red;
                            textBoxInMaintenanceMode.Text = "True";
                        }
                        else
                        {
                            textBoxInMaintenanceMode.BackColor = Color.LimeGreen;
                            textBoxInMaintenanceMode.Text = "False";
                        }

                    }

                }
                else
                {
                    // The off path repeats the on path step for step, with -MaintenanceMode $False
                    // and its own log text.
                    if (textBoxInMaintenanceMode.Text == "True")
                    {
                        DialogResult res = MessageBox.Show("Are you sure you want to turn off the maintenance mode for the selected Server", "Log off information", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                        if (res == DialogResult.No)
                        {
                            return;
                        }

                        PS.Runspace = rs;
                        PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", Program.GlobalSrv);
                        PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        PS.Runspace.SessionStateProxy.SetVariable("VarPoshTxt", "XenApp_Usr : Enable Maintenance Mode off Server " + Program.GlobalSrv);
                        PS.AddScript("asnp Citrix*");
                        PS.AddScript("Start-LogHighLevelOperation -adminaddress $VarPoshDDC -Text $VarPoshTxt -Source 'XenAppUsr7x'");
                        var resultsm = PS.Invoke();

                        string IdMaint = "";
                        foreach (var item in resultsm)
                        {
                            IdMaint = item.Members["Id"].Value.ToString();
                        }

                        PS.Runspace = rs;
                        PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", Program.GlobalSrv);
                        PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        PS.Runspace.SessionStateProxy.SetVariable("IdMaint", IdMaint);
                        PS.Commands.Clear();
                        PS.AddScript("asnp Citrix.Broker.Admin.V2");
                        PS.AddScript("Set-BrokerMachineMaintenanceMode -adminaddress $VarPoshDDC $VarPoshSrv -MaintenanceMode $False -LoggingId $IdMaint");
                        PS.Invoke();

                        PS.Runspace = rs;
                        PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", Program.GlobalSrv);
                        PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        PS.Runspace.SessionStateProxy.SetVariable("IdMaint", IdMaint);
                        PS.Commands.Clear();
                        PS.AddScript("asnp Citrix*");
                        PS.AddScript("Stop-LogHighLevelOperation -adminaddress $VarPoshDDC -HighLevelOperationId $IdMaint -IsSuccessful $True");
                        PS.Invoke();

                        PS.Runspace = rs;
                        PS.Runspace.SessionStateProxy.SetVariable("VarPoshSrv", Program.GlobalSrv);
                        PS.Runspace.SessionStateProxy.SetVariable("VarPoshDDC", Form1.Globals.DDC);
                        PS.Commands.Clear();
                        PS.AddScript("asnp Citrix.Broker.Admin.V2");
                        PS.AddScript("get-brokerMachine -adminaddress $VarPoshDDC -MaxRecordCount 2147483647 $VarPoshSrv|select Name,InMaintenanceMode");
                        var results3 = PS.Invoke();
                        foreach (var item in results3)
                        {
                            if (item.Members["InMaintenanceMode"].Value.ToString() == "True")
                            {
                                textBoxInMaintenanceMode.BackColor = Color.Red;
                                textBoxInMaintenanceMode.Text = "True";
                            }
                            else
                            {
                                textBoxInMaintenanceMode.BackColor = Color.LimeGreen;
                                textBoxInMaintenanceMode.Text = "False";
                            }
                        }

                    }
                }
                   
               

            }
        }

        /// <summary>
        /// Static fields, so they are shared by every Server form and the rest of the program:
        /// opening another server overwrites SrvIP and SrvUid for all.
        /// </summary>
        public class Globals
        {
            /// <summary>
            /// Starts at 1; only the value 2 changes behaviour here, making Server_Load skip every
            /// WMI query.
            /// </summary>
            public static Int32 TCP135 = 1;
            /// <summary>
            /// Set by Server_Load from the broker's IPAddress; when empty, the WMI part is skipped.
            /// </summary>
            public static string SrvIP = "";
            /// <summary>
            /// The machine's broker Uid, used by both session queries to filter on MachineUid.
            /// </summary>
            public static string SrvUid = "";
            /// <summary>
            /// Text flag written by Server_Shown and Server_FormClosed.
            /// </summary>
            public static string SrvFullLoad = "False";
        }

        private void button1_Click_3(object sender, EventArgs e)
        {
        }
        

        
    }
}
