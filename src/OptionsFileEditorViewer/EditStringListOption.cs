/*
 * A dialog that edits a list option of up to 16 comma-separated strings. The constructor loads
 * localized captions, shows the option's name, description, current and default values, and splits
 * the current value into the text boxes. It enables only as many rows as option.values[1] gives.
 * Every text box edit rebuilds newoptionvalue from all rows and enables Accept only while that
 * value differs from the loaded one. Accept stores the new value in the held option and fills
 * message, while Cancel changes nothing.
 */
using System;
using System.Windows.Forms;

namespace ObleZa.SilentHunter5
{
  public partial class EditStringListOption : Form
  {
    OptionsFileEditorViewer.OptionsFileOption option;
    /// <summary>
    /// Holds the edited value rebuilt by tbString_TextChanged; loadedoptionvalue keeps the original
    /// for comparison.
    /// </summary>
    String newoptionvalue = "";
    String loadedoptionvalue = "";

    internal String message = "";

    internal EditStringListOption(ref OptionsFileEditorViewer.OptionsFileOption optionpassed)
    {
      InitializeComponent();

      option = optionpassed;

      lblOptionNametxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1518);
      lblOptionDescriptionTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1519);
      lblOptionValueTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1520);
      lblDefaultValueTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1521);
      btnAccept.Text = OptionsFileEditorViewer.GetMenuTextEntry(1522);
      btnCancel.Text = OptionsFileEditorViewer.GetMenuTextEntry(1523);
      lblString0.Text = OptionsFileEditorViewer.GetMenuTextEntry(1544);
      lblString1.Text = OptionsFileEditorViewer.GetMenuTextEntry(1545);
      lblString2.Text = OptionsFileEditorViewer.GetMenuTextEntry(1546);
      lblString3.Text = OptionsFileEditorViewer.GetMenuTextEntry(1547);
      lblString4.Text = OptionsFileEditorViewer.GetMenuTextEntry(1548);
      lblString5.Text = OptionsFileEditorViewer.GetMenuTextEntry(1549);
      lblString6.Text = OptionsFileEditorViewer.GetMenuTextEntry(1550);
      lblString7.Text = OptionsFileEditorViewer.GetMenuTextEntry(1551);
      lblString8.Text = OptionsFileEditorViewer.GetMenuTextEntry(1552);
      lblString9.Text = OptionsFileEditorViewer.GetMenuTextEntry(1553);
      lblString10.Text = OptionsFileEditorViewer.GetMenuTextEntry(1554);
      lblString11.Text = OptionsFileEditorViewer.GetMenuTextEntry(1555);
      lblString12.Text = OptionsFileEditorViewer.GetMenuTextEntry(1556);
      lblString13.Text = OptionsFileEditorViewer.GetMenuTextEntry(1557);
      lblString14.Text = OptionsFileEditorViewer.GetMenuTextEntry(1558);
      lblString15.Text = OptionsFileEditorViewer.GetMenuTextEntry(1559);

      lblOptionName.Text = option.option;
      lblOptionDescription.Text = option.description;
      lblOptionValue.Text = option.optionvalue;
      newoptionvalue = option.optionvalue;
      loadedoptionvalue = option.optionvalue;
      lblDefaultValue.Text = option.defaultvalue;

      // The second entry of values holds the string count; Convert.ToInt32 throws if it is not an
      // integer.
      int i = Convert.ToInt32(option.values[1].Trim()); //How many strings the string list value has

      int stringcount = i; //How many strings the string list value has

      //Set each textbox with corresponding string value
      string[] stringarray = loadedoptionvalue.Split(',');
      // i is decremented once per row, so with a count of 3 rows 0 to 2 are enabled and rows 3 to
      // 15 are disabled.
      for (int j = 0; j < 16; j++) //How many lable and textboxes there are
      {
        bool labelfound = false;
        bool textboxfound = false;
        foreach (Control c in Controls)
        {
          if (c.Name == "lblString" + j.ToString())
          {
            c.Enabled = i > 0;
            labelfound = true;
          }
          if (c.Name == "tbString" + j.ToString())
          {
            if (j < stringcount) c.Text = stringarray[j];
            c.TextChanged += new EventHandler(tbString_TextChanged);
            // The row index stored in Tag is read back by tbString_TextChanged to know which
            // element was edited.
            c.Tag = j;
            c.Enabled = i > 0;
            textboxfound = true;
          }
          if (labelfound && textboxfound)
          {
            i--;
            break;
          }
        }
      }
    }

    private void tbString_TextChanged(object sender, EventArgs e)
    {
      int i = (int)((TextBox)sender).Tag;

      // Rebuilds the whole value with as many elements as the loaded value has. The edited box
      // supplies its element, other enabled boxes supply their text, and disabled rows keep the
      // loaded element. For example, with "a,b,c" and row 1 changed to "x", the result is "a,x,c".
      string[] stringarray = loadedoptionvalue.Split(',');
      newoptionvalue = "";
      for (int j = 0; j < loadedoptionvalue.Split(',').Length; j++)
      {
        if (j == i)
        {
          newoptionvalue += ((TextBox)sender).Text + ",";
        }
        else
        {
          Control[] found = Controls.Find("tbString" + j.ToString(), false);
          newoptionvalue += (found.Length > 0 && found[0].Enabled ? found[0].Text : stringarray[j]) + ",";
        }
      }
      // Drops the trailing comma added after the last element.
      newoptionvalue = newoptionvalue.Remove(newoptionvalue.Length - 1);
      // Restoring the original text disables Accept again.
      btnAccept.Enabled = !(newoptionvalue == loadedoptionvalue);
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      DialogResult = DialogResult.Cancel;
    }

    private void btnAccept_Click(object sender, EventArgs e)
    {
      // The message is formatted before the overwrite so that it shows both the old and the new
      // value.
      message = String.Format(OptionsFileEditorViewer.GetMenuTextEntry(590), option.category, option.option, option.optionvalue, newoptionvalue);
      option.optionvalue = newoptionvalue;
      DialogResult = DialogResult.OK;
    }

  }
}
