using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

public class DeliveryGroupTests : SiteTest
{
    private FormDG Open(string group)
    {
        Program.GlobalDG = group;
        var form = new FormDG();
        form.Show();
        Application.DoEvents();
        return form;
    }

    [Fact]
    public void LoadShowsTheGroupItsApplicationsAndMachines()
    {
        FormDG form = Open("DG-Office");
        // The expected texts and the box names pair up by position, because Select keeps the order
        // of the names.
        Assert.Equal(new[] { "DG-Office", "AppsOnly", "Office applications", "Office", "3", "2", "3", "2", "2", "0" },
            new[] { "textBoxDgName", "textBoxDgDeliType", "textBoxDgDescript", "textBoxDgPublishName", "textBoxTotalApps", "textBoxTotalDeskt",
                    "textBoxDgCountSess", "textBoxDgCountMach", "textBoxDgCountRegis", "textBoxDgCountUnreg" }.Select(t => Text(form, t)));
        Assert.Equal("False", Text(form, "textBoxDgMaintenance"));
        Assert.Equal(Color.LimeGreen, Get<TextBox>(form, "textBoxDgMaintenance").BackColor);
        Assert.Equal(Color.LimeGreen, Get<TextBox>(form, "textBoxEnabled").BackColor);

        ListView apps = Get<ListView>(form, "listViewDgApps");
        Assert.Equal(new[] { "Word", "Excel", "Notepad" }, Column(apps, 0));
        // Column yields null for a row that has fewer than five cells, so a short row fails the
        // comparison instead of throwing.
        Assert.Equal(new[] { "11", "12", "13" }, Column(apps, 4));
        Assert.Equal("3", Text(form, "textBoxCountDgApps"));

        ListView machines = Get<ListView>(form, "listViewDgServer");
        Assert.Equal(new[] { "LAB\\SRV01", "3500", "InUse", "False" }, Row(machines, 0));
        Assert.Equal("2", Text(form, "textBoxCountDgSrv"));
        var bar = Get<CircularProgressBar.CircularProgressBar>(form, "circularProgressBarDgLoad");
        Assert.Equal(48, bar.Value);
        Assert.Equal("48%", bar.Text);
    }

    [Fact]
    public void AGroupInMaintenanceWithoutDescriptionAndAMachineWithoutLoad()
    {
        FormDG form = Open("DG-Finance");
        Assert.Equal("no value", Text(form, "textBoxDgDescript"));
        Assert.Equal(Color.Red, Get<TextBox>(form, "textBoxDgMaintenance").BackColor);
        Assert.Equal("False", Text(form, "textBoxEnabled"));
        Assert.Equal(Color.Red, Get<TextBox>(form, "textBoxEnabled").BackColor);
        Assert.Equal(new[] { "Excel", "SAP Logon" }, Column(Get<ListView>(form, "listViewDgApps"), 0));
        // The machine without a LoadIndex keeps an empty load cell: state and maintenance stay in their columns.
        Assert.Equal(new[] { "LAB\\SRV03", "", "Unregistered", "True" },
            Row(Get<ListView>(form, "listViewDgServer"), 0));
        // The only machine has no LoadIndex, and the bar is expected to stay at 0.
        Assert.Equal(0, Get<CircularProgressBar.CircularProgressBar>(form, "circularProgressBarDgLoad").Value);
    }

    /// <summary>
    /// Both machines of DG-Office are set, so the average is exact. The expected bands are green up
    /// to 50, dark orange from 51 through 75, and red from 76.
    /// </summary>
    [Theory]
    [InlineData("5000", "5000", 50, "LimeGreen")]
    [InlineData("5200", "5000", 51, "DarkOrange")]
    [InlineData("7500", "7500", 75, "DarkOrange")]
    [InlineData("7600", "7600", 76, "Red")]
    public void AverageLoadColourBands(string load1, string load2, int average, string colour)
    {
        EditSite(site =>
        {
            Machine(site, "LAB\\SRV01").SetAttributeValue("LoadIndex", load1);
            Machine(site, "LAB\\SRV02").SetAttributeValue("LoadIndex", load2);
        });
        var bar = Get<CircularProgressBar.CircularProgressBar>(Open("DG-Office"), "circularProgressBarDgLoad");
        Assert.Equal(average, bar.Value);
        Assert.Equal(Color.FromName(colour), bar.ProgressColor);
    }

    [Fact]
    public void ColumnClickSortsByNumberThenReversesAndMarksTheHeader()
    {
        // 900 sorts after 6200 as text but before it as a number, so the order on the first click
        // shows a numeric comparison.
        EditSite(site => Machine(site, "LAB\\SRV01").SetAttributeValue("LoadIndex", "900"));
        ListView machines = Get<ListView>(Open("DG-Office"), "listViewDgServer");
        ColumnClick(machines, 1);
        Assert.Equal(new[] { "900", "6200" }, Column(machines, 1));
        // A "> " prefix on the header marks ascending order, and "< " marks descending after the
        // second click.
        Assert.StartsWith("> ", machines.Columns[1].Text);
        ColumnClick(machines, 1);
        Assert.Equal(new[] { "6200", "900" }, Column(machines, 1));
        Assert.StartsWith("< ", machines.Columns[1].Text);
    }

    [Fact]
    public void DoubleClickOpensTheApplicationAndTheServer()
    {
        FormDG form = Open("DG-Office");
        // FormApp opens modally, so the double-click returns only once it has closed. The look
        // must therefore be armed first and checked afterwards.
        var verify = WhenOpen<FormApp>(app => Assert.Equal("False", Get<TextBox>(app, "textBoxAppEnabled").Text));
        // Row 2 is the third application in the list, which is expected to show as disabled.
        DoubleClickRow(Get<ListView>(form, "listViewDgApps"), 2);
        verify();

        ListView machines = Get<ListView>(form, "listViewDgServer");
        machines.Items[1].Selected = true;
        // The machine list opens the server through a mouse double-click rather than a plain
        // double-click. Messages are not handled here because the Server window runs on a thread
        // of its own.
        Raise(machines, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0), false);
        Server server = WaitForForm<Server>("Server", () => Server.Globals.SrvFullLoad);
        // The box is read on the window's own thread.
        Assert.Equal("LAB\\SRV02", OnItsThread(server, () => Get<TextBox>(server, "textBoxXaServer").Text));
    }

    [Fact]
    public void MaintenanceIsSwitchedAfterConfirmationWithAnAuditedOperation()
    {
        FormDG form = Open("DG-Finance");
        TextBox box = Get<TextBox>(form, "textBoxDgMaintenance");
        // The confirmation box is modal, so the answer must be armed before the click. Answering
        // "No" leaves the group in maintenance and writes no audited operation.
        AnswerMessageBox("No");
        Click(box);
        Assert.Equal("True", (string)Site().Root.Elements("DesktopGroup").Single(g => (string)g.Attribute("Name") == "DG-Finance").Attribute("InMaintenanceMode"));
        Assert.Empty(Site().Root.Elements("HighLevelOperation"));

        AnswerMessageBox("Yes");
        Click(box);
        Assert.Equal("False", box.Text);
        Assert.Equal(Color.LimeGreen, box.BackColor);
        Assert.Equal("False", (string)Site().Root.Elements("DesktopGroup").Single(g => (string)g.Attribute("Name") == "DG-Finance").Attribute("InMaintenanceMode"));
        // One audited operation, closed as successful: each step runs its own scripts only.
        Assert.Equal("True", (string)Assert.Single(Site().Root.Elements("HighLevelOperation")).Attribute("IsSuccessful"));
    }
}
