/*
 * These tests write an options file with one entry per option type. They open it in the viewer,
 * double-click an option's value node to bring up its edit dialog, and drive that dialog.
 * Afterwards they check the stored value, the modified flag, the tree text and the name/value pair
 * returned for writing. Edit runs each dialog through Ui.OnDialog and fails the test if the
 * callback throws or any message box appears. The refusal tests instead build a dialog directly
 * and fire its Leave handlers, checking the exact messages and that Accept stays disabled.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ObleZa.SilentHunter5;
using Xunit;
using Option = ObleZa.SilentHunter5.OptionsFileEditorViewer.OptionsFileOption;

public class EditDialogTests
{
    /// <summary>
    /// Builds one option block in the header-then-assignment layout the parser reads. For example,
    /// Entry(3, "ClockSize", "MIN|1,MAX|10", "5") gives "#TYPE=3", "#VALUES=MIN|1,MAX|10" and
    /// "#DEFAULT=5", then "ClockSize=5". The description is the name plus " option", which the
    /// disabled-option test expects in its message.
    /// </summary>
    private static string Entry(int type, string name, string values, string value)
    {
        return "#[OPTION]\n#CATEGORY=General\n#TYPE=" + type + "\n#DESCRIPTION=" + name + " option\n#VALUES=" + values
            + "\n#DEFAULT=" + value + "\n" + name + "=" + value + "\n";
    }

    private static OptionsFileEditorViewer OpenOptions()
    {
        string dir = Ui.NewFolder();
        string menu = Path.Combine(dir, "menu.txt");
        string file = Path.Combine(dir, "ObleZaUserOptions.py");
        // Numbered menu entries. The Menus option (type 11) shows their names next to its numbers,
        // as in "1,2,3 (Periscope, Hydrophone, Radio)".
        File.WriteAllText(menu, "MaxStrings=10\n1=Periscope\n2=Hydrophone\n3=Radio\n");
        // One option for each type number from 0 to 11, placed between the version header and the
        // end marker.
        File.WriteAllText(file, "#[VERSION]\n#1\n"
            + Entry(0, "ShowClock", "", "True")
            + Entry(1, "CaptainName", "", "\"Kretschmer\"")
            + Entry(2, "Zoom", "MIN|1.0,MAX|5.0", "1.5")
            + Entry(3, "ClockSize", "MIN|1,MAX|10", "5")
            + Entry(4, "Names", "COUNT|2", "[\"a\",\"b\"]")
            + Entry(5, "Quality", "MIN|0, Low, Medium ,High,MAX|2", "Low")
            + Entry(6, "TextureSize", "MIN|2,MAX|64", "8")
            + Entry(7, "ToggleClock", "", "[True,MenuKeyManagerWrapper.Keys.C,False,True,None,True]")
            + Entry(10, "Flags", string.Join(",", Enumerable.Range(0, 32).Select(i => "B" + i)), "0x00000005")
            + Entry(11, "Menus", "", "[1,2]")
            + Entry(8, "OldClock", "", "True")
            + Entry(9, "ClockColour", "", "0xFF0000FF")
            + "#END USER OPTIONS\nprint(\"kept\")\n");
        // The LastMenuTXT configuration line points the viewer at the menu file written above.
        OptionsFileEditorViewer viewer = Ui.NewViewer(dir, "LastMenuTXT=" + menu + "\n");
        using (MessageBoxes boxes = new MessageBoxes())
        {
            Ui.Call(viewer, "OpenCommon", file);
            // Any message box while opening would mean the generated file was not read cleanly.
            Assert.Empty(boxes.Texts);
        }
        return viewer;
    }

    private static TreeNode Node(OptionsFileEditorViewer viewer, string name)
    {
        // Every tab holds a TreeView as its first control. Each top-level node carries its option
        // in Tag. An unknown name throws with that name so the failing lookup is visible.
        foreach (TabPage page in ((TabControl)Ui.Get(viewer, "tcOptions")).TabPages)
        {
            foreach (TreeNode node in ((TreeView)page.Controls[0]).Nodes)
            {
                if (((Option)node.Tag).option == name)
                {
                    return node;
                }
            }
        }
        throw new InvalidOperationException(name);
    }

    private static string Shown(OptionsFileEditorViewer viewer, string name)
    {
        // The first child of an option node holds its displayed value.
        return Node(viewer, name).Nodes[0].Text;
    }

    private static Option Edit<T>(OptionsFileEditorViewer viewer, string name, Action<T> act) where T : Form
    {
        // The value node is captured before the dialog runs, and the option is read back from its
        // parent's Tag afterwards.
        TreeNode value = Node(viewer, name).Nodes[0];
        Exception failure = null;
        // An exception inside the callback would otherwise be lost inside the dialog. It is
        // stored, and the dialog is aborted so the double-click call returns and the failure can
        // be asserted.
        Ui.OnDialog<T>(dlg =>
        {
            try
            {
                act(dlg);
            }
            catch (Exception e)
            {
                failure = e;
                dlg.DialogResult = DialogResult.Abort;
            }
        });
        using (MessageBoxes boxes = new MessageBoxes())
        {
            // A left-button event with a click count of 2 on the value node stands in for the
            // user's double-click.
            Ui.Call(viewer, "TreeNodeOption_MouseDoubleClick", value.TreeView, new TreeNodeMouseClickEventArgs(value, MouseButtons.Left, 2, 0, 0));
            Assert.Null(failure);
            Assert.Empty(boxes.Texts);
        }
        return (Option)value.Parent.Tag;
    }

    private static bool AcceptEnabled(Form dlg)
    {
        return ((Button)Ui.Get(dlg, "btnAccept")).Enabled;
    }

    private static void Accept(Form dlg)
    {
        Ui.Call(dlg, "btnAccept_Click", dlg, EventArgs.Empty);
    }

    private static Option Find(OptionsFileEditorViewer viewer, string name)
    {
        return (Option)Node(viewer, name).Tag;
    }

    /// <summary>
    /// Sets the text, then fires the box's Leave handler, where validation runs. The messages must
    /// match in count and order, and Accept must remain disabled afterwards.
    /// </summary>
    private static void Refused(Form dlg, string box, string text, params string[] messages)
    {
        using (MessageBoxes boxes = new MessageBoxes())
        {
            ((TextBox)Ui.Get(dlg, box)).Text = text;
            Ui.Call(dlg, box + "_Leave", dlg, EventArgs.Empty);
            Assert.Equal(messages, boxes.Texts);
        }
        Assert.False(AcceptEnabled(dlg));
    }

    [Fact]
    public void BooleanDialogAcceptsTheOtherValue()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        bool enabled = false;
        Option option = Edit<EditBooleanOption>(viewer, "ShowClock", dlg =>
        {
            ((ComboBox)Ui.Get(dlg, "cbBoolean")).SelectedIndex = 1;
            enabled = AcceptEnabled(dlg);
            Accept(dlg);
        });
        Assert.True(enabled);
        Assert.Equal("False", option.optionvalue);
        Assert.True(option.modified);
        Assert.Equal("False", Shown(viewer, "ShowClock"));
    }

    [Fact]
    public void StringDialogAcceptsNewTextWrittenInQuotes()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        bool enabled = false;
        Option option = Edit<EditStringOption>(viewer, "CaptainName", dlg =>
        {
            ((TextBox)Ui.Get(dlg, "tbString")).Text = "Prien";
            enabled = AcceptEnabled(dlg);
            Accept(dlg);
        });
        Assert.True(enabled);
        Assert.Equal("Prien", option.optionvalue);
        Assert.True(option.modified);
        Assert.Equal("Prien", Shown(viewer, "CaptainName"));
        // The in-memory value has no quotes, but the entry written to the file puts them back.
        Assert.Equal(new[] { "CaptainName", "\"Prien\"" }, option.GetWriteFileEntry());
    }

    [Fact]
    public void IntDialogAcceptsAValueWithinMinAndMax()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        bool enabled = false;
        Option option = Edit<EditIntOption>(viewer, "ClockSize", dlg =>
        {
            ((TextBox)Ui.Get(dlg, "tbInt")).Text = "7";
            // Validation happens on Leave, so it is fired before Accept is checked.
            Ui.Call(dlg, "tbInt_Leave", dlg, EventArgs.Empty);
            enabled = AcceptEnabled(dlg);
            Accept(dlg);
        });
        Assert.True(enabled);
        Assert.Equal("7", option.optionvalue);
        Assert.True(option.modified);
        Assert.Equal("7", Shown(viewer, "ClockSize"));
    }

    /// <summary>
    /// de-DE uses a comma as the decimal separator. Running under it checks that "1.5" is read and
    /// "2.50" is written with a dot regardless of culture. The finally block restores the old
    /// culture so later tests are unaffected.
    /// </summary>
    private static void CommaCulture(Action act)
    {
        CultureInfo culture = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            act();
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }
    }

    [Fact]
    public void FloatDialogAcceptsAValueKeptWithTwoDecimals()
    {
        CommaCulture(FloatDialogAcceptsAValue);
    }

    private static void FloatDialogAcceptsAValue()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        bool enabled = false;
        bool unchangedenabled = true;
        Option option = Edit<EditFloatOption>(viewer, "Zoom", dlg =>
        {
            ((TextBox)Ui.Get(dlg, "tbFloat")).Text = "1.5";
            // "1.5" equals the current value, so Accept must stay disabled for an unchanged value.
            unchangedenabled = AcceptEnabled(dlg);
            ((TextBox)Ui.Get(dlg, "tbFloat")).Text = "2.5";
            Ui.Call(dlg, "tbFloat_Leave", dlg, EventArgs.Empty);
            enabled = AcceptEnabled(dlg);
            Accept(dlg);
        });
        Assert.False(unchangedenabled);
        Assert.True(enabled);
        // Float values are kept with two decimals, so 2.5 becomes "2.50".
        Assert.Equal("2.50", option.optionvalue);
        Assert.True(option.modified);
        Assert.Equal("2.50", Shown(viewer, "Zoom"));
        Assert.Equal(new[] { "Zoom", "2.50" }, option.GetWriteFileEntry());
    }

    [Fact]
    public void PowerOf2DialogAcceptsAnotherPowerOfTwo()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        bool enabled = false;
        Option option = Edit<EditPowerOf2IntOption>(viewer, "TextureSize", dlg =>
        {
            ((TextBox)Ui.Get(dlg, "tbPowerOf2Int")).Text = "32";
            Ui.Call(dlg, "tbPowerOf2Int_Leave", dlg, EventArgs.Empty);
            enabled = AcceptEnabled(dlg);
            Accept(dlg);
        });
        Assert.True(enabled);
        Assert.Equal("32", option.optionvalue);
        Assert.True(option.modified);
        Assert.Equal("32", Shown(viewer, "TextureSize"));
    }

    [Fact]
    public void EnumDialogOffersTheTrimmedChoicesWithoutLimitsAndAcceptsAnother()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        object[] choices = null;
        Option option = Edit<EditEnumOption>(viewer, "Quality", dlg =>
        {
            ComboBox combo = (ComboBox)Ui.Get(dlg, "cbEnum");
            choices = combo.Items.Cast<object>().ToArray();
            combo.SelectedItem = "High";
            Accept(dlg);
        });
        // From "MIN|0, Low, Medium ,High,MAX|2", the MIN and MAX parts are dropped and the
        // surrounding spaces trimmed, leaving three choices.
        Assert.Equal(new object[] { "Low", "Medium", "High" }, choices);
        Assert.Equal("High", option.optionvalue);
        Assert.True(option.modified);
        Assert.Equal("High", Shown(viewer, "Quality"));
        Assert.Equal(new[] { "Quality", "High" }, option.GetWriteFileEntry());
    }

    [Fact]
    public void StringListDialogAcceptsAChangedStringAndWritesTheQuotedList()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        bool enabled = false;
        Option option = Edit<EditStringListOption>(viewer, "Names", dlg =>
        {
            ((TextBox)Ui.Get(dlg, "tbString1")).Text = "c";
            enabled = AcceptEnabled(dlg);
            Accept(dlg);
        });
        Assert.True(enabled);
        // The list is held as plain comma-joined strings and written back as a bracketed list of
        // quoted strings.
        Assert.Equal("a,c", option.optionvalue);
        Assert.True(option.modified);
        Assert.Equal("a,c", Shown(viewer, "Names"));
        Assert.Equal(new[] { "Names", "[\"a\",\"c\"]" }, option.GetWriteFileEntry());
    }

    [Fact]
    public void HotKeyDialogAcceptsAnotherKey()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        bool enabled = false;
        Option option = Edit<EditHotKeyOption>(viewer, "ToggleClock", dlg =>
        {
            ((ListBox)Ui.Get(dlg, "lbKey")).SelectedItem = "K";
            enabled = AcceptEnabled(dlg);
            Accept(dlg);
        });
        Assert.True(enabled);
        // Only the second of the six fields changes, from Keys.C to Keys.K.
        Assert.Equal("True,MenuKeyManagerWrapper.Keys.K,False,True,None,True", option.optionvalue);
        Assert.True(option.modified);
        // The key name sits three levels below the option node, in the second child of the value
        // node.
        Assert.Equal("K", Node(viewer, "ToggleClock").Nodes[0].Nodes[1].Nodes[0].Text);
        Assert.Equal(new[] { "ToggleClock", "[True,MenuKeyManagerWrapper.Keys.K,False,True,None,True]" }, option.GetWriteFileEntry());
    }

    [Fact]
    public void BitArrayDialogAcceptsASetBit()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        bool enabled = false;
        Option option = Edit<EditBitArrayOption>(viewer, "Flags", dlg =>
        {
            ((NumericUpDown)Ui.Get(dlg, "nudBit1")).Value = 1;
            enabled = AcceptEnabled(dlg);
            Accept(dlg);
        });
        Assert.True(enabled);
        Assert.Equal(7, Convert.ToInt32(option.optionvalue, 16));
        Assert.True(option.modified);
        Assert.EndsWith("(B0, B1, B2)", Shown(viewer, "Flags"));
        Assert.Equal(option.optionvalue, option.GetWriteFileEntry()[1]);
    }

    [Fact]
    public void MenuTxtDialogAcceptsAnAddedEntry()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        bool enabled = false;
        object[] selected = null;
        Option option = Edit<EditMenuTXTOption>(viewer, "Menus", dlg =>
        {
            // The selected list starts with the entries named by the current [1,2].
            selected = ((ListBox)Ui.Get(dlg, "lbMenuSelected")).Items.Cast<object>().ToArray();
            ((ListBox)Ui.Get(dlg, "lbMenu")).SelectedItem = "3=Radio";
            Ui.Call(dlg, "btnAdd_Click", dlg, EventArgs.Empty);
            enabled = AcceptEnabled(dlg);
            Accept(dlg);
        });
        Assert.Equal(new object[] { "1=Periscope", "2=Hydrophone" }, selected);
        Assert.True(enabled);
        Assert.Equal("1,2,3", option.optionvalue);
        Assert.True(option.modified);
        Assert.Equal("1,2,3 (Periscope, Hydrophone, Radio)", Shown(viewer, "Menus"));
        Assert.Equal(new[] { "Menus", "[1,2,3]" }, option.GetWriteFileEntry());
    }

    [Fact]
    public void ColourDialogShowsTheRgbaValueAndAcceptsAnotherColourSavedOpaque()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        Color shown = Color.Empty;
        // The colour editor is a ColorDialog reached through the "owner" field of its hosting
        // form, so the callback is registered for Form.
        Option option = Edit<Form>(viewer, "ClockColour", form =>
        {
            ColorDialog dlg = (ColorDialog)Ui.Get(form, "owner");
            shown = dlg.Color;
            dlg.Color = Color.Blue;
            // Invoking the OK handler directly closes the colour dialog as if OK had been pressed.
            Ui.Call(dlg, "OnClickOkButton", dlg, EventArgs.Empty);
        });
        // The stored 0xFF0000FF is read as red, green, blue, alpha, which gives opaque red.
        Assert.Equal(Color.FromArgb(255, 255, 0, 0).ToArgb(), shown.ToArgb());
        // Blue is saved with an alpha byte of FF, so the result is 0x0000FFFF.
        Assert.Equal("0x0000FFFF", option.optionvalue);
        Assert.True(option.modified);
        Assert.Equal("0x0000FFFF", Shown(viewer, "ClockColour"));

        string path = (string)Ui.Get(viewer, "optionsfilepath");
        using (new MessageBoxes())
        {
            // SaveCore writes back to the opened path. The old line must be replaced, not kept
            // beside the new one.
            Ui.Call(viewer, "SaveCore", path);
        }
        Assert.Contains("ClockColour=0x0000FFFF", File.ReadAllLines(path));
        Assert.DoesNotContain("ClockColour=0xFF0000FF", File.ReadAllLines(path));
    }

    [Fact]
    public void DisabledOptionOnlyShowsItsDescriptionAndValue()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        TreeNode value = Node(viewer, "OldClock").Nodes[0];
        using (MessageBoxes boxes = new MessageBoxes())
        {
            Ui.Call(viewer, "TreeNodeOption_MouseDoubleClick", value.TreeView, new TreeNodeMouseClickEventArgs(value, MouseButtons.Left, 2, 0, 0));
            // A type-8 option is not edited. A double-click shows a single message, formatted from
            // a language entry with the description and the value.
            Assert.Equal(string.Format(OptionsFileEditorViewer.GetMenuTextEntry(591), "OldClock option", "True"), Assert.Single(boxes.Texts));
        }
        Option option = Find(viewer, "OldClock");
        Assert.Equal("True", option.optionvalue);
        Assert.False(option.modified);
    }

    [Fact]
    public void FloatDialogRefusesNonNumbersAndValuesOutsideMinMax()
    {
        CommaCulture(FloatDialogRefuses);
    }

    private static void FloatDialogRefuses()
    {
        Option option = Find(OpenOptions(), "Zoom");
        // The dialog is built directly rather than shown, so its Leave handlers can be called one
        // at a time.
        EditFloatOption dlg = new EditFloatOption(ref option);
        string nan = OptionsFileEditorViewer.GetMenuTextEntry(634);
        // A non-number produces the same message twice, and both are expected in this order.
        Refused(dlg, "tbFloat", "abc", nan, nan);
        // The MIN and MAX limits are quoted in the message with two decimals.
        Refused(dlg, "tbFloat", "0.5", string.Format(OptionsFileEditorViewer.GetMenuTextEntry(635), "1.00"));
        Refused(dlg, "tbFloat", "5.5", string.Format(OptionsFileEditorViewer.GetMenuTextEntry(636), "5.00"));
        // Refused input must leave the option, the default label and the pending value at 1.50.
        Assert.Equal("1.50", option.optionvalue);
        Assert.Equal("1.50", ((Label)Ui.Get(dlg, "lblDefaultValue")).Text);
        Assert.Equal("1.50", Ui.Get(dlg, "newoptionvalue"));
        Assert.False(option.modified);
    }

    [Fact]
    public void PowerOf2DialogRefusesNonIntegersNonPowersAndValuesOutsideMinMax()
    {
        Option option = Find(OpenOptions(), "TextureSize");
        EditPowerOf2IntOption dlg = new EditPowerOf2IntOption(ref option);
        string notint = OptionsFileEditorViewer.GetMenuTextEntry(631);
        Refused(dlg, "tbPowerOf2Int", "abc", notint, notint);
        // 12 lies between 2 and 64 but is not a power of two, so it gets its own message. 1 is a
        // power of two but below MIN, and 128 is above MAX.
        Refused(dlg, "tbPowerOf2Int", "12", OptionsFileEditorViewer.GetMenuTextEntry(637));
        Refused(dlg, "tbPowerOf2Int", "1", string.Format(OptionsFileEditorViewer.GetMenuTextEntry(632), "2"));
        Refused(dlg, "tbPowerOf2Int", "128", string.Format(OptionsFileEditorViewer.GetMenuTextEntry(633), "64"));
        Assert.Equal("8", option.optionvalue);
        Assert.Equal("8", Ui.Get(dlg, "newoptionvalue"));
        Assert.False(option.modified);
    }

    [Fact]
    public void CancelLeavesTheOptionUnchanged()
    {
        OptionsFileEditorViewer viewer = OpenOptions();
        Option option = Edit<EditIntOption>(viewer, "ClockSize", dlg =>
        {
            ((TextBox)Ui.Get(dlg, "tbInt")).Text = "7";
            Ui.Call(dlg, "tbInt_Leave", dlg, EventArgs.Empty);
            // Cancel comes after a value that passed validation, yet the option must keep its old
            // value.
            Ui.Call(dlg, "btnCancel_Click", dlg, EventArgs.Empty);
        });
        Assert.Equal("5", option.optionvalue);
        Assert.False(option.modified);
        Assert.Equal("5", Shown(viewer, "ClockSize"));
        Assert.Equal(new[] { "ClockSize", "5" }, option.GetWriteFileEntry());
    }
}
