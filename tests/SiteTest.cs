using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using WindowsFormsApp1;
using Xunit;

// The windows share static state (Program's selections, the Globals classes), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Gives every test its own copy of the sample site for the stand-ins, the controller the program
/// reads from App.config, and ways to act on a window's controls as a user would.
/// </summary>
public abstract class SiteTest : IDisposable
{
    private static readonly List<Thread> WindowThreads = new List<Thread>();

    protected readonly string SitePath = Path.Combine(Path.GetTempPath(), "site-" + Guid.NewGuid() + ".xml");

    protected SiteTest()
    {
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.xml"), SitePath);
        Environment.SetEnvironmentVariable("STUB_SITE", SitePath);
        Form1.Globals.DDC = "localhost";
        FormSearch.Globals.Searchvar = "";
    }

    public void Dispose()
    {
        // Windows the program opened on threads of their own go first; a closed window leaves the
        // open forms once its thread has handled the close. The close is posted, not awaited, so a
        // thread that no longer handles messages cannot hold the test up.
        foreach (Form form in Enumerable.Reverse(OpenForms()))
        {
            bool ownThread = !form.InvokeRequired;
            if (ownThread)
                form.Close();
            else
                form.BeginInvoke((Action)form.Close);
            WaitUntil(() => !OpenForms().Contains(form), 2000, ownThread);
        }
        // A window's thread still frees its drawing objects after the window has left the open
        // forms, so the next test waits until that thread has ended.
        foreach (Thread thread in WindowThreads)
            thread.Join(2000);
        WindowThreads.Clear();
        File.Delete(SitePath);
    }

    // The open forms change under a reader while another window's thread opens or closes one;
    // the copy is then taken again.
    protected static Form[] OpenForms()
    {
        while (true)
        {
            try { return Application.OpenForms.Cast<Form>().ToArray(); }
            catch (InvalidOperationException) { }
        }
    }

    protected XDocument Site() => XDocument.Load(SitePath);

    protected void EditSite(Action<XDocument> edit)
    {
        XDocument site = Site();
        edit(site);
        site.Save(SitePath);
    }

    protected XElement Machine(XDocument site, string name) =>
        site.Root.Elements("Machine").Single(m => (string)m.Attribute("MachineName") == name);

    protected string[] Processes(string computer) =>
        Site().Root.Elements("Computer").Single(c => (string)c.Attribute("Name") == computer)
            .Descendants("Win32_Process").Select(p => (string)p.Attribute("Name")).ToArray();

    /// <summary>Opens the Server window for a machine as its callers do, through Program.GlobalSrv.</summary>
    protected static Server OpenServer(string machine)
    {
        Program.GlobalSrv = machine;
        var form = new Server();
        form.Show();
        Application.DoEvents();
        return form;
    }

    protected static T Get<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    /// <summary>
    /// Raises a control's event the way a user's action does, through its On... method, then handles
    /// this thread's window messages unless a window on a thread of its own opens or is open.
    /// </summary>
    protected static void Raise(Control control, string onMethod, EventArgs e, bool handleMessages = true)
    {
        MethodInfo method = control.GetType().GetMethod(onMethod, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null);
        method.Invoke(control, new object[] { e });
        if (handleMessages)
            Application.DoEvents();
    }

    protected static string Text(Form form, string textBox) => Get<TextBox>(form, textBox).Text;

    protected static string[] Row(ListView list, int row) =>
        list.Items[row].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text).ToArray();

    protected static void Click(Control control) => Raise(control, "OnClick", EventArgs.Empty);

    protected static void DoubleClickRow(ListView list, int row, bool handleMessages = true)
    {
        list.Items[row].Selected = true;
        Raise(list, "OnDoubleClick", EventArgs.Empty, handleMessages);
    }

    protected static void ColumnClick(ListView list, int column) => Raise(list, "OnColumnClick", new ColumnClickEventArgs(column));

    protected static string[] Column(ListView list, int column) =>
        list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Count > column ? i.SubItems[column].Text : null).ToArray();

    /// <summary>Answers the next message box with the button that reads <paramref name="answer"/>, from within its modal loop.</summary>
    protected static void AnswerMessageBox(string answer)
    {
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            Form box = OpenForms().FirstOrDefault(f => f.GetType().Name.Contains("MessageBox"));
            Button button = box?.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
            if (button == null)
                return;
            timer.Stop();
            button.PerformClick();
        };
        timer.Start();
    }

    /// <summary>
    /// Looks into the next modal window of type T from within its modal loop, then closes it; the
    /// returned action, called once the window has closed, fails if it never opened or the look failed.
    /// </summary>
    protected static Action WhenOpen<T>(Action<T> look) where T : Form
    {
        Exception error = null;
        bool seen = false;
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            T form = OpenForms().OfType<T>().FirstOrDefault(f => f.Visible);
            if (form == null)
                return;
            timer.Stop();
            seen = true;
            try { look(form); }
            catch (Exception ex) { error = ex; }
            finally { form.Close(); }
        };
        timer.Start();
        return () =>
        {
            timer.Stop();
            Assert.True(seen, typeof(T).Name + " did not open");
            if (error != null)
                throw new Exception(typeof(T).Name + ": " + error.Message, error);
        };
    }

    /// <summary>
    /// Waits for a window that the program opens on a thread of its own, until the flag it raises
    /// once shown (FormDG.Globals.DGFullLoad, Server.Globals.SrvFullLoad) says it is loaded.
    /// </summary>
    protected static T WaitForForm<T>(string name, Func<string> fullLoad) where T : Form
    {
        T form = null;
        if (!WaitUntil(() => (form = OpenForms().OfType<T>().FirstOrDefault(f => f.Name == name)) != null && fullLoad() == "True", 10000, false))
            throw new TimeoutException(name + " did not open");
        // Its thread paints what is still pending before this one paints again: Mono's drawing
        // library was seen to corrupt its heap when two threads paint at once.
        Thread.Sleep(100);
        WindowThreads.Add((Thread)form.Invoke((Func<Thread>)(() => { Application.DoEvents(); return Thread.CurrentThread; })));
        return form;
    }

    /// <summary>
    /// Waits until done() holds or the time, in ms, is up, handling this thread's window messages
    /// if asked. While another thread's window opens or closes this thread handles none: with both
    /// threads handling messages, Mono's test host was seen to crash on a corrupted native heap.
    /// </summary>
    protected static bool WaitUntil(Func<bool> done, int milliseconds, bool handleMessages)
    {
        for (int waited = 0; !done(); waited += 20)
        {
            if (waited >= milliseconds)
                return false;
            if (handleMessages)
                Application.DoEvents();
            Thread.Sleep(20);
        }
        return true;
    }

    /// <summary>Reads a value on the thread that owns the window.</summary>
    protected static T OnItsThread<T>(Control control, Func<T> read) =>
        control.InvokeRequired ? (T)control.Invoke(read) : read();
}
