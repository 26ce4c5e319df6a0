/*
 * These tests cover viewer features outside the option dialogs. Double-clicking a sub's snorkel
 * node comments or uncomments that sub's snorkel block in its .sns file. A hull number edit is
 * written into the player settings file. The configuration saved on closing is read back by a new
 * viewer. Language packs are refused when they have no entries or bad or duplicate ids. A chosen
 * pack relabels the menus, and the Help menu shows the pack's help files. Several tests change
 * shared state (the language pack, the Documents SH5 folder) and restore it in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ObleZa.SilentHunter5;
using Xunit;

public class GameAndSettingsTests
{
    /// <summary>
    /// The snorkel sensor block. SnsLines writes it either as is or with every line prefixed by
    /// ';'.
    /// </summary>
    private static readonly string[] SnorkelBlock =
    {
        "[Sensor 5]",
        "NodeName=Schnorchel",
        "Slot=5",
        "LinkName=SCHNORCHEL,data\\Objects\\Sensors\\UBoot_Sensors",
        "StartDate=19440101",
        "EndDate=19451231",
    };

    /// <summary>
    /// The viewer needs a menu.txt path in its configuration. Extra configuration lines are
    /// appended after it.
    /// </summary>
    private static OptionsFileEditorViewer NewViewerWithMenuTxt(string dir, string cfg = "")
    {
        File.WriteAllText(Path.Combine(dir, "menu.txt"), "MaxStrings=10\n");
        return Ui.NewViewer(dir, "LastMenuTXT=" + Path.Combine(dir, "menu.txt") + "\n" + cfg);
    }

    /// <summary>
    /// Writes a file holding a single option of the given category and type, then opens it with
    /// message boxes captured.
    /// </summary>
    private static void OpenOptions(OptionsFileEditorViewer viewer, string dir, string category, string type, string option, string value)
    {
        string path = Path.Combine(dir, "ObleZaUserOptions.py");
        File.WriteAllText(path, "#[VERSION]\n#1\n#[OPTION]\n#CATEGORY=" + category + "\n#TYPE=" + type
            + "\n#DESCRIPTION=" + option + "\n#VALUES=\n#DEFAULT=" + value + "\n" + option + "=" + value + "\n#END USER OPTIONS\n");
        using (new MessageBoxes())
        {
            Ui.Call(viewer, "OpenCommon", path);
        }
    }

    private static string[] SnsLines(bool enabled)
    {
        // Sensor blocks before and after the snorkel make sure a toggle changes only the snorkel
        // lines.
        List<string> lines = new List<string> { "[Unit]", "ClassName=NSS_Uboat7c", "MaxDepth=230", "",
            "[Sensor 4]", "NodeName=Periscope", "LinkName=PERISKOP,data\\Objects\\Sensors\\UBoot_Sensors", "EndDate=19451231", "" };
        lines.AddRange(SnorkelBlock.Select(l => enabled ? l : ";" + l));
        lines.AddRange(new[] { "", "[Sensor 6]", "NodeName=Radar", "LinkName=RADAR,data\\Objects\\Sensors\\UBoot_Sensors" });
        return lines.ToArray();
    }

    private static void WriteSns(string sh5, string sub, string[] lines)
    {
        string folder = Path.Combine(sh5, "data", "Submarine", sub);
        Directory.CreateDirectory(folder);
        // Lines are joined with CRLF, and the test later compares them line by line through
        // ReadAllLines.
        File.WriteAllText(Path.Combine(folder, sub + ".sns"), string.Join("\r\n", lines) + "\r\n");
    }

    private static void AssertPackRefused(OptionsFileEditorViewer viewer, string contents, string expectedMessage)
    {
        string pack = Path.Combine(Ui.NewFolder(), "Broken");
        Directory.CreateDirectory(pack);
        File.WriteAllText(Path.Combine(pack, "languagepack.txt"), contents);
        Ui.Set(viewer, "languagepacks", new[] { pack });
        // languagepackinuse points at the pack's languagepack.txt file, not at its folder.
        Ui.Set(viewer, "languagepackinuse", pack + @"\languagepack.txt");
        using (MessageBoxes boxes = new MessageBoxes())
        {
            // A refused pack makes BuildMenuEntries return false and show exactly one message.
            Assert.False((bool)Ui.Call(viewer, "BuildMenuEntries"));
            Assert.Contains(expectedMessage, Assert.Single(boxes.Texts));
        }
    }

    [Fact]
    public void SnorkelNodeDoubleClickCommentsAndUncommentsOnlyTheSnorkelBlockOfTheSnsFile()
    {
        string dir = Ui.NewFolder();
        string sh5 = Path.Combine(dir, "SH5");
        Directory.CreateDirectory(sh5);
        // With the empty sh5.exe in place, VerifySH5InstallPath returns true for this folder.
        File.WriteAllText(Path.Combine(sh5, "sh5.exe"), "");
        // Subs without a snorkel block are expected not to appear in the subs tree.
        string[] noSnorkel = { "[Unit]", "ClassName=NSS_Uboat7a" };
        WriteSns(sh5, "NSS_Uboat7a", noSnorkel);
        WriteSns(sh5, "NSS_Uboat7b", noSnorkel);
        WriteSns(sh5, "NSS_Uboat7c", SnsLines(true));
        WriteSns(sh5, "NSS_Uboat7c41", SnsLines(false));
        OptionsFileEditorViewer viewer = NewViewerWithMenuTxt(dir, "SH5InstallPath=" + sh5 + "\n");
        OpenOptions(viewer, dir, "General", "0", "ShowClock", "True");
        Assert.True((bool)Ui.Call(viewer, "VerifySH5InstallPath"));
        Ui.Call(viewer, "ReadSubSNSFiles");

        TabControl tabs = (TabControl)Ui.Get(viewer, "tcOptions");
        Assert.Contains(viewer.Submarine, tabs.TabPages.Cast<TabPage>());
        TreeView tvSubs = (TreeView)Ui.Get(viewer, "tvSubs");
        TreeNode root = Assert.Single(tvSubs.Nodes.Cast<TreeNode>());
        // Each sub node has one child showing True when its snorkel block is uncommented and False
        // when it is commented out.
        Assert.Equal(new[] { "NSS_Uboat7c:True", "NSS_Uboat7c41:False" },
            root.Nodes.Cast<TreeNode>().Select(n => n.Text + ":" + Assert.Single(n.Nodes.Cast<TreeNode>()).Text));

        string sns = Path.Combine(sh5, "data", "Submarine", "NSS_Uboat7c", "NSS_Uboat7c.sns");
        TreeNode state = root.Nodes[0].Nodes[0];
        using (MessageBoxes boxes = new MessageBoxes())
        {
            // The first double-click comments out all six snorkel lines. The second restores the
            // file exactly, and each toggle shows one message.
            Ui.Call(viewer, "TreeNodeSubmarineSnorkel_MouseDoubleClick", tvSubs, new TreeNodeMouseClickEventArgs(state, MouseButtons.Left, 2, 0, 0));
            Assert.Equal(SnsLines(false), File.ReadAllLines(sns));
            Assert.Equal("False", state.Text);

            Ui.Call(viewer, "TreeNodeSubmarineSnorkel_MouseDoubleClick", tvSubs, new TreeNodeMouseClickEventArgs(state, MouseButtons.Left, 2, 0, 0));
            Assert.Equal(SnsLines(true), File.ReadAllLines(sns));
            Assert.Equal("True", state.Text);
            Assert.Equal(new[] { "Snorkel disabled for NSS_Uboat7c", "Snorkel enabled for NSS_Uboat7c" }, boxes.Texts.Select(t => t.Trim()));
        }
    }

    [Fact]
    public void ShipsJournalHullNumberEditWritesUnitNameInPlayerSettings()
    {
        // This test uses the real SH5 folder under the Personal (Documents) folder. It refuses to
        // run if that folder exists, and deletes it afterwards.
        string sh5 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "SH5");
        Assert.False(Directory.Exists(sh5), sh5 + " exists already; it is left untouched");
        string cfgFolder = Path.Combine(sh5, "data", "cfg");
        Directory.CreateDirectory(cfgFolder);
        try
        {
            string playersettings = Path.Combine(cfgFolder, "playersettings.cfg");
            string[] before = { "[GAME]", "Difficulty=Realistic", "", "[PLAYER_SUBMARINE]", "UnitName=U-1", "UnitClass=NSS_Uboat7c",
                "Flotilla=7", "", "[PLAYER_CAREER]", "StartDate=1939-09-01" };
            File.WriteAllText(playersettings, string.Join("\r\n", before) + "\r\n");
            string dir = Ui.NewFolder();
            OptionsFileEditorViewer viewer = NewViewerWithMenuTxt(dir);
            OpenOptions(viewer, dir, "Ships Journal", "1", "UboatHullNumber", "\"U-1\"");
            TabPage tab = ((TabControl)Ui.Get(viewer, "tcOptions")).TabPages.Cast<TabPage>().Single(t => t.Text == "Ships Journal");
            TreeView tree = (TreeView)tab.Controls[0];

            Ui.OnDialog<EditStringOption>(dlg =>
            {
                ((TextBox)Ui.Get(dlg, "tbString")).Text = "U-99";
                Ui.Call(dlg, "btnAccept_Click", dlg, EventArgs.Empty);
            });
            // Six scripted dialog results match the six message boxes expected. The third of those
            // confirms the write.
            using (MessageBoxes boxes = new MessageBoxes(DialogResult.Yes, DialogResult.Yes, DialogResult.OK, DialogResult.No, DialogResult.No, DialogResult.No))
            {
                Ui.Call(viewer, "TreeNodeOption_MouseDoubleClick", tree, new TreeNodeMouseClickEventArgs(tree.Nodes[0].Nodes[0], MouseButtons.Left, 2, 0, 0));
                Assert.Equal(6, boxes.Texts.Count);
                Assert.Contains("Hull number written to", boxes.Texts[2]);
            }

            // Only the UnitName line at index 4 may change. Blank lines and the other sections
            // must stay as they were.
            before[4] = "UnitName=U-99";
            Assert.Equal(before, File.ReadAllLines(playersettings));
        }
        finally
        {
            Directory.Delete(sh5, true);
        }
    }

    [Fact]
    public void CfgWrittenOnClosingGivesTheNextRunTheMenuTxtPathAndWindowSize()
    {
        string dir = Ui.NewFolder();
        string otherMenu = Path.Combine(Ui.NewFolder(), "menu.txt");
        File.WriteAllText(otherMenu, "MaxStrings=20\n");
        OptionsFileEditorViewer first = NewViewerWithMenuTxt(dir, "ClientAreaWidth=1100\nClientAreaHeight=800\n");
        // The first viewer gets a different menu.txt path and size. ResizeEnd records the size,
        // and FormClosing writes the configuration.
        Ui.Set(first, "menutxtpath", otherMenu);
        Ui.Call(first, "SetCfgFileEntry", "LastMenuTXT", new List<string> { otherMenu });
        first.ClientSize = new Size(1250, 900);
        Ui.Call(first, "OptionsFileEditorViewer_ResizeEnd", first, EventArgs.Empty);
        using (new MessageBoxes())
        {
            Ui.Call(first, "OptionsFileEditorViewer_FormClosing", first, new FormClosingEventArgs(CloseReason.UserClosing, false));
        }

        // The second viewer is created with dir as the current directory, so its Load reads the
        // configuration the first one wrote.
        Environment.CurrentDirectory = dir;
        OptionsFileEditorViewer second = new OptionsFileEditorViewer();
        Ui.Call(second, "OptionsFileEditorViewer_Load", second, EventArgs.Empty);
        // Loading replaced the menu texts, so the English pack is applied again before assertions.
        Ui.UsePack(second, Ui.English);

        Assert.Equal(otherMenu, Ui.Get(second, "menutxtpath"));
        Assert.Equal(new Size(1250, 900), second.ClientSize);
    }

    [Fact]
    public void LanguagePackLoaderRefusesPacksWithoutEntriesWithInvalidOrDuplicateIds()
    {
        OptionsFileEditorViewer viewer = Ui.NewViewer(Ui.NewFolder());
        try
        {
            // Three broken packs are tried: one with only comments and blank lines, one with a
            // non-numeric id (its line is quoted in the message), and one that repeats id 0.
            AssertPackRefused(viewer, "; only a comment\n\n", "contains no entries");
            AssertPackRefused(viewer, "0=&File\nx=&Open\n", "x=&Open");
            AssertPackRefused(viewer, "0=&File\n1=&Open\n0=&Fichier\n", "Duplicate menu entry (0)");
        }
        finally
        {
            // The language pack is shared state, so English is restored even if an assertion
            // fails.
            Ui.UsePack(viewer, Ui.English);
        }
    }

    [Fact]
    public void SelectLanguageSwitchesTheMenusToTheChosenPackAndKeepsTheChoiceInTheCfg()
    {
        string packs = Ui.NewFolder();
        string english = Path.Combine(packs, "English");
        string test = Path.Combine(packs, "Test");
        Directory.CreateDirectory(english);
        Directory.CreateDirectory(test);
        string[] lines = File.ReadAllLines(Path.Combine(Ui.English, "languagepack.txt"));
        File.WriteAllLines(Path.Combine(english, "languagepack.txt"), lines);
        // The Test pack is a copy of English with entries 0, 20 and 30 changed. Each line takes
        // the first matching replacement or stays as it was.
        Dictionary<string, string> changed = new Dictionary<string, string> { { "0=", "0=&Fichier" }, { "20=", "20=&Edition" }, { "30=", "30=&Aide" } };
        File.WriteAllLines(Path.Combine(test, "languagepack.txt"),
            lines.Select(l => changed.Keys.Where(k => l.StartsWith(k)).Select(k => changed[k]).DefaultIfEmpty(l).First()));
        OptionsFileEditorViewer viewer = Ui.NewViewer(Ui.NewFolder());
        try
        {
            Ui.Set(viewer, "languagepacks", new[] { english, test });
            List<string> listed = null;
            Ui.OnDialog<SelectLanguagePack>(dlg =>
            {
                ListBox lb = (ListBox)Ui.Get(dlg, "lbLanguagePacks");
                listed = lb.Items.Cast<string>().ToList();
                // Row 1 is Test, and the dialog hands back its full folder path.
                lb.SelectedIndex = 1;
                Ui.Call(dlg, "btnOK_Click", dlg, EventArgs.Empty);
            });
            using (new MessageBoxes())
            {
                Ui.Call(viewer, "tsmiEditOptionsSelectLanguage_Click", viewer, EventArgs.Empty);
            }

            Assert.Equal(new List<string> { "English", "Test" }, listed);
            Assert.Equal("&Fichier", Ui.Menu(viewer, "tsmiFile").Text);
            Assert.Equal("&Edition", Ui.Menu(viewer, "tsmiEdit").Text);
            Assert.Equal("&Aide", Ui.Menu(viewer, "tsmiHelp").Text);
            // The Test folder holds only languagepack.txt, and with that pack in use the Help menu
            // is disabled.
            Assert.False(Ui.Menu(viewer, "tsmiHelp").Enabled);
            // The configuration keeps the chosen pack's full folder path.
            Assert.Equal(new List<string> { test }, Ui.Call(viewer, "GetCfgFileEntry", "LanguagePackInUse"));
        }
        finally
        {
            Ui.UsePack(viewer, Ui.English);
        }
    }

    [Fact]
    public void HelpMenuListsTheHelpFilesOfThePackInUse()
    {
        OptionsFileEditorViewer viewer = Ui.NewViewer(Ui.NewFolder());
        Assert.True(Ui.Menu(viewer, "tsmiHelp").Enabled);
        List<string> listed = null;
        string title = null;
        Exception failure = null;
        Ui.OnDialog<SelectHelp>(dlg =>
        {
            listed = ((ListBox)Ui.Get(dlg, "lbHelp")).Items.Cast<string>().ToList();
            title = dlg.Text;
            try
            {
                ((ListBox)Ui.Get(dlg, "lbHelp")).SelectedIndex = 0;
                Ui.Call(dlg, "btnAccept_Click", dlg, EventArgs.Empty);
            }
            catch (Exception e)
            {
                failure = e;
                dlg.DialogResult = DialogResult.Abort;
            }
        });
        using (MessageBoxes boxes = new MessageBoxes())
        {
            Ui.Call(viewer, "tsmiHelp_Click", viewer, EventArgs.Empty);
            Assert.Null(failure);
            // Picking the first help file shows that file's full text as the only message.
            Assert.Equal(new[] { File.ReadAllText(Path.Combine(Ui.English, "Help", "Help.txt")) }, boxes.Texts);
        }

        Assert.Equal(new List<string> { "Help.txt" }, listed);
        Assert.Equal("Help", title);
    }
}
