/*
 * Drives the search window. Each test gets its own FormSearch, since xUnit makes a new class
 * instance per test, and the constructor shows it. Search checks a radio button to choose the kind
 * of object, types a pattern, clicks the search picture and returns the first column of the
 * results. Per the tests, patterns act as regular expressions matched in any case. Double-clicking
 * a result either opens a modal window, checked through WhenOpen, or a window on a thread of its
 * own, waited for through WaitForForm.
 */
using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

public class SearchTests : SiteTest
{
    private readonly FormSearch form = new FormSearch();

    public SearchTests()
    {
        form.Show();
        Application.DoEvents();
    }

    private ListView Results => Get<ListView>(form, "listViewSearch");

    private string[] Search(string radioButton, string text)
    {
        // PerformClick checks the radio button, just as a user's click would.
        Get<RadioButton>(form, radioButton).PerformClick();
        Get<TextBox>(form, "textBoxSearch").Text = text;
        Click(Get<PictureBox>(form, "pictureBoxSearch"));
        return Column(Results, 0);
    }

    [Fact]
    public void OpensWithApplicationSelectedAndTheShippedControllerIsTheSampleSites()
    {
        Assert.True(Get<RadioButton>(form, "radioButtonApp").Checked);
        var config = ConfigurationManager.OpenExeConfiguration(typeof(FormSearch).Assembly.Location);
        // The controller in the shipped config must match the Controller attribute of the sample
        // site.
        Assert.Equal((string)Site().Root.Attribute("Controller"), config.AppSettings.Settings["DDC"].Value);
    }

    [Fact]
    public void ApplicationsMatchARegularExpressionInAnyCaseWithTheUidHidden()
    {
        // "^EX" matches only at the start and "wOrD" matches regardless of case, so each
        // alternative finds one application. The results come back in site order.
        Assert.Equal(new[] { "Word", "Excel" }, Search("radioButtonApp", "^EX|wOrD"));
        Assert.Equal(new[] { "11", "12" }, Column(Results, 1));
        // The UID column is there but has zero width, so it stays hidden.
        Assert.Equal(0, Results.Columns[1].Width);
    }

    [Theory]
    [InlineData("radioButtonSrv", "srv0[13]", new[] { "LAB\\SRV01", "LAB\\SRV03" })]
    [InlineData("radioButtonDG", "finance", new[] { "DG-Finance" })]
    [InlineData("radioButtonMC", "^MC-", new[] { "MC-Office", "MC-Finance" })]
    public void ServersDeliveryGroupsAndCatalogsAreFoundByName(string radioButton, string text, string[] expected)
    {
        Assert.Equal(expected, Search(radioButton, text));
    }

    [Fact]
    public void DoubleClickOnACatalogOpensNothing()
    {
        Search("radioButtonMC", "Office");
        // Counting the open forms before and after shows that the double-click opened nothing.
        int open = Application.OpenForms.Count;
        DoubleClickRow(Results, 0);
        Assert.Equal(open, Application.OpenForms.Count);
    }

    [Fact]
    public void EnterInTheBoxRunsTheSearch()
    {
        TextBox box = Get<TextBox>(form, "textBoxSearch");
        box.Text = "note";
        // '\r' is the character that Enter produces in KeyPress.
        Raise(box, "OnKeyPress", new KeyPressEventArgs('\r'));
        Assert.Equal(new[] { "Notepad" }, Column(Results, 0));
    }

    [Fact]
    public void AnEmptyBoxAsksForAValueAndClearsTheResults()
    {
        Search("radioButtonApp", "e");
        Assert.NotEmpty(Results.Items);
        // Spaces alone count as empty: the results are cleared and the box shows the prompt
        // instead.
        Assert.Empty(Search("radioButtonApp", "  "));
        Assert.Equal("Please enter value", Get<TextBox>(form, "textBoxSearch").Text);
    }

    [Fact]
    public void DoubleClickOnAnApplicationOpensItsWindow()
    {
        Search("radioButtonApp", "excel");
        var verify = WhenOpen<FormApp>(app =>
        {
            Assert.Equal("Excel", Get<TextBox>(app, "textBoxAppName").Text);
            Assert.Equal("Microsoft Excel", Get<TextBox>(app, "textBoxAppPublishedName").Text);
        });
        DoubleClickRow(Results, 0);
        verify();
    }

    [Fact]
    public void DoubleClickOnAServerOpensTheServerWindowOnce()
    {
        Search("radioButtonSrv", "SRV02");
        // Messages are not handled, because the Server window opens on a thread of its own.
        DoubleClickRow(Results, 0, false);
        Server server = WaitForForm<Server>("Server", () => Server.Globals.SrvFullLoad);
        Assert.Equal("LAB\\SRV02", OnItsThread(server, () => Get<TextBox>(server, "textBoxXaServer").Text));

        Search("radioButtonSrv", "SRV01");
        DoubleClickRow(Results, 0, false);
        // The pause gives a second window time to appear before the check that only one Server is
        // open.
        System.Threading.Thread.Sleep(500);
        Assert.Single(OpenForms().OfType<Server>());
    }

    [Fact]
    public void DoubleClickOnADeliveryGroupOpensItsWindow()
    {
        Search("radioButtonDG", "office");
        DoubleClickRow(Results, 0, false);
        FormDG group = WaitForForm<FormDG>("FormDG", () => FormDG.Globals.DGFullLoad);
        Assert.Equal("AppsOnly", OnItsThread(group, () => Get<TextBox>(group, "textBoxDgDeliType").Text));
    }
}
