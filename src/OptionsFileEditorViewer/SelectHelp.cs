/*
 * Lists the files in the language pack's Help folder by name. On Accept, shows the chosen file's
 * whole text in a message box titled with the form's caption. List positions map to the helpfiles
 * array by index, and Accept is enabled only while an item is selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
namespace ObleZa.SilentHunter5
{
    public class SelectHelp : Form
    {
        private string[] helpfiles;

        private IContainer components;

        private Button btnAccept;

        private Button btnCancel;

        private ListBox lbHelp;
        internal SelectHelp(string text, string languagepackpath)
        {
            this.InitializeComponent();
            this.Text = text;
            this.btnAccept.Text = OptionsFileEditorViewer.GetMenuTextEntry(1522);
            this.btnCancel.Text = OptionsFileEditorViewer.GetMenuTextEntry(1523);
            // Directory.GetFiles throws if the folder is missing. Items are added in array order
            // and the list isn't sorted, so a list index is also a helpfiles index.
            this.helpfiles = Directory.GetFiles(languagepackpath + @"\Help");
            foreach (string helpfile in this.helpfiles)
            {
                this.lbHelp.Items.Add(Path.GetFileName(helpfile));
            }
            this.lbHelp.Focus();
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            // SelectedIndex is valid here because Accept is disabled while it is -1.
            MessageBox.Show(File.ReadAllText(this.helpfiles[this.lbHelp.SelectedIndex]), this.Text);
            base.DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }
        private void lbHelp_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnAccept.Enabled = (this.lbHelp.SelectedIndex != -1);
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
            this.btnAccept = new Button();
            this.btnCancel = new Button();
            this.lbHelp = new ListBox();
            base.SuspendLayout();
            this.btnAccept.Enabled = false;
            this.btnAccept.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAccept.Location = new Point(40, 191);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(75, 23);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(185, 191);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.lbHelp.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lbHelp.Location = new Point(12, 12);
            this.lbHelp.Name = "lbHelp";
            this.lbHelp.Size = new Size(276, 171);
            this.lbHelp.TabIndex = 0;
            this.lbHelp.SelectedIndexChanged += new EventHandler(this.lbHelp_SelectedIndexChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(300, 221);
            this.ControlBox = false;
            base.Controls.Add(this.lbHelp);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnAccept);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximumSize = new Size(310, 253);
            this.MinimumSize = new Size(310, 253);
            base.Name = "SelectHelp";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            base.ResumeLayout(false);
        }
    }
}
