/*
 * A fixed-size dialog edits the hot key of one options-file entry. The constructor fills the
 * labels and six list boxes from the passed option and its hotkey, then builds newhotkey as a
 * field-by-field copy of that hotkey. Each list box's SelectedValueChanged handler writes its
 * choice into newhotkey. It enables Accept only while newhotkey differs from the option's hotkey.
 * Accept turns newhotkey into a comma-separated value, builds a change message, stores both the
 * value and the hotkey on the option and returns OK; Cancel returns Cancel without writing to the
 * option.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using static ObleZa.SilentHunter5.OptionsFileEditorViewer;

namespace ObleZa.SilentHunter5
{
    public class EditHotKeyOption : Form
    {
		/// <summary>
		/// The option being edited. The constructor reads it to fill the form,
		/// CheckLoadedHotKeyChanged compares against it, and only btnAccept_Click writes to it.
		/// </summary>
		private OptionsFileOption            option;
		/// <summary>
		/// Working copy that the list handlers edit. It stays null until the last step of the
		/// constructor, which keeps those handlers inert while the constructor sets the initial
		/// selections.
		/// </summary>
		private HotKey                       newhotkey;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button  btnAccept;
		private System.Windows.Forms.Button  btnCancel;
		private System.Windows.Forms.Label   lblDefaultValueTxt;
		private System.Windows.Forms.Label   lblDefaultValue;
		private System.Windows.Forms.Label   lblOptionDescriptionTxt;
		private System.Windows.Forms.Label   lblOptionDescription;
		private System.Windows.Forms.Label   lblOptionName;
		private System.Windows.Forms.Label   lblOptionNametxt;
		private System.Windows.Forms.Label   lblOptionValueTxt;
		private System.Windows.Forms.Label   lblOptionValue;
		private System.Windows.Forms.ListBox lbEnabled;
		private System.Windows.Forms.Label   lblEnabled;
		private System.Windows.Forms.Label   lblKey;
		private System.Windows.Forms.ListBox lbKey;
		private System.Windows.Forms.Label   lblShiftRequired;
		private System.Windows.Forms.ListBox lbShiftRequired;
		private System.Windows.Forms.Label   lblCtrlRequired;
		private System.Windows.Forms.ListBox lbCtrlRequired;
		private System.Windows.Forms.Label   lblAltRequired;
		private System.Windows.Forms.ListBox lbAltRequired;
		private System.Windows.Forms.Label   lblHandled;
		private System.Windows.Forms.ListBox lbHandled;
		/// <summary>
		/// Holds the value built on Accept; until then it mirrors the option's current value.
		/// </summary>
		private string                       newoptionvalue        = "";
		private string                       loadedoptionvalue     = "";
		/// <summary>
		/// Stays empty unless Accept was pressed. After that it holds the formatted text with the
		/// old and new value, for the caller to read.
		/// </summary>
		internal string                      message               = "";

		/// <summary>
		/// Localised captions replace the design-time texts. Each two-item list is refilled so that
		/// index 0 holds entry 1508 and index 1 holds entry 1507; the selection code below and the
		/// handlers rely on that order.
		/// </summary>
		internal EditHotKeyOption(ref OptionsFileOption optionpassed)
        {
            InitializeComponent();

		    this.option = optionpassed;
		    this.lblOptionNametxt.Text        = OptionsFileEditorViewer.GetMenuTextEntry(1518);
		    this.lblOptionDescriptionTxt.Text = OptionsFileEditorViewer.GetMenuTextEntry(1519);
		    this.lblOptionValueTxt.Text       = OptionsFileEditorViewer.GetMenuTextEntry(1520);
		    this.lblDefaultValueTxt.Text      = OptionsFileEditorViewer.GetMenuTextEntry(1521);
		    this.btnAccept.Text               = OptionsFileEditorViewer.GetMenuTextEntry(1522);
		    this.btnCancel.Text               = OptionsFileEditorViewer.GetMenuTextEntry(1523);
		    this.lblEnabled.Text              = OptionsFileEditorViewer.GetMenuTextEntry(1503);
		    this.lblKey.Text                  = OptionsFileEditorViewer.GetMenuTextEntry(1505);
		    this.lblShiftRequired.Text        = OptionsFileEditorViewer.GetMenuTextEntry(1506);
		    this.lblCtrlRequired.Text         = OptionsFileEditorViewer.GetMenuTextEntry(1510);
		    this.lblAltRequired.Text          = OptionsFileEditorViewer.GetMenuTextEntry(1511);
		    this.lblHandled.Text              = OptionsFileEditorViewer.GetMenuTextEntry(1512);
		    this.lbEnabled.Items.Clear();
		    this.lbEnabled.Items.Add(OptionsFileEditorViewer.GetMenuTextEntry(1508));
		    this.lbEnabled.Items.Add(OptionsFileEditorViewer.GetMenuTextEntry(1507));
		    this.lbShiftRequired.Items.Clear();
		    this.lbShiftRequired.Items.Add(OptionsFileEditorViewer.GetMenuTextEntry(1508));
		    this.lbShiftRequired.Items.Add(OptionsFileEditorViewer.GetMenuTextEntry(1507));
		    this.lbCtrlRequired.Items.Clear();
		    this.lbCtrlRequired.Items.Add(OptionsFileEditorViewer.GetMenuTextEntry(1508));
		    this.lbCtrlRequired.Items.Add(OptionsFileEditorViewer.GetMenuTextEntry(1507));
		    this.lbAltRequired.Items.Clear();
		    this.lbAltRequired.Items.Add(OptionsFileEditorViewer.GetMenuTextEntry(1508));
		    this.lbAltRequired.Items.Add(OptionsFileEditorViewer.GetMenuTextEntry(1507));
		    this.lbHandled.Items.Clear();
		    this.lbHandled.Items.Add(OptionsFileEditorViewer.GetMenuTextEntry(1508));
		    this.lbHandled.Items.Add(OptionsFileEditorViewer.GetMenuTextEntry(1507));

		    this.lblOptionName.Text                   = this.option.option;
		    this.lblOptionDescription.Text            = this.option.description;
		    this.newoptionvalue                       = this.option.optionvalue;
		    this.loadedoptionvalue                    = this.option.optionvalue;
		    this.lblDefaultValue.Text                 = this.option.defaultvalue;
		    this.lblOptionValue.Text                  = this.option.optionvalue;
		    if (this.option.hotkey.enabled) { this.lbEnabled.SelectedIndex = 0; }
		     else                           { this.lbEnabled.SelectedIndex = 1; }
		    // lbKey lists every key name except those equal to "none" ignoring case, so a key of
		    // none cannot be picked here.
		    foreach (string s in OptionsFileEditorViewer.hotkeykeys)
		     {  
			     if (s.ToLower() != "none") { this.lbKey.Items.Add(s); }
		     }
		    // Finds the stored key in the full list and shifts by one for the skipped entry. For
		    // hotkeykeys = [None, A, B] and key B, n is 2 and lbKey index 1 selects B. If the key
		    // is not found, nothing is selected.
		    for (int n = 0; n < OptionsFileEditorViewer.hotkeykeys.Count; n++)
		     {
			     if (this.option.hotkey.key == OptionsFileEditorViewer.hotkeykeys[n])
			     {  
				     this.lbKey.SelectedIndex = n - 1;
				     break;
			     }
		     }
		    // A modifier stored as none disables its list and leaves it unselected, so the user
		    // cannot change it and Accept writes it back as "None".
		    if (this.option.hotkey.shiftrequired == enumhotkeyrequires.none)      { this.lbShiftRequired.Enabled = false; }
		     else if (this.option.hotkey.shiftrequired == enumhotkeyrequires.trues) { this.lbShiftRequired.SelectedIndex = 0; }
		     else                                                                   { this.lbShiftRequired.SelectedIndex = 1; }
		    if (this.option.hotkey.ctrlrequired == enumhotkeyrequires.none)       { this.lbCtrlRequired.Enabled = false; }
		     else if (this.option.hotkey.ctrlrequired == enumhotkeyrequires.trues) { this.lbCtrlRequired.SelectedIndex = 0; }
		     else                                                                   { this.lbCtrlRequired.SelectedIndex = 1; }
		    if (this.option.hotkey.altrequired == enumhotkeyrequires.none)        { this.lbAltRequired.Enabled = false; }
		     else if (this.option.hotkey.altrequired == enumhotkeyrequires.trues)  { this.lbAltRequired.SelectedIndex = 0; }
		     else                                                                   { this.lbAltRequired.SelectedIndex = 1; }
		    if (this.option.hotkey.handled) { this.lbHandled.SelectedIndex = 0; }
		     else                           { this.lbHandled.SelectedIndex = 1; }
		    // Created only after all selections are set. Every handler checks for null, so the
		    // selection changes above touched neither this copy nor the Accept button.
		    this.newhotkey = new HotKey(this.option.hotkey.enabled, this.option.hotkey.key, this.option.hotkey.shiftrequired,
		     this.option.hotkey.ctrlrequired, this.option.hotkey.altrequired, this.option.hotkey.handled);
        }
		/// <summary>
		/// Each modifier maps trues to "True", falses to "False" and anything else to "None". For
		/// enabled true, key F1, shift trues, ctrl none, alt falses and handled false, the value
		/// becomes "True,MenuKeyManagerWrapper.Keys.F1,True,None,False,False".
		/// </summary>
		private void btnAccept_Click(object sender, EventArgs e)
        {
		    string shift = "None"; if (this.newhotkey.shiftrequired == enumhotkeyrequires.trues)  { shift = "True";  }
		                      else if (this.newhotkey.shiftrequired == enumhotkeyrequires.falses) { shift = "False"; }
		    string ctrl = "None"; if (this.newhotkey.ctrlrequired == enumhotkeyrequires.trues)    { ctrl  = "True"; }
		                     else if (this.newhotkey.ctrlrequired == enumhotkeyrequires.falses)   { ctrl  = "False"; }
		    string alt = "None";  if (this.newhotkey.altrequired == enumhotkeyrequires.trues)     { alt   = "True"; }
		                     else if (this.newhotkey.altrequired == enumhotkeyrequires.falses)    { alt   = "False"; }
		    this.newoptionvalue = this.newhotkey.enabled.ToString() + @",MenuKeyManagerWrapper.Keys." + this.newhotkey.key + "," + shift + "," + ctrl + "," + alt + "," +
		     this.newhotkey.handled.ToString();
		    // The message is built before the option is updated, so it can still show the old
		    // value next to the new one.
		    this.message = string.Format(OptionsFileEditorViewer.GetMenuTextEntry(590),
		     this.option.category, this.option.option, this.option.optionvalue, this.newoptionvalue);
		    this.option.optionvalue   = this.newoptionvalue;
		    this.option.hotkey        = this.newhotkey;
		    // When the form is shown with ShowDialog, setting DialogResult closes it and hands
		    // that result to the caller.
		    this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
		private void btnCancel_Click(object sender, EventArgs e)
        {
		    // Nothing has been written to the option at this point, so closing here discards every
		    // choice made in the lists.
		    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
		/// <summary>
		/// Compares the six fields of the working copy with the option's stored hot key and returns
		/// true at the first difference. If the user puts every list back to its loaded choice, it
		/// returns false and Accept is disabled again.
		/// </summary>
		private bool CheckLoadedHotKeyChanged()
        {
		    if (this.newhotkey.enabled != this.option.hotkey.enabled) { return true; }
		    if (this.newhotkey.key != this.option.hotkey.key)         { return true; }
		    if (this.newhotkey.shiftrequired != this.option.hotkey.shiftrequired) { return true; }
		    if (this.newhotkey.ctrlrequired != this.option.hotkey.ctrlrequired)   { return true; }
		    if (this.newhotkey.altrequired != this.option.hotkey.altrequired)     { return true; }
		    if (this.newhotkey.handled != this.option.hotkey.handled) { return true; }
		    return false;
        }
		/// <summary>
		/// A selection equal to entry 1507 means false; anything else, including no selection,
		/// means true.
		/// </summary>
		private void lbEnabled_SelectedValueChanged(object sender, EventArgs e)
		{
		    if (this.newhotkey != null)
		     {  
		         if ((string)(this.lbEnabled.SelectedItem) == OptionsFileEditorViewer.GetMenuTextEntry(1507)) { this.newhotkey.enabled = false; }
			     else                                                                            { this.newhotkey.enabled = true;  }
		         this.btnAccept.Enabled = this.CheckLoadedHotKeyChanged();
		     }
		}
		/// <summary>
		/// The selected key name is copied as it is; a cleared selection gives a null key.
		/// </summary>
		private void lbKey_SelectedValueChanged(object sender, EventArgs e)
		{
		    if (this.newhotkey != null)
		     {  
		         this.newhotkey.key = (string)(this.lbKey.SelectedItem);
			     this.btnAccept.Enabled = this.CheckLoadedHotKeyChanged();
		     }
		}
		/// <summary>
		/// Entry 1508 maps to trues and any other selection to falses. The list is disabled for a
		/// none modifier, so the user cannot move it off none.
		/// </summary>
		private void lbShiftRequired_SelectedValueChanged(object sender, EventArgs e)
		{
		    if (this.newhotkey != null)
		     {  
		         string res = (string)(this.lbShiftRequired.SelectedItem);
		         if (res == OptionsFileEditorViewer.GetMenuTextEntry(1508)) { this.newhotkey.shiftrequired = enumhotkeyrequires.trues; }
			     else                                          { this.newhotkey.shiftrequired = enumhotkeyrequires.falses;  }
		         this.btnAccept.Enabled = this.CheckLoadedHotKeyChanged();
		     }
		}
		/// <summary>
		/// Same mapping as the Shift handler, applied to Ctrl.
		/// </summary>
		private void lbCtrlRequired_SelectedValueChanged(object sender, EventArgs e)
		{
		    if (this.newhotkey != null)
		     {  
		         string res = (string)(this.lbCtrlRequired.SelectedItem);
		         if (res == OptionsFileEditorViewer.GetMenuTextEntry(1508)) { this.newhotkey.ctrlrequired = enumhotkeyrequires.trues; }
			     else                                          { this.newhotkey.ctrlrequired = enumhotkeyrequires.falses;  }
		         this.btnAccept.Enabled = this.CheckLoadedHotKeyChanged();
		     }
		}
		/// <summary>
		/// Same mapping as the Shift handler, applied to Alt.
		/// </summary>
		private void lbAltRequired_SelectedValueChanged(object sender, EventArgs e)
		{
		    if (this.newhotkey != null)
		     {  
		         string res = (string)(this.lbAltRequired.SelectedItem);
		         if (res == OptionsFileEditorViewer.GetMenuTextEntry(1508)) { this.newhotkey.altrequired = enumhotkeyrequires.trues; }
			     else                                          { this.newhotkey.altrequired = enumhotkeyrequires.falses;  }
		         this.btnAccept.Enabled = this.CheckLoadedHotKeyChanged();
		     }
		}
		/// <summary>
		/// Same rule as the Enabled handler: entry 1507 means false, anything else true.
		/// </summary>
		private void lbHandled_SelectedValueChanged(object sender, EventArgs e)
		{
		    if (this.newhotkey != null)
		     {  
		         if ((string)(this.lbHandled.SelectedItem) == OptionsFileEditorViewer.GetMenuTextEntry(1507)) { this.newhotkey.handled = false; }
			     else                                                                           { this.newhotkey.handled = true;  }
		         this.btnAccept.Enabled = this.CheckLoadedHotKeyChanged();
		     }
		}
		/// <summary>
		/// Releases the designer container when one exists, then lets Form dispose the controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
		    if (disposing && (this.components != null))
		     {
		         this.components.Dispose();
		     }
		    base.Dispose(disposing);
		}
		/// <summary>
		/// Builds and places all controls with layout suspended. Accept starts disabled until a
		/// handler finds a change. The fixed border, equal minimum and maximum size and missing
		/// control box leave the two buttons as the way to close the dialog.
		/// </summary>
		private void InitializeComponent()
		{
		    this.btnAccept               = new System.Windows.Forms.Button();
		    this.btnCancel               = new System.Windows.Forms.Button();
		    this.lblDefaultValueTxt      = new System.Windows.Forms.Label();
		    this.lblDefaultValue         = new System.Windows.Forms.Label();
		    this.lblOptionDescriptionTxt = new System.Windows.Forms.Label();
		    this.lblOptionDescription    = new System.Windows.Forms.Label();
		    this.lblOptionName           = new System.Windows.Forms.Label();
		    this.lblOptionNametxt        = new System.Windows.Forms.Label();
		    this.lblOptionValueTxt       = new System.Windows.Forms.Label();
		    this.lblOptionValue          = new System.Windows.Forms.Label();
		    this.lbEnabled               = new System.Windows.Forms.ListBox();
		    this.lblEnabled              = new System.Windows.Forms.Label();
		    this.lblKey                  = new System.Windows.Forms.Label();
		    this.lbKey                   = new System.Windows.Forms.ListBox();
		    this.lblShiftRequired        = new System.Windows.Forms.Label();
		    this.lbShiftRequired         = new System.Windows.Forms.ListBox();
		    this.lblCtrlRequired         = new System.Windows.Forms.Label();
		    this.lbCtrlRequired          = new System.Windows.Forms.ListBox();
		    this.lblAltRequired          = new System.Windows.Forms.Label();
		    this.lbAltRequired           = new System.Windows.Forms.ListBox();
		    this.lblHandled              = new System.Windows.Forms.Label();
		    this.lbHandled               = new System.Windows.Forms.ListBox();
		    this.SuspendLayout();
		    // 
		    // btnAccept
		    // 
		    this.btnAccept.Enabled = false;
		    this.btnAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.btnAccept.Location = new System.Drawing.Point(274, 218);
		    this.btnAccept.Name = "btnAccept";
		    this.btnAccept.Size = new System.Drawing.Size(75, 23);
		    this.btnAccept.TabIndex = 1;
		    this.btnAccept.TabStop = false;
		    this.btnAccept.Text = "Accept";
		    this.btnAccept.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.btnAccept.UseVisualStyleBackColor = true;
		    this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
		    // 
		    // btnCancel
		    // 
		    this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.btnCancel.Location = new System.Drawing.Point(419, 218);
		    this.btnCancel.Name = "btnCancel";
		    this.btnCancel.Size = new System.Drawing.Size(75, 23);
		    this.btnCancel.TabIndex = 6;
		    this.btnCancel.TabStop = false;
		    this.btnCancel.Text = "Cancel";
		    this.btnCancel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    this.btnCancel.UseVisualStyleBackColor = true;
		    this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
		    // 
		    // lblDefaultValueTxt
		    // 
		    this.lblDefaultValueTxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lblDefaultValueTxt.Location = new System.Drawing.Point(12, 101);
		    this.lblDefaultValueTxt.Name = "lblDefaultValueTxt";
		    this.lblDefaultValueTxt.Size = new System.Drawing.Size(127, 23);
		    this.lblDefaultValueTxt.TabIndex = 93;
		    this.lblDefaultValueTxt.Text = "Default value:";
		    this.lblDefaultValueTxt.TextAlign = System.Drawing.ContentAlignment.TopRight;
		    // 
		    // lblDefaultValue
		    // 
		    this.lblDefaultValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lblDefaultValue.Location = new System.Drawing.Point(145, 101);
		    this.lblDefaultValue.Name = "lblDefaultValue";
		    this.lblDefaultValue.Size = new System.Drawing.Size(615, 23);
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
		    this.lblOptionValue.Size = new System.Drawing.Size(615, 23);
		    this.lblOptionValue.TabIndex = 94;
		    // 
		    // lbEnabled
		    // 
		    this.lbEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lbEnabled.FormattingEnabled = true;
		    this.lbEnabled.ItemHeight = 16;
		    this.lbEnabled.Items.AddRange(new object[] { "True", "False" });
		    this.lbEnabled.Location = new System.Drawing.Point(109, 166);
		    this.lbEnabled.Name = "lbEnabled";
		    this.lbEnabled.Size = new System.Drawing.Size(67, 36);
		    this.lbEnabled.TabIndex = 96;
		    this.lbEnabled.SelectedValueChanged += new System.EventHandler(this.lbEnabled_SelectedValueChanged);
		    // 
		    // lblEnabled
		    // 
		    this.lblEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lblEnabled.Location = new System.Drawing.Point(109, 140);
		    this.lblEnabled.Name = "lblEnabled";
		    this.lblEnabled.Size = new System.Drawing.Size(67, 23);
		    this.lblEnabled.TabIndex = 97;
		    this.lblEnabled.Text = "Enabled";
		    this.lblEnabled.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    // 
		    // lblKey
		    // 
		    this.lblKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lblKey.Location = new System.Drawing.Point(185, 140);
		    this.lblKey.Name = "lblKey";
		    this.lblKey.Size = new System.Drawing.Size(93, 23);
		    this.lblKey.TabIndex = 98;
		    this.lblKey.Text = "Key";
		    this.lblKey.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    // 
		    // lbKey
		    // 
		    this.lbKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lbKey.FormattingEnabled = true;
		    this.lbKey.ItemHeight = 16;
		    this.lbKey.Location = new System.Drawing.Point(185, 166);
		    this.lbKey.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
		    this.lbKey.Name = "lbKey";
		    this.lbKey.ScrollAlwaysVisible = true;
		    this.lbKey.Size = new System.Drawing.Size(93, 36);
		    this.lbKey.TabIndex = 99;
		    this.lbKey.SelectedValueChanged += new System.EventHandler(this.lbKey_SelectedValueChanged);
		    // 
		    // lblShiftRequired
		    // 
		    this.lblShiftRequired.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lblShiftRequired.Location = new System.Drawing.Point(287, 140);
		    this.lblShiftRequired.Name = "lblShiftRequired";
		    this.lblShiftRequired.Size = new System.Drawing.Size(93, 23);
		    this.lblShiftRequired.TabIndex = 101;
		    this.lblShiftRequired.Text = "Shift required";
		    this.lblShiftRequired.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    // 
		    // lbShiftRequired
		    // 
		    this.lbShiftRequired.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lbShiftRequired.FormattingEnabled = true;
		    this.lbShiftRequired.ItemHeight = 16;
		    this.lbShiftRequired.Items.AddRange(new object[] { "True", "False" });
		    this.lbShiftRequired.Location = new System.Drawing.Point(287, 166);
		    this.lbShiftRequired.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
		    this.lbShiftRequired.Name = "lbShiftRequired";
		    this.lbShiftRequired.Size = new System.Drawing.Size(93, 36);
		    this.lbShiftRequired.TabIndex = 100;
		    this.lbShiftRequired.SelectedValueChanged += new System.EventHandler(this.lbShiftRequired_SelectedValueChanged);
		    // 
		    // lblCtrlRequired
		    // 
		    this.lblCtrlRequired.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lblCtrlRequired.Location = new System.Drawing.Point(389, 140);
		    this.lblCtrlRequired.Name = "lblCtrlRequired";
		    this.lblCtrlRequired.Size = new System.Drawing.Size(93, 23);
		    this.lblCtrlRequired.TabIndex = 103;
		    this.lblCtrlRequired.Text = "Ctrl required";
		    this.lblCtrlRequired.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    // 
		    // lbCtrlRequired
		    // 
		    this.lbCtrlRequired.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lbCtrlRequired.FormattingEnabled = true;
		    this.lbCtrlRequired.ItemHeight = 16;
		    this.lbCtrlRequired.Items.AddRange(new object[] { "True", "False" });
		    this.lbCtrlRequired.Location = new System.Drawing.Point(389, 166);
		    this.lbCtrlRequired.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
		    this.lbCtrlRequired.Name = "lbCtrlRequired";
		    this.lbCtrlRequired.ScrollAlwaysVisible = true;
		    this.lbCtrlRequired.Size = new System.Drawing.Size(93, 36);
		    this.lbCtrlRequired.TabIndex = 102;
		    this.lbCtrlRequired.SelectedValueChanged += new System.EventHandler(this.lbCtrlRequired_SelectedValueChanged);
		    // 
		    // lblAltRequired
		    // 
		    this.lblAltRequired.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lblAltRequired.Location = new System.Drawing.Point(491, 140);
		    this.lblAltRequired.Name = "lblAltRequired";
		    this.lblAltRequired.Size = new System.Drawing.Size(93, 23);
		    this.lblAltRequired.TabIndex = 105;
		    this.lblAltRequired.Text = "Alt required";
		    this.lblAltRequired.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    // 
		    // lbAltRequired
		    // 
		    this.lbAltRequired.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lbAltRequired.FormattingEnabled = true;
		    this.lbAltRequired.ItemHeight = 16;
		    this.lbAltRequired.Items.AddRange(new object[] { "True", "False" });
		    this.lbAltRequired.Location = new System.Drawing.Point(491, 166);
		    this.lbAltRequired.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
		    this.lbAltRequired.Name = "lbAltRequired";
		    this.lbAltRequired.ScrollAlwaysVisible = true;
		    this.lbAltRequired.Size = new System.Drawing.Size(93, 36);
		    this.lbAltRequired.TabIndex = 104;
		    this.lbAltRequired.SelectedValueChanged += new System.EventHandler(this.lbAltRequired_SelectedValueChanged);
		    // 
		    // lblHandled
		    // 
		    this.lblHandled.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lblHandled.Location = new System.Drawing.Point(593, 140);
		    this.lblHandled.Name = "lblHandled";
		    this.lblHandled.Size = new System.Drawing.Size(67, 23);
		    this.lblHandled.TabIndex = 107;
		    this.lblHandled.Text = "Handled";
		    this.lblHandled.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		    // 
		    // lbHandled
		    // 
		    this.lbHandled.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		    this.lbHandled.FormattingEnabled = true;
		    this.lbHandled.ItemHeight = 16;
		    this.lbHandled.Items.AddRange(new object[] { "True", "False" });
		    this.lbHandled.Location = new System.Drawing.Point(593, 166);
		    this.lbHandled.Margin = new System.Windows.Forms.Padding(6, 6, 3, 3);
		    this.lbHandled.Name = "lbHandled";
		    this.lbHandled.Size = new System.Drawing.Size(67, 36);
		    this.lbHandled.TabIndex = 106;
		    this.lbHandled.SelectedValueChanged += new System.EventHandler(this.lbHandled_SelectedValueChanged);
		    // 
		    // EditHotKeyOption
		    // 
		    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		    this.ClientSize = new System.Drawing.Size(768, 250);
		    this.ControlBox = false;
		    this.Controls.Add(this.lblHandled);
		    this.Controls.Add(this.lbHandled);
		    this.Controls.Add(this.lblAltRequired);
		    this.Controls.Add(this.lbAltRequired);
		    this.Controls.Add(this.lblCtrlRequired);
		    this.Controls.Add(this.lbCtrlRequired);
		    this.Controls.Add(this.lblShiftRequired);
		    this.Controls.Add(this.lbShiftRequired);
		    this.Controls.Add(this.lbKey);
		    this.Controls.Add(this.lblKey);
		    this.Controls.Add(this.lblEnabled);
		    this.Controls.Add(this.lbEnabled);
		    this.Controls.Add(this.lblOptionValueTxt);
		    this.Controls.Add(this.lblOptionValue);
		    this.Controls.Add(this.lblDefaultValueTxt);
		    this.Controls.Add(this.lblDefaultValue);
		    this.Controls.Add(this.lblOptionDescriptionTxt);
		    this.Controls.Add(this.lblOptionDescription);
		    this.Controls.Add(this.lblOptionName);
		    this.Controls.Add(this.lblOptionNametxt);
		    this.Controls.Add(this.btnCancel);
		    this.Controls.Add(this.btnAccept);
		    this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
		    this.MaximumSize = new System.Drawing.Size(778, 282);
		    this.MinimumSize = new System.Drawing.Size(778, 282);
		    this.Name = "EditHotKeyOption";
		    this.ShowIcon = false;
		    this.ShowInTaskbar = false;
		    this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		    this.Text = "Edit option";
		    this.ResumeLayout(false);
		}
	}
}
