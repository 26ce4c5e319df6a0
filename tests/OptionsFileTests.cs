/*
 * Tests the options file viewer end to end through its private members, reached by reflection.
 * Each test writes a sample options file into a fresh temp folder and opens it with the viewer's
 * open routine while message boxes are answered automatically. It then inspects the tab control,
 * the tree views and the category-to-option dictionary. Edits are made by assigning fields on
 * option objects directly. Save, close and report routines are then invoked, and their file output
 * or message box texts are compared with expected lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObleZa.SilentHunter5;
using Xunit;

public class OptionsFileTests
{
    /// <summary>
    /// Sample file with a version header and seven option blocks in three categories; the last line
    /// of each block is the assignment that holds the current value. The lines after the
    /// end-of-user-options marker must survive a save. The indented ClockName line inside show() is
    /// not a key in the save test's replacement map, so it has to come out unchanged.
    /// </summary>
    private static readonly string[] OptionsLines =
    {
        "#[VERSION]",
        "#1",
        "#; Clock options",
        "",
        "#[OPTION]",
        "#CATEGORY=General",
        "#TYPE=0",
        "#DESCRIPTION=Show the clock",
        "#VALUES=",
        "#DEFAULT=False",
        "ShowClock=True",
        "#[OPTION]",
        "#CATEGORY=General",
        "#TYPE=3",
        "#DESCRIPTION=Clock size",
        "#VALUES=MIN|1,MAX|10",
        "#DEFAULT=5",
        "ClockSize=7",
        "#[OPTION]",
        "#CATEGORY=General",
        "#TYPE=7",
        "#DESCRIPTION=Toggle clock",
        "#VALUES=",
        "#DEFAULT=[True,MenuKeyManagerWrapper.Keys.C,False,True,None,True]",
        "ToggleClock=[True,MenuKeyManagerWrapper.Keys.C,False,True,None,True]",
        "#[OPTION]",
        "#CATEGORY=Text",
        "#TYPE=1",
        "#DESCRIPTION=Clock name",
        "#VALUES=",
        "#DEFAULT=\"Clock\"",
        "ClockName=\"Clock\"",
        "#[OPTION]",
        "#CATEGORY=Text",
        "#TYPE=4",
        "#DESCRIPTION=Clock labels",
        "#VALUES=COUNT|2",
        "#DEFAULT=[\"a\",\"b\"]",
        "ClockLabels=[\"a\",\"b\"]",
        "#[OPTION]",
        "#CATEGORY=Text",
        "#TYPE=2",
        "#DESCRIPTION=Clock scale",
        "#VALUES=MIN|0.5,MAX|2",
        "#DEFAULT=1",
        "ClockScale=1.0",
        "#[OPTION]",
        "#CATEGORY=Keys",
        "#TYPE=7",
        "#DESCRIPTION=Toggle map",
        "#VALUES=",
        "#DEFAULT=[False,MenuKeyManagerWrapper.Keys.M,None,None,True,False]",
        "ToggleMap=[False,MenuKeyManagerWrapper.Keys.M,None,None,True,False]",
        "#END USER OPTIONS",
        "def show():",
        "    ClockName=\"Clock\"",
        "    return ClockName",
    };

    [Fact]
    public void OpenShowsOneTabPerCategoryAndOneNodePerOptionWithItsDetails()
    {
        string path;
        OptionsFileEditorViewer viewer = OpenOptions(out path);

        // Tabs follow the order in which each category first appears in the file, and each tree
        // lists option descriptions in file order within its category.
        Assert.Equal(new[] { "General", "Text", "Keys" }, Tabs(viewer).TabPages.Cast<TabPage>().Select(t => t.Text));
        Assert.Equal(new[] { "Show the clock", "Clock size", "Toggle clock" }, Tree(viewer, 0).Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal(new[] { "Clock name", "Clock labels", "Clock scale" }, Tree(viewer, 1).Nodes.Cast<TreeNode>().Select(n => n.Text));
        Assert.Equal(new[] { "Toggle map" }, Tree(viewer, 2).Nodes.Cast<TreeNode>().Select(n => n.Text));

        // ShowClock is type 0 with an empty VALUES line, so it has no min or max child nodes. Its
        // value and default nodes show menu text entries rather than the raw True and False.
        TreeNode show = Tree(viewer, 0).Nodes[0];
        Assert.Equal(OptionsFileEditorViewer.GetMenuTextEntry(1508), show.Nodes["OptionsRootValue"].Text);
        Assert.Equal(OptionsFileEditorViewer.GetMenuTextEntry(1507), show.Nodes["OptionsRootDefaultValue"].Nodes[0].Text);
        Assert.Null(show.Nodes["OptionsRootMin"]);
        Assert.Null(show.Nodes["OptionsRootMax"]);
        Assert.Equal("ShowClock", show.Nodes["OptionsRootOptionName"].Nodes[0].Text);

        // ClockSize has MIN|1,MAX|10, so it gets min and max nodes. The value node's own text is
        // the current value 7, while the default, min, max and name nodes keep their text in a
        // first child.
        TreeNode size = Tree(viewer, 0).Nodes[1];
        Assert.Equal("7", size.Nodes["OptionsRootValue"].Text);
        Assert.Equal("5", size.Nodes["OptionsRootDefaultValue"].Nodes[0].Text);
        Assert.Equal("1", size.Nodes["OptionsRootMin"].Nodes[0].Text);
        Assert.Equal("10", size.Nodes["OptionsRootMax"].Nodes[0].Text);
        Assert.Equal("ClockSize", size.Nodes["OptionsRootOptionName"].Nodes[0].Text);

        // Text values are shown unquoted: the string loses its quotes, the two-item list becomes
        // a,b and the scale 1.0 is shown with two decimals as 1.00.
        Assert.Equal(new[] { "Clock", "a,b", "1.00" }, Tree(viewer, 1).Nodes.Cast<TreeNode>().Select(n => n.Nodes["OptionsRootValue"].Text));
        // A type 7 option gets a node keyed OptionsRootValueHotKey.
        Assert.NotNull(Tree(viewer, 2).Nodes[0].Nodes["OptionsRootValueHotKey"]);
        Assert.Equal("ToggleMap", Tree(viewer, 2).Nodes[0].Nodes["OptionsRootOptionName"].Nodes[0].Text);
    }

    [Fact]
    public void OpenRefusesABadFileAndSaysWhy()
    {
        string dir = Ui.NewFolder();
        OptionsFileEditorViewer viewer = NewViewer(dir);
        string path = Path.Combine(dir, "ObleZaUserOptions.py");
        string[] version = { "#[VERSION]", "#1" };
        string[] good = { "#[OPTION]", "#CATEGORY=General", "#TYPE=0", "#DESCRIPTION=Show the clock", "#VALUES=", "#DEFAULT=True", "ShowClock=True" };
        // after puts a valid version header and a valid first block in front of the bad lines, so
        // each refusal must come from the appended block.
        Func<string[], string[]> after = bad => version.Concat(good).Concat(bad).ToArray();
        // Each case pairs file lines with the text the only message box must contain. The cases
        // are a file with no version header, a CATEGORY line without an equals sign, an unknown
        // KIND key, VALUES a,b,c on a type 10 option, and a type 0 value of Yes.
        var cases = new List<Tuple<string[], string>>
        {
            Tuple.Create(good, string.Format(OptionsFileEditorViewer.GetMenuTextEntry(504), path)),
            Tuple.Create(after(new[] { "#[OPTION]", "#CATEGORY General", "#TYPE=0", "#DESCRIPTION=Clock", "#VALUES=", "#DEFAULT=True", "Clock=True" }),
                string.Format(OptionsFileEditorViewer.GetMenuTextEntry(533), "#CATEGORY General")),
            Tuple.Create(after(new[] { "#[OPTION]", "#CATEGORY=General", "#KIND=0", "#DESCRIPTION=Clock", "#VALUES=", "#DEFAULT=True", "Clock=True" }),
                string.Format(OptionsFileEditorViewer.GetMenuTextEntry(534), "#KIND=0")),
            Tuple.Create(after(new[] { "#[OPTION]", "#CATEGORY=General", "#TYPE=10", "#DESCRIPTION=Bits", "#VALUES=a,b,c", "#DEFAULT=0x00000000", "Bits=0x00000001" }),
                string.Format(OptionsFileEditorViewer.GetMenuTextEntry(553), "#VALUES=a,b,c")),
            Tuple.Create(after(new[] { "#[OPTION]", "#CATEGORY=General", "#TYPE=0", "#DESCRIPTION=Clock", "#VALUES=", "#DEFAULT=True", "Clock=Yes" }),
                OptionsFileEditorViewer.GetMenuTextEntry(569)),
        };

        // The same viewer is reused for every case, so the checks after each open show that a
        // refused open leaves no tabs and a null dictoptions before the next case runs.
        foreach (Tuple<string[], string> c in cases)
        {
            WriteLines(path, c.Item1);
            using (MessageBoxes boxes = new MessageBoxes())
            {
                Ui.Call(viewer, "OpenCommon", path);
                // Assert.Single fails if more than one box appears, so each bad file must be
                // reported exactly once.
                Assert.Contains(c.Item2, Assert.Single(boxes.Texts));
            }
            Assert.Equal(0, Tabs(viewer).TabCount);
            Assert.Null(Ui.Get(viewer, "dictoptions"));
        }
    }

    [Fact]
    public void SaveRewritesOnlyTheModifiedOptionsInTheFileFormAndKeepsTheRest()
    {
        string path;
        OptionsFileEditorViewer viewer = OpenOptions(out path);
        // Assigning optionvalue marks an option as modified, as the file save test checks, and
        // only modified options are expected to be rewritten.
        Option(viewer, "Text", "ClockName").optionvalue = "Big clock";
        Option(viewer, "Text", "ClockLabels").optionvalue = "x,y";
        Option(viewer, "Text", "ClockScale").optionvalue = "1.5";
        // The hot key fields are set to agree with the six-item optionvalue string, and the
        // expected saved line matches that string.
        OptionsFileEditorViewer.OptionsFileOption map = Option(viewer, "Keys", "ToggleMap");
        map.hotkey.enabled = true;
        map.hotkey.key = "X";
        map.hotkey.shiftrequired = OptionsFileEditorViewer.enumhotkeyrequires.trues;
        map.hotkey.ctrlrequired = OptionsFileEditorViewer.enumhotkeyrequires.falses;
        map.optionvalue = "True,MenuKeyManagerWrapper.Keys.X,True,False,True,False";
        string saved = Path.Combine(Path.GetDirectoryName(path), "saved.py");

        using (MessageBoxes boxes = new MessageBoxes())
        {
            // SaveCore is given a new path, so the opened file stays as it was, and it must show
            // exactly one box: the success text naming that path.
            Ui.Call(viewer, "SaveCore", saved);
            Assert.Contains(string.Format(OptionsFileEditorViewer.GetMenuTextEntry(526), saved), Assert.Single(boxes.Texts));
        }

        // Expected rewrites: the string is quoted again, each list item is quoted, 1.5 is written
        // with two decimals as 1.50, and the new hot key list replaces the old one.
        var changed = new Dictionary<string, string>
        {
            { "ClockName=\"Clock\"", "ClockName=\"Big clock\"" },
            { "ClockLabels=[\"a\",\"b\"]", "ClockLabels=[\"x\",\"y\"]" },
            { "ClockScale=1.0", "ClockScale=1.50" },
            { "ToggleMap=[False,MenuKeyManagerWrapper.Keys.M,None,None,True,False]", "ToggleMap=[True,MenuKeyManagerWrapper.Keys.X,True,False,True,False]" },
        };
        // Replacement is by whole-line match, so the unmodified ClockSize=7 line and the indented
        // ClockName line are both expected byte for byte.
        string[] expected = OptionsLines.Select(l => changed.ContainsKey(l) ? changed[l] : l).ToArray();
        Assert.Equal(Text(expected), File.ReadAllText(saved));
    }

    [Fact]
    public void FileSaveWritesTheOpenedFileOnlyWhenAnsweredYesAndThenNothingCountsAsModified()
    {
        string path;
        OptionsFileEditorViewer viewer = OpenOptions(out path);
        OptionsFileEditorViewer.OptionsFileOption size = Option(viewer, "General", "ClockSize");
        size.optionvalue = "9";

        // Answering No to the save prompt must leave the file untouched and the option still
        // modified.
        using (MessageBoxes boxes = new MessageBoxes(DialogResult.No))
        {
            Ui.Call(viewer, "tsmiFileSave_Click", null, EventArgs.Empty);
            Assert.Equal(string.Format(OptionsFileEditorViewer.GetMenuTextEntry(520), path), Assert.Single(boxes.Texts));
        }
        Assert.Equal(Text(OptionsLines), File.ReadAllText(path));
        Assert.True(size.modified);

        // Answering Yes writes to the opened path and clears the modified flag.
        using (new MessageBoxes(DialogResult.Yes))
        {
            Ui.Call(viewer, "tsmiFileSave_Click", null, EventArgs.Empty);
        }
        Assert.Contains("ClockSize=9", File.ReadAllLines(path));
        Assert.DoesNotContain("ClockSize=7", File.ReadAllLines(path));
        Assert.False(size.modified);

        size.optionvalue = "8";
        // Holding the file open with FileShare.None makes the write fail. The failure text is the
        // last box, after the prompt, and the option must stay modified.
        using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
        using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes))
        {
            Ui.Call(viewer, "tsmiFileSave_Click", null, EventArgs.Empty);
            Assert.Contains(string.Format(OptionsFileEditorViewer.GetMenuTextEntry(527), path), boxes.Texts.Last());
        }
        Assert.True(size.modified);
    }

    [Fact]
    public void CloseWithModifiedOptionsAsksThenCancelKeepsTheFileOpenAndNoClosesWithoutSaving()
    {
        string path;
        OptionsFileEditorViewer viewer = OpenOptions(out path);
        Option(viewer, "General", "ShowClock").optionvalue = "False";

        // Cancel on the unsaved-changes question keeps all three tabs and the options dictionary.
        using (MessageBoxes boxes = new MessageBoxes(DialogResult.Cancel))
        {
            Ui.Call(viewer, "tsmiFileClose_Click", null, EventArgs.Empty);
            Assert.Equal(OptionsFileEditorViewer.GetMenuTextEntry(512), Assert.Single(boxes.Texts));
        }
        Assert.Equal(3, Tabs(viewer).TabCount);
        Assert.NotNull(Ui.Get(viewer, "dictoptions"));

        // No closes without saving: the tabs and dictionary are cleared and the file on disk still
        // holds the original lines.
        using (MessageBoxes boxes = new MessageBoxes(DialogResult.No))
        {
            Ui.Call(viewer, "tsmiFileClose_Click", null, EventArgs.Empty);
            Assert.Equal(OptionsFileEditorViewer.GetMenuTextEntry(512), Assert.Single(boxes.Texts));
        }
        Assert.Equal(0, Tabs(viewer).TabCount);
        Assert.Null(Ui.Get(viewer, "dictoptions"));
        Assert.Equal(Text(OptionsLines), File.ReadAllText(path));
    }

    [Fact]
    public void HotKeysReportListsEachHotKeyUnderItsCategory()
    {
        string path;
        OptionsFileEditorViewer viewer = OpenOptions(out path);
        // The report is written beside the test host, so the finally block deletes it and later
        // runs cannot read an old copy.
        string report = Path.Combine(Application.StartupPath, "hotkeys_report.txt");
        try
        {
            using (new MessageBoxes())
            {
                Ui.Call(viewer, "tsmiFileReportsHotKeys_Click", null, EventArgs.Empty);
            }
            // Each category heading is followed by one tab-indented line per type 7 option, giving
            // its value list and then its description, with a blank line between categories. Text
            // has no hot keys, so its heading stands alone.
            Assert.Equal(new[]
            {
                "Hotkeys report:",
                "(Enabled, Key, Shift required, Ctrl required, Alt required, Handled)",
                "",
                "General",
                "\tTrue,MenuKeyManagerWrapper.Keys.C,False,True,None,True\tToggle clock",
                "",
                "Text",
                "",
                "Keys",
                "\tFalse,MenuKeyManagerWrapper.Keys.M,None,None,True,False\tToggle map",
            }, File.ReadAllLines(report));
        }
        finally
        {
            File.Delete(report);
        }
    }

    /// <summary>
    /// Writes a minimal menu text file and points the cfg's LastMenuTXT at it, so the viewer's load
    /// finds a menu file in the temp folder.
    /// </summary>
    private static OptionsFileEditorViewer NewViewer(string dir)
    {
        string menu = Path.Combine(dir, "menu.txt");
        File.WriteAllText(menu, "MaxStrings=10\n");
        return Ui.NewViewer(dir, "LastMenuTXT=" + menu + "\n");
    }

    /// <summary>
    /// Opens the sample file in a fresh viewer and fails the test if the open shows any message
    /// box, so every later assert starts from a successful open.
    /// </summary>
    private static OptionsFileEditorViewer OpenOptions(out string path)
    {
        string dir = Ui.NewFolder();
        OptionsFileEditorViewer viewer = NewViewer(dir);
        path = Path.Combine(dir, "ObleZaUserOptions.py");
        WriteLines(path, OptionsLines);
        using (MessageBoxes boxes = new MessageBoxes())
        {
            Ui.Call(viewer, "OpenCommon", path);
            Assert.Empty(boxes.Texts);
        }
        return viewer;
    }

    /// <summary>
    /// Joins lines with the platform newline and adds a trailing one; the save tests compare the
    /// whole file text against this exact form.
    /// </summary>
    private static string Text(string[] lines)
    {
        return string.Join(Environment.NewLine, lines) + Environment.NewLine;
    }

    private static void WriteLines(string path, string[] lines)
    {
        File.WriteAllText(path, Text(lines));
    }

    private static TabControl Tabs(OptionsFileEditorViewer viewer)
    {
        return (TabControl)Ui.Get(viewer, "tcOptions");
    }

    private static TreeView Tree(OptionsFileEditorViewer viewer, int tab)
    {
        // Takes the tree view to be the first control on each tab page.
        return (TreeView)Tabs(viewer).TabPages[tab].Controls[0];
    }

    /// <summary>
    /// Finds an option by its assignment name within one category of dictoptions; Single throws if
    /// the name is missing or appears twice.
    /// </summary>
    private static OptionsFileEditorViewer.OptionsFileOption Option(OptionsFileEditorViewer viewer, string category, string name)
    {
        var options = (Dictionary<string, List<OptionsFileEditorViewer.OptionsFileOption>>)Ui.Get(viewer, "dictoptions");
        return options[category].Single(o => o.option == name);
    }
}
