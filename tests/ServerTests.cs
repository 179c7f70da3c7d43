using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

public class ServerTests : SiteTest
{
    private static CircularProgressBar.CircularProgressBar Bar(Form form) => Get<CircularProgressBar.CircularProgressBar>(form, "circularProgressBarSrvLoad");

    [Fact]
    public void LoadShowsTheMachineItsSessionsAndPing()
    {
        Server form = OpenServer("LAB\\SRV01");
        Assert.Equal(new[] { "MC-Office", "DG-Office", "localhost", "127.0.0.2", "Windows 2019", "Registered", "False" },
            new[] { "textBoxSrvCatalogName", "textBoxSrvDesktopName", "textBoxController", "textBoxIPAddress", "textBoxOSType",
                    "textBoxRegistrationState", "textBoxInMaintenanceMode" }.Select(t => Text(form, t)));
        Assert.Equal(Color.LimeGreen, Get<TextBox>(form, "textBoxRegistrationState").BackColor);
        Assert.Equal(Color.LimeGreen, Get<TextBox>(form, "textBoxInMaintenanceMode").BackColor);
        Assert.Equal(Color.LimeGreen, Get<TextBox>(form, "textBoxPing").BackColor);
        // Unlike the group window, this bar holds the raw load index on a 10000 scale, not a
        // percentage.
        Assert.Equal(3500, Bar(form).Value);
        Assert.Equal(10000, Bar(form).Maximum);

        ListView sessions = Get<ListView>(form, "listViewSrvuser");
        Assert.Equal(new[] { "--", "LAB\\alice", "Excel", "12/13/2026 08:02:11", "HDX" }, Row(sessions, 0));
        Assert.Equal(new[] { "LAB\\alice", "LAB\\bob" }, Column(sessions, 1));
        Assert.Equal("2", Text(form, "textBoxCountUsr"));
    }

    [Fact]
    public void AnUnregisteredMachineInMaintenanceWithoutLoadOrStartTime()
    {
        Server form = OpenServer("LAB\\SRV03");
        Assert.Equal(Color.Red, Get<TextBox>(form, "textBoxRegistrationState").BackColor);
        Assert.Equal(Color.Red, Get<TextBox>(form, "textBoxInMaintenanceMode").BackColor);
        // A machine without a LoadIndex is expected to show 1 on the bar, not 0.
        Assert.Equal(1, Bar(form).Value);
        Assert.Equal(new[] { "--", "LAB\\dave", "", "no value", "HDX" },
            Row(Get<ListView>(form, "listViewSrvuser"), 0));
    }

    [Fact]
    public void AMachineTheBrokerDoesNotReturnShowsNothingOfTheServerOpenedBefore()
    {
        // Opening and closing SRV01 first would expose any leftover values, since the windows
        // share static state.
        OpenServer("LAB\\SRV01").Close();
        Server form = OpenServer("LAB\\SRV09");
        Assert.Empty(Get<ListView>(form, "listViewSrvuser").Items);
        Assert.Equal("0", Text(form, "textBoxCountUsr"));
        Assert.Equal(Color.Red, Get<TextBox>(form, "textBoxPing").BackColor);
        Assert.Equal(new[] { "--", "--", "--" }, new[] { "textBoxGo", "textBoxCpu", "textBoxVirtual" }.Select(t => Text(form, t)));
        Assert.Empty(Get<ListView>(form, "listViewProcess").Items);
    }

    /// <summary>
    /// The band limits apply to the raw index and include their bounds: 5000 is green, 5001 through
    /// 7500 dark orange, and 7501 red.
    /// </summary>
    [Theory]
    [InlineData("5000", "LimeGreen")]
    [InlineData("5001", "DarkOrange")]
    [InlineData("7500", "DarkOrange")]
    [InlineData("7501", "Red")]
    public void LoadColourBands(string load, string colour)
    {
        EditSite(site => Machine(site, "LAB\\SRV02").SetAttributeValue("LoadIndex", load));
        Assert.Equal(Color.FromName(colour), Bar(OpenServer("LAB\\SRV02")).ProgressColor);
    }

    [Theory]
    [InlineData("LAB\\SRV01", "16", "2", "Virtual", 5)]
    [InlineData("LAB\\SRV03", "12", "1", "Physical", 2)]
    public void WmiGivesMemoryProcessorsKindAndProcesses(string machine, string gb, string cpus, string kind, int processes)
    {
        Server form = OpenServer(machine);
        Assert.Equal(new[] { gb, cpus, kind }, new[] { "textBoxGo", "textBoxCpu", "textBoxVirtual" }.Select(t => Text(form, t)));
        // The process count box must agree with the number of rows in the list.
        Assert.Equal(processes, Get<ListView>(form, "listViewProcess").Items.Count);
        Assert.Equal(processes.ToString(), Text(form, "textBoxCountProcess"));
    }

    [Fact]
    public void ProcessesSortByNumberThenReverse()
    {
        ListView processes = Get<ListView>(OpenServer("LAB\\SRV01"), "listViewProcess");
        // Column 2 holds PIDs. As text, "2440" would sort before "4", so this order shows a
        // numeric sort.
        ColumnClick(processes, 2);
        Assert.Equal(new[] { "4", "612", "2440", "2516", "3120" }, Column(processes, 2));
        ColumnClick(processes, 2);
        Assert.Equal(new[] { "3120", "2516", "2440", "612", "4" }, Column(processes, 2));
        // After the second click the header reads "< PID", marking descending order.
        Assert.Equal("< PID", processes.Columns[2].Text);
    }

    [Theory]
    [InlineData("LAB\\SRV01", new[] { "Default Domain Policy", "Servers Baseline", "Office Settings" }, "3")]
    [InlineData("LAB\\SRV03", new[] { "Error" }, "")]
    public void GposAreListedOrErrorWhenWmiFails(string machine, string[] gpos, string count)
    {
        Server form = OpenServer(machine);
        Click(Get<Button>(form, "buttonGpoSrv"));
        // When the GPO query fails, a single "Error" row is shown and the count box is left empty.
        Assert.Equal(gpos, Column(Get<ListView>(form, "listViewGpoSrv"), 0));
        Assert.Equal(count, Text(form, "textBoxCountGpo"));
    }

    [Fact]
    public void KillTerminatesTheSelectedProcessOnlyWhenOneIsSelected()
    {
        Server form = OpenServer("LAB\\SRV01");
        ListView processes = Get<ListView>(form, "listViewProcess");
        PictureBox kill = Get<PictureBox>(form, "pictureBoxKillProcess");
        // With no process selected, the click must change neither the list nor the site.
        Click(kill);
        Assert.Equal(5, processes.Items.Count);
        Assert.Contains("notepad.exe", Processes("SRV01"));

        processes.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == "notepad.exe").Selected = true;
        Click(kill);
        Assert.DoesNotContain("notepad.exe", Column(processes, 1));
        Assert.DoesNotContain("notepad.exe", Processes("SRV01"));
        Assert.Equal(4, Processes("SRV01").Length);
    }

    [Fact]
    public void MaintenanceIsSwitchedAfterConfirmation()
    {
        Server form = OpenServer("LAB\\SRV01");
        // The answer is armed before the click because the confirmation box is modal.
        AnswerMessageBox("Yes");
        Click(Get<TextBox>(form, "textBoxInMaintenanceMode"));
        Assert.Equal("True", Text(form, "textBoxInMaintenanceMode"));
        Assert.Equal(Color.Red, Get<TextBox>(form, "textBoxInMaintenanceMode").BackColor);
        Assert.Equal("True", (string)Machine(Site(), "LAB\\SRV01").Attribute("InMaintenanceMode"));
        // One audited operation, closed as successful: each step runs its own scripts only.
        Assert.Equal("True", (string)Assert.Single(Site().Root.Elements("HighLevelOperation")).Attribute("IsSuccessful"));
    }

    [Fact]
    public void TheDeliveryGroupBoxHighlightsAndOpensTheGroup()
    {
        Server form = OpenServer("LAB\\SRV03");
        TextBox group = Get<TextBox>(form, "textBoxSrvDesktopName");
        // Hovering highlights the box in sky blue, and leaving restores the dark grey.
        Raise(group, "OnMouseHover", EventArgs.Empty);
        Assert.Equal(Color.SkyBlue, group.BackColor);
        Raise(group, "OnMouseLeave", EventArgs.Empty);
        Assert.Equal(Color.FromArgb(80, 80, 80), group.BackColor);

        // Messages are not handled, because FormDG opens on a thread of its own.
        Raise(group, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0), false);
        FormDG dg = WaitForForm<FormDG>("FormDG", () => FormDG.Globals.DGFullLoad);
        Assert.Equal("DG-Finance", OnItsThread(dg, () => Get<TextBox>(dg, "textBoxDgName").Text));
    }

    [Theory]
    // Mono splits the arguments as a shell does, so the program gets "/computer=\SRV02" for the "\\SRV02" Windows passes on.
    [InlineData("pictureBoxCompMgmt", "compmgmt.msc", "/computer=\\SRV02")]
    [InlineData("pictureBoxMstsc", "mstsc.exe", "/v SRV02")]
    public void IconsLaunchTheWindowsProgramsForTheHost(string icon, string program, string arguments)
    {
        // A recording script of the test's own stands in for the program under %SystemRoot%\system32.
        string root = Path.Combine(Path.GetTempPath(), "root-" + Guid.NewGuid());
        // The log lies beside the root directory, not inside it, so the script can write it
        // anywhere under the temp path.
        string log = root + ".log";
        Directory.CreateDirectory(Path.Combine(root, "system32"));
        string script = Path.Combine(root, "system32", program);
        File.WriteAllText(script, "#!/bin/sh\nprintf '%s\\n' \"$(basename \"$0\") $*\" > '" + log + "'\n");
        // The script must be executable for it to be started in place of the program.
        Process.Start("chmod", "+x " + script).WaitForExit();
        string saved = Environment.GetEnvironmentVariable("SystemRoot");
        // The old SystemRoot is saved so that the finally block can restore it, even when the test
        // fails.
        Environment.SetEnvironmentVariable("SystemRoot", root);
        try
        {
            Click(Get<PictureBox>(OpenServer("LAB\\SRV02"), icon));
            // The wait's result is ignored. If the log never appears, ReadAllText throws and fails
            // the test.
            WaitUntil(() => File.Exists(log), 5000, false);
            // Trim drops the newline that printf writes after the program name and arguments.
            Assert.Equal(program + " " + arguments, File.ReadAllText(log).Trim());
        }
        finally
        {
            Environment.SetEnvironmentVariable("SystemRoot", saved);
            Directory.Delete(root, true);
            File.Delete(log);
        }
    }
}
