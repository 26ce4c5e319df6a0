/*
 * Shows one hex-valued option as up to sixteen rows of 0/1 spinners so the user can flip single
 * bits before accepting. The constructor fills the captions from the menu text table, copies the
 * option's current value, default value and per-bit names into the rows, and gives each spinner
 * its bit mask. EditBitArrayOption_ValueChanged keeps newoptionvalue in step with the spinners and
 * enables Accept only while that value differs from the one loaded. btnAccept_Click writes the new
 * value back into the option and builds a summary in message. Both buttons end by setting
 * DialogResult.
 */
using System;
using System.Windows.Forms;

namespace ObleZa.SilentHunter5 {
	public class EditBitArrayOption : Form {
		/// <summary>
		/// The option being edited; the constructor reads from it and btnAccept_Click writes its
		/// optionvalue.
		/// </summary>
		private OptionsFileEditorViewer.OptionsFileOption option;
		/// <summary>
		/// Never assigned by InitializeComponent, so it stays null and Dispose skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.NumericUpDown nudBit0;
		private System.Windows.Forms.Label lblBit0;
		private System.Windows.Forms.TextBox tbBit0;
		private System.Windows.Forms.Label lblOptionNametxt;
		private System.Windows.Forms.Label lblOptionName;
		private System.Windows.Forms.Label lblDefaultValueTxtBit0;
		private System.Windows.Forms.Label lblDefaultValueBit0;
		private System.Windows.Forms.Label lblDefaultValueBit1;
		private System.Windows.Forms.Label lblDefaultValueTxtBit1;
		private System.Windows.Forms.TextBox tbBit1;
		private System.Windows.Forms.Label lblBit1;
		private System.Windows.Forms.NumericUpDown nudBit1;
		private System.Windows.Forms.Label lblDefaultValueBit2;
		private System.Windows.Forms.Label lblDefaultValueTxtBit2;
		private System.Windows.Forms.TextBox tbBit2;
		private System.Windows.Forms.Label lblBit2;
		private System.Windows.Forms.NumericUpDown nudBit2;
		private System.Windows.Forms.Label lblDefaultValueBit3;
		private System.Windows.Forms.Label lblDefaultValueTxtBit3;
		private System.Windows.Forms.TextBox tbBit3;
		private System.Windows.Forms.Label lblBit3;
		private System.Windows.Forms.NumericUpDown nudBit3;
		private System.Windows.Forms.Label lblDefaultValueBit4;
		private System.Windows.Forms.Label lblDefaultValueTxtBit4;
		private System.Windows.Forms.TextBox tbBit4;
		private System.Windows.Forms.Label lblBit4;
		private System.Windows.Forms.NumericUpDown nudBit4;
		private System.Windows.Forms.Label lblDefaultValueBit5;
		private System.Windows.Forms.Label lblDefaultValueTxtBit5;
		private System.Windows.Forms.TextBox tbBit5;
		private System.Windows.Forms.Label lblBit5;
		private System.Windows.Forms.NumericUpDown nudBit5;
		private System.Windows.Forms.Label lblDefaultValueBit6;
		private System.Windows.Forms.Label lblDefaultValueTxtBit6;
		private System.Windows.Forms.TextBox tbBit6;
		private System.Windows.Forms.Label lblBit6;
		private System.Windows.Forms.NumericUpDown nudBit6;
		private System.Windows.Forms.Label lblDefaultValueBit7;
		private System.Windows.Forms.Label lblDefaultValueTxtBit7;
		private System.Windows.Forms.TextBox tbBit7;
		private System.Windows.Forms.Label lblBit7;
		private System.Windows.Forms.NumericUpDown nudBit7;
		private System.Windows.Forms.Label lblDefaultValueBit8;
		private System.Windows.Forms.Label lblDefaultValueTxtBit8;
		private System.Windows.Forms.TextBox tbBit8;
		private System.Windows.Forms.Label lblBit8;
		private System.Windows.Forms.NumericUpDown nudBit8;
		private System.Windows.Forms.Label lblDefaultValueBit9;
		private System.Windows.Forms.Label lblDefaultValueTxtBit9;
		private System.Windows.Forms.TextBox tbBit9;
		private System.Windows.Forms.Label lblBit9;
		private System.Windows.Forms.NumericUpDown nudBit9;
		private System.Windows.Forms.Label lblDefaultValueBit10;
		private System.Windows.Forms.Label lblDefaultValueTxtBit10;
		private System.Windows.Forms.TextBox tbBit10;
		private System.Windows.Forms.Label lblBit10;
		private System.Windows.Forms.NumericUpDown nudBit10;
		private System.Windows.Forms.Label lblDefaultValueBit11;
		private System.Windows.Forms.Label lblDefaultValueTxtBit11;
		private System.Windows.Forms.TextBox tbBit11;
		private System.Windows.Forms.Label lblBit11;
		private System.Windows.Forms.NumericUpDown nudBit11;
		private System.Windows.Forms.Label lblDefaultValueBit12;
		private System.Windows.Forms.Label lblDefaultValueTxtBit12;
		private System.Windows.Forms.TextBox tbBit12;
		private System.Windows.Forms.Label lblBit12;
		private System.Windows.Forms.NumericUpDown nudBit12;
		private System.Windows.Forms.Label lblDefaultValueBit13;
		private System.Windows.Forms.Label lblDefaultValueTxtBit13;
		private System.Windows.Forms.TextBox tbBit13;
		private System.Windows.Forms.Label lblBit13;
		private System.Windows.Forms.NumericUpDown nudBit13;
		private System.Windows.Forms.Label lblDefaultValueBit14;
		private System.Windows.Forms.Label lblDefaultValueTxtBit14;
		private System.Windows.Forms.TextBox tbBit14;
		private System.Windows.Forms.Label lblBit14;
		private System.Windows.Forms.NumericUpDown nudBit14;
		private System.Windows.Forms.Label lblDefaultValueBit15;
		private System.Windows.Forms.Label lblDefaultValueTxtBit15;
		private System.Windows.Forms.TextBox tbBit15;
		private System.Windows.Forms.Label lblBit15;
		private System.Windows.Forms.NumericUpDown nudBit15;
		private System.Windows.Forms.Label lblOptionDescription;
		private System.Windows.Forms.Label lblOptionDescriptionTxt;
		private System.Windows.Forms.Button btnAccept;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Label lblOptionValueTxt;
		private System.Windows.Forms.Label lblOptionValue;
		private System.Windows.Forms.Label lblDefaultValueTxt;
		private System.Windows.Forms.Label lblDefaultValue;

		/// <summary>
		/// Working hex string, "0x" plus uppercase unpadded hex after the first edit; it starts
		/// equal to the loaded value.
		/// </summary>
		private string newoptionvalue = "";
		/// <summary>
		/// The value as opened, kept unchanged so the handler can compare against it numerically.
		/// </summary>
		private string loadedoptionvalue = "";
		/// <summary>
		/// Summary filled only by btnAccept_Click; after Cancel it stays empty.
		/// </summary>
		internal string message = "";

		/// <summary>
		/// optionvalue and defaultvalue must be hex strings that Convert.ToInt32 can parse in base
		/// 16, which accepts a leading "0x". Each entry in values names one bit, lowest first.
		/// </summary>
		internal EditBitArrayOption(ref OptionsFileEditorViewer.OptionsFileOption optionpassed) {
			this.InitializeComponent();

			this.lblOptionNametxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1518);
			this.lblOptionDescriptionTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1519);
			this.lblOptionValueTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1520);
			this.lblDefaultValueTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1521);
			this.lblBit0.Text = OptionsFileEditorViewer.GetMenuTextEntry(1524);
			this.lblBit1.Text = OptionsFileEditorViewer.GetMenuTextEntry(1525);
			this.lblBit2.Text = OptionsFileEditorViewer.GetMenuTextEntry(1526);
			this.lblBit3.Text = OptionsFileEditorViewer.GetMenuTextEntry(1527);
			this.lblBit4.Text = OptionsFileEditorViewer.GetMenuTextEntry(1528);
			this.lblBit5.Text = OptionsFileEditorViewer.GetMenuTextEntry(1529);
			this.lblBit6.Text = OptionsFileEditorViewer.GetMenuTextEntry(1530);
			this.lblBit7.Text = OptionsFileEditorViewer.GetMenuTextEntry(1531);
			this.lblBit8.Text = OptionsFileEditorViewer.GetMenuTextEntry(1532);
			this.lblBit9.Text = OptionsFileEditorViewer.GetMenuTextEntry(1533);
			this.lblBit10.Text = OptionsFileEditorViewer.GetMenuTextEntry(1534);
			this.lblBit11.Text = OptionsFileEditorViewer.GetMenuTextEntry(1535);
			this.lblBit12.Text = OptionsFileEditorViewer.GetMenuTextEntry(1536);
			this.lblBit13.Text = OptionsFileEditorViewer.GetMenuTextEntry(1537);
			this.lblBit14.Text = OptionsFileEditorViewer.GetMenuTextEntry(1538);
			this.lblBit15.Text = OptionsFileEditorViewer.GetMenuTextEntry(1539);
			// Every per-bit default caption uses the same text entry.
			this.lblDefaultValueTxtBit0.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit1.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit2.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit3.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit4.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit5.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit6.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit7.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit8.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit9.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit10.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit11.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit12.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit13.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit14.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.lblDefaultValueTxtBit15.Text = OptionsFileEditorViewer.GetMenuTextEntry(1540);
			this.btnAccept.Text = OptionsFileEditorViewer.GetMenuTextEntry(1522);
			this.btnCancel.Text = OptionsFileEditorViewer.GetMenuTextEntry(1523);

			this.option = optionpassed;

			this.lblOptionName.Text = this.option.option;
			this.lblOptionDescription.Text = this.option.description;
			this.lblOptionValue.Text = this.option.optionvalue;
			this.newoptionvalue = this.option.optionvalue;
			this.loadedoptionvalue = this.option.optionvalue;
			this.lblDefaultValue.Text = this.option.defaultvalue;

			// Mask of the bit for the current index: 1 for index 0, doubled after each pass, so
			// index lcv uses 2^lcv (index 3 gives 8).
			int bitlocationindex = 1;

			// Index lcv maps to the controls whose names end in lcv; an index with no such
			// controls, such as one past 15, matches nothing and changes nothing.
			for (int lcv = 0; lcv < this.option.values.Count; lcv++) {
				bool defaultvaluefound = false;
				bool optionvaluefound = false;
				bool bitnamefound = false;

				// Controls are found by name among the form's direct children. The three flags end
				// the scan once this row's default label, spinner and text box are all filled.
				foreach (Control control in this.Controls) {
					if (control.Name == "lblDefaultValueBit" + lcv.ToString()) {
						// Example: default "0x5" at index 2 gives 5 & 4 = 4, so the label shows 1;
						// at index 1 it gives 5 & 2 = 0, so it shows 0.
						int a = Convert.ToInt32(this.option.defaultvalue, 16) & bitlocationindex;
						int b = 0;

						if (a > 0) { b = 1; } else { b = 0; }

						control.Text = b.ToString();

						defaultvaluefound = true;
					}

					// Same bit test on the current value picks the spinner's start value. The
					// spinner's Tag is then replaced by the int mask that the handler unboxes.
					if (control.Name == "nudBit" + lcv.ToString()) {
						int a = Convert.ToInt32(this.option.optionvalue, 16) & bitlocationindex;
						int b = 0;

						if (a > 0) { b = 1; } else { b = 0; }

						((NumericUpDown)control).Value = b;
						((NumericUpDown)control).Tag = bitlocationindex;

						// An empty bit name leaves the spinner disabled and unwired. Otherwise the
						// handler is attached only after Value is set, so filling the form does
						// not count as an edit.
						if (this.option.values[lcv] == "") { ((NumericUpDown)control).Enabled = false; }
						else {
							((NumericUpDown)control).Enabled = true;
							((NumericUpDown)control).ValueChanged += new System.EventHandler(EditBitArrayOption_ValueChanged);
						}

						optionvaluefound = true;
					}

					if (control.Name == "tbBit" + lcv.ToString()) {
						// The bit's name goes into the read-only text box beside the spinner.
						control.Text = this.option.values[lcv];

						bitnamefound = true;
					}

					// Stops scanning the remaining controls for this index once all three are
					// done.
					if (defaultvaluefound && bitnamefound && optionvaluefound) { break; }
				}

				bitlocationindex *= 2;
			}
		}

		/// <summary>
		/// Runs for each spinner change and recomputes newoptionvalue from its previous value, so
		/// edits to different bits accumulate.
		/// </summary>
		private void EditBitArrayOption_ValueChanged(object sender, EventArgs e) {
			NumericUpDown nud = (NumericUpDown)sender;
			int bitlocationindex = (int)nud.Tag;

			// Value 0 clears the mask bit and 1 sets it. Example: "0x5" with bit 0 (mask 1)
			// cleared gives 5 & ~1 = 4, so the result is "0x4"; setting it again gives 4 | 1 = 5,
			// so the result is "0x5".
			if (nud.Value == 0) { this.newoptionvalue = "0x" + ((Convert.ToInt32(this.newoptionvalue, 16) & (~bitlocationindex))).ToString("X"); } else { this.newoptionvalue = "0x" + ((Convert.ToInt32(this.newoptionvalue, 16) | bitlocationindex)).ToString("X"); }

			// Comparison is numeric, so returning to the loaded bits disables Accept again even if
			// the text differs, as with "0x05" against "0x5".
			this.btnAccept.Enabled = Convert.ToInt32(this.newoptionvalue, 16) != Convert.ToInt32(this.loadedoptionvalue, 16);
		}

		/// <summary>
		/// Leaves the option and message untouched.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
		}

		private void btnAccept_Click(object sender, EventArgs e) {
			// The old value is taken from option.optionvalue before the next line overwrites it.
			// Swapping the two lines would show the new value twice.
			this.message = string.Format(OptionsFileEditorViewer.GetMenuTextEntry(590), this.option.category, this.option.option, this.option.optionvalue, this.newoptionvalue);

			// The option's value changes only here, so closing by any other path leaves it as
			// loaded.
			this.option.optionvalue = this.newoptionvalue;

			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components is disposed only on an explicit dispose and only when set. The base call
			// still releases the form's controls.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.nudBit0 = new System.Windows.Forms.NumericUpDown();
			this.lblBit0 = new System.Windows.Forms.Label();
			this.tbBit0 = new System.Windows.Forms.TextBox();
			this.lblOptionNametxt = new System.Windows.Forms.Label();
			this.lblOptionName = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit0 = new System.Windows.Forms.Label();
			this.lblDefaultValueBit0 = new System.Windows.Forms.Label();
			this.lblDefaultValueBit1 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit1 = new System.Windows.Forms.Label();
			this.tbBit1 = new System.Windows.Forms.TextBox();
			this.lblBit1 = new System.Windows.Forms.Label();
			this.nudBit1 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit2 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit2 = new System.Windows.Forms.Label();
			this.tbBit2 = new System.Windows.Forms.TextBox();
			this.lblBit2 = new System.Windows.Forms.Label();
			this.nudBit2 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit3 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit3 = new System.Windows.Forms.Label();
			this.tbBit3 = new System.Windows.Forms.TextBox();
			this.lblBit3 = new System.Windows.Forms.Label();
			this.nudBit3 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit4 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit4 = new System.Windows.Forms.Label();
			this.tbBit4 = new System.Windows.Forms.TextBox();
			this.lblBit4 = new System.Windows.Forms.Label();
			this.nudBit4 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit5 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit5 = new System.Windows.Forms.Label();
			this.tbBit5 = new System.Windows.Forms.TextBox();
			this.lblBit5 = new System.Windows.Forms.Label();
			this.nudBit5 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit6 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit6 = new System.Windows.Forms.Label();
			this.tbBit6 = new System.Windows.Forms.TextBox();
			this.lblBit6 = new System.Windows.Forms.Label();
			this.nudBit6 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit7 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit7 = new System.Windows.Forms.Label();
			this.tbBit7 = new System.Windows.Forms.TextBox();
			this.lblBit7 = new System.Windows.Forms.Label();
			this.nudBit7 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit8 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit8 = new System.Windows.Forms.Label();
			this.tbBit8 = new System.Windows.Forms.TextBox();
			this.lblBit8 = new System.Windows.Forms.Label();
			this.nudBit8 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit9 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit9 = new System.Windows.Forms.Label();
			this.tbBit9 = new System.Windows.Forms.TextBox();
			this.lblBit9 = new System.Windows.Forms.Label();
			this.nudBit9 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit10 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit10 = new System.Windows.Forms.Label();
			this.tbBit10 = new System.Windows.Forms.TextBox();
			this.lblBit10 = new System.Windows.Forms.Label();
			this.nudBit10 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit11 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit11 = new System.Windows.Forms.Label();
			this.tbBit11 = new System.Windows.Forms.TextBox();
			this.lblBit11 = new System.Windows.Forms.Label();
			this.nudBit11 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit12 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit12 = new System.Windows.Forms.Label();
			this.tbBit12 = new System.Windows.Forms.TextBox();
			this.lblBit12 = new System.Windows.Forms.Label();
			this.nudBit12 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit13 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit13 = new System.Windows.Forms.Label();
			this.tbBit13 = new System.Windows.Forms.TextBox();
			this.lblBit13 = new System.Windows.Forms.Label();
			this.nudBit13 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit14 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit14 = new System.Windows.Forms.Label();
			this.tbBit14 = new System.Windows.Forms.TextBox();
			this.lblBit14 = new System.Windows.Forms.Label();
			this.nudBit14 = new System.Windows.Forms.NumericUpDown();
			this.lblDefaultValueBit15 = new System.Windows.Forms.Label();
			this.lblDefaultValueTxtBit15 = new System.Windows.Forms.Label();
			this.tbBit15 = new System.Windows.Forms.TextBox();
			this.lblBit15 = new System.Windows.Forms.Label();
			this.nudBit15 = new System.Windows.Forms.NumericUpDown();
			this.lblOptionDescription = new System.Windows.Forms.Label();
			this.lblOptionDescriptionTxt = new System.Windows.Forms.Label();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblOptionValueTxt = new System.Windows.Forms.Label();
			this.lblOptionValue = new System.Windows.Forms.Label();
			this.lblDefaultValueTxt = new System.Windows.Forms.Label();
			this.lblDefaultValue = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.nudBit0)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit15)).BeginInit();
			this.SuspendLayout();
			// 
			// nudBit0
			// 
			this.nudBit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit0.Location = new System.Drawing.Point(192, 122);
			this.nudBit0.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit0.Name = "nudBit0";
			this.nudBit0.Size = new System.Drawing.Size(31, 23);
			this.nudBit0.TabIndex = 0;
			this.nudBit0.Tag = "1";
			// 
			// lblBit0
			// 
			this.lblBit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit0.Location = new System.Drawing.Point(12, 121);
			this.lblBit0.Name = "lblBit0";
			this.lblBit0.Size = new System.Drawing.Size(47, 28);
			this.lblBit0.TabIndex = 1;
			this.lblBit0.Text = "Bit 0";
			this.lblBit0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBit0
			// 
			this.tbBit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit0.Location = new System.Drawing.Point(229, 121);
			this.tbBit0.Name = "tbBit0";
			this.tbBit0.ReadOnly = true;
			this.tbBit0.Size = new System.Drawing.Size(543, 23);
			this.tbBit0.TabIndex = 2;
			this.tbBit0.WordWrap = false;
			// 
			// lblOptionNametxt
			// 
			this.lblOptionNametxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOptionNametxt.Location = new System.Drawing.Point(12, 9);
			this.lblOptionNametxt.Name = "lblOptionNametxt";
			this.lblOptionNametxt.Size = new System.Drawing.Size(127, 23);
			this.lblOptionNametxt.TabIndex = 3;
			this.lblOptionNametxt.Text = "Option name:";
			this.lblOptionNametxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblOptionName
			// 
			this.lblOptionName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOptionName.Location = new System.Drawing.Point(145, 9);
			this.lblOptionName.Name = "lblOptionName";
			this.lblOptionName.Size = new System.Drawing.Size(627, 23);
			this.lblOptionName.TabIndex = 4;
			this.lblOptionName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit0
			// 
			this.lblDefaultValueTxtBit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit0.Location = new System.Drawing.Point(65, 121);
			this.lblDefaultValueTxtBit0.Name = "lblDefaultValueTxtBit0";
			this.lblDefaultValueTxtBit0.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit0.TabIndex = 5;
			this.lblDefaultValueTxtBit0.Text = "Default value:";
			this.lblDefaultValueTxtBit0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDefaultValueBit0
			// 
			this.lblDefaultValueBit0.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit0.Location = new System.Drawing.Point(166, 121);
			this.lblDefaultValueBit0.Name = "lblDefaultValueBit0";
			this.lblDefaultValueBit0.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit0.TabIndex = 6;
			this.lblDefaultValueBit0.Text = "0";
			this.lblDefaultValueBit0.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueBit1
			// 
			this.lblDefaultValueBit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit1.Location = new System.Drawing.Point(166, 144);
			this.lblDefaultValueBit1.Name = "lblDefaultValueBit1";
			this.lblDefaultValueBit1.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit1.TabIndex = 11;
			this.lblDefaultValueBit1.Text = "0";
			this.lblDefaultValueBit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit1
			// 
			this.lblDefaultValueTxtBit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit1.Location = new System.Drawing.Point(65, 144);
			this.lblDefaultValueTxtBit1.Name = "lblDefaultValueTxtBit1";
			this.lblDefaultValueTxtBit1.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit1.TabIndex = 10;
			this.lblDefaultValueTxtBit1.Text = "Default value:";
			this.lblDefaultValueTxtBit1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit1
			// 
			this.tbBit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit1.Location = new System.Drawing.Point(229, 144);
			this.tbBit1.Name = "tbBit1";
			this.tbBit1.ReadOnly = true;
			this.tbBit1.Size = new System.Drawing.Size(543, 23);
			this.tbBit1.TabIndex = 9;
			this.tbBit1.WordWrap = false;
			// 
			// lblBit1
			// 
			this.lblBit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit1.Location = new System.Drawing.Point(12, 144);
			this.lblBit1.Name = "lblBit1";
			this.lblBit1.Size = new System.Drawing.Size(47, 23);
			this.lblBit1.TabIndex = 8;
			this.lblBit1.Text = "Bit 1";
			this.lblBit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit1
			// 
			this.nudBit1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit1.Location = new System.Drawing.Point(192, 145);
			this.nudBit1.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit1.Name = "nudBit1";
			this.nudBit1.Size = new System.Drawing.Size(31, 23);
			this.nudBit1.TabIndex = 7;
			this.nudBit1.Tag = "2";
			// 
			// lblDefaultValueBit2
			// 
			this.lblDefaultValueBit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit2.Location = new System.Drawing.Point(166, 167);
			this.lblDefaultValueBit2.Name = "lblDefaultValueBit2";
			this.lblDefaultValueBit2.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit2.TabIndex = 16;
			this.lblDefaultValueBit2.Text = "0";
			this.lblDefaultValueBit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit2
			// 
			this.lblDefaultValueTxtBit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit2.Location = new System.Drawing.Point(65, 167);
			this.lblDefaultValueTxtBit2.Name = "lblDefaultValueTxtBit2";
			this.lblDefaultValueTxtBit2.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit2.TabIndex = 15;
			this.lblDefaultValueTxtBit2.Text = "Default value:";
			this.lblDefaultValueTxtBit2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit2
			// 
			this.tbBit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit2.Location = new System.Drawing.Point(229, 167);
			this.tbBit2.Name = "tbBit2";
			this.tbBit2.ReadOnly = true;
			this.tbBit2.Size = new System.Drawing.Size(543, 23);
			this.tbBit2.TabIndex = 14;
			this.tbBit2.WordWrap = false;
			// 
			// lblBit2
			// 
			this.lblBit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit2.Location = new System.Drawing.Point(12, 167);
			this.lblBit2.Name = "lblBit2";
			this.lblBit2.Size = new System.Drawing.Size(47, 23);
			this.lblBit2.TabIndex = 13;
			this.lblBit2.Text = "Bit 2";
			this.lblBit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit2
			// 
			this.nudBit2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit2.Location = new System.Drawing.Point(192, 168);
			this.nudBit2.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit2.Name = "nudBit2";
			this.nudBit2.Size = new System.Drawing.Size(31, 23);
			this.nudBit2.TabIndex = 12;
			this.nudBit2.Tag = "4";
			// 
			// lblDefaultValueBit3
			// 
			this.lblDefaultValueBit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit3.Location = new System.Drawing.Point(166, 190);
			this.lblDefaultValueBit3.Name = "lblDefaultValueBit3";
			this.lblDefaultValueBit3.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit3.TabIndex = 21;
			this.lblDefaultValueBit3.Text = "0";
			this.lblDefaultValueBit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit3
			// 
			this.lblDefaultValueTxtBit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit3.Location = new System.Drawing.Point(65, 190);
			this.lblDefaultValueTxtBit3.Name = "lblDefaultValueTxtBit3";
			this.lblDefaultValueTxtBit3.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit3.TabIndex = 20;
			this.lblDefaultValueTxtBit3.Text = "Default value:";
			this.lblDefaultValueTxtBit3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit3
			// 
			this.tbBit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit3.Location = new System.Drawing.Point(229, 190);
			this.tbBit3.Name = "tbBit3";
			this.tbBit3.ReadOnly = true;
			this.tbBit3.Size = new System.Drawing.Size(543, 23);
			this.tbBit3.TabIndex = 19;
			this.tbBit3.WordWrap = false;
			// 
			// lblBit3
			// 
			this.lblBit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit3.Location = new System.Drawing.Point(12, 190);
			this.lblBit3.Name = "lblBit3";
			this.lblBit3.Size = new System.Drawing.Size(47, 23);
			this.lblBit3.TabIndex = 18;
			this.lblBit3.Text = "Bit 3";
			this.lblBit3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit3
			// 
			this.nudBit3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit3.Location = new System.Drawing.Point(192, 191);
			this.nudBit3.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit3.Name = "nudBit3";
			this.nudBit3.Size = new System.Drawing.Size(31, 23);
			this.nudBit3.TabIndex = 17;
			// 
			// lblDefaultValueBit4
			// 
			this.lblDefaultValueBit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit4.Location = new System.Drawing.Point(166, 213);
			this.lblDefaultValueBit4.Name = "lblDefaultValueBit4";
			this.lblDefaultValueBit4.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit4.TabIndex = 26;
			this.lblDefaultValueBit4.Text = "0";
			this.lblDefaultValueBit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit4
			// 
			this.lblDefaultValueTxtBit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit4.Location = new System.Drawing.Point(65, 213);
			this.lblDefaultValueTxtBit4.Name = "lblDefaultValueTxtBit4";
			this.lblDefaultValueTxtBit4.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit4.TabIndex = 25;
			this.lblDefaultValueTxtBit4.Text = "Default value:";
			this.lblDefaultValueTxtBit4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit4
			// 
			this.tbBit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit4.Location = new System.Drawing.Point(229, 213);
			this.tbBit4.Name = "tbBit4";
			this.tbBit4.ReadOnly = true;
			this.tbBit4.Size = new System.Drawing.Size(543, 23);
			this.tbBit4.TabIndex = 24;
			this.tbBit4.WordWrap = false;
			// 
			// lblBit4
			// 
			this.lblBit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit4.Location = new System.Drawing.Point(12, 213);
			this.lblBit4.Name = "lblBit4";
			this.lblBit4.Size = new System.Drawing.Size(47, 23);
			this.lblBit4.TabIndex = 23;
			this.lblBit4.Text = "Bit 4";
			this.lblBit4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit4
			// 
			this.nudBit4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit4.Location = new System.Drawing.Point(192, 214);
			this.nudBit4.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit4.Name = "nudBit4";
			this.nudBit4.Size = new System.Drawing.Size(31, 23);
			this.nudBit4.TabIndex = 22;
			// 
			// lblDefaultValueBit5
			// 
			this.lblDefaultValueBit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit5.Location = new System.Drawing.Point(166, 236);
			this.lblDefaultValueBit5.Name = "lblDefaultValueBit5";
			this.lblDefaultValueBit5.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit5.TabIndex = 31;
			this.lblDefaultValueBit5.Text = "0";
			this.lblDefaultValueBit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit5
			// 
			this.lblDefaultValueTxtBit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit5.Location = new System.Drawing.Point(65, 236);
			this.lblDefaultValueTxtBit5.Name = "lblDefaultValueTxtBit5";
			this.lblDefaultValueTxtBit5.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit5.TabIndex = 30;
			this.lblDefaultValueTxtBit5.Text = "Default value:";
			this.lblDefaultValueTxtBit5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit5
			// 
			this.tbBit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit5.Location = new System.Drawing.Point(229, 236);
			this.tbBit5.Name = "tbBit5";
			this.tbBit5.ReadOnly = true;
			this.tbBit5.Size = new System.Drawing.Size(543, 23);
			this.tbBit5.TabIndex = 29;
			this.tbBit5.WordWrap = false;
			// 
			// lblBit5
			// 
			this.lblBit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit5.Location = new System.Drawing.Point(12, 236);
			this.lblBit5.Name = "lblBit5";
			this.lblBit5.Size = new System.Drawing.Size(47, 23);
			this.lblBit5.TabIndex = 28;
			this.lblBit5.Text = "Bit 5";
			this.lblBit5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit5
			// 
			this.nudBit5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit5.Location = new System.Drawing.Point(192, 237);
			this.nudBit5.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit5.Name = "nudBit5";
			this.nudBit5.Size = new System.Drawing.Size(31, 23);
			this.nudBit5.TabIndex = 27;
			// 
			// lblDefaultValueBit6
			// 
			this.lblDefaultValueBit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit6.Location = new System.Drawing.Point(166, 259);
			this.lblDefaultValueBit6.Name = "lblDefaultValueBit6";
			this.lblDefaultValueBit6.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit6.TabIndex = 36;
			this.lblDefaultValueBit6.Text = "0";
			this.lblDefaultValueBit6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit6
			// 
			this.lblDefaultValueTxtBit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit6.Location = new System.Drawing.Point(65, 259);
			this.lblDefaultValueTxtBit6.Name = "lblDefaultValueTxtBit6";
			this.lblDefaultValueTxtBit6.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit6.TabIndex = 35;
			this.lblDefaultValueTxtBit6.Text = "Default value:";
			this.lblDefaultValueTxtBit6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit6
			// 
			this.tbBit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit6.Location = new System.Drawing.Point(229, 259);
			this.tbBit6.Name = "tbBit6";
			this.tbBit6.ReadOnly = true;
			this.tbBit6.Size = new System.Drawing.Size(543, 23);
			this.tbBit6.TabIndex = 34;
			this.tbBit6.WordWrap = false;
			// 
			// lblBit6
			// 
			this.lblBit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit6.Location = new System.Drawing.Point(12, 259);
			this.lblBit6.Name = "lblBit6";
			this.lblBit6.Size = new System.Drawing.Size(47, 23);
			this.lblBit6.TabIndex = 33;
			this.lblBit6.Text = "Bit 6";
			this.lblBit6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit6
			// 
			this.nudBit6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit6.Location = new System.Drawing.Point(192, 260);
			this.nudBit6.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit6.Name = "nudBit6";
			this.nudBit6.Size = new System.Drawing.Size(31, 23);
			this.nudBit6.TabIndex = 32;
			// 
			// lblDefaultValueBit7
			// 
			this.lblDefaultValueBit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit7.Location = new System.Drawing.Point(166, 282);
			this.lblDefaultValueBit7.Name = "lblDefaultValueBit7";
			this.lblDefaultValueBit7.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit7.TabIndex = 41;
			this.lblDefaultValueBit7.Text = "0";
			this.lblDefaultValueBit7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit7
			// 
			this.lblDefaultValueTxtBit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit7.Location = new System.Drawing.Point(65, 282);
			this.lblDefaultValueTxtBit7.Name = "lblDefaultValueTxtBit7";
			this.lblDefaultValueTxtBit7.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit7.TabIndex = 40;
			this.lblDefaultValueTxtBit7.Text = "Default value:";
			this.lblDefaultValueTxtBit7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit7
			// 
			this.tbBit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit7.Location = new System.Drawing.Point(229, 282);
			this.tbBit7.Name = "tbBit7";
			this.tbBit7.ReadOnly = true;
			this.tbBit7.Size = new System.Drawing.Size(543, 23);
			this.tbBit7.TabIndex = 39;
			this.tbBit7.WordWrap = false;
			// 
			// lblBit7
			// 
			this.lblBit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit7.Location = new System.Drawing.Point(12, 282);
			this.lblBit7.Name = "lblBit7";
			this.lblBit7.Size = new System.Drawing.Size(47, 23);
			this.lblBit7.TabIndex = 38;
			this.lblBit7.Text = "Bit 7";
			this.lblBit7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit7
			// 
			this.nudBit7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit7.Location = new System.Drawing.Point(192, 283);
			this.nudBit7.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit7.Name = "nudBit7";
			this.nudBit7.Size = new System.Drawing.Size(31, 23);
			this.nudBit7.TabIndex = 37;
			// 
			// lblDefaultValueBit8
			// 
			this.lblDefaultValueBit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit8.Location = new System.Drawing.Point(166, 305);
			this.lblDefaultValueBit8.Name = "lblDefaultValueBit8";
			this.lblDefaultValueBit8.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit8.TabIndex = 46;
			this.lblDefaultValueBit8.Text = "0";
			this.lblDefaultValueBit8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit8
			// 
			this.lblDefaultValueTxtBit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit8.Location = new System.Drawing.Point(65, 305);
			this.lblDefaultValueTxtBit8.Name = "lblDefaultValueTxtBit8";
			this.lblDefaultValueTxtBit8.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit8.TabIndex = 45;
			this.lblDefaultValueTxtBit8.Text = "Default value:";
			this.lblDefaultValueTxtBit8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit8
			// 
			this.tbBit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit8.Location = new System.Drawing.Point(229, 305);
			this.tbBit8.Name = "tbBit8";
			this.tbBit8.ReadOnly = true;
			this.tbBit8.Size = new System.Drawing.Size(543, 23);
			this.tbBit8.TabIndex = 44;
			this.tbBit8.WordWrap = false;
			// 
			// lblBit8
			// 
			this.lblBit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit8.Location = new System.Drawing.Point(12, 305);
			this.lblBit8.Name = "lblBit8";
			this.lblBit8.Size = new System.Drawing.Size(47, 23);
			this.lblBit8.TabIndex = 43;
			this.lblBit8.Text = "Bit 8";
			this.lblBit8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit8
			// 
			this.nudBit8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit8.Location = new System.Drawing.Point(192, 306);
			this.nudBit8.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit8.Name = "nudBit8";
			this.nudBit8.Size = new System.Drawing.Size(31, 23);
			this.nudBit8.TabIndex = 42;
			// 
			// lblDefaultValueBit9
			// 
			this.lblDefaultValueBit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit9.Location = new System.Drawing.Point(166, 328);
			this.lblDefaultValueBit9.Name = "lblDefaultValueBit9";
			this.lblDefaultValueBit9.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit9.TabIndex = 51;
			this.lblDefaultValueBit9.Text = "0";
			this.lblDefaultValueBit9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit9
			// 
			this.lblDefaultValueTxtBit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit9.Location = new System.Drawing.Point(65, 328);
			this.lblDefaultValueTxtBit9.Name = "lblDefaultValueTxtBit9";
			this.lblDefaultValueTxtBit9.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit9.TabIndex = 50;
			this.lblDefaultValueTxtBit9.Text = "Default value:";
			this.lblDefaultValueTxtBit9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit9
			// 
			this.tbBit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit9.Location = new System.Drawing.Point(229, 328);
			this.tbBit9.Name = "tbBit9";
			this.tbBit9.ReadOnly = true;
			this.tbBit9.Size = new System.Drawing.Size(543, 23);
			this.tbBit9.TabIndex = 49;
			this.tbBit9.WordWrap = false;
			// 
			// lblBit9
			// 
			this.lblBit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit9.Location = new System.Drawing.Point(12, 328);
			this.lblBit9.Name = "lblBit9";
			this.lblBit9.Size = new System.Drawing.Size(47, 23);
			this.lblBit9.TabIndex = 48;
			this.lblBit9.Text = "Bit 9";
			this.lblBit9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit9
			// 
			this.nudBit9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit9.Location = new System.Drawing.Point(192, 329);
			this.nudBit9.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit9.Name = "nudBit9";
			this.nudBit9.Size = new System.Drawing.Size(31, 23);
			this.nudBit9.TabIndex = 47;
			// 
			// lblDefaultValueBit10
			// 
			this.lblDefaultValueBit10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit10.Location = new System.Drawing.Point(166, 351);
			this.lblDefaultValueBit10.Name = "lblDefaultValueBit10";
			this.lblDefaultValueBit10.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit10.TabIndex = 56;
			this.lblDefaultValueBit10.Text = "0";
			this.lblDefaultValueBit10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit10
			// 
			this.lblDefaultValueTxtBit10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit10.Location = new System.Drawing.Point(65, 351);
			this.lblDefaultValueTxtBit10.Name = "lblDefaultValueTxtBit10";
			this.lblDefaultValueTxtBit10.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit10.TabIndex = 55;
			this.lblDefaultValueTxtBit10.Text = "Default value:";
			this.lblDefaultValueTxtBit10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit10
			// 
			this.tbBit10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit10.Location = new System.Drawing.Point(229, 351);
			this.tbBit10.Name = "tbBit10";
			this.tbBit10.ReadOnly = true;
			this.tbBit10.Size = new System.Drawing.Size(543, 23);
			this.tbBit10.TabIndex = 54;
			this.tbBit10.WordWrap = false;
			// 
			// lblBit10
			// 
			this.lblBit10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit10.Location = new System.Drawing.Point(12, 351);
			this.lblBit10.Name = "lblBit10";
			this.lblBit10.Size = new System.Drawing.Size(47, 23);
			this.lblBit10.TabIndex = 53;
			this.lblBit10.Text = "Bit 10";
			this.lblBit10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit10
			// 
			this.nudBit10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit10.Location = new System.Drawing.Point(192, 352);
			this.nudBit10.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit10.Name = "nudBit10";
			this.nudBit10.Size = new System.Drawing.Size(31, 23);
			this.nudBit10.TabIndex = 52;
			// 
			// lblDefaultValueBit11
			// 
			this.lblDefaultValueBit11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit11.Location = new System.Drawing.Point(166, 374);
			this.lblDefaultValueBit11.Name = "lblDefaultValueBit11";
			this.lblDefaultValueBit11.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit11.TabIndex = 61;
			this.lblDefaultValueBit11.Text = "0";
			this.lblDefaultValueBit11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit11
			// 
			this.lblDefaultValueTxtBit11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit11.Location = new System.Drawing.Point(65, 374);
			this.lblDefaultValueTxtBit11.Name = "lblDefaultValueTxtBit11";
			this.lblDefaultValueTxtBit11.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit11.TabIndex = 60;
			this.lblDefaultValueTxtBit11.Text = "Default value:";
			this.lblDefaultValueTxtBit11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit11
			// 
			this.tbBit11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit11.Location = new System.Drawing.Point(229, 374);
			this.tbBit11.Name = "tbBit11";
			this.tbBit11.ReadOnly = true;
			this.tbBit11.Size = new System.Drawing.Size(543, 23);
			this.tbBit11.TabIndex = 59;
			this.tbBit11.WordWrap = false;
			// 
			// lblBit11
			// 
			this.lblBit11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit11.Location = new System.Drawing.Point(12, 374);
			this.lblBit11.Name = "lblBit11";
			this.lblBit11.Size = new System.Drawing.Size(47, 23);
			this.lblBit11.TabIndex = 58;
			this.lblBit11.Text = "Bit 11";
			this.lblBit11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit11
			// 
			this.nudBit11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit11.Location = new System.Drawing.Point(192, 375);
			this.nudBit11.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit11.Name = "nudBit11";
			this.nudBit11.Size = new System.Drawing.Size(31, 23);
			this.nudBit11.TabIndex = 57;
			// 
			// lblDefaultValueBit12
			// 
			this.lblDefaultValueBit12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit12.Location = new System.Drawing.Point(166, 397);
			this.lblDefaultValueBit12.Name = "lblDefaultValueBit12";
			this.lblDefaultValueBit12.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit12.TabIndex = 66;
			this.lblDefaultValueBit12.Text = "0";
			this.lblDefaultValueBit12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit12
			// 
			this.lblDefaultValueTxtBit12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit12.Location = new System.Drawing.Point(65, 397);
			this.lblDefaultValueTxtBit12.Name = "lblDefaultValueTxtBit12";
			this.lblDefaultValueTxtBit12.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit12.TabIndex = 65;
			this.lblDefaultValueTxtBit12.Text = "Default value:";
			this.lblDefaultValueTxtBit12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit12
			// 
			this.tbBit12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit12.Location = new System.Drawing.Point(229, 397);
			this.tbBit12.Name = "tbBit12";
			this.tbBit12.ReadOnly = true;
			this.tbBit12.Size = new System.Drawing.Size(543, 23);
			this.tbBit12.TabIndex = 64;
			this.tbBit12.WordWrap = false;
			// 
			// lblBit12
			// 
			this.lblBit12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit12.Location = new System.Drawing.Point(12, 397);
			this.lblBit12.Name = "lblBit12";
			this.lblBit12.Size = new System.Drawing.Size(47, 23);
			this.lblBit12.TabIndex = 63;
			this.lblBit12.Text = "Bit 12";
			this.lblBit12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit12
			// 
			this.nudBit12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit12.Location = new System.Drawing.Point(192, 398);
			this.nudBit12.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit12.Name = "nudBit12";
			this.nudBit12.Size = new System.Drawing.Size(31, 23);
			this.nudBit12.TabIndex = 62;
			// 
			// lblDefaultValueBit13
			// 
			this.lblDefaultValueBit13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit13.Location = new System.Drawing.Point(166, 420);
			this.lblDefaultValueBit13.Name = "lblDefaultValueBit13";
			this.lblDefaultValueBit13.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit13.TabIndex = 71;
			this.lblDefaultValueBit13.Text = "0";
			this.lblDefaultValueBit13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit13
			// 
			this.lblDefaultValueTxtBit13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit13.Location = new System.Drawing.Point(65, 420);
			this.lblDefaultValueTxtBit13.Name = "lblDefaultValueTxtBit13";
			this.lblDefaultValueTxtBit13.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit13.TabIndex = 70;
			this.lblDefaultValueTxtBit13.Text = "Default value:";
			this.lblDefaultValueTxtBit13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit13
			// 
			this.tbBit13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit13.Location = new System.Drawing.Point(229, 420);
			this.tbBit13.Name = "tbBit13";
			this.tbBit13.ReadOnly = true;
			this.tbBit13.Size = new System.Drawing.Size(543, 23);
			this.tbBit13.TabIndex = 69;
			this.tbBit13.WordWrap = false;
			// 
			// lblBit13
			// 
			this.lblBit13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit13.Location = new System.Drawing.Point(12, 420);
			this.lblBit13.Name = "lblBit13";
			this.lblBit13.Size = new System.Drawing.Size(47, 23);
			this.lblBit13.TabIndex = 68;
			this.lblBit13.Text = "Bit 13";
			this.lblBit13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit13
			// 
			this.nudBit13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit13.Location = new System.Drawing.Point(192, 421);
			this.nudBit13.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit13.Name = "nudBit13";
			this.nudBit13.Size = new System.Drawing.Size(31, 23);
			this.nudBit13.TabIndex = 67;
			// 
			// lblDefaultValueBit14
			// 
			this.lblDefaultValueBit14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit14.Location = new System.Drawing.Point(166, 443);
			this.lblDefaultValueBit14.Name = "lblDefaultValueBit14";
			this.lblDefaultValueBit14.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit14.TabIndex = 76;
			this.lblDefaultValueBit14.Text = "0";
			this.lblDefaultValueBit14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit14
			// 
			this.lblDefaultValueTxtBit14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit14.Location = new System.Drawing.Point(65, 443);
			this.lblDefaultValueTxtBit14.Name = "lblDefaultValueTxtBit14";
			this.lblDefaultValueTxtBit14.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit14.TabIndex = 75;
			this.lblDefaultValueTxtBit14.Text = "Default value:";
			this.lblDefaultValueTxtBit14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit14
			// 
			this.tbBit14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit14.Location = new System.Drawing.Point(229, 443);
			this.tbBit14.Name = "tbBit14";
			this.tbBit14.ReadOnly = true;
			this.tbBit14.Size = new System.Drawing.Size(543, 23);
			this.tbBit14.TabIndex = 74;
			this.tbBit14.WordWrap = false;
			// 
			// lblBit14
			// 
			this.lblBit14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit14.Location = new System.Drawing.Point(12, 443);
			this.lblBit14.Name = "lblBit14";
			this.lblBit14.Size = new System.Drawing.Size(47, 23);
			this.lblBit14.TabIndex = 73;
			this.lblBit14.Text = "Bit 14";
			this.lblBit14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit14
			// 
			this.nudBit14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit14.Location = new System.Drawing.Point(192, 444);
			this.nudBit14.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit14.Name = "nudBit14";
			this.nudBit14.Size = new System.Drawing.Size(31, 23);
			this.nudBit14.TabIndex = 72;
			// 
			// lblDefaultValueBit15
			// 
			this.lblDefaultValueBit15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueBit15.Location = new System.Drawing.Point(166, 466);
			this.lblDefaultValueBit15.Name = "lblDefaultValueBit15";
			this.lblDefaultValueBit15.Size = new System.Drawing.Size(20, 23);
			this.lblDefaultValueBit15.TabIndex = 81;
			this.lblDefaultValueBit15.Text = "0";
			this.lblDefaultValueBit15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxtBit15
			// 
			this.lblDefaultValueTxtBit15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxtBit15.Location = new System.Drawing.Point(65, 466);
			this.lblDefaultValueTxtBit15.Name = "lblDefaultValueTxtBit15";
			this.lblDefaultValueTxtBit15.Size = new System.Drawing.Size(95, 23);
			this.lblDefaultValueTxtBit15.TabIndex = 80;
			this.lblDefaultValueTxtBit15.Text = "Default value:";
			this.lblDefaultValueTxtBit15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// tbBit15
			// 
			this.tbBit15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbBit15.Location = new System.Drawing.Point(229, 466);
			this.tbBit15.Name = "tbBit15";
			this.tbBit15.ReadOnly = true;
			this.tbBit15.Size = new System.Drawing.Size(543, 23);
			this.tbBit15.TabIndex = 79;
			this.tbBit15.WordWrap = false;
			// 
			// lblBit15
			// 
			this.lblBit15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBit15.Location = new System.Drawing.Point(12, 466);
			this.lblBit15.Name = "lblBit15";
			this.lblBit15.Size = new System.Drawing.Size(47, 23);
			this.lblBit15.TabIndex = 78;
			this.lblBit15.Text = "Bit 15";
			this.lblBit15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nudBit15
			// 
			this.nudBit15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudBit15.Location = new System.Drawing.Point(192, 467);
			this.nudBit15.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudBit15.Name = "nudBit15";
			this.nudBit15.Size = new System.Drawing.Size(31, 23);
			this.nudBit15.TabIndex = 77;
			// 
			// lblOptionDescription
			// 
			this.lblOptionDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOptionDescription.Location = new System.Drawing.Point(145, 32);
			this.lblOptionDescription.Name = "lblOptionDescription";
			this.lblOptionDescription.Size = new System.Drawing.Size(627, 23);
			this.lblOptionDescription.TabIndex = 82;
			this.lblOptionDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblOptionDescriptionTxt
			// 
			this.lblOptionDescriptionTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOptionDescriptionTxt.Location = new System.Drawing.Point(12, 32);
			this.lblOptionDescriptionTxt.Name = "lblOptionDescriptionTxt";
			this.lblOptionDescriptionTxt.Size = new System.Drawing.Size(127, 23);
			this.lblOptionDescriptionTxt.TabIndex = 83;
			this.lblOptionDescriptionTxt.Text = "Option description:";
			this.lblOptionDescriptionTxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnAccept
			// 
			this.btnAccept.Enabled = false;
			this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAccept.Location = new System.Drawing.Point(274, 504);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(75, 23);
			this.btnAccept.TabIndex = 84;
			this.btnAccept.Text = "Accept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(432, 504);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 85;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblOptionValueTxt
			// 
			this.lblOptionValueTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOptionValueTxt.Location = new System.Drawing.Point(12, 55);
			this.lblOptionValueTxt.Name = "lblOptionValueTxt";
			this.lblOptionValueTxt.Size = new System.Drawing.Size(127, 23);
			this.lblOptionValueTxt.TabIndex = 87;
			this.lblOptionValueTxt.Text = "Option value:";
			this.lblOptionValueTxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblOptionValue
			// 
			this.lblOptionValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblOptionValue.Location = new System.Drawing.Point(145, 55);
			this.lblOptionValue.Name = "lblOptionValue";
			this.lblOptionValue.Size = new System.Drawing.Size(627, 23);
			this.lblOptionValue.TabIndex = 86;
			this.lblOptionValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblDefaultValueTxt
			// 
			this.lblDefaultValueTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValueTxt.Location = new System.Drawing.Point(12, 78);
			this.lblDefaultValueTxt.Name = "lblDefaultValueTxt";
			this.lblDefaultValueTxt.Size = new System.Drawing.Size(127, 23);
			this.lblDefaultValueTxt.TabIndex = 89;
			this.lblDefaultValueTxt.Text = "Default value:";
			this.lblDefaultValueTxt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDefaultValue
			// 
			this.lblDefaultValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDefaultValue.Location = new System.Drawing.Point(145, 78);
			this.lblDefaultValue.Name = "lblDefaultValue";
			this.lblDefaultValue.Size = new System.Drawing.Size(627, 23);
			this.lblDefaultValue.TabIndex = 88;
			this.lblDefaultValue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EditBitArrayOption
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(772, 539);
			this.ControlBox = false;
			this.Controls.Add(this.lblDefaultValueTxt);
			this.Controls.Add(this.lblDefaultValue);
			this.Controls.Add(this.lblOptionValueTxt);
			this.Controls.Add(this.lblOptionValue);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnAccept);
			this.Controls.Add(this.lblOptionDescriptionTxt);
			this.Controls.Add(this.lblOptionDescription);
			this.Controls.Add(this.lblDefaultValueBit15);
			this.Controls.Add(this.lblDefaultValueTxtBit15);
			this.Controls.Add(this.tbBit15);
			this.Controls.Add(this.lblBit15);
			this.Controls.Add(this.nudBit15);
			this.Controls.Add(this.lblDefaultValueBit14);
			this.Controls.Add(this.lblDefaultValueTxtBit14);
			this.Controls.Add(this.tbBit14);
			this.Controls.Add(this.lblBit14);
			this.Controls.Add(this.nudBit14);
			this.Controls.Add(this.lblDefaultValueBit13);
			this.Controls.Add(this.lblDefaultValueTxtBit13);
			this.Controls.Add(this.tbBit13);
			this.Controls.Add(this.lblBit13);
			this.Controls.Add(this.nudBit13);
			this.Controls.Add(this.lblDefaultValueBit12);
			this.Controls.Add(this.lblDefaultValueTxtBit12);
			this.Controls.Add(this.tbBit12);
			this.Controls.Add(this.lblBit12);
			this.Controls.Add(this.nudBit12);
			this.Controls.Add(this.lblDefaultValueBit11);
			this.Controls.Add(this.lblDefaultValueTxtBit11);
			this.Controls.Add(this.tbBit11);
			this.Controls.Add(this.lblBit11);
			this.Controls.Add(this.nudBit11);
			this.Controls.Add(this.lblDefaultValueBit10);
			this.Controls.Add(this.lblDefaultValueTxtBit10);
			this.Controls.Add(this.tbBit10);
			this.Controls.Add(this.lblBit10);
			this.Controls.Add(this.nudBit10);
			this.Controls.Add(this.lblDefaultValueBit9);
			this.Controls.Add(this.lblDefaultValueTxtBit9);
			this.Controls.Add(this.tbBit9);
			this.Controls.Add(this.lblBit9);
			this.Controls.Add(this.nudBit9);
			this.Controls.Add(this.lblDefaultValueBit8);
			this.Controls.Add(this.lblDefaultValueTxtBit8);
			this.Controls.Add(this.tbBit8);
			this.Controls.Add(this.lblBit8);
			this.Controls.Add(this.nudBit8);
			this.Controls.Add(this.lblDefaultValueBit7);
			this.Controls.Add(this.lblDefaultValueTxtBit7);
			this.Controls.Add(this.tbBit7);
			this.Controls.Add(this.lblBit7);
			this.Controls.Add(this.nudBit7);
			this.Controls.Add(this.lblDefaultValueBit6);
			this.Controls.Add(this.lblDefaultValueTxtBit6);
			this.Controls.Add(this.tbBit6);
			this.Controls.Add(this.lblBit6);
			this.Controls.Add(this.nudBit6);
			this.Controls.Add(this.lblDefaultValueBit5);
			this.Controls.Add(this.lblDefaultValueTxtBit5);
			this.Controls.Add(this.tbBit5);
			this.Controls.Add(this.lblBit5);
			this.Controls.Add(this.nudBit5);
			this.Controls.Add(this.lblDefaultValueBit4);
			this.Controls.Add(this.lblDefaultValueTxtBit4);
			this.Controls.Add(this.tbBit4);
			this.Controls.Add(this.lblBit4);
			this.Controls.Add(this.nudBit4);
			this.Controls.Add(this.lblDefaultValueBit3);
			this.Controls.Add(this.lblDefaultValueTxtBit3);
			this.Controls.Add(this.tbBit3);
			this.Controls.Add(this.lblBit3);
			this.Controls.Add(this.nudBit3);
			this.Controls.Add(this.lblDefaultValueBit2);
			this.Controls.Add(this.lblDefaultValueTxtBit2);
			this.Controls.Add(this.tbBit2);
			this.Controls.Add(this.lblBit2);
			this.Controls.Add(this.nudBit2);
			this.Controls.Add(this.lblDefaultValueBit1);
			this.Controls.Add(this.lblDefaultValueTxtBit1);
			this.Controls.Add(this.tbBit1);
			this.Controls.Add(this.lblBit1);
			this.Controls.Add(this.nudBit1);
			this.Controls.Add(this.lblDefaultValueBit0);
			this.Controls.Add(this.lblDefaultValueTxtBit0);
			this.Controls.Add(this.lblOptionName);
			this.Controls.Add(this.lblOptionNametxt);
			this.Controls.Add(this.tbBit0);
			this.Controls.Add(this.lblBit0);
			this.Controls.Add(this.nudBit0);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MaximumSize = new System.Drawing.Size(782, 571);
			this.MinimumSize = new System.Drawing.Size(782, 571);
			this.Name = "EditBitArrayOption";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Edit option";
			((System.ComponentModel.ISupportInitialize)(this.nudBit0)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBit15)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
