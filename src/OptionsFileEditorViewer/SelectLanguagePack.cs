/*
 * A modal dialog that lists language pack folders by their last path component and preselects the
 * one that matches the previous pack. On OK it returns the full path of the chosen entry through
 * LanguagePackInUse. List rows are added in array order, so a row index is also an index into the
 * stored array. OK stays disabled until a row is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace ObleZa.SilentHunter5
{
    public class SelectLanguagePack : Form
    {
        private string[] languagepacks;

        internal string LanguagePackInUse = "";

        private IContainer components;

        private Button btnOK;

        private Button btnCancel;

        private Label lblSelectLanguagePack;

        private ListBox lbLanguagePacks;
        internal SelectLanguagePack(ref string[] languagepackspassed, string oldpack)
        {
            this.InitializeComponent();
            // Kept so that btnOK_Click can map the selected row back to its full folder path.
            this.languagepacks = languagepackspassed;
            foreach (string languagepack in this.languagepacks)
            {
                this.lbLanguagePacks.Items.Add(Path.GetFileName(languagepack));
                // This matches either the folder itself or a file inside it. For example, oldpack
                // "C:\Packs\Test\languagepack.txt" selects the pack "C:\Packs\Test". The added
                // backslash stops "C:\Packs\Test2\..." from matching "C:\Packs\Test". If several
                // packs match, the last one stays selected.
                if (oldpack != null && (oldpack == languagepack || oldpack.StartsWith(languagepack + @"\")))
                {
                    // Setting SelectedIndex raises SelectedIndexChanged, and that handler is what
                    // enables OK for the preselected pack.
                    this.lbLanguagePacks.SelectedIndex = this.lbLanguagePacks.Items.Count - 1;
                }
            }
            this.lbLanguagePacks.Focus();
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // This relies on OK being enabled only when SelectedIndex is not -1, so the index is
            // always valid here.
            this.LanguagePackInUse = this.languagepacks[this.lbLanguagePacks.SelectedIndex];
            base.DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }
        private void lbLanguagePacks_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnOK.Enabled = (this.lbLanguagePacks.SelectedIndex != -1);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.lblSelectLanguagePack = new Label();
            this.lbLanguagePacks = new ListBox();
            base.SuspendLayout();
            this.btnOK.Enabled = false;
            this.btnOK.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnOK.Location = new Point(40, 191);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(185, 191);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.lblSelectLanguagePack.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSelectLanguagePack.Location = new Point(12, 9);
            this.lblSelectLanguagePack.Name = "lblSelectLanguagePack";
            this.lblSelectLanguagePack.Size = new Size(276, 23);
            this.lblSelectLanguagePack.TabIndex = 3;
            this.lblSelectLanguagePack.Text = "Select the language pack to use:";
            this.lbLanguagePacks.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbLanguagePacks.Location = new Point(12, 35);
            this.lbLanguagePacks.Name = "lbLanguagePacks";
            this.lbLanguagePacks.Size = new Size(276, 148);
            this.lbLanguagePacks.TabIndex = 0;
            this.lbLanguagePacks.SelectedIndexChanged += new EventHandler(this.lbLanguagePacks_SelectedIndexChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 221);
            this.ControlBox = false;
            base.Controls.Add(this.lbLanguagePacks);
            base.Controls.Add(this.lblSelectLanguagePack);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximumSize = new Size(310, 253);
            this.MinimumSize = new Size(310, 253);
            base.Name = "SelectLanguagePack";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Language pack";
            base.ResumeLayout(false);
        }
    }
}
