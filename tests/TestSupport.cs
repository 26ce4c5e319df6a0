/*
 * Gives the tests reflection access to the viewer's private fields and methods, builds a viewer
 * the way start-up would, and answers modal message boxes from a WinForms timer. MessageBoxes and
 * OnDialog both poll Application.OpenForms every 20 ms. Their timers tick only while a modal loop
 * or DoEvents pumps messages on the test thread. Parallel runs are turned off because tests change
 * Environment.CurrentDirectory and share the open forms list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ObleZa.SilentHunter5;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Answers every message box the code shows (OK, or the next queued answer) and keeps its text.
internal sealed class MessageBoxes : IDisposable
{
    /// <summary>
    /// Holds each answered box's text in the order the boxes appeared.
    /// </summary>
    internal readonly List<string> Texts = new List<string>();
    private readonly Queue<DialogResult> answers;
    private readonly Timer timer = new Timer { Interval = 20 };

    internal MessageBoxes(params DialogResult[] answers)
    {
        this.answers = new Queue<DialogResult>(answers);
        timer.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                // The DialogResult None check skips a box that was answered but has not closed
                // yet, so it is not counted twice.
                if (f.GetType().Name == "MessageBoxForm" && f.Visible && f.DialogResult == DialogResult.None)
                {
                    Texts.Add((string)Ui.Get(f, "msgbox_text"));
                    // Once the queued answers run out, every further box gets OK.
                    f.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.OK;
                    return;
                }
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Stop();
        timer.Dispose();
    }
}

internal static class Ui
{
    internal static readonly string PacksFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LanguagePacks");
    internal static readonly string English = Path.Combine(PacksFolder, "English");

    internal static object Get(object o, string name)
    {
        // GetField returns null for a missing name, so a renamed field shows up here as a
        // NullReferenceException.
        return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
    }

    internal static void Set(object o, string name, object value)
    {
        o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(o, value);
    }

    internal static object Call(object o, string name, params object[] args)
    {
        // Invoke wraps anything the called method throws in a TargetInvocationException.
        return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
    }

    // Runs act on the dialog of type T once the code under test has shown it.
    internal static void OnDialog<T>(Action<T> act) where T : Form
    {
        Timer t = new Timer { Interval = 20 };
        t.Tick += (s, e) =>
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f is T && f.Visible)
                {
                    // The timer stops before act runs, so a dialog that act leaves open is not
                    // handled again on the next tick.
                    t.Stop();
                    t.Dispose();
                    act((T)f);
                    return;
                }
            }
        };
        t.Start();
    }

    internal static string NewFolder()
    {
        // The GUID in the name gives each test a folder of its own.
        string dir = Path.Combine(Path.GetTempPath(), "ofev" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    internal static string CfgPath(string dir)
    {
        // The cfg is named after the running executable, which here is the test host.
        return Path.Combine(dir, Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".cfg");
    }

    // The viewer as Program creates it, its Load run with a cfg in the current folder, then the
    // pack loaded as Shown loads it (Shown's folder check looks beside the test host, not beside the pack).
    internal static OptionsFileEditorViewer NewViewer(string dir, string cfg = "")
    {
        File.WriteAllText(CfgPath(dir), cfg);
        Environment.CurrentDirectory = dir;
        OptionsFileEditorViewer viewer = new OptionsFileEditorViewer();
        Call(viewer, "OptionsFileEditorViewer_Load", viewer, EventArgs.Empty);
        UsePack(viewer, English);
        return viewer;
    }

    internal static void UsePack(OptionsFileEditorViewer viewer, string pack)
    {
        Set(viewer, "languagepacks", Directory.GetDirectories(PacksFolder));
        Set(viewer, "languagepackinuse", pack + @"\languagepack.txt");
        Set(viewer, "languagepackpathinuse", pack);
        // Both calls must return true, or the test fails while the viewer is being built.
        Assert.True((bool)Call(viewer, "BuildMenuEntries"));
        Assert.True((bool)Call(viewer, "ConvertToLanguage"));
    }

    internal static ToolStripMenuItem Menu(OptionsFileEditorViewer viewer, string name)
    {
        return (ToolStripMenuItem)Get(viewer, name);
    }
}
