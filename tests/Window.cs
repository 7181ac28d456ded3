using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Free_Hot_Spot.Tests;

// Opens the program's window as Program does, with the stand-ins of stubs/ first on PATH and
// a fresh state folder holding the sample connections (the working folder, for c:\ssid.ini).
// A timer closes every message the program shows and keeps its text in Messages.
public abstract class Window : IDisposable
{
    private static readonly string Stubs = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../stubs/"));
    private static readonly string Own = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();
    protected readonly string State = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    protected readonly List<string> Messages = new();
    private readonly System.Windows.Forms.Timer closer = new() { Interval = 100 };

    static Window()
    {
        Environment.SetEnvironmentVariable("PATH", Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
    }

    protected Window()
    {
        Directory.CreateDirectory(State);
        File.Copy(Stubs + "connections.txt", Path.Combine(State, "connections.txt"));
        Environment.SetEnvironmentVariable("HOTSPOT_STATE", State);
        Environment.CurrentDirectory = State;
        closer.Tick += (sender, e) =>
        {
            foreach (var message in Application.OpenForms.Cast<Form>().Where(form => form is not Form1).ToList())
            {
                Messages.Add((string)message.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(message));
                message.Close();
            }
        };
        closer.Start();
    }

    protected Form1 Open()
    {
        var form = new Form1();
        bool shown = false;
        form.Shown += (sender, e) => shown = true;
        form.Show();
        WaitFor(() => shown && form.Label4.Text != "__");
        return form;
    }

    // Pumps the window's events until done holds, and until the stand-ins it started have ended.
    protected static void WaitFor(Func<bool> done)
    {
        var deadline = DateTime.Now.AddSeconds(20);
        while (!(done() && !StandInsRunning()))
        {
            Assert.True(DateTime.Now < deadline, "timed out");
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    // Any child process, from its fork on, that hasn't ended (Z: ended, not yet reaped).
    private static bool StandInsRunning() => Directory.GetDirectories("/proc").Any(process =>
    {
        try
        {
            var fields = File.ReadAllText(process + "/stat").Split(')').Last().Split(' ');
            return fields[2] == Own && fields[1] != "Z";
        }
        catch (Exception)
        {
            return false;
        }
    });

    protected string Netsh(string name) =>
        File.ReadAllLines(Path.Combine(State, "netsh.txt")).FirstOrDefault(line => line.StartsWith(name + "="))?.Substring(name.Length + 1);

    protected string Sharing(string connection) =>
        File.ReadAllLines(Path.Combine(State, "connections.txt")).Select(line => line.Split('|')).Single(fields => fields[0] == connection)[3];

    public void Dispose()
    {
        closer.Dispose();
        foreach (var form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Dispose();
        }
    }
}
