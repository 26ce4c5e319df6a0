/*
 * Edits one numeric option through a free-text box, parsing with the US culture and storing the
 * result with two decimals. TextChanged only decides whether Accept is enabled, by comparing the
 * two-decimal form of the typed number with the loaded string. Leave checks the number against the
 * option's min and max, and it is the only place that sets newoptionvalue. Accept writes
 * newoptionvalue into the held option, records a summary in message and closes with OK. Cancel
 * closes without changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
namespace ObleZa.SilentHunter5
{
    public class EditFloatOption : Form
    {
        private OptionsFileEditorViewer.OptionsFileOption option;

        internal string message = "";

        private string newoptionvalue = "";

        private string loadedoptionvalue = "";

        /// <summary>
        /// Parsing and formatting use "." as the decimal separator, whatever the system's regional
        /// settings.
        /// </summary>
        private CultureInfo usculture = new CultureInfo("en-us");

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

        private Label lblEnterNewFloatValue;

        private TextBox tbFloat;
        internal EditFloatOption(ref OptionsFileEditorViewer.OptionsFileOption optionpassed)
        {
            this.InitializeComponent();
            this.option = optionpassed;
            this.lblOptionNametxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1518);
            this.lblOptionDescriptionTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1519);
            this.lblOptionValueTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1520);
            this.lblDefaultValueTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1521);
            this.btnAccept.Text = OptionsFileEditorViewer.GetMenuTextEntry(1522);
            this.btnCancel.Text = OptionsFileEditorViewer.GetMenuTextEntry(1523);
            this.lblEnterNewFloatValue.Text = OptionsFileEditorViewer.GetMenuTextEntry(1541);
            this.lblOptionName.Text = this.option.option;
            this.lblOptionDescription.Text = this.option.description;
            this.newoptionvalue = this.option.optionvalue;
            this.loadedoptionvalue = this.option.optionvalue;
            this.lblDefaultValue.Text = this.option.defaultvalue;
            this.lblOptionValue.Text = this.option.optionvalue;
            this.tbFloat.Text = this.option.optionvalue;
            this.tbFloat.Focus();
        }
        private void btnAccept_Click(object sender, EventArgs e)
        {
            this.message = string.Format(OptionsFileEditorViewer.GetMenuTextEntry(590), this.option.category, this.option.option, this.option.optionvalue, this.newoptionvalue);
            this.option.optionvalue = this.newoptionvalue;
            base.DialogResult = DialogResult.OK;
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }
        private void tbFloat_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box or a lone minus sign counts as unfinished input. Accept is disabled
                // but no error is shown, so a negative number can be typed one character at a
                // time.
                if (this.tbFloat.Text == "-" || this.tbFloat.Text == "")
                {
                    this.btnAccept.Enabled = false;
                }
                else
                {
                    // Compares formatted text, not numbers. With a loaded "1.50", typing "1.5"
                    // gives "1.50" and keeps Accept disabled, while "1.51" enables it.
                    this.btnAccept.Enabled = (Convert.ToSingle(this.tbFloat.Text, this.usculture).ToString("F2", this.usculture) != this.loadedoptionvalue);
                }
            }
            catch
            {
                MessageBox.Show(OptionsFileEditorViewer.GetMenuTextEntry(634), OptionsFileEditorViewer.GetMenuTextEntry(100), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.btnAccept.Enabled = false;
                this.tbFloat.Focus();
            }
        }
        private void tbFloat_Leave(object sender, EventArgs e)
        {
            // Skips validation when focus is moving to Cancel, so the dialog can be dismissed with
            // invalid text in the box.
            if (this.ActiveControl == this.btnCancel)
            {
                return;
            }
            try
            {
                float num = Convert.ToSingle(this.tbFloat.Text, this.usculture);
                // An empty min or max means no bound on that side. Bounds are checked against the
                // unrounded number: with min "1", the text "0.999" is rejected even though it
                // would format as "1.00".
                if (this.option.min != "" && num < Convert.ToSingle(this.option.min, this.usculture))
                {
                    MessageBox.Show(string.Format(OptionsFileEditorViewer.GetMenuTextEntry(635), this.option.min), OptionsFileEditorViewer.GetMenuTextEntry(100), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    this.btnAccept.Enabled = false;
                    this.tbFloat.Focus();
                }
                else
                {
                    if (this.option.max != "" && num > Convert.ToSingle(this.option.max, this.usculture))
                    {
                        MessageBox.Show(string.Format(OptionsFileEditorViewer.GetMenuTextEntry(636), this.option.max), OptionsFileEditorViewer.GetMenuTextEntry(100), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.btnAccept.Enabled = false;
                        this.tbFloat.Focus();
                    }
                    else
                    {
                        // Only a value that passed both bounds is stored, rounded to two decimals,
                        // so "3.14159" becomes "3.14". Pressing Accept moves focus out of the box,
                        // so this runs before the Accept click handler reads newoptionvalue.
                        this.newoptionvalue = num.ToString("F2", this.usculture);
                    }
                }
            }
            catch
            {
                // Reached when the typed text, min or max cannot be parsed. The box regains focus
                // with Accept disabled.
                MessageBox.Show(OptionsFileEditorViewer.GetMenuTextEntry(634), OptionsFileEditorViewer.GetMenuTextEntry(100), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.btnAccept.Enabled = false;
                this.tbFloat.Focus();
            }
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
            this.lblDefaultValueTxt = new Label();
            this.lblDefaultValue = new Label();
            this.lblOptionDescriptionTxt = new Label();
            this.lblOptionDescription = new Label();
            this.lblOptionName = new Label();
            this.lblOptionNametxt = new Label();
            this.lblOptionValueTxt = new Label();
            this.lblOptionValue = new Label();
            this.lblEnterNewFloatValue = new Label();
            this.tbFloat = new TextBox();
            base.SuspendLayout();
            this.btnAccept.Enabled = false;
            this.btnAccept.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnAccept.Location = new Point(276, 191);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new Size(75, 23);
            this.btnAccept.TabIndex = 1;
            this.btnAccept.TabStop = false;
            this.btnAccept.Text = "Accept";
            this.btnAccept.TextAlign = ContentAlignment.TopCenter;
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
            this.btnCancel.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnCancel.Location = new Point(421, 191);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.TabStop = false;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.TextAlign = ContentAlignment.TopCenter;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.lblDefaultValueTxt.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDefaultValueTxt.Location = new Point(12, 101);
            this.lblDefaultValueTxt.Name = "lblDefaultValueTxt";
            this.lblDefaultValueTxt.Size = new Size(127, 23);
            this.lblDefaultValueTxt.TabIndex = 93;
            this.lblDefaultValueTxt.Text = "Default value:";
            this.lblDefaultValueTxt.TextAlign = ContentAlignment.TopRight;
            this.lblDefaultValue.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDefaultValue.Location = new Point(145, 101);
            this.lblDefaultValue.Name = "lblDefaultValue";
            this.lblDefaultValue.Size = new Size(615, 23);
            this.lblDefaultValue.TabIndex = 92;
            this.lblOptionDescriptionTxt.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblOptionDescriptionTxt.Location = new Point(12, 32);
            this.lblOptionDescriptionTxt.Name = "lblOptionDescriptionTxt";
            this.lblOptionDescriptionTxt.Size = new Size(127, 23);
            this.lblOptionDescriptionTxt.TabIndex = 91;
            this.lblOptionDescriptionTxt.Text = "Option description:";
            this.lblOptionDescriptionTxt.TextAlign = ContentAlignment.TopRight;
            this.lblOptionDescription.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblOptionDescription.Location = new Point(145, 32);
            this.lblOptionDescription.Name = "lblOptionDescription";
            this.lblOptionDescription.Size = new Size(615, 46);
            this.lblOptionDescription.TabIndex = 90;
            this.lblOptionName.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblOptionName.Location = new Point(145, 9);
            this.lblOptionName.Name = "lblOptionName";
            this.lblOptionName.Size = new Size(615, 23);
            this.lblOptionName.TabIndex = 89;
            this.lblOptionNametxt.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblOptionNametxt.Location = new Point(12, 9);
            this.lblOptionNametxt.Name = "lblOptionNametxt";
            this.lblOptionNametxt.Size = new Size(127, 23);
            this.lblOptionNametxt.TabIndex = 88;
            this.lblOptionNametxt.Text = "Option name:";
            this.lblOptionNametxt.TextAlign = ContentAlignment.TopRight;
            this.lblOptionValueTxt.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblOptionValueTxt.Location = new Point(12, 78);
            this.lblOptionValueTxt.Name = "lblOptionValueTxt";
            this.lblOptionValueTxt.Size = new Size(127, 23);
            this.lblOptionValueTxt.TabIndex = 95;
            this.lblOptionValueTxt.Text = "Option value:";
            this.lblOptionValueTxt.TextAlign = ContentAlignment.TopRight;
            this.lblOptionValue.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblOptionValue.Location = new Point(145, 78);
            this.lblOptionValue.Name = "lblOptionValue";
            this.lblOptionValue.Size = new Size(615, 23);
            this.lblOptionValue.TabIndex = 94;
            this.lblEnterNewFloatValue.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblEnterNewFloatValue.Location = new Point(109, 134);
            this.lblEnterNewFloatValue.Name = "lblEnterNewFloatValue";
            this.lblEnterNewFloatValue.Size = new Size(555, 23);
            this.lblEnterNewFloatValue.TabIndex = 96;
            this.lblEnterNewFloatValue.Text = "Enter new float value";
            this.lblEnterNewFloatValue.TextAlign = ContentAlignment.TopCenter;
            this.tbFloat.Font = new Font("Microsoft Sans Serif", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbFloat.Location = new Point(276, 160);
            this.tbFloat.Name = "tbFloat";
            this.tbFloat.Size = new Size(220, 23);
            this.tbFloat.TabIndex = 97;
            this.tbFloat.TextAlign = HorizontalAlignment.Center;
            this.tbFloat.TextChanged += new EventHandler(this.tbFloat_TextChanged);
            this.tbFloat.Leave += new EventHandler(this.tbFloat_Leave);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(768, 221);
            this.ControlBox = false;
            base.Controls.Add(this.tbFloat);
            base.Controls.Add(this.lblEnterNewFloatValue);
            base.Controls.Add(this.lblOptionValueTxt);
            base.Controls.Add(this.lblOptionValue);
            base.Controls.Add(this.lblDefaultValueTxt);
            base.Controls.Add(this.lblDefaultValue);
            base.Controls.Add(this.lblOptionDescriptionTxt);
            base.Controls.Add(this.lblOptionDescription);
            base.Controls.Add(this.lblOptionName);
            base.Controls.Add(this.lblOptionNametxt);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnAccept);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximumSize = new Size(778, 253);
            this.MinimumSize = new Size(778, 253);
            base.Name = "EditFloatOption";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit option";
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
