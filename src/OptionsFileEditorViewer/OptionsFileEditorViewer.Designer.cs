using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ObleZa.SilentHunter5 {
	partial class OptionsFileEditorViewer : Form {

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileClose;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileExit;
        private System.Windows.Forms.Label lblValidating;
        private System.Windows.Forms.Label label1;
        private Panel pnlInformation;
        private Label lblInformation;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox tbStatus;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileSetPathToMenuTXT;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileSave;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileOpenEllipse;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileSetSH5InstallPath;
        private System.Windows.Forms.ToolStripMenuItem tsmiEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditOptions;
        private System.Windows.Forms.ToolStripMenuItem tsmiEditOptionsSelectLanguage;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.TabControl tcOptions;
        internal System.Windows.Forms.TabPage Submarine;
        private System.Windows.Forms.TreeView tvSubs;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileReports;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tsmiFileReportsHotKeys;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// true if managed resources should be 
		/// disposed; otherwise, false.
		/// 
		///</param>
		protected override void Dispose(bool disposing) {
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

		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsFileEditorViewer));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileOpenEllipse = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileSetPathToMenuTXT = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileSetSH5InstallPath = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiFileSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiEditOptionsSelectLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.lblValidating = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlInformation = new System.Windows.Forms.Panel();
            this.lblInformation = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.tcOptions = new System.Windows.Forms.TabControl();
            this.Submarine = new System.Windows.Forms.TabPage();
            this.tvSubs = new System.Windows.Forms.TreeView();
            this.tsmiFileReports = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFileReportsHotKeys = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.pnlInformation.SuspendLayout();
            this.tcOptions.SuspendLayout();
            this.Submarine.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiEdit,
            this.tsmiHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1014, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFileOpen,
            this.tsmiFileOpenEllipse,
            this.tsmiFileClose,
            this.toolStripMenuItem1,
            this.tsmiFileSetPathToMenuTXT,
            this.tsmiFileSetSH5InstallPath,
            this.toolStripMenuItem2,
            this.tsmiFileSave,
            this.tsmiFileSaveAs,
            this.toolStripMenuItem3,
            this.tsmiFileReports,
            this.toolStripMenuItem4,
            this.tsmiFileExit});
            this.tsmiFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(42, 23);
            this.tsmiFile.Text = "&File";
            this.tsmiFile.DropDownOpening += new System.EventHandler(this.tsmiFile_DropDownOpening);
            // 
            // tsmiFileOpen
            // 
            this.tsmiFileOpen.Enabled = false;
            this.tsmiFileOpen.Name = "tsmiFileOpen";
            this.tsmiFileOpen.Size = new System.Drawing.Size(214, 22);
            this.tsmiFileOpen.Text = "&Open";
            this.tsmiFileOpen.ToolTipText = "Opens an options file for configuration";
            this.tsmiFileOpen.Click += new System.EventHandler(this.tsmiFileOpen_Click);
            // 
            // tsmiFileOpenEllipse
            // 
            this.tsmiFileOpenEllipse.Enabled = false;
            this.tsmiFileOpenEllipse.Name = "tsmiFileOpenEllipse";
            this.tsmiFileOpenEllipse.Size = new System.Drawing.Size(214, 22);
            this.tsmiFileOpenEllipse.Text = "O&pen...";
            this.tsmiFileOpenEllipse.Click += new System.EventHandler(this.tsmiFileOpenEllipse_Click);
            // 
            // tsmiFileClose
            // 
            this.tsmiFileClose.Enabled = false;
            this.tsmiFileClose.Name = "tsmiFileClose";
            this.tsmiFileClose.Size = new System.Drawing.Size(214, 22);
            this.tsmiFileClose.Text = "&Close";
            this.tsmiFileClose.ToolTipText = "Closes the options file";
            this.tsmiFileClose.Click += new System.EventHandler(this.tsmiFileClose_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 6);
            // 
            // tsmiFileSetPathToMenuTXT
            // 
            this.tsmiFileSetPathToMenuTXT.Name = "tsmiFileSetPathToMenuTXT";
            this.tsmiFileSetPathToMenuTXT.Size = new System.Drawing.Size(214, 22);
            this.tsmiFileSetPathToMenuTXT.Text = "Set &path to menu.txt...";
            this.tsmiFileSetPathToMenuTXT.Click += new System.EventHandler(this.tsmiFileSetPathToMenuTXT_Click);
            // 
            // tsmiFileSetSH5InstallPath
            // 
            this.tsmiFileSetSH5InstallPath.Name = "tsmiFileSetSH5InstallPath";
            this.tsmiFileSetSH5InstallPath.Size = new System.Drawing.Size(214, 22);
            this.tsmiFileSetSH5InstallPath.Text = "Set SH5 &install path...";
            this.tsmiFileSetSH5InstallPath.Click += new System.EventHandler(this.tsmiFileSetSH5InstallPath_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(211, 6);
            // 
            // tsmiFileSave
            // 
            this.tsmiFileSave.Enabled = false;
            this.tsmiFileSave.Name = "tsmiFileSave";
            this.tsmiFileSave.Size = new System.Drawing.Size(214, 22);
            this.tsmiFileSave.Text = "&Save";
            this.tsmiFileSave.Click += new System.EventHandler(this.tsmiFileSave_Click);
            // 
            // tsmiFileSaveAs
            // 
            this.tsmiFileSaveAs.Enabled = false;
            this.tsmiFileSaveAs.Name = "tsmiFileSaveAs";
            this.tsmiFileSaveAs.Size = new System.Drawing.Size(214, 22);
            this.tsmiFileSaveAs.Text = "Save &as...";
            this.tsmiFileSaveAs.Click += new System.EventHandler(this.tsmiFileSaveAs_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(211, 6);
            // 
            // tsmiFileExit
            // 
            this.tsmiFileExit.Name = "tsmiFileExit";
            this.tsmiFileExit.Size = new System.Drawing.Size(214, 22);
            this.tsmiFileExit.Text = "&Exit";
            this.tsmiFileExit.ToolTipText = "Exits the application";
            this.tsmiFileExit.Click += new System.EventHandler(this.tsmiFileExit_Click);
            // 
            // tsmiEdit
            // 
            this.tsmiEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiEditOptions});
            this.tsmiEdit.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tsmiEdit.Name = "tsmiEdit";
            this.tsmiEdit.Size = new System.Drawing.Size(44, 23);
            this.tsmiEdit.Text = "&Edit";
            // 
            // tsmiEditOptions
            // 
            this.tsmiEditOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiEditOptionsSelectLanguage});
            this.tsmiEditOptions.Name = "tsmiEditOptions";
            this.tsmiEditOptions.Size = new System.Drawing.Size(127, 24);
            this.tsmiEditOptions.Text = "&Options";
            // 
            // tsmiEditOptionsSelectLanguage
            // 
            this.tsmiEditOptionsSelectLanguage.Name = "tsmiEditOptionsSelectLanguage";
            this.tsmiEditOptionsSelectLanguage.Size = new System.Drawing.Size(173, 24);
            this.tsmiEditOptionsSelectLanguage.Text = "&Select language";
            this.tsmiEditOptionsSelectLanguage.Click += new System.EventHandler(this.tsmiEditOptionsSelectLanguage_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Enabled = false;
            this.tsmiHelp.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.tsmiHelp.Name = "tsmiHelp";
            this.tsmiHelp.Size = new System.Drawing.Size(49, 23);
            this.tsmiHelp.Text = "&Help";
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            // 
            // lblValidating
            // 
            this.lblValidating.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblValidating.Location = new System.Drawing.Point(90, 35);
            this.lblValidating.Name = "lblValidating";
            this.lblValidating.Size = new System.Drawing.Size(82, 20);
            this.lblValidating.TabIndex = 4;
            this.lblValidating.Text = "Validating.";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.Location = new System.Drawing.Point(90, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 20);
            this.label1.TabIndex = 4;
            this.label1.Text = "Validating.";
            // 
            // pnlInformation
            // 
            this.pnlInformation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlInformation.Controls.Add(this.lblInformation);
            this.pnlInformation.Location = new System.Drawing.Point(257, 322);
            this.pnlInformation.Name = "pnlInformation";
            this.pnlInformation.Size = new System.Drawing.Size(500, 93);
            this.pnlInformation.TabIndex = 10;
            this.pnlInformation.Visible = false;
            // 
            // lblInformation
            // 
            this.lblInformation.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblInformation.Location = new System.Drawing.Point(3, 35);
            this.lblInformation.Name = "lblInformation";
            this.lblInformation.Size = new System.Drawing.Size(492, 20);
            this.lblInformation.TabIndex = 4;
            this.lblInformation.Text = "Validating.";
            this.lblInformation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            // 
            // tbStatus
            // 
            this.tbStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tbStatus.Location = new System.Drawing.Point(0, 550);
            this.tbStatus.Multiline = true;
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbStatus.Size = new System.Drawing.Size(1014, 186);
            this.tbStatus.TabIndex = 11;
            this.tbStatus.WordWrap = false;
            // 
            // tcOptions
            // 
            this.tcOptions.Controls.Add(this.Submarine);
            this.tcOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.tcOptions.Location = new System.Drawing.Point(0, 27);
            this.tcOptions.Name = "tcOptions";
            this.tcOptions.SelectedIndex = 0;
            this.tcOptions.Size = new System.Drawing.Size(1014, 523);
            this.tcOptions.TabIndex = 21;
            // 
            // Submarine
            // 
            this.Submarine.Controls.Add(this.tvSubs);
            this.Submarine.Location = new System.Drawing.Point(4, 25);
            this.Submarine.Name = "Submarine";
            this.Submarine.Size = new System.Drawing.Size(1006, 494);
            this.Submarine.TabIndex = 0;
            this.Submarine.Text = "Submarine";
            this.Submarine.UseVisualStyleBackColor = true;
            // 
            // tvSubs
            // 
            this.tvSubs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSubs.Location = new System.Drawing.Point(0, 0);
            this.tvSubs.Name = "tvSubs";
            this.tvSubs.ShowNodeToolTips = true;
            this.tvSubs.Size = new System.Drawing.Size(1006, 494);
            this.tvSubs.TabIndex = 0;
            // 
            // tsmiFileReports
            // 
            this.tsmiFileReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFileReportsHotKeys});
            this.tsmiFileReports.Enabled = false;
            this.tsmiFileReports.Name = "tsmiFileReports";
            this.tsmiFileReports.Size = new System.Drawing.Size(214, 22);
            this.tsmiFileReports.Text = "&Reports";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(211, 6);
            // 
            // tsmiFileReportsHotKeys
            // 
            this.tsmiFileReportsHotKeys.Name = "tsmiFileReportsHotKeys";
            this.tsmiFileReportsHotKeys.Size = new System.Drawing.Size(152, 22);
            this.tsmiFileReportsHotKeys.Text = "&Hot keys";
            this.tsmiFileReportsHotKeys.Click += new System.EventHandler(this.tsmiFileReportsHotKeys_Click);
            // 
            // OptionsFileEditorViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 736);
            this.Controls.Add(this.tcOptions);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.pnlInformation);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1030, 766);
            this.Name = "OptionsFileEditorViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.OptionsFileEditorViewer_Load);
            this.Shown += new System.EventHandler(this.OptionsFileEditorViewer_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OptionsFileEditorViewer_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.OptionsFileEditorViewer_ResizeEnd);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlInformation.ResumeLayout(false);
            this.tcOptions.ResumeLayout(false);
            this.Submarine.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
