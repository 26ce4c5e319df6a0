/*
 * Lets the user pick which entries of a key=value text file make up a comma-separated option
 * value, and writes the chosen keys back to the option on Accept. The constructor reads and
 * filters the file. It then splits the entries between an available list and a selected list,
 * depending on whether each entry's key appears in the option's current value. The arrow buttons
 * move entries between the two lists. After each move, GetNewLoadedValues rebuilds the sorted
 * selection, and CheckForAcceptEnable enables Accept only when the selected keys differ from the
 * loaded ones. Accept joins the selected keys with commas into option.optionvalue and builds a
 * change message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ObleZa.SilentHunter5
{
    public class EditMenuTXTOption : Form
    {
        /// <summary>
        /// The option being edited; Accept overwrites its optionvalue field.
        /// </summary>
        OptionsFileEditorViewer.OptionsFileOption option;

        string loadedoptionvalue = "";
        internal string message = "";
        /// <summary>
        /// Lines of the text file, filtered in the constructor down to the entries offered in the
        /// two lists.
        /// </summary>
        List<string> menutxtcontents = new List<string>();
        /// <summary>
        /// Sorted copy of the full entries now in the selected list, refreshed by
        /// GetNewLoadedValues.
        /// </summary>
        List<string> loadedvalueslist = new List<string>();
        /// <summary>
        /// Non-empty trimmed keys from the option's value as loaded, sorted; the baseline that
        /// CheckForAcceptEnable compares against.
        /// </summary>
        List<string> optionvalueslist = new List<string>();

        internal EditMenuTXTOption(ref OptionsFileEditorViewer.OptionsFileOption optionpassed, string menutxtpath)
        {
            InitializeComponent();
            option = optionpassed;
            // Captions come from numbered localized menu text entries and replace the designer's
            // default texts.
            lblOptionNametxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1518);
            lblOptionDescriptionTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1519);
            lblOptionValueTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1520);
            lblDefaultValueTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1521);
            btnAccept.Text = OptionsFileEditorViewer.GetMenuTextEntry(1522);
            btnCancel.Text = OptionsFileEditorViewer.GetMenuTextEntry(1523);
            lblOptionName.Text = option.option;
            lblOptionDescription.Text = option.description;
            loadedoptionvalue = option.optionvalue;
            lblDefaultValue.Text = option.defaultvalue;
            lblOptionValue.Text = option.optionvalue;

            if (File.Exists(menutxtpath))
            {
                FileStream fs = null;
                try
                {
                    // If opening fails, a message box reports it and the constructor returns
                    // before GetNewLoadedValues, so both lists stay empty and Accept keeps its
                    // designer state of disabled.
                    fs = File.Open(menutxtpath, FileMode.Open, FileAccess.Read);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format(OptionsFileEditorViewer.GetMenuTextEntry(102), menutxtpath, ex.Message), OptionsFileEditorViewer.GetMenuTextEntry(101), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                using (StreamReader sr = new StreamReader(fs))
                {
                    // Splitting only on '\n' leaves a trailing '\r' on CRLF lines; the Trim
                    // further down removes it only for kept entries that contain '='.
                    menutxtcontents = sr.ReadToEnd().Split(new char[] { '\n' }).ToList<string>();
                }
                // remove invalid entries and format acceptable entries for easier use and comparison
                string text = "";
                if (menutxtcontents.Count > 0)
                {
                    for (int i = 0; i < menutxtcontents.Count; i++)
                    {
                        text = menutxtcontents[i].Trim();
                        string[] split;

                        // remove if text is const, empty, comment using ';', has '<' or '>', start with 'maxstrings', start with '[', or is a comment using '#'
                        if (text.Contains("%") || text == "" || text.StartsWith(";") || text.Contains("<") || text.Contains(">") || text.ToLower().StartsWith(@"maxstrings") || text.StartsWith(@"[") || text.Contains('#'))
                        {
                            // Stepping i back after RemoveAt keeps the next element, which has
                            // shifted into index i, from being skipped.
                            menutxtcontents.RemoveAt(i);
                            i -= 1;
                        }
                        // remove if option value is empty
                        else if (text.Contains('='))
                        {
                            split = text.Split(new char[] { '=' });
                            // A line containing '=' always yields at least two parts, so split[1]
                            // exists; only the text between the first and second '=' is tested, so
                            // "12=" is dropped while "12=Foo" is kept and trimmed.
                            if (split[1].Trim() == "")
                            {
                                menutxtcontents.RemoveAt(i);
                                i -= 1;
                            }
                            else
                            {
                                menutxtcontents[i] = menutxtcontents[i].Trim();
                            }
                        }
                    }

                    // Pieces are trimmed in place; empty pieces, as from "12,,5" or an empty
                    // value, stay in valuessplit but are not added to optionvalueslist, so "12, 5"
                    // gives ["12","5"].
                    string[] valuessplit = option.optionvalue.Split(new char[] { ',' });
                    for (int i = 0; i < valuessplit.Length; i++)
                    {
                        valuessplit[i] = valuessplit[i].Trim();
                        if (valuessplit[i] != "")
                        {
                            optionvalueslist.Add(valuessplit[i]);
                        }
                    }
                    optionvalueslist.Sort();

                    if (valuessplit.Length > 0)
                    {
                        bool breakloop = false;
                        // An entry goes to the selected list when it has exactly one '=' and its
                        // trimmed key equals one of the option's values; every other entry,
                        // including those with no '=' or several, goes to the available list.
                        foreach (string inimenu in menutxtcontents)
                        {
                            breakloop = false;
                            foreach (string optionsini in valuessplit)
                            {
                                string[] split = inimenu.Split(new char[] { '=' });
                                if (split.Length == 2)
                                {
                                    if (split[0].Trim() == optionsini)
                                    {
                                        lbMenuSelected.Items.Add(inimenu);
                                        breakloop = true;
                                        break;
                                    }
                                }

                            }
                            if (!breakloop)
                            {
                                lbMenu.Items.Add(inimenu);
                            }
                        }
                    }
                }
            }
            // Runs after the lists are filled, so Accept starts disabled when the selection
            // matches the loaded value.
            GetNewLoadedValues();
        }

        private void btnAccept_Click(object sender, EventArgs e)
        {
            string newvalue = "";

            foreach (string value in loadedvalueslist)
            {
                // Only the key before the first '=' is kept, so "12=Foo" contributes "12"; cutting
                // the trailing comma gives "12,5" for two entries and an empty string for none.
                newvalue += value.Split(new char[] { '=' })[0].Trim() + ",";
            }
            if (newvalue.Length > 0)
            {
                newvalue = newvalue.Remove(newvalue.Length - 1);
            }
            // The message receives category, option name, old value and new value in that order,
            // so it is built before optionvalue is overwritten.
            message = String.Format(OptionsFileEditorViewer.GetMenuTextEntry(590), option.category, option.option, option.optionvalue, newvalue);
            option.optionvalue = newvalue;
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void lbMenu_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lbMenu.SelectedItem == null)
            {
                btnAdd.Enabled = false;
            }
            else
            {
                btnAdd.Enabled = true;
            }
        }

        private void lbMenuSelected_SelectedValueChanged(object sender, EventArgs e)
        {
            if (lbMenuSelected.SelectedItem == null)
            {
                btnRemove.Enabled = false;
            }
            else
            {
                btnRemove.Enabled = true;
            }
        }

        /// <summary>
        /// Clearing the other list's selection fires its SelectedValueChanged, which disables that
        /// list's button, so Add and Remove are not both enabled after focus moves.
        /// </summary>
        private void lbMenu_Enter(object sender, EventArgs e)
        {
            lbMenuSelected.SelectedItem = null;
        }

        private void lbMenuSelected_Enter(object sender, EventArgs e)
        {
            lbMenu.SelectedItem = null;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (lbMenu.SelectedItem == null)
            {
                btnAdd.Enabled = false;
                return;
            }
            // The item is added to the selected list before being removed here, while SelectedItem
            // still refers to it; both lists are sorted, so it lands in order.
            lbMenuSelected.Items.Add(lbMenu.SelectedItem);
            lbMenu.Items.Remove(lbMenu.SelectedItem);
            GetNewLoadedValues();
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lbMenuSelected.SelectedItem == null)
            {
                btnRemove.Enabled = false;
                return;
            }
            lbMenu.Items.Add(lbMenuSelected.SelectedItem);
            lbMenuSelected.Items.Remove(lbMenuSelected.SelectedItem);
            GetNewLoadedValues();
        }

        /// <summary>
        /// Rebuilds loadedvalueslist from the selected list's items and re-evaluates Accept; the
        /// constructor and both move buttons call it.
        /// </summary>
        void GetNewLoadedValues()
        {
            loadedvalueslist.Clear();
            foreach (string value in lbMenuSelected.Items)
            {
                loadedvalueslist.Add(value);
            }
            loadedvalueslist.Sort();
            CheckForAcceptEnable();
        }

        void CheckForAcceptEnable()
        {
            bool enableaccept = false;
            // A differing count already counts as a change; otherwise both lists are sorted and
            // compared position by position, each selected entry's key against a loaded value. For
            // example, loaded "5,12" and selected "12=Foo","5=Bar" match, leaving Accept disabled.
            if (optionvalueslist.Count != loadedvalueslist.Count)
            {
                enableaccept = true;
            }
            else
            {
                optionvalueslist.Sort();
                loadedvalueslist.Sort();
                for (int i = 0; i < optionvalueslist.Count; i++)
                {
                    if (optionvalueslist[i] != loadedvalueslist[i].Split(new char[] { '=' })[0].Trim())
                    {
                        enableaccept = true;
                        break;
                    }
                }
            }
            btnAccept.Enabled = enableaccept;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnAccept = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            this.lblDefaultValueTxt = new System.Windows.Forms.Label();
            this.lblDefaultValue = new System.Windows.Forms.Label();
            this.lblOptionDescriptionTxt = new System.Windows.Forms.Label();
            this.lblOptionDescription = new System.Windows.Forms.Label();
            this.lblOptionName = new System.Windows.Forms.Label();
            this.lblOptionNametxt = new System.Windows.Forms.Label();
            this.lblOptionValueTxt = new System.Windows.Forms.Label();
            this.lblOptionValue = new System.Windows.Forms.Label();
            this.lbMenu = new System.Windows.Forms.ListBox();
            this.lbMenuSelected = new System.Windows.Forms.ListBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnRemove = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnAccept
            // 
            btnAccept.Enabled = false;
            btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnAccept.Location = new System.Drawing.Point(337, 525);
            btnAccept.Name = "btnAccept";
            btnAccept.Size = new System.Drawing.Size(75, 23);
            btnAccept.TabIndex = 1;
            btnAccept.TabStop = false;
            btnAccept.Text = "Accept";
            btnAccept.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            btnAccept.UseVisualStyleBackColor = true;
            btnAccept.Click += new System.EventHandler(btnAccept_Click);
            // 
            // btnCancel
            // 
            btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCancel.Location = new System.Drawing.Point(478, 525);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.TabStop = false;
            btnCancel.Text = "Cancel";
            btnCancel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // lblDefaultValueTxt
            // 
            this.lblDefaultValueTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultValueTxt.Location = new System.Drawing.Point(12, 147);
            this.lblDefaultValueTxt.Name = "lblDefaultValueTxt";
            this.lblDefaultValueTxt.Size = new System.Drawing.Size(127, 23);
            this.lblDefaultValueTxt.TabIndex = 93;
            this.lblDefaultValueTxt.Text = "Default value:";
            this.lblDefaultValueTxt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDefaultValue
            // 
            this.lblDefaultValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefaultValue.Location = new System.Drawing.Point(145, 147);
            this.lblDefaultValue.Name = "lblDefaultValue";
            this.lblDefaultValue.Size = new System.Drawing.Size(615, 69);
            this.lblDefaultValue.TabIndex = 92;
            // 
            // lblOptionDescriptionTxt
            // 
            this.lblOptionDescriptionTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionDescriptionTxt.Location = new System.Drawing.Point(12, 32);
            this.lblOptionDescriptionTxt.Name = "lblOptionDescriptionTxt";
            this.lblOptionDescriptionTxt.Size = new System.Drawing.Size(127, 23);
            this.lblOptionDescriptionTxt.TabIndex = 91;
            this.lblOptionDescriptionTxt.Text = "Option description:";
            this.lblOptionDescriptionTxt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOptionDescription
            // 
            this.lblOptionDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionDescription.Location = new System.Drawing.Point(145, 32);
            this.lblOptionDescription.Name = "lblOptionDescription";
            this.lblOptionDescription.Size = new System.Drawing.Size(615, 46);
            this.lblOptionDescription.TabIndex = 90;
            // 
            // lblOptionName
            // 
            this.lblOptionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionName.Location = new System.Drawing.Point(145, 9);
            this.lblOptionName.Name = "lblOptionName";
            this.lblOptionName.Size = new System.Drawing.Size(615, 23);
            this.lblOptionName.TabIndex = 89;
            // 
            // lblOptionNametxt
            // 
            this.lblOptionNametxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionNametxt.Location = new System.Drawing.Point(12, 9);
            this.lblOptionNametxt.Name = "lblOptionNametxt";
            this.lblOptionNametxt.Size = new System.Drawing.Size(127, 23);
            this.lblOptionNametxt.TabIndex = 88;
            this.lblOptionNametxt.Text = "Option name:";
            this.lblOptionNametxt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOptionValueTxt
            // 
            this.lblOptionValueTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionValueTxt.Location = new System.Drawing.Point(12, 78);
            this.lblOptionValueTxt.Name = "lblOptionValueTxt";
            this.lblOptionValueTxt.Size = new System.Drawing.Size(127, 23);
            this.lblOptionValueTxt.TabIndex = 95;
            this.lblOptionValueTxt.Text = "Option value:";
            this.lblOptionValueTxt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOptionValue
            // 
            this.lblOptionValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOptionValue.Location = new System.Drawing.Point(145, 78);
            this.lblOptionValue.Name = "lblOptionValue";
            this.lblOptionValue.Size = new System.Drawing.Size(615, 69);
            this.lblOptionValue.TabIndex = 94;
            // 
            // lbMenu
            // 
            this.lbMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMenu.FormattingEnabled = true;
            this.lbMenu.HorizontalScrollbar = true;
            this.lbMenu.ItemHeight = 16;
            this.lbMenu.Location = new System.Drawing.Point(12, 235);
            this.lbMenu.Name = "lbMenu";
            this.lbMenu.ScrollAlwaysVisible = true;
            this.lbMenu.Size = new System.Drawing.Size(400, 276);
            this.lbMenu.Sorted = true;
            this.lbMenu.TabIndex = 96;
            this.lbMenu.Enter += new System.EventHandler(this.lbMenu_Enter);
            this.lbMenu.SelectedValueChanged += new System.EventHandler(this.lbMenu_SelectedValueChanged);
            // 
            // lbMenuSelected
            // 
            this.lbMenuSelected.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbMenuSelected.FormattingEnabled = true;
            this.lbMenuSelected.HorizontalScrollbar = true;
            this.lbMenuSelected.ItemHeight = 16;
            this.lbMenuSelected.Location = new System.Drawing.Point(478, 235);
            this.lbMenuSelected.Name = "lbMenuSelected";
            this.lbMenuSelected.ScrollAlwaysVisible = true;
            this.lbMenuSelected.Size = new System.Drawing.Size(400, 276);
            this.lbMenuSelected.Sorted = true;
            this.lbMenuSelected.TabIndex = 97;
            this.lbMenuSelected.Enter += new System.EventHandler(this.lbMenuSelected_Enter);
            this.lbMenuSelected.SelectedValueChanged += new System.EventHandler(this.lbMenuSelected_SelectedValueChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Enabled = false;
            this.btnAdd.Location = new System.Drawing.Point(429, 342);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(32, 23);
            this.btnAdd.TabIndex = 98;
            this.btnAdd.Text = "-->";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.Enabled = false;
            this.btnRemove.Location = new System.Drawing.Point(429, 399);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(32, 23);
            this.btnRemove.TabIndex = 99;
            this.btnRemove.Text = "<--";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // EditMenuTXTOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 558);
            this.ControlBox = false;
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lbMenuSelected);
            this.Controls.Add(this.lbMenu);
            this.Controls.Add(this.lblOptionValueTxt);
            this.Controls.Add(this.lblOptionValue);
            this.Controls.Add(this.lblDefaultValueTxt);
            this.Controls.Add(this.lblDefaultValue);
            this.Controls.Add(this.lblOptionDescriptionTxt);
            this.Controls.Add(this.lblOptionDescription);
            this.Controls.Add(this.lblOptionName);
            this.Controls.Add(this.lblOptionNametxt);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnAccept);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximumSize = new System.Drawing.Size(900, 587);
            this.MinimumSize = new System.Drawing.Size(900, 587);
            this.Name = "EditMenuTXTOption";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit option";
            this.ResumeLayout(false);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when it exists; base.Dispose disposes the child
            // controls.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        private Button btnAccept;
        private Button btnCancel;
        private Label lblDefaultValueTxt;
        private Label lblDefaultValue;
        private Label lblOptionDescriptionTxt;
        private Label lblOptionDescription;
        private Label lblOptionName;
        private Label lblOptionNametxt;
        private Label lblOptionValueTxt;
        private Label lblOptionValue;
        private ListBox lbMenu;
        private ListBox lbMenuSelected;
        private Button btnAdd;
        private Button btnRemove;
    }
}
