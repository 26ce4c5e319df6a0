/*
 * Checks viewer start-up. With a cfg present, the stored client size and the pack's menu captions
 * apply. Without a cfg, showing the form asks for a restart and writes one.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ObleZa.SilentHunter5;
using Xunit;

public class StartTests
{
    [Fact]
    public void ViewerStartsWithCfgAndShowsThePackMenuTexts()
    {
        string dir = Ui.NewFolder();
        File.WriteAllText(Path.Combine(dir, "menu.txt"), "MaxStrings=10\n");
        OptionsFileEditorViewer viewer = Ui.NewViewer(dir, "LastMenuTXT=" + Path.Combine(dir, "menu.txt") + "\nClientAreaWidth=1100\nClientAreaHeight=800\n");

        Assert.Equal(1100, viewer.ClientSize.Width);
        Assert.Equal(800, viewer.ClientSize.Height);
        Assert.Equal("&File", Ui.Menu(viewer, "tsmiFile").Text);
        Assert.Equal("&Edit", Ui.Menu(viewer, "tsmiEdit").Text);
        Assert.Equal("&Help", Ui.Menu(viewer, "tsmiHelp").Text);
        Assert.True(Ui.Menu(viewer, "tsmiFileOpen").Enabled);
        Assert.True(Ui.Menu(viewer, "tsmiHelp").Enabled);
    }

    [Fact]
    public void FirstStartWithoutCfgAsksForRestartAndWritesTheCfg()
    {
        string dir = Ui.NewFolder();
        // No cfg is written first, so the viewer starts in a folder that lacks one.
        Environment.CurrentDirectory = dir;
        OptionsFileEditorViewer viewer = new OptionsFileEditorViewer();
        using (MessageBoxes boxes = new MessageBoxes())
        {
            viewer.Show();
            // DoEvents lets Shown run and the message box timer answer its box before the checks.
            Application.DoEvents();
            Assert.Contains("restart", boxes.Texts[0]);
        }
        Assert.True(File.Exists(Ui.CfgPath(dir)));
    }
}
