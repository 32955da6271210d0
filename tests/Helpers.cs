using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PridaZa;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestEnv
{
    private static string feedAddress;

    /// <summary>A Pref made from no stored settings (HOME is a scratch folder, tests.runsettings).</summary>
    public static Pref FreshPref()
    {
        Registry.CurrentUser.DeleteSubKeyTree("Software\\GarbelorAlert2", false);
        return new Pref();
    }

    /// <summary>A fresh Pref whose own proxy setting points at the feed stand-in.</summary>
    public static Pref FeedPref()
    {
        Pref p = FreshPref();
        p.UseProxy = true;
        p.ProxyAddress = FeedAddress;
        p.Save();
        return p;
    }

    public static string Root([CallerFilePath] string file = "")
    {
        return Path.GetDirectoryName(Path.GetDirectoryName(file));
    }

    public static string FeedAddress
    {
        get
        {
            if (feedAddress == null)
                feedAddress = StartFeed("stubs/feed_data");
            return feedAddress;
        }
    }

    /// <summary>Starts a feed stand-in over the data folder and gives its address.</summary>
    public static string StartFeed(string data)
    {
        ProcessStartInfo si = new ProcessStartInfo("python3", "stubs/feed_server.py 0 " + data);
        si.WorkingDirectory = Root();
        si.UseShellExecute = false;
        si.RedirectStandardOutput = true;
        Process feed = Process.Start(si);
        AppDomain.CurrentDomain.ProcessExit += delegate { feed.Kill(); };
        return "http://" + feed.StandardOutput.ReadLine().Split(' ')[2];
    }

    public static void PumpUntil(Func<bool> done)
    {
        DateTime end = DateTime.Now.AddSeconds(15);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        Assert.True(done());
    }

    /// <summary>
    /// Runs act on the modal form of the named type once it shows: a modal dialog blocks the
    /// caller, so this is set up before the call that opens it.
    /// </summary>
    public static void WhenShown(string typeName, Action<Form> act)
    {
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 50;
        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms)
                if (f.GetType().Name == typeName && f.Modal && f.Visible)
                {
                    timer.Stop();
                    act(f);
                    return;
                }
        };
        timer.Start();
    }

    /// <summary>The names of the pages the settings dialog's tab control holds now.</summary>
    public static string[] Pages(Form dlg)
    {
        return Find<TabControl>(dlg, "tabControl1").TabPages.Cast<TabPage>().Select(t => t.Name).ToArray();
    }

    public static T Find<T>(Control root, string name) where T : Control
    {
        return (T)root.Controls.Find(name, true)[0];
    }
}
