/*
 * Opens a server window for a lab machine, clicks one of its picture boxes and checks the form
 * that opens. Each test gets its form check from WhenOpen before the click and calls it
 * afterwards.
 */
using System.Drawing;
using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

public class WindowsTests : SiteTest
{
    [Fact]
    public void RealtimeFollowsTheMachinesLoadWhileOpen()
    {
        Server server = OpenServer("LAB\\SRV02");
        var verify = WhenOpen<FormRealTime>(realTime =>
        {
            var bar = Get<CircularProgressBar.CircularProgressBar>(realTime, "circularProgressBarRealTime");
            Assert.Equal(6200, bar.Value);
            Assert.Equal(Color.DarkOrange, bar.ProgressColor);
            // Raising the machine's LoadIndex from 6200 to 8000 in the site data must move the
            // open bar and turn it from dark orange to red.
            EditSite(site => Machine(site, "LAB\\SRV02").SetAttributeValue("LoadIndex", "8000"));
            WaitUntil(() => bar.Value == 8000, 5000, true);
            Assert.Equal(8000, bar.Value);
            Assert.Equal(Color.Red, bar.ProgressColor);
        });
        Click(Get<PictureBox>(server, "pictureBoxRealTime"));
        verify();
    }

    [Fact]
    public void GpUpdateStartsOnTheMachineAndShowsIt()
    {
        Server server = OpenServer("LAB\\SRV02");
        var verify = WhenOpen<Form_GpUpdate>(gpUpdate => Assert.StartsWith("Started", Get<TextBox>(gpUpdate, "textBoxGpUpdate").Text));
        Click(Get<PictureBox>(server, "pictureBoxGpUpdate"));
        verify();
        Assert.Contains("gpupdate.exe", Processes("SRV02"));
        // The process must run only on the clicked machine, not on SRV01.
        Assert.DoesNotContain("gpupdate.exe", Processes("SRV01"));
    }
}
