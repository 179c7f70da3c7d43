using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApp1;
using Xunit;

public class WindowsTests : SiteTest
{
    private Server OpenServer(string machine)
    {
        Program.GlobalSrv = machine;
        var form = new Server();
        form.Show();
        Application.DoEvents();
        return form;
    }

    [Fact]
    public void RealtimeFollowsTheMachinesLoadWhileOpen()
    {
        Server server = OpenServer("LAB\\SRV02");
        var verify = WhenOpen<FormRealTime>(realTime =>
        {
            var bar = Get<CircularProgressBar.CircularProgressBar>(realTime, "circularProgressBarRealTime");
            Assert.Equal(6200, bar.Value);
            Assert.Equal(Color.DarkOrange, bar.ProgressColor);
            EditSite(site => Machine(site, "LAB\\SRV02").SetAttributeValue("LoadIndex", "8000"));
            for (int i = 0; i < 100 && bar.Value != 8000; i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            Assert.Equal(8000, bar.Value);
            Assert.Equal(Color.Red, bar.ProgressColor);
        });
        Click(Get<PictureBox>(server, "pictureBox2"));
        verify();
    }

    [Fact]
    public void GpUpdateStartsOnTheMachineAndShowsIt()
    {
        Server server = OpenServer("LAB\\SRV02");
        var verify = WhenOpen<Form_GpUpdate>(gpUpdate => Assert.StartsWith("Started", Get<TextBox>(gpUpdate, "textBoxGpUpdate").Text));
        Click(Get<PictureBox>(server, "pictureBox13"));
        verify();
        var computers = Site().Root.Elements("Computer").ToDictionary(c => (string)c.Attribute("Name"), c => c.Descendants("Win32_Process").Select(p => (string)p.Attribute("Name")).ToList());
        Assert.Contains("gpupdate.exe", computers["SRV02"]);
        Assert.DoesNotContain("gpupdate.exe", computers["SRV01"]);
    }
}
