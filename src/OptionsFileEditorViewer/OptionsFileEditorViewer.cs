/*
 * Loads a .py options file made of #[OPTION] header blocks, validates each block into an
 * OptionsFileOption grouped by category in dictoptions, shows one tree per category tab, lets a
 * dialog for each type change values, and writes only changed key=value lines back over the loaded
 * text. Load reads the .cfg settings, Shown loads the numbered language pack that every
 * GetMenuTextEntry call reads, and FormClosing writes the settings back. A null dictoptions means
 * no file is open, and tsmiFile_DropDownOpening recomputes menu states from it after each change.
 * Separate paths toggle lines in submarine .sns files under the install path and copy a hull
 * number or captain name into files under the Documents folder.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace ObleZa.SilentHunter5
{
    public partial class OptionsFileEditorViewer : System.Windows.Forms.Form
    {
        //cfg keys
        private const string LastMenuTXT = "LastMenuTXT";
        /// <summary>
        /// Each of the two Open commands keeps its own remembered folder under its own key, so the
        /// fixed-name Open dialog and the free Open... dialog each start where that same command
        /// was last used. The stored value is the folder with the file name removed, not the full
        /// file path.
        /// </summary>
        private const string LastOptionsFilePath = "LastOptionsFilePath";
        private const string LastChosenOptionsFilePath = "LastChosenOptionsFilePath";
        private const string SH5InstallPath = "SH5InstallPath";
        /// <summary>
        /// The value stored under this key is the language pack folder, never the languagepack.txt
        /// path. The folder constant starts with a backslash because CheckAddRequiredFolders
        /// appends it directly to Application.StartupPath, which has no trailing separator.
        /// </summary>
        private const string cfglanguagepackinuse = "LanguagePackInUse";
        private const string clanguagepacksfolder = @"\LanguagePacks";
        private const string clanguagepackfilename = "languagepack.txt";

        //additional cfg keys
        private const string cfgclientareawidth = "ClientAreaWidth";
        /// <summary>
        /// Saved on ResizeEnd and applied in Load. ReadCfgFile seeds both keys from the current
        /// ClientSize when the cfg lacks them, so Load can always index element 0 of each list.
        /// </summary>
        private const string cfgclientareaheight = "ClientAreaHeight";

        //report file names
        private const string chotkeyreportfilename = "hotkeys_report.txt";

        //tree icons
        private static ImageList il_icons = new ImageList();
        /// <summary>
        /// Keys into il_icons, whose images are loaded from embedded resources in Load.
        /// UpdateTreeViewIcons picks one of the three keys for each option root node from its
        /// current value.
        /// </summary>
        private const string c_il_icons_key_blank = "blank";
        private const string c_il_icons_key_yes = "yes";
        private const string c_il_icons_key_no = "no";

        /// <summary>
        /// Built once in the constructor from the executable's file version and shown both as the
        /// window caption and as the first status line.
        /// </summary>
        private string title;
        /// <summary>
        /// Marks the end of the editable part of the options file. Both ReadALine overloads set
        /// optionsfileendreached when a line starts with it, the parser stops there, and
        /// WriteEntriesInFile copies every line from the marker onward unchanged.
        /// </summary>
        private string optionsfileend = "#END USER OPTIONS";
        /// <summary>
        /// Used as the whole filter pattern of the plain Open dialog, so that dialog only offers a
        /// file with exactly this name; Open... accepts any .py file instead.
        /// </summary>
        private string TDWoptionsfilename = "ObleZaUserOptions.py";
        /// <summary>
        /// Path of the open options file. OpenCommon sets it before parsing because
        /// ReadOptionsFileContents reopens this path; Save writes back to it and Close clears it.
        /// </summary>
        private string optionsfilepath = "";
        /// <summary>
        /// Holds -1 until GetMaxMenuTXTEntries reads the MaxStrings value from menu.txt. OpenCommon
        /// refuses to parse while it is -1, and the parser uses it as the upper bound for every
        /// menutxtentries id.
        /// </summary>
        private int maxmenutxtentries = -1;
        /// <summary>
        /// Empty when no menu.txt has been chosen. The Open commands stay disabled until this names
        /// an existing file, and it cannot be changed while an options file is open.
        /// </summary>
        private string menutxtpath = "";
        /// <summary>
        /// Filled in by ReadCfgFile and reused by WriteCfgFile, so the settings are written back to
        /// the same path they were read from even if the current directory changes in between.
        /// </summary>
        private string cfgfilepath = "";
        /// <summary>
        /// Empty means not set. VerifySH5InstallPath checks for sh5.exe and the expected data
        /// folders under it before the Submarine tab is shown or any .sns file is read.
        /// </summary>
        private string sh5installpath = "";

        /// <summary>
        /// Maps each category name to its options in the order they were parsed. Null means no file
        /// is open; menu enablement, the close prompts and the hot key report all test for that.
        /// </summary>
        private Dictionary<string, List<OptionsFileOption>> dictoptions;
        /// <summary>
        /// Key names accepted in a hot key value once the MenuKeyManagerWrapper.Keys. prefix has
        /// been stripped. "None" is also accepted without the prefix, and GetWriteFileEntry writes
        /// "None" back bare.
        /// </summary>
        internal static List<string> hotkeykeys = new List<string> {
            "None", "A","B","C","D","E","F","G","H","I","J","K","L","M","N",
            "O","P","Q","R","S","T","U","V","W","X","Y","Z","Key0","Key1",
            "Key2","Key3","Key4","Key5","Key6","Key7","Key8","Key9","Tab","Enter",
            "Shift","Ctrl","Alt","Escape","PageUp","PageDown","End","Home","Left","Up",
            "Right","Down","Insert","Delete"
        };

        /// <summary>
        /// The whole options file split on newlines and trimmed as the save template. SaveCore
        /// rebuilds the output from this list, so the lines written out are the ones read at open
        /// time, with only changed keys replaced.
        /// </summary>
        private List<string> optionfilecontents = null;
        /// <summary>
        /// Shared by both ReadALine overloads and by ReadOptionsFileContents. Once set it ends
        /// option parsing and, in the public overload, stops lines from being trimmed, so it is
        /// reset before each parse and on Close.
        /// </summary>
        private bool optionsfileendreached;
        /// <summary>
        /// Static so that the static GetMenuTextEntry, which the option dialogs can also call,
        /// reads the same table. It is rebuilt from scratch each time a pack is loaded.
        /// </summary>
        private static Dictionary<uint, string> menuentries;
        /// <summary>
        /// Full paths of the folders under LanguagePacks. GetLanguagePackFromUser replaces this
        /// array with only the folders that actually contain languagepack.txt.
        /// </summary>
        private string[] languagepacks;
        /// <summary>
        /// First holds the chosen pack folder; once the pack is accepted, "\languagepack.txt" is
        /// appended and it names the file BuildMenuEntries opens. languagepackpathinuse keeps the
        /// folder for the Help lookup and the cfg entry.
        /// </summary>
        private string languagepackinuse;
        private string languagepackpathinuse;
        /// <summary>
        /// Settings keyed either by a plain name, written back as name=value for each list item, or
        /// by a bracketed header such as "[X]", whose list holds raw lines written between "[X]"
        /// and "[X_END]".
        /// </summary>
        private Dictionary<string, List<string>> cfgfileentries = new Dictionary<string, List<string>>();
        /// <summary>
        /// Fixed culture for float parsing and formatting, so "0.50" in the file is read and
        /// written with a dot whatever the user's regional settings are.
        /// </summary>
        private CultureInfo usculture = new CultureInfo("en-us");
        /// <summary>
        /// For each submarine folder name, the indexes of the lines in its .sns file that make up
        /// the block to comment out or restore when the value node is double-clicked.
        /// </summary>
        private Dictionary<string, List<int>> subsnorkelindicies = new Dictionary<string, List<int>>();
        /// <summary>
        /// Trimmed lines of each submarine .sns file. The double-click handler edits these lists in
        /// place and rewrites the whole file from them.
        /// </summary>
        private Dictionary<string, List<string>> subsnscontents = new Dictionary<string, List<string>>();
        private static Assembly thisEXE;

        /// <summary>
        /// The constructor only builds the controls and the title. The cfg file and the language
        /// pack are read later, in Load and Shown, so GetMenuTextEntry has no entries yet at this
        /// point.
        /// </summary>
        public OptionsFileEditorViewer()
        {
            InitializeComponent();
            title = "Options File Editor/Viewer v" + GetEXEVersion() + " by ObleZa";
            this.Text = this.title;
            // Writes the title to the trace output and to the status box as the first status line.
            DisplayMessage(enumdisplaymessage.statustrace, 0, this.title, "", false);
        }

        /// <summary>
        /// Runs before Shown. It needs the cfg data for the window size and the remembered paths,
        /// and it attaches the submarine tree handler and the tree icons; the language pack is
        /// loaded only later in Shown.
        /// </summary>
        private void OptionsFileEditorViewer_Load(object sender, EventArgs e)
        {
            // ReadCfgFile has already told the user what went wrong, so a missing or unreadable
            // cfg file just closes the form with DialogResult.Abort.
            if (!ReadCfgFile())
            {
                this.DialogResult = DialogResult.Abort;
                this.Close();
                return;
            }

            // Restores the last saved client size. ReadCfgFile seeds both keys from the designer
            // size when they are absent, so element 0 exists on a first run.
            this.ClientSize = new Size(Convert.ToInt32(GetCfgFileEntry(cfgclientareawidth)[0]),
                Convert.ToInt32(GetCfgFileEntry(cfgclientareaheight)[0]));

            // The install path is optional at startup; an empty value keeps the Submarine tab
            // hidden until one is chosen through the menu.
            List<string> cfgtemp = GetCfgFileEntry(SH5InstallPath);
            if (cfgtemp != null && cfgtemp.Count > 0)
            {
                this.sh5installpath = cfgtemp[0];
            }
            else
            {
                this.sh5installpath = "";
            }

            // A remembered menu.txt is used only if the file still exists; otherwise the cfg entry
            // is blanked so that the next WriteCfgFile stores an empty path instead of the stale
            // one.
            cfgtemp = GetCfgFileEntry(LastMenuTXT);
            if (cfgtemp != null && cfgtemp.Count > 0 && cfgtemp[0] != "")
            {
                if (cfgtemp[0] != "" && File.Exists(cfgtemp[0]))
                {
                    this.menutxtpath = cfgtemp[0];
                    DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(1500), this.menutxtpath), "", false);
                    // Calling the DropDownOpening handler directly recomputes which File items are
                    // enabled without the menu being opened; it ignores both of its arguments.
                    this.tsmiFile_DropDownOpening(null, null);
                }
                else
                {
                    SetCfgFileEntry(LastMenuTXT, new List<string> { "" });
                    this.menutxtpath = "";
                    this.tsmiFile_DropDownOpening(null, null);
                }
            }

            // The submarine tree handler is attached here in code; option trees built later get
            // TreeNodeOption_MouseDoubleClick attached as they are created.
            tvSubs.NodeMouseDoubleClick += TreeNodeSubmarineSnorkel_MouseDoubleClick;
            tcOptions.SelectedTab = null;
            // No options file is open yet, so this call removes the Submarine tab when the path is
            // empty or when it passes every check. If the path fails a later file check, the
            // method returns before touching the tab.
            VerifySH5InstallPath();
            try
            {
                // The assembly handle is needed for GetManifestResourceStream below. If it cannot
                // be obtained, the tree gets no image list and Load stops here.
                thisEXE = Assembly.GetExecutingAssembly();
            }
            catch (Exception ex)
            {
                Trace.WriteLine(GetMenuTextEntry(100) + " " + ex.Message);
                tvSubs.ImageList = null;
                tvSubs.SelectedImageIndex = -1;
                tvSubs.ImageIndex = -1;
                return;
            }

            try
            {
                // The three icons come from embedded resources. If any step throws, the error is
                // only traced and tvSubs.ImageList is never assigned, so the trees show no icons.
                il_icons.Images.Add(c_il_icons_key_blank, System.Drawing.Image.FromStream(thisEXE.GetManifestResourceStream("ObleZa.SilentHunter5.Icons.blank.ico")));
                il_icons.Images.Add(c_il_icons_key_yes, System.Drawing.Image.FromStream(thisEXE.GetManifestResourceStream("ObleZa.SilentHunter5.Icons.yes.ico")));
                il_icons.Images.Add(c_il_icons_key_no, System.Drawing.Image.FromStream(thisEXE.GetManifestResourceStream("ObleZa.SilentHunter5.Icons.no.ico")));
                tvSubs.ImageList = il_icons;
                tvSubs.SelectedImageIndex = -1;
                tvSubs.ImageIndex = -1;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(GetMenuTextEntry(106) + " " + ex.Message);
            }
        }

        /// <summary>
        /// Runs once the form is first shown. It checks the LanguagePacks folder, picks a pack from
        /// the cfg, from the only pack present or from the user, loads its entries and relabels the
        /// menus. Each failure clears the saved pack so the next start asks again.
        /// </summary>
        private void OptionsFileEditorViewer_Shown(object sender, EventArgs e)
        {
            try
            {
                // CheckAddRequiredFolders also fills languagepacks with the subfolders of
                // LanguagePacks, which the selection logic below reads.
                if (!CheckAddRequiredFolders())
                {
                    Application.Exit();
                }

                List<string> cfgtemp = GetCfgFileEntry(cfglanguagepackinuse);
                if (cfgtemp == null || cfgtemp.Count == 0
                    || cfgtemp[0] == null || cfgtemp[0] == "")
                {
                    // With exactly one pack folder present it is used without asking; with
                    // several, GetLanguagePackFromUser shows the selection dialog.
                    if (languagepacks != null && languagepacks.Length == 1)
                    {
                        languagepackinuse = languagepacks[0];
                        languagepackpathinuse = languagepacks[0];
                    }
                    else if (!GetLanguagePackFromUser())
                    {
                        Application.Exit();
                    }

                    // Saves the chosen folder, which at this point has no file name appended yet,
                    // so the cfg always holds a folder.
                    SetCfgFileEntry(cfglanguagepackinuse, new List<string> { languagepackinuse });
                }
                else
                {
                    languagepackinuse = cfgtemp[0];
                    languagepackpathinuse = cfgtemp[0];
                }

                // A missing or deleted pack folder clears the saved choice, so the next start
                // falls back to selection instead of failing the same way again.
                if (languagepackinuse == null || languagepackinuse == "" || !Directory.Exists(languagepackinuse))
                {
                    SetCfgFileEntry(cfglanguagepackinuse, new List<string> { null });
                    Application.Exit();
                }

                // From here on languagepackinuse names the file to read, while
                // languagepackpathinuse still names the folder used for Help.
                languagepackinuse += @"\" + clanguagepackfilename;

                // BuildMenuEntries fills the static menuentries table that every later
                // GetMenuTextEntry call reads; if it fails, the saved pack is cleared.
                if (!BuildMenuEntries())
                {
                    SetCfgFileEntry(cfglanguagepackinuse, new List<string> { null });
                    Application.Exit();
                }

                // Relabels the menus from the loaded table and rebuilds any option tabs so their
                // node texts use the new language.
                if (!ConvertToLanguage())
                {
                    SetCfgFileEntry(cfglanguagepackinuse, new List<string> { null });
                    Application.Exit();
                }
            }
            finally
            {
                // Runs even if a step above throws, so the File and Help items always reflect the
                // state that was reached.
                this.tsmiFile_DropDownOpening(null, null);
            }
        }

        /// <summary>
        /// The cfg file is written first, before the unsaved-changes question, so the settings are
        /// saved even when the user then cancels the close.
        /// </summary>
        private void OptionsFileEditorViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            WriteCfgFile();

            bool ok = false;

            // With no options file open there is nothing to ask about and the form closes straight
            // away.
            if (this.dictoptions == null)
            {
                return;
            }

            // Looks for the first modified option and asks the question only once. Yes opens Save
            // As (not Save), Cancel sets e.Cancel to keep the form open, and No lets it close and
            // drops the changes.
            foreach (string category in this.dictoptions.Keys)
            {
                foreach (OptionsFileOption opf in this.dictoptions[category])
                {
                    if (opf.modified)
                    {
                        ok = true;
                        DialogResult retval = MessageBox.Show(GetMenuTextEntry(500), GetMenuTextEntry(501), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (retval == DialogResult.Yes)
                        {
                            //save file
                            this.tsmiFileSaveAs_Click(null, null);
                        }
                        else if (retval == DialogResult.Cancel)
                        {
                            e.Cancel = true;
                        }

                        // Leaves the inner loop after the single prompt; the ok flag then leaves
                        // the outer loop, so later modified options do not cause more prompts.
                        break;
                    }
                }
                if (ok)
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Only updates the settings in memory; they reach disk when WriteCfgFile runs during
        /// FormClosing.
        /// </summary>
        private void OptionsFileEditorViewer_ResizeEnd(object sender, EventArgs e)
        {
            SetCfgFileEntry(cfgclientareawidth, new List<string>()
            {
                this.ClientSize.Width.ToString()
            });
            SetCfgFileEntry(cfgclientareaheight, new List<string>()
            {
                this.ClientSize.Height.ToString()
            });
        }

        #region Menu Strip Event Handlers
//----------------------------------------------
//--------------   MENU STRIP   ----------------
//----------------------------------------------
        private void tsmiFile_DropDownOpening(object sender, EventArgs e)
        {
            // Both Open commands need an existing menu.txt, because menutxtentries values are
            // checked against its MaxStrings, and they need no file already open. The single &
            // operators evaluate every operand, and File.Exists returns false for an empty path.
            tsmiFileOpen.Enabled = this.menutxtpath != "" & File.Exists(this.menutxtpath) & this.dictoptions == null;
            tsmiFileOpenEllipse.Enabled = this.menutxtpath != "" & File.Exists(this.menutxtpath) & this.dictoptions == null;
            tsmiFileClose.Enabled = this.dictoptions != null;
            // The menu.txt path is locked while a file is open because the loaded option values
            // were checked against that file's entry count.
            tsmiFileSetPathToMenuTXT.Enabled = this.dictoptions == null;
            // Save and Save As are enabled only when at least one option's current value differs
            // from the value it was loaded or last saved with.
            bool temp = CheckAnyOptionsChanged();
            tsmiFileSave.Enabled = temp;
            tsmiFileSaveAs.Enabled = temp;
            this.tsmiFileReports.Enabled = this.dictoptions != null;
            // Help is enabled only when the current pack folder has a Help subfolder that contains
            // at least one file.
            this.tsmiHelp.Enabled = this.LanguagePackHasHelp();
        }

        /// <summary>
        /// Opens only a file with the fixed options file name. After a successful load it also
        /// rereads the submarine .sns files, which Open... does not do.
        /// </summary>
        private void tsmiFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "RALSADEX option file|" + this.TDWoptionsfilename;
            file.CheckFileExists = true;
            file.CheckPathExists = true;
            file.DefaultExt = "py";
            file.Multiselect = false;
            file.SupportMultiDottedExtensions = false;
            file.Title = GetMenuTextEntry(502);
            file.ValidateNames = true;
            // Starts the dialog in the folder remembered for this command, if one was saved.
            List<string> cfgTMP = GetCfgFileEntry(LastOptionsFilePath);
            if (cfgTMP != null && cfgTMP.Count > 0 && cfgTMP[0] != "")
            {
                file.InitialDirectory = cfgTMP[0];
            }
            DialogResult dResult = file.ShowDialog();
            // Cancelling the dialog calls Close; since Open is enabled only while no file is open,
            // that call returns at once, and only the status message remains.
            if (dResult != DialogResult.OK || file.FileName == "")
            {
                tsmiFileClose_Click(null, null);
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(1501), "", false);
                return;
            }

            // Derives the folder to remember, for example "C:\mods\options.py" becomes "C:\mods\".
            // The trailing backslash check only matters if the dialog returns a path that ends in
            // one.
            string temp = file.FileName;
            if (temp[temp.Length - 1] == '\\')
            {
                temp = temp.Remove(temp.Length - 1);
            }
            temp = temp.Replace(file.SafeFileName, "");
            SetCfgFileEntry(LastOptionsFilePath, new List<string> { temp });

            // OpenCommon runs the whole load pipeline and leaves dictoptions null again if any
            // step fails.
            this.OpenCommon(file.FileName);

            // BuildAndPopulateTabControls cleared every tab, including Submarine, so this call
            // puts the Submarine tab back at index 0 when the path verifies and a file is now
            // open, and the .sns files are then reread.
            if (VerifySH5InstallPath())
            {
                this.ReadSubSNSFiles();
            }
        }

        /// <summary>
        /// Same flow as Open but accepts any .py file and keeps its own remembered folder. It does
        /// not verify the install path or read the .sns files.
        /// </summary>
        private void tsmiFileOpenEllipse_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "PY files|*.py";
            file.CheckFileExists = true;
            file.CheckPathExists = true;
            file.DefaultExt = "py";
            file.Multiselect = false;
            file.SupportMultiDottedExtensions = false;
            file.Title = GetMenuTextEntry(502);
            file.ValidateNames = true;
            List<string> cfgTMP = GetCfgFileEntry(LastChosenOptionsFilePath);
            if (cfgTMP != null && cfgTMP.Count > 0 && cfgTMP[0] != "")
            {
                file.InitialDirectory = cfgTMP[0];
            }
            DialogResult dResult = file.ShowDialog();
            if (dResult != DialogResult.OK || file.FileName == "")
            {
                tsmiFileClose_Click(null, null);
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(1501), "", false);
                return;
            }

            string temp = file.FileName;
            if (temp[temp.Length - 1] == '\\')
            {
                temp = temp.Remove(temp.Length - 1);
            }
            temp = temp.Replace(file.SafeFileName, "");
            SetCfgFileEntry(LastChosenOptionsFilePath, new List<string> { temp });

            OpenCommon(file.FileName);
        }

        /// <summary>
        /// Runs the load steps in a fixed order: version check, menu.txt entry count, parse, tab
        /// build, icons. Every failure calls Close, reports the problem and hides the information
        /// panel, so a partial load never remains visible.
        /// </summary>
        private void OpenCommon(string filename)
        {
            this.ShowInformationWindow(GetMenuTextEntry(503), true);
            if (!CheckOptionsFileVersion(filename))
            {
                tsmiFileClose_Click(null, null);
                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(504), filename), GetMenuTextEntry(100), false);
                this.ShowInformationWindow("", false);
                return;
            }

            this.ShowInformationWindow(GetMenuTextEntry(505), true);
            // Must run before parsing, because the parser rejects any menutxtentries id larger
            // than maxmenutxtentries.
            this.GetMaxMenuTXTEntries();
            if (this.maxmenutxtentries == -1)
            {
                tsmiFileClose_Click(null, null);
                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(506), GetMenuTextEntry(101), true);
                this.ShowInformationWindow("", false);
                return;
            }
            // The path and an empty dictionary are set before parsing because
            // ReadOptionsFileContents reopens optionsfilepath and adds each parsed option to
            // dictoptions.
            this.optionsfilepath = filename;
            dictoptions = new Dictionary<string, List<OptionsFileOption>>();

            this.ShowInformationWindow(GetMenuTextEntry(507), true);
            if (!this.ReadOptionsFileContents())
            {
                // No option can be modified yet, so Close asks nothing here; it only clears the
                // partly filled state and empties the tabs and status box.
                tsmiFileClose_Click(null, null);
                DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(508), this.optionsfilepath), "", true);
                this.ShowInformationWindow("", false);
                return;
            }

            this.ShowInformationWindow(GetMenuTextEntry(509), true);
            DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(509) + "..", "", false);
            if (!BuildAndPopulateTabControls())
            {
                tsmiFileClose_Click(null, null);
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(510), "", true);
                this.ShowInformationWindow("", false);
                return;
            }

            // Icons are applied only after the trees exist, since UpdateTreeViewIcons walks the
            // nodes of the tab pages.
            UpdateTreeViewIcons();

            tsmiFile_DropDownOpening(null, null);
            this.ShowInformationWindow("", false);
            DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(511), "", false);
        }

        /// <summary>
        /// Uses the same one-question pattern as FormClosing, but Cancel here returns and keeps the
        /// file open. Yes runs Save As and then closes whatever the outcome of that dialog.
        /// </summary>
        private void tsmiFileClose_Click(object sender, EventArgs e)
        {
            bool ok = false;

            if (this.dictoptions == null)
            {
                return;
            }

            foreach (string category in this.dictoptions.Keys)
            {
                foreach (OptionsFileOption opf in this.dictoptions[category])
                {
                    if (opf.modified)
                    {
                        ok = true;
                        DialogResult retval = MessageBox.Show(GetMenuTextEntry(512), GetMenuTextEntry(501), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (retval == DialogResult.Yes)
                        {
                            //save file
                            this.tsmiFileSaveAs_Click(null, null);
                        }
                        else if (retval == DialogResult.Cancel)
                        {
                            return;
                        }

                        break;
                    }
                }
                if (ok)
                {
                    break;
                }
            }
            // The File menu computes these states again from the cleared fields the next time it
            // opens, through the DropDownOpening event.
            this.tsmiFile_DropDownOpening(null, null);
            this.optionsfilepath = "";
            this.optionsfileendreached = false;
            this.dictoptions = null;
            // Clearing all tab pages also removes the Submarine tab; it returns only when a later
            // check by VerifySH5InstallPath finds a file open.
            this.tcOptions.TabPages.Clear();
            this.tbStatus.Text = "";
            this.optionfilecontents = null;
        }

        /// <summary>
        /// The dialog filter only offers a file named menu.txt. The path is used both to read
        /// MaxStrings and to look up the text shown for menutxtentries values.
        /// </summary>
        private void tsmiFileSetPathToMenuTXT_Click(object sender, EventArgs e)
        {
            OpenFileDialog file = new OpenFileDialog();
            file.AddExtension = true;
            file.DefaultExt = "txt";
            file.Filter = GetMenuTextEntry(513) + @"|menu.txt";
            file.Multiselect = false;
            file.SupportMultiDottedExtensions = false;
            file.Title = GetMenuTextEntry(514) + @" NewUIs_TDC_x_x_x mod";
            DialogResult dResult = file.ShowDialog();
            if (dResult != DialogResult.OK || file.FileName == "")
            {
                return;
            }
            this.menutxtpath = file.FileName;
            DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(515), file.FileName), "", false);
            // Stored immediately so the next start restores it through Load.
            SetCfgFileEntry(LastMenuTXT, new List<string> { file.FileName });
            this.tsmiFile_DropDownOpening(null, null);
        }

        /// <summary>
        /// Keeps asking for a folder until VerifySH5InstallPath accepts it or the user cancels.
        /// While checking, the cfg entry is blanked; it is set to the accepted folder only after
        /// the loop succeeds.
        /// </summary>
        private void tsmiFileSetSH5InstallPath_Click(object sender, EventArgs e)
        {
            bool pathverified = false;
            FolderBrowserDialog file = null;
            DialogResult dResult;
            while (!pathverified)
            {
                file = new FolderBrowserDialog();
                file.Description = GetMenuTextEntry(516);
                file.ShowNewFolderButton = false;
                dResult = file.ShowDialog();
                if (dResult != DialogResult.OK || file.SelectedPath == "")
                {
                    return;
                }
                this.sh5installpath = file.SelectedPath;
                cfgfileentries[SH5InstallPath] = new List<string>() { "" };
                // VerifySH5InstallPath checks the sh5installpath field assigned just above, not
                // the cfg entry.
                pathverified = this.VerifySH5InstallPath();
            }
            cfgfileentries[SH5InstallPath] = new List<string>() { file.SelectedPath };
            DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(517), file.SelectedPath), "", false);
            tsmiFile_DropDownOpening(null, null);
            // Runs the check again so the Submarine tab is added or removed for the current open
            // state, then rebuilds the submarine tree from the new folder.
            if (VerifySH5InstallPath())
            {
                this.ReadSubSNSFiles();
            }
        }

        /// <summary>
        /// Requires sh5.exe, data, data\Submarine and the four listed submarine folders. Only an
        /// empty path removes the tab; a failed file check returns false without touching it. On
        /// success the tab is shown only when an options file is open.
        /// </summary>
        private bool VerifySH5InstallPath()
        {
            if (this.sh5installpath == "")
            {
                if (this.tcOptions.TabPages.Contains(this.Submarine))
                {
                    this.tcOptions.TabPages.Remove(this.Submarine);
                }
                return false;
            }

            if (!File.Exists(this.sh5installpath + @"\sh5.exe"))
            {
                return false;
            }
            if (!Directory.Exists(this.sh5installpath + @"\data"))
            {
                return false;
            }
            if (!Directory.Exists(this.sh5installpath + @"\data\Submarine"))
            {
                return false;
            }
            // The same four folder names are used by ReadSubSNSFiles, so all of them must exist
            // before any .sns file is read.
            string[] subsnamestocheck = new string[] { "NSS_Uboat7a", "NSS_Uboat7b", "NSS_Uboat7c", "NSS_Uboat7c41" };
            foreach (string substocheck in subsnamestocheck)
            {
                if (!Directory.Exists(this.sh5installpath + @"\data\Submarine\" + substocheck))
                {
                    return false;
                }
            }
            // A valid path is not enough on its own; the Submarine tab is shown only while an
            // options file is open.
            if (this.dictoptions == null)
            {
                if (this.tcOptions.TabPages.Contains(this.Submarine))
                {
                    this.tcOptions.TabPages.Remove(this.Submarine);
                }
                return true;
            }
            if (!this.tcOptions.TabPages.Contains(this.Submarine))
            {
                // Inserted at index 0 so it sits before the category tabs.
                this.tcOptions.TabPages.Insert(0, this.Submarine);
            }
            return true;
        }

        /// <summary>
        /// Rebuilds both submarine dictionaries and the tree from scratch. For each .sns file it
        /// finds the first line containing the sensor link text, takes the enabled state from
        /// whether that line starts with ';', and records the line indexes that form its block.
        /// </summary>
        private void ReadSubSNSFiles()
        {
            subsnorkelindicies = new Dictionary<string, List<int>>();
            subsnscontents = new Dictionary<string, List<string>>();
            tvSubs.Nodes.Clear();
            string subspath = this.sh5installpath + @"\data\Submarine\";
            string[] subsnamestocheck = new string[] { "NSS_Uboat7a", "NSS_Uboat7b", "NSS_Uboat7c", "NSS_Uboat7c41" };
            string snsfile = "";
            FileStream filestream = null;
            StreamReader sr = null;
            List<string> snscontents = null;
            // Matched as a substring of each trimmed line, so the line is found whether or not it
            // is commented out with a leading ';'.
            string snskeytofind = "LinkName=SCHNORCHEL,data\\Objects\\Sensors\\UBoot_Sensors";
            int snslinewithsnorkel = -1;
            bool snorkelenabled = false;
            List<int> neededindicies = null;
            TreeNode rootnode = new TreeNode(GetMenuTextEntry(1502));
            rootnode.Name = "submarinesnorkelroot";
            rootnode.Tag = null;
            tvSubs.Nodes.Add(rootnode);
            foreach (string submarine in subsnamestocheck)
            {
                snscontents = null;
                snslinewithsnorkel = -1;
                snorkelenabled = false;
                // For example the folder name X gives <install path>\data\Submarine\X\X.sns.
                snsfile = subspath + submarine + @"\" + submarine + ".sns";
                if (File.Exists(snsfile))
                {
                    try
                    {
                        filestream = File.Open(snsfile, FileMode.Open, FileAccess.Read, FileShare.Read);
                    }
                    catch (Exception ex)
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(102), snsfile, ex.Message), GetMenuTextEntry(101), true);
                        // A file that cannot be opened is reported and skipped, so that submarine
                        // gets no node in the tree.
                        continue;
                    }
                    sr = new StreamReader(filestream);
                    // Splitting on '\n' leaves any '\r' on each line; the Trim below removes it.
                    // The file is later rewritten with Environment.NewLine between the trimmed
                    // lines.
                    snscontents = sr.ReadToEnd().Split('\n').ToList();
                    sr.Close();
                    if (snscontents.Count == 0)
                    {
                        continue;
                    }

                    //clean for easier compares
                    for (int i = 0; i < snscontents.Count; i++)
                    {
                        // Trimming lets the StartsWith checks below match lines regardless of
                        // indentation; the trimmed form is also what gets written back.
                        snscontents[i] = snscontents[i].Trim();
                    }

                    for (int i = 0; i < snscontents.Count; i++)
                    {
                        if (snscontents[i].Contains(snskeytofind))
                        {
                            snslinewithsnorkel = i;
                            break;
                        }
                    }

                    // A file without the link line gets no node, so there is nothing to toggle for
                    // that submarine.
                    if (snslinewithsnorkel == -1)
                    {
                        continue;
                    }
                    // The link is counted as enabled unless its line starts with a ';' comment
                    // marker.
                    snorkelenabled = !snscontents[snslinewithsnorkel].StartsWith(";");

                    neededindicies = new List<int>();
                    //data from [RealisticSettings] or [InteriorSettings] to the LinkName
                    for (int i = snslinewithsnorkel - 1; i >= 0; i--)
                    {
                        if (snscontents[i] == "")
                        {
                            break;
                        }
                        if (snscontents[i].StartsWith(@"[") || snscontents[i].StartsWith(@";["))
                        {
                            neededindicies.Insert(0, i);
                            break;
                        }
                        neededindicies.Insert(0, i);
                    }

                    //data from LinkName to EndDate, if present
                    neededindicies.Add(snslinewithsnorkel);
                    // Walks downward until the next line starting with "[". Blank lines before an
                    // EndDate line are deleted from the list, and i-- re-examines the line that
                    // moved up; after an EndDate line, the first blank line ends the block.
                    // Deletions happen only below the link, so the indexes already collected stay
                    // valid.
                    bool linefound = false;
                    for (int i = snslinewithsnorkel + 1; i < snscontents.Count; i++)
                    {
                        if (snscontents[i].StartsWith(@"["))
                        {
                            break;
                        }
                        if (snscontents[i].StartsWith("EndDate=") || snscontents[i].StartsWith(";EndDate="))
                        {
                            neededindicies.Add(i);
                            linefound = true;
                            continue;
                        }
                        if (snscontents[i] == "")
                        {
                            if (linefound)
                            {
                                break;
                            }
                            snscontents.RemoveAt(i);
                            i--;
                            continue;
                        }
                        neededindicies.Add(i);
                    }

                    // Stores this submarine's lines and block indexes under its folder name, which
                    // the double-click handler reads back through the node's Tag.
                    if (!subsnscontents.ContainsKey(submarine))
                    {
                        this.subsnscontents[submarine] = snscontents;
                    }
                    if (!subsnorkelindicies.ContainsKey(submarine))
                    {
                        this.subsnorkelindicies[submarine] = neededindicies;
                    }

                    // The tree shape is root, then one node per submarine whose Tag is the folder
                    // name, then one value node named "submarinesnorkelenabled" whose Tag is the
                    // bool. The double-click handler relies on both names and both tags.
                    TreeNode subnode = new TreeNode(submarine);
                    subnode.Name = "submarinesnorkelsub";
                    subnode.Tag = submarine;

                    TreeNode subsubnode = new TreeNode(snorkelenabled.ToString());
                    subsubnode.Name = "submarinesnorkelenabled";
                    subsubnode.Tag = snorkelenabled;

                    subnode.Nodes.Add(subsubnode);
                    rootnode.Nodes.Add(subnode);
                }
            }
        }

        /// <summary>
        /// Flips the enabled state of one submarine: it changes the stored lines in place, rewrites
        /// the whole .sns file from them and then updates the node.
        /// </summary>
        private void TreeNodeSubmarineSnorkel_MouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only the value node reacts; double-clicks on the root or on a submarine node do
            // nothing.
            if (e.Node.Name != "submarinesnorkelenabled")
            {
                return;
            }

            string subname = (string)e.Node.Parent.Tag;
            bool enablesnorkel = !(bool)e.Node.Tag;
            List<int> indicies = this.subsnorkelindicies[subname];
            List<string> contents = this.subsnscontents[subname];
            // Enabling removes one leading ';' from each collected line that has one; disabling
            // prefixes one ';' to each collected line.
            foreach (int index in indicies)
            {
                if (enablesnorkel)
                {
                    if (contents[index].StartsWith(";"))
                    {
                        // contents is the same list object held in subsnscontents, so the change
                        // persists and the next toggle starts from the new text.
                        contents[index] = contents[index].Remove(0, 1);
                    }
                }
                else
                {
                    contents[index] = contents[index].Insert(0, ";");
                }
            }

            string snsfile = this.sh5installpath + @"\data\Submarine\" + subname + @"\" + subname + ".sns";
            FileStream filestream = null;
            StreamWriter sw = null;
            try
            {
                // FileMode.Create truncates the file, which is then rewritten from every stored
                // line joined with Environment.NewLine, including the trimmed and blank-stripped
                // lines.
                filestream = File.Open(snsfile, FileMode.Create, FileAccess.Write, FileShare.None);
            }
            catch (Exception ex)
            {
                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(103), snsfile, ex.Message), GetMenuTextEntry(101), true);
                // If the file cannot be opened, the node keeps its old text and Tag.
                return;
            }

            sw = new StreamWriter(filestream);
            sw.Write(string.Join(Environment.NewLine, contents));
            sw.Close();

            if (enablesnorkel)
            {
                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(518), subname), GetMenuTextEntry(1502), false);
            }
            else
            {
                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(519), subname), GetMenuTextEntry(1502), false);
            }
            // The node is updated only after the write, so its Tag always matches what was last
            // written and the next double-click flips it back.
            e.Node.Text = enablesnorkel.ToString();
            e.Node.Tag = enablesnorkel;
        }

        /// <summary>
        /// Overwrites the open file after a confirmation. Only on success does each option take its
        /// current value as the new loaded value, which makes modified false again and disables
        /// Save and Save As.
        /// </summary>
        private void tsmiFileSave_Click(object sender, EventArgs e)
        {
            DialogResult retval = MessageBox.Show(string.Format(GetMenuTextEntry(520), this.optionsfilepath), GetMenuTextEntry(521), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (retval != DialogResult.Yes)
            {
                return;
            }

            if (!SaveCore(this.optionsfilepath))
            {
                return;
            }

            foreach (string category in this.dictoptions.Keys)
            {
                foreach (OptionsFileOption opf in this.dictoptions[category])
                {
                    opf.OptionSavedToFile();
                }
            }
        }

        /// <summary>
        /// Writes to a chosen path using the template read from the open file. Unlike Save, it
        /// leaves each option's loaded value unchanged, so options still count as modified
        /// afterwards and Save stays enabled.
        /// </summary>
        private void tsmiFileSaveAs_Click(object sender, EventArgs e)
        {
            SaveFileDialog file = new SaveFileDialog();
            file.AddExtension = true;
            file.DefaultExt = "py";
            file.Filter = "PY " + GetMenuTextEntry(522) + "|*.py";
            file.OverwritePrompt = true;
            file.ShowHelp = false;
            file.SupportMultiDottedExtensions = false;
            file.Title = GetMenuTextEntry(523);

            DialogResult dResult = file.ShowDialog();
            if (dResult != DialogResult.OK || file.FileName == "")
            {
                return;
            }

            SaveCore(file.FileName);
        }

        /// <summary>
        /// Collects a name and text pair from every modified option and hands it to
        /// WriteEntriesInFile together with the loaded lines; unmodified options keep their
        /// original text. Returns whether the file was written.
        /// </summary>
        private bool SaveCore(string filename)
        {
            this.ShowInformationWindow(string.Format(GetMenuTextEntry(524), filename), true);
            DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(525), filename), "", false);

            List<string[]> modifiedentries = new List<string[]>();

            foreach (string category in this.dictoptions.Keys)
            {
                foreach (OptionsFileOption opf in this.dictoptions[category])
                {
                    if (!opf.modified)
                    {
                        continue;
                    }
                    modifiedentries.Add(opf.GetWriteFileEntry());
                }
            }

            // Lines starting with these prefixes are copied unchanged, so the #[OPTION] header
            // blocks are never matched as key=value lines.
            List<string> comments = new List<string>() { "#", "#;" };
            // The output is always built from optionfilecontents, the lines of the file that was
            // opened, even when Save As targets a different path.
            bool saved = WriteEntriesInFile(filename, this.optionfilecontents, modifiedentries, comments);
            if (saved)
            {
                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(526), filename), "", false);
            }
            else
            {
                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(527), filename), "", true);
            }

            this.ShowInformationWindow("", false);
            return saved;
        }

        /// <summary>
        /// Overwrites hotkeys_report.txt in the application folder, listing each category with its
        /// hot key options. Each entry is the bracketless six-field value as held in optionvalue, a
        /// tab, and the description.
        /// </summary>
        private void tsmiFileReportsHotKeys_Click(object sender, EventArgs e)
        {
            string totaltarget = Application.StartupPath + @"\" + chotkeyreportfilename;
            FileStream totalfile = null;
            StreamWriter totalfilesw = null;
            try
            {
                totalfile = File.Open(totaltarget, FileMode.Create, FileAccess.Write, FileShare.None);
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Exception while opening " + totaltarget + " for writing. Exception is " + ex.Message);
                return;
            }

            totalfilesw = new StreamWriter(totalfile);
            try
            {
                totalfilesw.WriteLine("Hotkeys report:");
                totalfilesw.WriteLine(@"(Enabled, Key, Shift required, Ctrl required, Alt required, Handled)");
                if (this.dictoptions == null || dictoptions.Count == 0)
                {
                    totalfilesw.WriteLine("\r\nNone defined");
                    // This return still runs the finally block, so the stream is closed even when
                    // the report holds only the header lines.
                    return;
                }

                foreach (string category in this.dictoptions.Keys)
                {
                    totalfilesw.WriteLine("\r\n" + category);
                    foreach (OptionsFileOption opf in this.dictoptions[category])
                    {
                        if (opf.type != enumoptiontype.hotkey)
                        {
                            continue;
                        }
                        totalfilesw.WriteLine("\t" + opf.optionvalue + "\t" + opf.description);
                    }
                }
                MessageBox.Show("Hotkeys report " + totaltarget + " created successfully!");
            }
            finally
            {
                if (totalfilesw != null)
                {
                    // Disposing the writer flushes it and closes the underlying stream, so the
                    // later Close and Dispose calls on the stream have no further effect.
                    totalfilesw.Dispose();
                    totalfilesw = null;
                }
                if (totalfile != null)
                {
                    totalfile.Close();
                    totalfile.Dispose();
                    totalfile = null;
                }
            }
        }

        private void tsmiFileExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Keeps the previous pack fields so that cancelling the dialog restores them exactly. On
        /// success it saves the new folder, appends the file name and reloads the entries, in the
        /// same order as Shown.
        /// </summary>
        private void tsmiEditOptionsSelectLanguage_Click(object sender, EventArgs e)
        {
            string oldpack = this.languagepackinuse;
            string oldpackpath = this.languagepackpathinuse;
            if (!this.GetLanguagePackFromUser())
            {
                this.languagepackinuse = oldpack;
                this.languagepackpathinuse = oldpackpath;
                return;
            }
            // A pack folder that does not exist clears the saved choice and exits, as Shown does.
            if (this.languagepackinuse == null || this.languagepackinuse == "" || !Directory.Exists(this.languagepackinuse))
            {
                SetCfgFileEntry(cfglanguagepackinuse, new List<string> { null });
                Application.Exit();
            }

            this.languagepackpathinuse = this.languagepackinuse;
            SetCfgFileEntry(cfglanguagepackinuse, new List<string> { this.languagepackpathinuse });
            this.languagepackinuse += @"\" + clanguagepackfilename;

            if (!this.BuildMenuEntries())
            {
                Application.Exit();
                return;
            }

            if (!this.ConvertToLanguage())
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Uses pack entry 1562 as the dialog title, falling back to "Help" when the pack lacks it,
        /// and gives the dialog the pack folder so it can list its Help files.
        /// </summary>
        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            string text = GetMenuTextEntry(1562);
            if (text == null || text == "")
            {
                text = "Help";
            }
            using (SelectHelp sh = new SelectHelp(text, this.languagepackpathinuse))
            {
                sh.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// Reads until a "#[VERSION]" line, takes the next line that is neither blank nor a "#;"
        /// comment, drops its first character and requires the rest to be an integer of at least 1.
        /// For example "#2" passes, "#0" fails, and a file with no version line fails.
        /// </summary>
        private bool CheckOptionsFileVersion(string filename)
        {
            FileStream file = null;

            try
            {
                file = File.Open(filename, FileMode.Open, FileAccess.Read);
            }
            catch
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(104), filename), "", true);
                return false;
            }

            StreamReader sr = new StreamReader(file);
            string outstring = "";
            List<string> commentstoignore = new List<string> { "#;" };
            long linenumber = 0;
            bool ok = false;

            // Peek returns -1 at the end of the stream, which ends the loop; ReadALine also
            // returns empty once the end marker has been read.
            while (sr.Peek() > 0)
            {
                outstring = ReadALine(ref sr, ref commentstoignore, ref linenumber);
                if (outstring.StartsWith("#[VERSION]"))
                {
                    outstring = ReadALine(ref sr, ref commentstoignore, ref linenumber);
                    try
                    {
                        // The single & evaluates both sides, so an empty version line still
                        // reaches Remove(0, 1), which throws, and the catch reports it as a
                        // version failure.
                        if (outstring != "" & Convert.ToInt32(outstring.Remove(0, 1).Trim()) < 1)
                        {
                            DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(528), "", true, linenumber);
                            break;
                        }
                        ok = true;
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(528), "", true, linenumber);
                    }
                    break;
                }
                if (sr.EndOfStream)
                {
                    break;
                }
            }

            sr.Close();

            if (!ok)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads the MaxStrings value from menu.txt into maxmenutxtentries and leaves -1 when the
        /// file is missing or the value is not numeric; OpenCommon treats -1 as fatal.
        /// </summary>
        private void GetMaxMenuTXTEntries()
        {
            DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(529), "", false);
            if (!File.Exists(this.menutxtpath))
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(531), "", true);
                this.maxmenutxtentries = -1;
                return;
            }
            // A missing key gives null, which Convert.ToInt32 turns into 0 rather than throwing,
            // so every later menutxtentries id above 0 would then be rejected.
            string temp = FindEntryInFile(this.menutxtpath, "MaxStrings", true, ";");
            try
            {
                maxmenutxtentries = Convert.ToInt32(temp);
            }
            catch
            {
                maxmenutxtentries = -1;
            }
            DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(530), maxmenutxtentries.ToString()), "", false);
        }

        /// <summary>
        /// Reads the file twice. The first pass keeps every line as the save template; the second
        /// streams through it block by block, validating each #[OPTION] block and adding an
        /// OptionsFileOption to dictoptions. Any invalid block stops the whole load with a message
        /// and false.
        /// </summary>
        private bool ReadOptionsFileContents()
        {
            this.optionsfileendreached = false;
            long linenumber = 0;
            DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(532), optionsfilepath), "", false);
            FileStream file = null;
            try
            {
                file = File.Open(this.optionsfilepath, FileMode.Open, FileAccess.Read);
            }
            catch
            {
                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(105), optionsfilepath), GetMenuTextEntry(101), true);
                return false;
            }

            StreamReader sr = new StreamReader(file);
            // Splitting on '\n' leaves '\r' at line ends; the trimming below removes it.
            this.optionfilecontents = sr.ReadToEnd().Split('\n').ToList();
            sr.Close();

            bool optionsreadingcompleted = false;
            for (int i = 0; i < optionfilecontents.Count; i++)
            {
                // DoEvents lets the information panel's dot animation and repaints run during long
                // files.
                Application.DoEvents();
                // The marker is compared before trimming, so it only matches when it starts at the
                // very beginning of a line.
                if (!optionsreadingcompleted && optionfilecontents[i].StartsWith(this.optionsfileend))
                {
                    optionsreadingcompleted = true;
                }

                // Lines before the marker are fully trimmed; lines from the marker on keep their
                // leading whitespace and lose only trailing whitespace, so the tail is written
                // back with its indentation.
                if (!optionsreadingcompleted)
                {
                    optionfilecontents[i] = optionfilecontents[i].Trim();
                }
                else
                {
                    optionfilecontents[i] = optionfilecontents[i].TrimEnd();
                }
            }

            try
            {
                file = File.Open(optionsfilepath, FileMode.Open, FileAccess.Read);
            }
            catch
            {
                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(105), optionsfilepath), GetMenuTextEntry(101), true);
                return false;
            }

            sr = new StreamReader(file);
            OptionsFileOption option = null;
            List<string> commentstoignore = new List<string>() { "#;" };
            using (sr)
            while (sr.Peek() > 0 && !this.optionsfileendreached)
            {
                Application.DoEvents();
                string instring = "";
                string category = "";
                string description = "";
                string optionname = "";
                string optionvalue = "";
                string minvalue = "";
                string maxvalue = "";
                string defaultvalue = "";
                string tempcount = "";
                List<string> values = null;
                enumoptiontype type = enumoptiontype.disabled;
                HotKey hotkey = null;
                HotKey defaulthotkey = null;
                string[] splits = null;

                // Each block must be "#[OPTION]", then "#CATEGORY=", "#TYPE=", "#DESCRIPTION=",
                // "#VALUES=", "#DEFAULT=", and finally "name = value", each on the next line that
                // is neither blank nor a "#;" comment. Lines outside a block are skipped.
                instring = ReadALine(ref sr, ref commentstoignore, ref linenumber);
                if (instring != "#[OPTION]")
                {
                    continue;
                }
                instring = ReadALine(ref sr, ref commentstoignore, ref linenumber);
                // Only the text between the first and the second '=' is used as the value, so
                // "#CATEGORY=a=b" gives the category "a".
                splits = instring.Split(new char[] { '=' });
                if (splits.Length == 1 || splits[0].Trim() != "#CATEGORY")
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(533), instring), GetMenuTextEntry(100), true, linenumber);
                    return false;
                }

                category = splits[1].Trim();
                instring = ReadALine(ref sr, ref commentstoignore, ref linenumber);
                splits = instring.Split(new char[] { '=' });
                if (splits.Length == 1 || splits[0].Trim() != "#TYPE")
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(534), instring), GetMenuTextEntry(100), true, linenumber);
                    return false;
                }

                try
                {
                    // The number after #TYPE= is cast straight to enumoptiontype, so the numbers
                    // in the file must match the enum values declared at the end of this class.
                    type = (enumoptiontype)Convert.ToInt32(splits[1].Trim());
                }
                catch
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(534), instring), GetMenuTextEntry(100), true, linenumber);
                    return false;
                }
                instring = ReadALine(ref sr, ref commentstoignore, ref linenumber);
                splits = instring.Split(new char[] { '=' });
                if (splits.Length == 1 || splits[0].Trim() != "#DESCRIPTION")
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(535), instring), GetMenuTextEntry(100), true, linenumber);
                    return false;
                }

                description = splits[1].Trim();
                values = new List<string>();

                instring = ReadALine(ref sr, ref commentstoignore, ref linenumber);
                splits = instring.Split(new char[] { '=' });
                if (splits.Length == 1 || splits[0].Trim() != "#VALUES")
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(536), instring), GetMenuTextEntry(100), true, linenumber);
                    return false;
                }

                // For these four types, #VALUES is a comma list. Items starting with MIN or MAX
                // set the bounds from the text after '|', for example "MIN|0"; all items,
                // including those, stay in values, and for enums the other items are the choices.
                if (type == enumoptiontype.enums || type == enumoptiontype.ints
                    || type == enumoptiontype.powerof2int || type == enumoptiontype.floats)
                {
                    values = splits[1].Trim().Split(',').ToList();
                    foreach (string value in values)
                    {
                        if (value.Trim().StartsWith("MIN"))
                        {
                            if (value.Trim().Split(new char[] { '|' }).Length != 2)
                            {
                                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(537), instring), GetMenuTextEntry(100), true, linenumber);
                                return false;
                            }

                            minvalue = value.Trim().Split(new char[] { '|' })[1];
                            if (type == enumoptiontype.powerof2int)
                            {
                                int minvaluec = 0;
                                try
                                {
                                    minvaluec = Convert.ToInt32(minvalue);
                                }
                                catch
                                {
                                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(538), instring), GetMenuTextEntry(100), true, linenumber);
                                    return false;
                                }
                                // Power-of-two test by repeated halving: 64 halves down to 1 and
                                // passes, 48 stops at 3 and fails, and 0 or a negative number
                                // never reaches 1 and fails.
                                while (minvaluec % 2 == 0 && minvaluec > 1)
                                {
                                    minvaluec /= 2;
                                }
                                if (minvaluec != 1)
                                {
                                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(539), instring), GetMenuTextEntry(100), true, linenumber);
                                    return false;
                                }
                            }
                            else if (type == enumoptiontype.floats)
                            {
                                float valuef = 0;
                                try
                                {
                                    valuef = Convert.ToSingle(minvalue, usculture);
                                }
                                catch
                                {
                                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(540), instring), GetMenuTextEntry(100), true, linenumber);
                                    return false;
                                }
                                // Floats are stored in two-decimal en-us form, so "0.5" becomes
                                // "0.50"; the value and the default below are normalised the same
                                // way.
                                minvalue = valuef.ToString("F2", usculture);
                            }
                            else if (type == enumoptiontype.ints)
                            {
                                try
                                {
                                    Convert.ToInt32(minvalue);
                                }
                                catch
                                {
                                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(541), instring), GetMenuTextEntry(100), true, linenumber);
                                    return false;
                                }
                            }
                            // For ints, floats and powerof2int a bracketed bound has already
                            // failed conversion above, so in practice this range check applies to
                            // enums. It needs a ':' with text on both sides, for example "[1:5]"
                            // passes and "[:5]" fails.
                            if (minvalue.StartsWith("["))
                            {
                                if (minvalue.EndsWith("]"))
                                {
                                    string[] testinterrange = minvalue.Split(new char[] { ':' });
                                    if (testinterrange.Length == 1)
                                    {
                                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(542), instring), GetMenuTextEntry(100), true, linenumber);
                                        return false;
                                    }
                                    if (testinterrange[0].Trim().Remove(0, 1) == "" || testinterrange[1].Trim().Remove(testinterrange[1].Trim().Length - 1, 1) == "")
                                    {
                                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(543), instring), GetMenuTextEntry(100), true, linenumber);
                                        return false;
                                    }
                                }
                                else
                                {
                                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(544), instring), GetMenuTextEntry(100), true, linenumber);
                                    return false;
                                }
                            }
                            // Skips the MAX test for this item, since it already matched MIN.
                            continue;
                        }
                        // Same rules as for MIN: the item needs exactly one '|', and the text
                        // after it is checked and normalised by type.
                        if (value.Trim().StartsWith("MAX"))
                        {
                            if (value.Trim().Split(new char[] { '|' }).Length != 2)
                            {
                                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(545), instring), GetMenuTextEntry(100), true, linenumber);
                                return false;
                            }

                            maxvalue = value.Trim().Split(new char[] { '|' })[1];
                            if (type == enumoptiontype.powerof2int)
                            {
                                int maxvaluec = 0;
                                try
                                {
                                    maxvaluec = Convert.ToInt32(maxvalue);
                                }
                                catch
                                {
                                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(546), instring), GetMenuTextEntry(100), true, linenumber);
                                    return false;
                                }
                                while (maxvaluec % 2 == 0 && maxvaluec > 1)
                                {
                                    maxvaluec /= 2;
                                }
                                if (maxvaluec != 1)
                                {
                                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(547), instring), GetMenuTextEntry(100), true, linenumber);
                                    return false;
                                }
                            }
                            else if (type == enumoptiontype.floats)
                            {
                                float valuef = 0;
                                try
                                {
                                    valuef = Convert.ToSingle(maxvalue, usculture);
                                }
                                catch
                                {
                                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(548), instring), GetMenuTextEntry(100), true, linenumber);
                                    return false;
                                }
                                maxvalue = valuef.ToString("F2", usculture);
                            }
                            else if (type == enumoptiontype.ints)
                            {
                                try
                                {
                                    Convert.ToInt32(maxvalue);
                                }
                                catch
                                {
                                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(549), instring), GetMenuTextEntry(100), true, linenumber);
                                    return false;
                                }
                            }
                            if (maxvalue.StartsWith("["))
                            {
                                if (maxvalue.EndsWith("]"))
                                {
                                    string[] testinterrange = maxvalue.Split(new char[] { ':' });
                                    if (testinterrange.Length == 1)
                                    {
                                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(550), instring), GetMenuTextEntry(100), true, linenumber);
                                        return false;
                                    }
                                    if (testinterrange[0].Trim().Remove(0, 1) == "" || testinterrange[1].Trim().Remove(testinterrange[1].Trim().Length - 1, 1) == "")
                                    {
                                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(551), instring), GetMenuTextEntry(100), true, linenumber);
                                        return false;
                                    }
                                }
                                else
                                {
                                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(552), instring), GetMenuTextEntry(100), true, linenumber);
                                    return false;
                                }
                            }
                        }
                    }
                }
                else if (type == enumoptiontype.bitarrays)
                {
                    // A bit array needs exactly 32 comma-separated names; name i labels bit i,
                    // with bit 0 having value 1.
                    values = splits[1].Trim().Split(',').ToList();
                    if (values.Count != 32)
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(553), instring), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                }
                else if (type == enumoptiontype.stringlists)
                {
                    // String lists use "#VALUES=COUNT|n", where n of at least 1 is the exact
                    // number of quoted strings the default and the value must hold.
                    if (splits.Length != 2)
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(554), instring), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    values = splits[1].Trim().Split('|').ToList();
                    if (values.Count != 2)
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(555), instring), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    if (values[0].Trim() != "COUNT")
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(556), instring), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    tempcount = values[1].Trim();
                    try
                    {
                        int count = Convert.ToInt32(tempcount);
                        if (count < 1)
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(557), instring), GetMenuTextEntry(100), true, linenumber);
                            return false;
                        }
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(558), instring), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                }

                instring = ReadALine(ref sr, ref commentstoignore, ref linenumber);
                splits = instring.Split(new char[] { '=' });
                if (splits.Length == 1 || splits[0].Trim() != "#DEFAULT")
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(559), instring), GetMenuTextEntry(100), true, linenumber);
                    return false;
                }

                // The default goes through the same type-specific stripping and checks as the
                // option value further down, so both can be shown and compared in the same form.
                defaultvalue = splits[1].Trim();
                if (type == enumoptiontype.hotkey)
                {
                    // Hot key text looks like
                    // "[True,MenuKeyManagerWrapper.Keys.A,False,None,None,True]"; after parsing
                    // the brackets are removed and the six comma-separated fields remain as the
                    // stored text.
                    defaulthotkey = ExtractHotKeyInfoFromOptionValue(defaultvalue, ref linenumber);
                    if (defaulthotkey == null)
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(560), instring), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    defaultvalue = defaultvalue.Replace("[", "");
                    defaultvalue = defaultvalue.Replace("]", "");
                    defaultvalue = defaultvalue.Trim();
                }
                else
                {
                    defaulthotkey = null;
                }
                if (type == enumoptiontype.stringlists || type == enumoptiontype.menutxtentries)
                {
                    // The three cases together reject a value missing either bracket, so only a
                    // value with both "[" and "]" passes.
                    if ((!defaultvalue.StartsWith("[") & !defaultvalue.EndsWith("]"))
                        || (defaultvalue.StartsWith("[") & !defaultvalue.EndsWith("]"))
                        || (!defaultvalue.StartsWith("[") & defaultvalue.EndsWith("]")))
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(561), instring), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    if (type == enumoptiontype.stringlists)
                    {
                        // For example "COUNT|3" requires a default that splits into exactly three
                        // comma-separated parts.
                        int temp = Convert.ToInt32(values[1].Trim());
                        if (defaultvalue.Split(',').Length != temp)
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(562), instring), GetMenuTextEntry(100), true, linenumber);
                            return false;
                        }
                    }
                    defaultvalue = defaultvalue.Replace("[", "");
                    defaultvalue = defaultvalue.Replace("]", "");
                    defaultvalue = defaultvalue.Trim();
                }
                else if (type == enumoptiontype.strings)
                {
                    // Strings must start and end with a double quote. Every quote character is
                    // then removed, including any inside the text.
                    if ((!defaultvalue.StartsWith("\"") & !defaultvalue.EndsWith("\""))
                        || (defaultvalue.StartsWith("\"") & !defaultvalue.EndsWith("\""))
                        || (!defaultvalue.StartsWith("\"") & defaultvalue.EndsWith("\"")))
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(563), instring), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    defaultvalue = defaultvalue.Replace("\"", "");
                    defaultvalue = defaultvalue.Trim();
                }

                // The option line itself, for example "SomeName = value"; the name is the left
                // side and the value the text between the first and the second '='.
                string optionline = ReadALine(ref sr, ref commentstoignore, ref linenumber);
                splits = optionline.Split(new char[] { '=' });
                if (splits.Length == 1)
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(564), instring), GetMenuTextEntry(100), true, linenumber);
                    return false;
                }

                optionname = splits[0].Trim();
                optionvalue = splits[1].Trim();

                // Everything from the first '#' on is dropped as a trailing comment, including a
                // '#' inside a quoted string.
                if (optionvalue.Contains('#'))
                {
                    optionvalue = optionvalue.Remove(optionvalue.IndexOf('#')).Trim();
                }
                if (type == enumoptiontype.hotkey)
                {
                    hotkey = ExtractHotKeyInfoFromOptionValue(optionvalue, ref linenumber);
                    if (hotkey == null)
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(565), instring), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    optionvalue = optionvalue.Replace("[", "");
                    optionvalue = optionvalue.Replace("]", "");
                    optionvalue = optionvalue.Trim();
                }
                else
                {
                    hotkey = null;
                }
                if (type == enumoptiontype.stringlists || type == enumoptiontype.menutxtentries)
                {
                    if ((!optionvalue.StartsWith("[") & !optionvalue.EndsWith("]"))
                        || (optionvalue.StartsWith("[") & !optionvalue.EndsWith("]"))
                        || (!optionvalue.StartsWith("[") & optionvalue.EndsWith("]")))
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(566), instring), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    if (type == enumoptiontype.stringlists)
                    {
                        int temp = Convert.ToInt32(values[1].Trim());
                        if (optionvalue.Split(',').Length != temp)
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(567), instring), GetMenuTextEntry(100), true, linenumber);
                            return false;
                        }
                    }
                    optionvalue = optionvalue.Replace("[", "");
                    optionvalue = optionvalue.Replace("]", "");
                    optionvalue = optionvalue.Trim();
                }
                else if (type == enumoptiontype.strings)
                {
                    if ((!optionvalue.StartsWith("\"") & !optionvalue.EndsWith("\""))
                        || (optionvalue.StartsWith("\"") & !optionvalue.EndsWith("\""))
                        || (!optionvalue.StartsWith("\"") & optionvalue.EndsWith("\"")))
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(568), instring), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    optionvalue = optionvalue.Replace("\"", "");
                    optionvalue = optionvalue.Trim();
                }

                if (type == enumoptiontype.booleans)
                {
                    // Only the exact words True and False are accepted, for both the value and the
                    // default.
                    if (optionvalue != "True" & optionvalue != "False")
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(569), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    if (defaultvalue != "True" & defaultvalue != "False")
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(570), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                }
                else if (type == enumoptiontype.floats)
                {
                    try
                    {
                        float temp1 = Convert.ToSingle(optionvalue, usculture);
                        optionvalue = temp1.ToString("F2", usculture);
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(571), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    try
                    {
                        float temp1 = Convert.ToSingle(defaultvalue, usculture);
                        defaultvalue = temp1.ToString("F2", usculture);
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(572), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                }
                else if (type == enumoptiontype.ints)
                {
                    try
                    {
                        Convert.ToInt32(optionvalue);
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(573), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    try
                    {
                        Convert.ToInt32(defaultvalue);
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(574), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                }
                else if (type == enumoptiontype.powerof2int)
                {
                    int temp = 0;
                    try
                    {
                        temp = Convert.ToInt32(optionvalue);
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(575), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    while (temp % 2 == 0 && temp > 1)
                    {
                        temp /= 2;
                    }
                    if (temp != 1)
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(576), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    temp = 0;
                    try
                    {
                        temp = Convert.ToInt32(defaultvalue);
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(577), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    while (temp % 2 == 0 && temp > 1)
                    {
                        temp /= 2;
                    }
                    if (temp != 1)
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(578), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                }
                else if (type == enumoptiontype.colors)
                {
                    try
                    {
                        // Colours are hex text such as "0x336699FF"; Convert.ToInt32 with base 16
                        // accepts the 0x prefix. Color.FromArgb accepts any int, so only the hex
                        // parse is tested here.
                        Color.FromArgb(Convert.ToInt32(optionvalue, 16));
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(579), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    try
                    {
                        Color.FromArgb(Convert.ToInt32(defaultvalue, 16));
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(580), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                }
                else if (type == enumoptiontype.bitarrays)
                {
                    try
                    {
                        // The bit array value must parse as a 32-bit hex number; its set bits are
                        // later matched to the 32 names.
                        Convert.ToInt32(optionvalue, 16);
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(581), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                    try
                    {
                        Convert.ToInt32(defaultvalue, 16);
                    }
                    catch
                    {
                        DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(582), GetMenuTextEntry(100), true, linenumber);
                        return false;
                    }
                }
                else if (type == enumoptiontype.menutxtentries)
                {
                    // Every comma-separated id must be a non-empty integer no larger than
                    // maxmenutxtentries; no lower bound is checked.
                    foreach (string val in optionvalue.Split(','))
                    {
                        if (val.Trim() == "")
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(583), GetMenuTextEntry(100), true, linenumber);
                            return false;
                        }
                        try
                        {
                            if (Convert.ToInt32(val.Trim()) > maxmenutxtentries)
                            {
                                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(584), GetMenuTextEntry(100), true, linenumber);
                                return false;
                            }
                        }
                        catch
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(585), GetMenuTextEntry(100), true, linenumber);
                            return false;

                        }
                    }

                    foreach (string val in defaultvalue.Split(','))
                    {
                        if (val.Trim() == "")
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(586), GetMenuTextEntry(100), true, linenumber);
                            return false;
                        }
                        try
                        {
                            if (Convert.ToInt32(val.Trim()) > maxmenutxtentries)
                            {
                                DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(587), GetMenuTextEntry(100), true, linenumber);
                                return false;
                            }
                        }
                        catch
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(588), GetMenuTextEntry(100), true, linenumber);
                            return false;
                        }
                    }
                }
                else if (type == enumoptiontype.stringlists)
                {
                    // Each element must be individually quoted; then all quotes are removed,
                    // leaving a plain comma-separated list. Elements cannot contain commas because
                    // the split is on ','.
                    foreach (string val in optionvalue.Split(','))
                    {
                        string temp = val.Trim();
                        if ((!temp.StartsWith("\"") & !temp.EndsWith("\""))
                            || (temp.StartsWith("\"") & !temp.EndsWith("\""))
                            || (!temp.StartsWith("\"") & temp.EndsWith("\"")))
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(589), GetMenuTextEntry(100), true, linenumber);
                            return false;
                        }
                    }
                    optionvalue = optionvalue.Replace("\"", "");
                    optionvalue = optionvalue.Trim();

                    foreach (string val in defaultvalue.Split(','))
                    {
                        string temp = val.Trim();
                        if ((!temp.StartsWith("\"") & !temp.EndsWith("\""))
                            || (temp.StartsWith("\"") & !temp.EndsWith("\""))
                            || (!temp.StartsWith("\"") & temp.EndsWith("\"")))
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, GetMenuTextEntry(589), GetMenuTextEntry(100), true, linenumber);
                            return false;
                        }
                    }
                    defaultvalue = defaultvalue.Replace("\"", "");
                    defaultvalue = defaultvalue.Trim();
                }

                // A category's list is created when its first option is met.
                if (!dictoptions.ContainsKey(category))
                {
                    dictoptions[category] = new List<OptionsFileOption>();
                }
                // The same values list and HotKey objects are handed to the option, which keeps
                // them as its own.
                option = new OptionsFileOption(category, type, description, optionname, optionvalue, ref values, defaultvalue, minvalue, maxvalue, ref hotkey, ref defaulthotkey);
                dictoptions[category].Add(option);
            }

            sr.Close();
            return true;
        }

        /// <summary>
        /// Clears every tab, including Submarine, then builds one tab and one tree per category
        /// with one root node per option. Each child's Name marks its role and every Tag is the
        /// OptionsFileOption, which the double-click handler uses. Any expanded state is lost on
        /// each call.
        /// </summary>
        private bool BuildAndPopulateTabControls()
        {
            this.tcOptions.TabPages.Clear();
            if (dictoptions == null || dictoptions.Count == 0)
            {
                return true;
            }
            foreach (string category in dictoptions.Keys)
            {
                Application.DoEvents();
                TabPage newtab = new TabPage(category);
                TreeView newtv = new TreeView();
                newtv.Dock = DockStyle.Fill;
                newtv.Scrollable = true;
                newtv.ShowRootLines = true;
                newtv.ShowPlusMinus = true;
                newtv.ShowLines = true;
                newtv.LabelEdit = false;
                newtv.HotTracking = false;
                newtv.FullRowSelect = true;
                newtv.CheckBoxes = false;
                newtv.BorderStyle = BorderStyle.Fixed3D;
                newtv.AllowDrop = false;
                newtv.Name = category;
                // Every category tree shares the one double-click handler, which finds the option
                // through the parent node's Tag.
                newtv.NodeMouseDoubleClick += TreeNodeOption_MouseDoubleClick;
                newtv.ImageList = il_icons;
                newtv.SelectedImageIndex = -1;
                newtv.ImageIndex = -1;
                foreach (OptionsFileOption opf in dictoptions[category])
                {
                    Application.DoEvents();
                    TreeNode tn = new TreeNode(opf.description);
                    tn.Tag = opf;
                    tn.Name = "OptionsRoot";

                    if (opf.type != enumoptiontype.hotkey)
                    {
                        TreeNode tnsub;
                        // Lists the names of the set bits after the hex value. For example "0x5"
                        // with names A, B and C has bits 1 and 4 set and shows "0x5 (A, C)".
                        if (opf.type == enumoptiontype.bitarrays)
                        {
                            string combinedvalues = "";
                            int current = 1;
                            int value = Convert.ToInt32(opf.optionvalue, 16);
                            foreach (string tempvalue in opf.values)
                            {
                                if ((value & current) != 0)
                                {
                                    combinedvalues += tempvalue + ", ";
                                }
                                current *= 2;
                            }
                            if (combinedvalues != "")
                            {
                                combinedvalues = combinedvalues.Remove(combinedvalues.Length - 2).Trim();
                            }
                            tnsub = new TreeNode(opf.optionvalue + " (" + combinedvalues + ")");
                        }
                        else if (opf.type == enumoptiontype.menutxtentries)
                        {
                            // Shows each id with its text looked up in menu.txt, which rescans the
                            // file once per id; without menu.txt only the raw ids are shown.
                            if (File.Exists(this.menutxtpath))
                            {
                                string combinedvalues = "";
                                foreach (string menutxtentry in opf.optionvalue.Split(','))
                                {
                                    combinedvalues += FindEntryInFile(this.menutxtpath, menutxtentry.Trim(), true, ";") + ", ";
                                }
                                if (combinedvalues != "")
                                {
                                    combinedvalues = combinedvalues.Remove(combinedvalues.Length - 2).Trim();
                                }
                                tnsub = new TreeNode(opf.optionvalue + " (" + combinedvalues + ")");
                            }
                            else
                            {
                                tnsub = new TreeNode(opf.optionvalue);
                            }
                        }
                        else if (opf.type == enumoptiontype.booleans)
                        {
                            // Booleans are shown through two language pack entries instead of the
                            // raw True or False text.
                            if (opf.optionvalue == "True")
                            {
                                tnsub = new TreeNode(GetMenuTextEntry(1508));
                            }
                            else
                            {
                                tnsub = new TreeNode(GetMenuTextEntry(1507));
                            }
                        }
                        else
                        {
                            tnsub = new TreeNode(opf.optionvalue);
                        }
                        tnsub.Tag = opf;
                        tnsub.Name = "OptionsRootValue";

                        // This tooltip is on the value node, which is the node that the
                        // double-click handler acts on.
                        tnsub.ToolTipText = GetMenuTextEntry(1561);
                        tn.Nodes.Add(tnsub);
                    }
                    else
                    {
                        // Hot keys get a value node named "OptionsRootValueHotKey" with one child
                        // per field: enabled, key, shift, ctrl, alt and handled. The three
                        // modifier fields can each show a third "none" state.
                        TreeNode tnsub2 = new TreeNode(GetMenuTextEntry(1504));
                        tnsub2.Tag = opf;
                        tnsub2.Name = "OptionsRootValueHotKey";

                        TreeNode tnsub3 = new TreeNode(GetMenuTextEntry(1503));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyEnabled";
                        TreeNode tnsub4;
                        if (opf.hotkey.enabled)
                        {
                            tnsub4 = new TreeNode(GetMenuTextEntry(1508));
                        }
                        else
                        {
                            tnsub4 = new TreeNode(GetMenuTextEntry(1507));
                        }
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyEnabledValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);

                        tnsub3 = new TreeNode(GetMenuTextEntry(1505));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyKey";
                        tnsub4 = new TreeNode(opf.hotkey.key);
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyKeyValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);

                        tnsub3 = new TreeNode(GetMenuTextEntry(1506));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyShiftRequired";
                        string combinedvalues = "";
                        if (opf.hotkey.shiftrequired == enumhotkeyrequires.falses)
                        {
                            combinedvalues = GetMenuTextEntry(1507);
                        }
                        else if (opf.hotkey.shiftrequired == enumhotkeyrequires.trues)
                        {
                            combinedvalues = GetMenuTextEntry(1508);
                        }
                        else
                        {
                            combinedvalues = GetMenuTextEntry(1509);
                        }
                        tnsub4 = new TreeNode(combinedvalues);
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyShiftRequiredValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);

                        tnsub3 = new TreeNode(GetMenuTextEntry(1510));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyCtrlRequired";
                        combinedvalues = "";
                        if (opf.hotkey.ctrlrequired == enumhotkeyrequires.falses)
                        {
                            combinedvalues = GetMenuTextEntry(1507);
                        }
                        else if (opf.hotkey.ctrlrequired == enumhotkeyrequires.trues)
                        {
                            combinedvalues = GetMenuTextEntry(1508);
                        }
                        else
                        {
                            combinedvalues = GetMenuTextEntry(1509);
                        }
                        tnsub4 = new TreeNode(combinedvalues);
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyCtrlRequiredValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);

                        tnsub3 = new TreeNode(GetMenuTextEntry(1511));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyAltRequired";
                        combinedvalues = "";
                        if (opf.hotkey.altrequired == enumhotkeyrequires.falses)
                        {
                            combinedvalues = GetMenuTextEntry(1507);
                        }
                        else if (opf.hotkey.altrequired == enumhotkeyrequires.trues)
                        {
                            combinedvalues = GetMenuTextEntry(1508);
                        }
                        else
                        {
                            combinedvalues = GetMenuTextEntry(1509);
                        }
                        tnsub4 = new TreeNode(combinedvalues);
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyAltRequiredValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);

                        tnsub3 = new TreeNode(GetMenuTextEntry(1512));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyHandled";
                        if (opf.hotkey.handled)
                        {
                            tnsub4 = new TreeNode(GetMenuTextEntry(1508));
                        }
                        else
                        {
                            tnsub4 = new TreeNode(GetMenuTextEntry(1507));
                        }
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyHandledValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);
                        tn.Nodes.Add(tnsub2);
                    }

                    // The default value is shown with the same formatting rules as the current
                    // value, under a separate node so it cannot be double-clicked for editing.
                    if (opf.type != enumoptiontype.hotkey)
                    {
                        TreeNode tnsub;
                        if (opf.type == enumoptiontype.bitarrays)
                        {
                            string combinedvalues = "";
                            int current = 1;
                            int value = Convert.ToInt32(opf.defaultvalue, 16);
                            foreach (string tempvalue in opf.values)
                            {
                                if ((value & current) != 0)
                                {
                                    combinedvalues += tempvalue + ", ";
                                }
                                current *= 2;
                            }
                            if (combinedvalues != "")
                            {
                                combinedvalues = combinedvalues.Remove(combinedvalues.Length - 2).Trim();
                            }
                            tnsub = new TreeNode(opf.defaultvalue + " (" + combinedvalues + ")");
                        }
                        else if (opf.type == enumoptiontype.menutxtentries)
                        {
                            if (File.Exists(this.menutxtpath))
                            {
                                string combinedvalues = "";
                                foreach (string menutxtentry in opf.defaultvalue.Split(','))
                                {
                                    combinedvalues += FindEntryInFile(this.menutxtpath, menutxtentry.Trim(), true, ";") + ", ";
                                }
                                if (combinedvalues != "")
                                {
                                    combinedvalues = combinedvalues.Remove(combinedvalues.Length - 2).Trim();
                                }
                                tnsub = new TreeNode(opf.defaultvalue + " (" + combinedvalues + ")");
                            }
                            else
                            {
                                tnsub = new TreeNode(opf.defaultvalue);
                            }
                        }
                        else if (opf.type == enumoptiontype.booleans)
                        {
                            if (opf.defaultvalue == "True")
                            {
                                tnsub = new TreeNode(GetMenuTextEntry(1508));
                            }
                            else
                            {
                                tnsub = new TreeNode(GetMenuTextEntry(1507));
                            }
                        }
                        else
                        {
                            tnsub = new TreeNode(opf.defaultvalue);
                        }
                        tnsub.Tag = opf;
                        tnsub.Name = "OptionsRootDefaultValueValue";

                        TreeNode tnsub2 = new TreeNode(GetMenuTextEntry(1513));
                        tnsub2.Tag = opf;
                        tnsub2.Name = "OptionsRootDefaultValue";
                        tnsub2.Nodes.Add(tnsub);
                        tn.Nodes.Add(tnsub2);
                    }
                    else
                    {
                        // The default hot key is shown with the same six fields as the current
                        // one, built from defaulthotkey instead of hotkey.
                        TreeNode tnsub2 = new TreeNode(GetMenuTextEntry(1514));
                        tnsub2.Tag = opf;
                        tnsub2.Name = "OptionsRootHotKeyDefaultValue";

                        TreeNode tnsub3 = new TreeNode(GetMenuTextEntry(1503));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyDefaultValueEnabled";
                        TreeNode tnsub4;
                        if (opf.defaulthotkey.enabled)
                        {
                            tnsub4 = new TreeNode(GetMenuTextEntry(1508));
                        }
                        else
                        {
                            tnsub4 = new TreeNode(GetMenuTextEntry(1507));
                        }
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyDefaultValueEnabledValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);

                        tnsub3 = new TreeNode(GetMenuTextEntry(1505));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyDefaultValueKey";
                        tnsub4 = new TreeNode(opf.defaulthotkey.key);
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyDefaultValueKeyValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);

                        tnsub3 = new TreeNode(GetMenuTextEntry(1506));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyDefaultValueShiftRequired";
                        string combinedvalues = "";
                        if (opf.defaulthotkey.shiftrequired == enumhotkeyrequires.falses)
                        {
                            combinedvalues = GetMenuTextEntry(1507);
                        }
                        else if (opf.defaulthotkey.shiftrequired == enumhotkeyrequires.trues)
                        {
                            combinedvalues = GetMenuTextEntry(1508);
                        }
                        else
                        {
                            combinedvalues = GetMenuTextEntry(1509);
                        }
                        tnsub4 = new TreeNode(combinedvalues);
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyDefaultValueShiftRequiredValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);

                        tnsub3 = new TreeNode(GetMenuTextEntry(1510));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyDefaultValueCtrlRequired";
                        combinedvalues = "";
                        if (opf.defaulthotkey.ctrlrequired == enumhotkeyrequires.falses)
                        {
                            combinedvalues = GetMenuTextEntry(1507);
                        }
                        else if (opf.defaulthotkey.ctrlrequired == enumhotkeyrequires.trues)
                        {
                            combinedvalues = GetMenuTextEntry(1508);
                        }
                        else
                        {
                            combinedvalues = GetMenuTextEntry(1509);
                        }
                        tnsub4 = new TreeNode(combinedvalues);
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyDefaultValueCtrlRequiredValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);

                        tnsub3 = new TreeNode(GetMenuTextEntry(1511));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyDefaultValueAltRequired";
                        combinedvalues = "";
                        if (opf.defaulthotkey.altrequired == enumhotkeyrequires.falses)
                        {
                            combinedvalues = GetMenuTextEntry(1507);
                        }
                        else if (opf.defaulthotkey.altrequired == enumhotkeyrequires.trues)
                        {
                            combinedvalues = GetMenuTextEntry(1508);
                        }
                        else
                        {
                            combinedvalues = GetMenuTextEntry(1509);
                        }
                        tnsub4 = new TreeNode(combinedvalues);
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyDefaultValueAltRequiredValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);

                        tnsub3 = new TreeNode(GetMenuTextEntry(1512));
                        tnsub3.Tag = opf;
                        tnsub3.Name = "OptionsRootHotKeyDefaultValueHandled";
                        if (opf.defaulthotkey.handled)
                        {
                            tnsub4 = new TreeNode(GetMenuTextEntry(1508));
                        }
                        else
                        {
                            tnsub4 = new TreeNode(GetMenuTextEntry(1507));
                        }
                        tnsub4.Tag = opf;
                        tnsub4.Name = "OptionsRootHotKeyDefaultValueHandledValue";
                        tnsub3.Nodes.Add(tnsub4);
                        tnsub2.Nodes.Add(tnsub3);
                        tn.Nodes.Add(tnsub2);
                    }

                    if (opf.type != enumoptiontype.hotkey)
                    {
                        TreeNode tnsub;
                        TreeNode tnsub2;
                        // Min and max nodes appear only when the #VALUES line supplied those
                        // bounds.
                        if (opf.min != "")
                        {
                            tnsub = new TreeNode(GetMenuTextEntry(1515));
                            tnsub.Tag = opf;
                            tnsub.Name = "OptionsRootMin";
                            tnsub2 = new TreeNode(opf.min);
                            tnsub2.Tag = opf;
                            tnsub2.Name = "OptionsRootMinValue";
                            tnsub.Nodes.Add(tnsub2);
                            tn.Nodes.Add(tnsub);
                        }
                        if (opf.max != "")
                        {
                            tnsub = new TreeNode(GetMenuTextEntry(1516));
                            tnsub.Tag = opf;
                            tnsub.Name = "OptionsRootMax";
                            tnsub2 = new TreeNode(opf.max);
                            tnsub2.Tag = opf;
                            tnsub2.Name = "OptionsRootMaxValue";
                            tnsub.Nodes.Add(tnsub2);
                            tn.Nodes.Add(tnsub);
                        }
                    }

                    // Every option, hot keys included, ends with a node showing the key name as it
                    // appears on the option line in the file.
                    TreeNode tnsub5 = new TreeNode(GetMenuTextEntry(1517));
                    tnsub5.Tag = opf;
                    tnsub5.Name = "OptionsRootOptionName";

                    TreeNode tnsub6 = new TreeNode(opf.option);
                    tnsub6.Tag = opf;
                    tnsub6.Name = "OptionsRootOptionNameValue";
                    tnsub5.Nodes.Add(tnsub6);
                    tn.Nodes.Add(tnsub5);
                    newtv.Nodes.Add(tn);
                }
                newtab.Controls.Add(newtv);
                this.tcOptions.TabPages.Add(newtab);
            }
            return true;
        }

        /// <summary>
        /// Sets each option root's icon from its current value: "yes" for True, "no" for False,
        /// blank otherwise. Hot key options have no "OptionsRootValue" child and so get no icon
        /// here.
        /// </summary>
        private void UpdateTreeViewIcons()
        {
            if (this.tcOptions == null || this.tcOptions.TabCount == 0)
            {
                return;
            }
            TreeView tv = null;
            OptionsFileOption opf = null;
            try
            {
                foreach (TabPage tp in this.tcOptions.TabPages)
                {
                    foreach (Control c in tp.Controls)
                    {
                        if (c is TreeView)
                        {
                            tv = (TreeView)c;
                            foreach (TreeNode tn in tv.Nodes)
                            {
                                if (tn.Name == "OptionsRoot")
                                {
                                    foreach (TreeNode tn3 in tn.Nodes)
                                    {
                                        if (tn3.Name == "OptionsRootValue")
                                        {
                                            opf = (OptionsFileOption)tn.Tag;
                                            if (opf.optionvalue == "True")
                                            {
                                                tn.ImageKey = c_il_icons_key_yes;
                                                tn.SelectedImageKey = c_il_icons_key_yes;
                                            }
                                            else if (opf.optionvalue == "False")
                                            {
                                                tn.ImageKey = c_il_icons_key_no;
                                                tn.SelectedImageKey = c_il_icons_key_no;
                                            }
                                            else
                                            {
                                                tn.ImageKey = c_il_icons_key_blank;
                                                tn.SelectedImageKey = c_il_icons_key_blank;
                                            }
                                            // Each root has a single value node, so the search
                                            // stops at the first one.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(string.Format(GetMenuTextEntry(107), ex.Message));
            }
        }

        /// <summary>
        /// Opens the edit dialog for the option behind a value node. On OK it refreshes the menus
        /// and logs the dialog's message; cancelling returns before anything is rebuilt. After an
        /// edit all tabs are rebuilt and the edited option is expanded and selected again.
        /// </summary>
        private void TreeNodeOption_MouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Name != "OptionsRootValue" & e.Node.Name != "OptionsRootValueHotKey")
            {
                return;
            }
            // A hot key value node is expanded so its fields are visible while the dialog is open.
            if (e.Node.Name == "OptionsRootValueHotKey")
            {
                e.Node.Expand();
            }

            // The clicked node is always a direct child of the option root, whose Tag holds the
            // option.
            TreeNode parent = e.Node.Parent;
            OptionsFileOption opf = (OptionsFileOption)parent.Tag;
            DialogResult ok;
            if (opf.type == enumoptiontype.bitarrays)
            {
                EditBitArrayOption editdialog = new EditBitArrayOption(ref opf);
                ok = editdialog.ShowDialog();
                if (ok == DialogResult.OK)
                {
                    this.tsmiFile_DropDownOpening(null, null);
                    if (editdialog.message != "")
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, editdialog.message, "", false);
                    }
                }
                else
                {
                    return;
                }
            }
            else if (opf.type == enumoptiontype.booleans)
            {
                EditBooleanOption editdialog = new EditBooleanOption(ref opf);
                ok = editdialog.ShowDialog();
                if (ok == DialogResult.OK)
                {
                    this.tsmiFile_DropDownOpening(null, null);
                    if (editdialog.message != "")
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, editdialog.message, "", false);
                    }
                }
                else
                {
                    return;
                }
            }
            else if (opf.type == enumoptiontype.colors)
            {
                ColorDialog cd = new ColorDialog();
                cd.AllowFullOpen = true;
                cd.AnyColor = true;
                cd.FullOpen = true;
                cd.ShowHelp = false;
                //dialog wants argb, we have rgba so need to translate
                string temp = opf.optionvalue.Remove(0, 8);
                string temp2 = opf.optionvalue.Substring(2, 6);
                //temp3 is now argb
                string temp3 = "0x" + temp + temp2;
                //argbhex to argbint
                cd.Color = Color.FromArgb(Convert.ToInt32(temp3, 16));
                ok = cd.ShowDialog();
                if (ok == DialogResult.OK)
                {
                    //rgb to rgba hex string
                    string temp4 = "0x" + cd.Color.R.ToString("X2") + cd.Color.G.ToString("X2") + cd.Color.B.ToString("X2") + "FF";
                    if (Convert.ToInt32(temp4, 16) != Convert.ToInt32(opf.optionvalue, 16))
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(590), opf.category, opf.option, opf.optionvalue, temp4), "", false);
                        // Assigning optionvalue directly is enough to mark the option modified,
                        // because modified compares it with the loaded value.
                        opf.optionvalue = temp4;
                        this.tsmiFile_DropDownOpening(null, null);
                    }
                }
                else
                {
                    return;
                }
            }
            else if (opf.type == enumoptiontype.enums)
            {
                EditEnumOption editdialog = new EditEnumOption(ref opf);
                ok = editdialog.ShowDialog();
                if (ok == DialogResult.OK)
                {
                    this.tsmiFile_DropDownOpening(null, null);
                    if (editdialog.message != "")
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, editdialog.message, "", false);
                    }
                }
                else
                {
                    return;
                }
            }
            else if (opf.type == enumoptiontype.floats)
            {
                EditFloatOption editdialog = new EditFloatOption(ref opf);
                ok = editdialog.ShowDialog();
                if (ok == DialogResult.OK)
                {
                    this.tsmiFile_DropDownOpening(null, null);
                    if (editdialog.message != "")
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, editdialog.message, "", false);
                    }
                }
                else
                {
                    return;
                }
            }
            else if (opf.type == enumoptiontype.ints)
            {
                EditIntOption editdialog = new EditIntOption(ref opf);
                ok = editdialog.ShowDialog();
                if (ok == DialogResult.OK)
                {
                    this.tsmiFile_DropDownOpening(null, null);
                    if (editdialog.message != "")
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, editdialog.message, "", false);
                    }
                }
                else
                {
                    return;
                }
            }
            else if (opf.type == enumoptiontype.powerof2int)
            {
                EditPowerOf2IntOption editdialog = new EditPowerOf2IntOption(ref opf);
                ok = editdialog.ShowDialog();
                if (ok == DialogResult.OK)
                {
                    this.tsmiFile_DropDownOpening(null, null);
                    if (editdialog.message != "")
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, editdialog.message, "", false);
                    }
                }
                else
                {
                    return;
                }
            }
            else if (opf.type == enumoptiontype.strings)
            {
                EditStringOption editdialog = new EditStringOption(ref opf);
                ok = editdialog.ShowDialog();


                // Two named string options also offer to copy the new value into player files;
                // this runs only when the dialog returned OK.
                if (ok == DialogResult.OK && opf.category == "Ships Journal" && opf.option == "UboatHullNumber")
                {
                    this.SetUboatHullNumber(opf.optionvalue);
                }
                if (ok == DialogResult.OK && opf.category == "Ships Journal" && opf.option == "UboatCaptainName")
                {
                    this.SetUboatCaptainName(opf.optionvalue);
                }


                if (ok == DialogResult.OK)
                {
                    this.tsmiFile_DropDownOpening(null, null);
                    if (editdialog.message != "")
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, editdialog.message, "", false);
                    }
                }
                else
                {
                    return;
                }
            }
            else if (opf.type == enumoptiontype.hotkey)
            {
                EditHotKeyOption editdialog = new EditHotKeyOption(ref opf);
                ok = editdialog.ShowDialog();
                if (ok == DialogResult.OK)
                {
                    this.tsmiFile_DropDownOpening(null, null);
                    if (editdialog.message != "")
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, editdialog.message, "", false);
                    }
                }
                else
                {
                    return;
                }
            }
            else if (opf.type == enumoptiontype.menutxtentries)
            {
                EditMenuTXTOption editdialog = new EditMenuTXTOption(ref opf, this.menutxtpath);
                ok = editdialog.ShowDialog();
                if (ok == DialogResult.OK)
                {
                    this.tsmiFile_DropDownOpening(null, null);
                    if (editdialog.message != "")
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, editdialog.message, "", false);
                    }
                }
                else
                {
                    return;
                }
            }
            else if (opf.type == enumoptiontype.stringlists)
            {
                EditStringListOption editdialog = new EditStringListOption(ref opf);
                ok = editdialog.ShowDialog();

                if (ok == DialogResult.OK)
                {
                    this.tsmiFile_DropDownOpening(null, null);
                    if (editdialog.message != "")
                    {
                        DisplayMessage(enumdisplaymessage.statustrace, 0, editdialog.message, "", false);
                    }
                }
                else
                {
                    return;
                }
            }
            else
            {
                // Any other type, such as disabled, is not editable; the user only sees its
                // description and value.
                MessageBox.Show(string.Format(GetMenuTextEntry(591), opf.description, opf.optionvalue));
                return;
            }

            // The trees show values as text, so they are rebuilt to reflect the edited option.
            BuildAndPopulateTabControls();
            UpdateTreeViewIcons();

            foreach (TabPage tabpage in tcOptions.TabPages)
            {
                if (tabpage.Text == opf.category)
                {
                    tcOptions.SelectedTab = tabpage;
                    foreach (Control c in tabpage.Controls)
                    {
                        if (c is TreeView)
                        {
                            //don't expand entire tree as then it will close any expanded parent
                            //manually expand our current node and select it
                            foreach (TreeNode tn in ((TreeView)c).Nodes)
                            {
                                // The option object is matched by reference to find its root node
                                // in the rebuilt tree.
                                if ((OptionsFileOption)tn.Tag == opf)
                                {
                                    tn.Expand();
                                    ((TreeView)c).SelectedNode = tn;
                                    break;
                                }
                            }

                            break;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// True as soon as any option's current value differs from its loaded value; false when no
        /// file is open.
        /// </summary>
        private bool CheckAnyOptionsChanged()
        {
            if (dictoptions == null)
            {
                return false;
            }
            foreach (string category in this.dictoptions.Keys)
            {
                foreach (OptionsFileOption opf in this.dictoptions[category])
                {
                    if (opf.modified)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Parses "[enabled, key, shift, ctrl, alt, handled]" into a HotKey, or returns null after
        /// reporting the first bad field. For example "[True, MenuKeyManagerWrapper.Keys.A, False,
        /// None, None, True]" gives key "A", shift false, ctrl none, alt none and handled true.
        /// </summary>
        private HotKey ExtractHotKeyInfoFromOptionValue(string ov, ref long linenumber)
        {
            if (ov.Contains('#'))
            {
                ov = ov.Remove(ov.IndexOf('#'));
            }
            string[] splitoptionvalue = ov.Split(new char[] { ',' });
            // The value must have exactly six comma-separated fields.
            if (splitoptionvalue.Length != 6)
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(592), "", true, linenumber);
                return null;
            }

            if (!splitoptionvalue[0].Trim().StartsWith(@"["))
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(593), "", true, linenumber);
                return null;
            }
            splitoptionvalue[0] = splitoptionvalue[0].Trim().Remove(0, 1);
            bool enabled;
            if (splitoptionvalue[0].Trim() == "True")
            {
                enabled = true;
            }
            else if (splitoptionvalue[0].Trim() == "False")
            {
                enabled = false;
            }
            else
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(594), "", true, linenumber);
                return null;
            }

            if (splitoptionvalue[1].Trim() == "")
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(595), "", true, linenumber);
                return null;
            }
            if (!splitoptionvalue[1].Trim().StartsWith("MenuKeyManagerWrapper.Keys.") & splitoptionvalue[1].Trim() != "None")
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(596), "", true, linenumber);
                return null;
            }
            if (splitoptionvalue[1].Trim().StartsWith("MenuKeyManagerWrapper.Keys."))
            {
                // Keeps the third dot-separated part, so "MenuKeyManagerWrapper.Keys.A" gives "A".
                splitoptionvalue[1] = splitoptionvalue[1].Trim().Split(new char[] { '.' })[2];
                if (splitoptionvalue[1] == "")
                {
                    DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(597), "", true, linenumber);
                    return null;
                }
            }
            // The key must be one of hotkeykeys, which also includes "None".
            if (!hotkeykeys.Contains(splitoptionvalue[1].Trim()))
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(598), "", true, linenumber);
                return null;
            }
            string key = splitoptionvalue[1].Trim();

            enumhotkeyrequires shiftrequired, ctrlrequired, altrequired;
            if (splitoptionvalue[2].Trim() == "True")
            {
                shiftrequired = enumhotkeyrequires.trues;
            }
            else if (splitoptionvalue[2].Trim() == "False")
            {
                shiftrequired = enumhotkeyrequires.falses;
            }
            else if (splitoptionvalue[2].Trim() == "None")
            {
                shiftrequired = enumhotkeyrequires.none;
            }
            else
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(599), "", true, linenumber);
                return null;
            }
            if (splitoptionvalue[3].Trim() == "True")
            {
                ctrlrequired = enumhotkeyrequires.trues;
            }
            else if (splitoptionvalue[3].Trim() == "False")
            {
                ctrlrequired = enumhotkeyrequires.falses;
            }
            else if (splitoptionvalue[3].Trim() == "None")
            {
                ctrlrequired = enumhotkeyrequires.none;
            }
            else
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(600), "", true, linenumber);
                return null;
            }
            if (splitoptionvalue[4].Trim() == "True")
            {
                altrequired = enumhotkeyrequires.trues;
            }
            else if (splitoptionvalue[4].Trim() == "False")
            {
                altrequired = enumhotkeyrequires.falses;
            }
            else if (splitoptionvalue[4].Trim() == "None")
            {
                altrequired = enumhotkeyrequires.none;
            }
            else
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(601), "", true, linenumber);
                return null;
            }

            if (!splitoptionvalue[5].Trim().EndsWith(@"]"))
            {
                // A missing closing bracket returns null without its own message; the caller then
                // reports the failure for the whole line.
                return null;
            }
            splitoptionvalue[5] = splitoptionvalue[5].Trim().Remove(splitoptionvalue[5].Trim().Length - 1, 1);
            bool handled;
            if (splitoptionvalue[5].Trim() == "True")
            {
                handled = true;
            }
            else if (splitoptionvalue[5].Trim() == "False")
            {
                handled = false;
            }
            else
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(602), "", true, linenumber);
                return null;
            }
            return new HotKey(enabled, key, shiftrequired, ctrlrequired, altrequired, handled);
        }

        /// <summary>
        /// Shows the panel with a message ending in a period and starts the one-second timer that
        /// animates the dots. Removing the Tick handler before adding it keeps it from being
        /// attached twice when the panel is shown again.
        /// </summary>
        private void ShowInformationWindow(string mes, bool visible)
        {
            if (visible)
            {
                if (!mes.EndsWith("."))
                {
                    mes += ".";
                }
                this.lblInformation.Text = mes;
                this.pnlInformation.Visible = true;
                this.timer1.Tick -= InformationTick;
                this.timer1.Tick += InformationTick;
                this.timer1.Enabled = true;
            }
            else
            {
                this.timer1.Enabled = false;
                this.timer1.Tick -= InformationTick;
                this.pnlInformation.Visible = false;
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Cycles the trailing dots: "Reading." becomes "Reading..", then "Reading...", and
        /// Remove(Length - 2) cuts that back to "Reading.".
        /// </summary>
        public void InformationTick(object sender, EventArgs e)
        {
            if (this.lblInformation.Text.EndsWith("..."))
            {
                this.lblInformation.Text = this.lblInformation.Text.Remove(this.lblInformation.Text.Length - 2);
            }
            else
            {
                this.lblInformation.Text += ".";
            }
            this.Invalidate();
            Application.DoEvents();
        }
        /// <summary>
        /// Formats a message and routes it by kind: message box, status box, trace, or a
        /// combination. An error for the linenumber counter value 12 becomes "********* text @ line
        /// number 12 *********" plus CRLF; each indentation level adds a leading tab.
        /// </summary>
        private void DisplayMessage(enumdisplaymessage edm, int indentionlevel, string mes, string caption, bool iserror, long linenumber = -1)
        {
            if (iserror)
            {
                mes = mes.Insert(0, "********* ");
                if (linenumber == -1)
                {
                    mes += " *********\r\n";
                }
                else
                {
                    mes += " @ line number " + linenumber + " *********\r\n";
                }
            }
            else
            {
                mes += "\r\n";
            }

            if (indentionlevel > 0)
            {
                for (; indentionlevel > 0; indentionlevel--)
                {
                    mes = mes.Insert(0, "\t");
                }
            }

            switch (edm)
            {
                case enumdisplaymessage.messageboxstatus:
                    Trace.WriteLine(mes);
                    if (iserror)
                    {
                        MessageBox.Show(mes, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(mes, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    this.tbStatus.Text += mes;
                    // Appends to the status box and scrolls it to the caret so the newest text
                    // becomes visible.
                    this.tbStatus.SelectionLength = this.tbStatus.Text.Length - 1;
                    this.tbStatus.ScrollToCaret();
                    break;
                case enumdisplaymessage.messagebox:
                    if (iserror)
                    {
                        MessageBox.Show(mes, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(mes, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case enumdisplaymessage.statustrace:
                    Trace.WriteLine(mes);
                    this.tbStatus.Text += mes;
                    this.tbStatus.SelectionLength = this.tbStatus.Text.Length - 1;
                    this.tbStatus.ScrollToCaret();
                    break;
                case enumdisplaymessage.trace:
                    Trace.WriteLine(mes);
                    break;
                default:
                    System.Diagnostics.Trace.WriteLine(mes);
                    // An unknown kind is traced and reported with a warning box.
                    MessageBox.Show(string.Format(GetMenuTextEntry(603), edm), GetMenuTextEntry(100), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    break;
            }
            Application.DoEvents();
        }

        #region File I/O
        /// <summary>
        /// Reads the version resource of the running executable and returns it with commas turned
        /// into dots and spaces removed.
        /// </summary>
        private string GetEXEVersion()
        {
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
            string version = fvi.FileVersion.Replace(',', '.');
            version = version.Replace(" ", "");
            return version;
        }

        /// <summary>
        /// The cfg file is named after the executable with its extension replaced by .cfg, and is
        /// looked up in Environment.CurrentDirectory. The language pack is not loaded yet, so
        /// GetMenuTextEntry returns "" here and the built-in English texts are shown.
        /// </summary>
        private bool ReadCfgFile()
        {
            string[] exesplits = Application.ExecutablePath.Split(new char[] { '\\', '/' });
            string cfgfilename = exesplits[exesplits.Length - 1];
            cfgfilename = cfgfilename.Remove(cfgfilename.LastIndexOf('.'));
            cfgfilename += ".cfg";
            this.cfgfilepath = Environment.CurrentDirectory + "\\" + cfgfilename;
            bool cfgfileexists = File.Exists(cfgfilepath);
            DisplayMessage(enumdisplaymessage.trace, 0, string.Format(GetMenuTextEntry(604), cfgfilepath, cfgfileexists), "", false);
            if (!cfgfileexists)
            {
                if (GetMenuTextEntry(605) == "")
                {
                    MessageBox.Show("CFG file missing! Building cfg file...Please restart the app", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(GetMenuTextEntry(605), GetMenuTextEntry(100), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }

            if (GetMenuTextEntry(606) == "")
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, "Reading in cfg file...", "", false);
            }
            else
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, GetMenuTextEntry(606), "", false);
            }

            FileStream fs = null;
            StreamReader sr = null;
            try
            {
                fs = File.Open(cfgfilepath, FileMode.Open, FileAccess.Read);
            }
            catch
            {
                fs = null;
                if (GetMenuTextEntry(607) == "")
                {
                    DisplayMessage(enumdisplaymessage.statustrace, 0, "Unable to open " + cfgfilepath + " for reading", "", false);
                }
                else
                {
                    DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(607), cfgfilepath), "", false);
                }
                return false;
            }
            sr = new StreamReader(fs);
            // Splitting on both '\r' and '\n' leaves empty strings between the pairs; those, along
            // with ';' comment lines, are removed below.
            List<string> lines = sr.ReadToEnd().Split('\r', '\n').ToList();
            sr.Close();
            for (int i = 0; i < lines.Count; i++)
            {
                Application.DoEvents();
                lines[i] = lines[i].Trim();
                if (lines[i] == "" || lines[i].StartsWith(";"))
                {
                    lines.RemoveAt(i);
                    i--;
                    continue;
                }
            }

            string currentheadersearch = "";
            foreach (string line in lines)
            {
                Application.DoEvents();
                // A bracketed line opens a block and the next bracketed line, for example
                // "[X_END]", closes it without being stored. Lines inside a block are kept as they
                // are under the header key.
                if (line.StartsWith(@"[") && line.EndsWith(@"]"))
                {
                    if (currentheadersearch != "")
                    {
                        currentheadersearch = "";
                    }
                    else
                    {
                        currentheadersearch = line;
                        if (!this.cfgfileentries.ContainsKey(currentheadersearch))
                        {
                            this.cfgfileentries[currentheadersearch] = new List<string>();
                            if (GetMenuTextEntry(608) == "")
                            {
                                DisplayMessage(enumdisplaymessage.statustrace, 0, "Header found: " + currentheadersearch, "", false);
                            }
                            else
                            {
                                DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(608), currentheadersearch), "", false);
                            }
                        }
                    }
                    continue;
                }
                if (currentheadersearch != "")
                {
                    this.cfgfileentries[currentheadersearch].Add(line);
                    continue;
                }

                if (line.Contains('='))
                {
                    string[] splits = new string[2];
                    // Splits at the first '=', so the value may itself contain '='. Only the first
                    // occurrence of a key is kept, and '|' in it becomes CRLF, so "a|b" is stored
                    // as two lines.
                    splits[0] = line.Substring(0, line.IndexOf('=')).Trim();
                    splits[1] = line.Substring(line.IndexOf('=') + 1).Trim();
                    if (!this.cfgfileentries.ContainsKey(splits[0]))
                    {
                        splits[1] = splits[1].Replace("|", "\r\n");
                        this.cfgfileentries[splits[0]] = new List<string>();
                        this.cfgfileentries[splits[0]].Add(splits[1]);
                        if (GetMenuTextEntry(609) == "")
                        {
                            DisplayMessage(enumdisplaymessage.statustrace, 0, "Entry found: " + line, "", false);
                        }
                        else
                        {
                            DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(609), line), "", false);
                        }
                    }
                }
            }

            // Every key that Load and the menus read is created here if missing, so
            // GetCfgFileEntry returns a list for each of them.
            if (!this.cfgfileentries.ContainsKey(SH5InstallPath))
            {
                this.cfgfileentries[SH5InstallPath] = new List<string>();
            }
            if (!this.cfgfileentries.ContainsKey(LastMenuTXT))
            {
                this.cfgfileentries[LastMenuTXT] = new List<string>();
            }

            if (!this.cfgfileentries.ContainsKey(LastOptionsFilePath))
            {
                this.cfgfileentries[LastOptionsFilePath] = new List<string>();
            }

            if (!this.cfgfileentries.ContainsKey(LastChosenOptionsFilePath))
            {
                this.cfgfileentries[LastChosenOptionsFilePath] = new List<string>();
            }

            if (!this.cfgfileentries.ContainsKey(cfgclientareawidth))
            {
                this.cfgfileentries[cfgclientareawidth] = new List<string>() { this.ClientSize.Width.ToString() };
            }
            if (!this.cfgfileentries.ContainsKey(cfgclientareaheight))
            {
                this.cfgfileentries[cfgclientareaheight] = new List<string>() { this.ClientSize.Height.ToString() };
            }
            return true;
        }

        /// <summary>
        /// Returns the stored list itself, so changing it changes the settings; an unknown key gets
        /// a new empty list that is not stored.
        /// </summary>
        private List<string> GetCfgFileEntry(string key)
        {
            if (this.cfgfileentries.ContainsKey(key))
            {
                return this.cfgfileentries[key];
            }
            return new List<string>();
        }

        /// <summary>
        /// Replaces the whole list for the key, adding the key if it is new.
        /// </summary>
        private void SetCfgFileEntry(string entry, List<string> values)
        {
            if (!this.cfgfileentries.ContainsKey(entry))
            {
                this.cfgfileentries[entry] = new List<string>();
            }
            this.cfgfileentries[entry] = values;
        }

        /// <summary>
        /// Recreates the cfg file from cfgfileentries. A bracketed key is written as the header,
        /// its lines, and the header with "_END]" inserted before the closing bracket; any other
        /// key is written as key=value once per list item, so an empty list writes nothing for that
        /// key.
        /// </summary>
        private void WriteCfgFile()
        {
            FileStream fs = null;

            try
            {
                fs = File.Open(this.cfgfilepath, FileMode.Create, FileAccess.ReadWrite);
            }
            catch (Exception ex)
            {
                DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(610), this.cfgfilepath, ex), "", false);
                return;
            }

            StreamWriter sw = new StreamWriter(fs);
            foreach (string key in cfgfileentries.Keys)
            {
                if (key.StartsWith(@"[") && key.EndsWith(@"]"))
                {
                    sw.WriteLine(key);
                    foreach (string value in cfgfileentries[key])
                    {
                        sw.WriteLine(value);
                    }
                    string endkey = key.Replace("]", "_END]");
                    sw.WriteLine(endkey);
                    continue;
                }
                foreach (string value in cfgfileentries[key])
                {
                    sw.WriteLine(key + "=" + value);
                }
            }
            sw.Close();
            DisplayMessage(enumdisplaymessage.statustrace, 0, string.Format(GetMenuTextEntry(611), this.cfgfilepath), "", false);
        }

        /// <summary>
        /// Generic function to search for a parameter or corresponding value in a file
        /// </summary>
        /// <param name="filepath">Path to file to search</param>
        /// <param name="parameter">parameter (lhs) or corresponding value (rhs) to search for</param>
        /// <param name="findvalue">is the parameter the lhs of a assignment (false) or the rhs (true)</param>
        /// <param name="comment">is the specific comment string</param>
        /// <returns>String of values from other component of lhs=rhs to match search</returns>
        public string FindEntryInFile(string filepath, string parameter, bool findvalue, string comment)
        {
            // Scans the file with ReadALine, skipping comment and blank lines and cutting trailing
            // comments, and stops at the first line with exactly one '=' whose trimmed left side
            // equals the parameter. With findvalue it returns the untrimmed right side, otherwise
            // the trimmed left side; null if the file or the key is missing.
            string outstring = null;
            FileStream file = null;
            StreamReader sr = null;
            if (File.Exists(filepath))
            {
                try
                {
                    file = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                    sr = new StreamReader(file, System.Text.Encoding.Default);
                }
                catch
                {
                    Trace.Write(string.Format(GetMenuTextEntry(612), filepath));
                    if (sr != null)
                    {
                        sr.Close();
                    }
                    return outstring;
                }
                string tempstring = "";
                string[] splits;

                while (sr.Peek() >= 0)
                {
                    Application.DoEvents();
                    tempstring = ReadALine(sr, true, true, true, comment);
                    if (tempstring == null)
                    {
                        break;
                    }
                    if (tempstring.IndexOf('=') > 0)
                    {
                        splits = tempstring.Split(new char[] { '=' });
                        if (splits.Length == 2 && splits[0].Trim() == parameter.Trim())
                        {
                            if (findvalue)
                            {
                                outstring = splits[1];
                                break;
                            }
                            outstring = splits[0].Trim();
                            break;
                        }
                    }
                    if (sr.EndOfStream)
                    {
                        break;
                    }
                }

                sr.Close();
                return outstring;
            }
            return outstring;
        }

        /// <summary>
        /// Returns the next trimmed line that is neither blank nor starts with one of the given
        /// comment prefixes, adding one to linenumber for each physical line read. For example "",
        /// "#; note", "#TYPE=2" returns "#TYPE=2" and adds 3. On the end marker it sets the flag
        /// and returns "".
        /// </summary>
        private string ReadALine(ref StreamReader sr, ref List<string> commentstoignore, ref long linenumber)
        {
            string line = "";
            while (line == "" && !sr.EndOfStream)
            {
                line = sr.ReadLine().Trim();
                linenumber++;
                if (line.StartsWith(this.optionsfileend))
                {
                    optionsfileendreached = true;
                    line = "";
                    break;
                }
                if (commentstoignore != null)
                {
                    foreach (string comment in commentstoignore)
                    {
                        if (line.StartsWith(comment))
                        {
                            line = "";
                        }
                    }
                }
                // A skipped comment on the last line leaves line as "", so the caller gets an
                // empty string at the end of the stream.
                if (sr.EndOfStream)
                {
                    break;
                }
            }
            return line;
        }

        /// <summary>
        /// Returns the next line after applying the chosen filters, or null at the end of the
        /// stream or once the end marker is read. A comment at the start of a line is never cut by
        /// removetrailingcomments, because only a comment found after position 0 is removed.
        /// </summary>
        public string ReadALine(System.IO.StreamReader file, bool ignorecomments, bool ignorewhiteblank, bool removetrailingcomments, string comment)
        {
            while (file.Peek() >= 0)
            {
                Application.DoEvents();
                string tempstring = file.ReadLine();
                if (tempstring.StartsWith(this.optionsfileend))
                {
                    this.optionsfileendreached = true;
                    break;
                }

                // Trimming is skipped once the shared optionsfileendreached flag is set, whether
                // by this call or by any earlier read.
                if (!this.optionsfileendreached)
                {
                    tempstring = tempstring.Trim();
                }

                if (tempstring.StartsWith(comment))
                {
                    if (ignorecomments)
                    {
                        continue;
                    }
                }

                if (ignorewhiteblank && (tempstring == null || tempstring == ""))
                {
                    continue;
                }

                if (removetrailingcomments)
                {
                    int commentindex = tempstring.IndexOf(comment);
                    if (commentindex > 0)
                    {
                        tempstring = tempstring.Remove(commentindex).Trim();
                    }
                }
                return tempstring;
            }
            return null;
        }

        /// <summary>
        /// Generic function to write<br />
        /// lhs=rhs<br />
        /// key values pairs in a file.<br />
        /// if no lines are built or the file can't be written return false;<br />
        /// otherwise return true<br />
        /// </summary>
        /// <param name="filepath">path to file</param>
        /// <param name="contents">contents of file to build new contents to</param>
        /// <param name="newentries">key value pairs to overwrite in lhs=rhs per line</param>
        /// <param name="comments">comments to ignore when reading file</param>
        /// <returns></returns>
        public bool WriteEntriesInFile(string filepath, List<string> contents, List<string[]> newentries, List<string> comments)
        {
            string line = "";
            List<string> outstrings = new List<string>();
            int current = 0;
            bool commentline = false;
            // This local flag is separate from the field of the same name, so writing does not
            // disturb the reader's state.
            bool optionsfileendreached = false;
            while (current < contents.Count)
            {
                Application.DoEvents();
                commentline = false;
                line = contents[current++];
                if (!optionsfileendreached && line.StartsWith(this.optionsfileend))
                {
                    optionsfileendreached = true;
                }
                if (optionsfileendreached)
                {
                    outstrings.Add(line);
                    continue;
                }
                foreach (string comment in comments)
                {
                    if (line.StartsWith(comment))
                    {
                        outstrings.Add(line);
                        commentline = true;
                        break;
                    }
                }
                if (commentline)
                {
                    continue;
                }
                if (line != null)
                {
                    if (line.IndexOf('=') > 0)
                    {
                        // A line whose value contains another '=' splits into more than two parts
                        // and is copied unchanged even if its key matches.
                        string[] splits = line.Split(new char[] { '=' });
                        bool reallywriteit = false;
                        if (splits.Length == 2)
                        {
                            foreach (string[] newentry in newentries)
                            {
                                Application.DoEvents();
                                if (splits[0].Trim() == newentry[0].Trim())
                                {
                                    outstrings.Add(splits[0].Trim() + "=" + newentry[1].Trim());
                                    reallywriteit = true;
                                    break;
                                }
                            }

                        }
                        if (!reallywriteit)
                        {
                            outstrings.Add(line);
                        }
                        continue;
                    }
                    outstrings.Add(line);
                }
            }
            // An empty result leaves the file untouched and reports failure.
            if (outstrings.Count == 0)
            {
                return false;
            }

            FileStream file = null;
            StreamWriter writefile = null;
            try
            {
                file = new FileStream(filepath, FileMode.Create, FileAccess.Write);
                writefile = new StreamWriter(file, System.Text.Encoding.Default);
            }
            catch
            {
                Trace.Write(string.Format(GetMenuTextEntry(613), filepath));
                if (writefile != null)
                {
                    writefile.Close();
                }
                return false;
            }

            writefile.Write(string.Join(Environment.NewLine, outstrings));
            writefile.Close();
            return true;
        }

        /// <summary>
        /// Generic function to write<br />
        /// lhs=rhs<br />
        /// key values pairs (with multiple newentries) in a file, starting at the header line
        /// </summary>
        /// <param name="filepath">path to file</param>
        /// <param name="header">starting header line</param>
        /// <param name="newentries">list of multiple key value pairs to overwrite in lhs=rhs per line</param>
        /// <param name="comment">the specific comment string</param>
        /// <returns></returns>
        public bool WriteEntriesInFileStartingAtHeader(string filepath, string header, List<List<string>> newentries, string comment)
        {
            FileStream file = null;
            StreamReader sr = null;
            bool havefoundheader = false;
            try
            {
                file = new FileStream(filepath, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(file, System.Text.Encoding.Default);
            }
            catch
            {
                Trace.Write(string.Format(GetMenuTextEntry(612), filepath));
                if (sr != null)
                {
                    sr.Close();
                }
                return false;
            }

            string tempstring = "";
            string outstring = "";
            List<string> outstrings = new List<string>();
            while (sr.Peek() >= 0)
            {
                tempstring = ReadALine(sr, false, false, true, comment);
                if (tempstring != null)
                {
                    // The header is matched with StartsWith; once the block and the rest of the
                    // file have been copied, the outer loop finds the stream at its end, so only
                    // the first matching block is edited.
                    if (tempstring.StartsWith(header))
                    {
                        havefoundheader = true;
                        outstrings.Add(tempstring);
                        while (sr.Peek() >= 0)
                        {
                            tempstring = ReadALine(sr, false, false, true, comment);
                            if (tempstring == null || tempstring == "")
                            {
                                outstrings.Add("");
                                break;
                            }
                            if (tempstring.IndexOf('=') > 0)
                            {

                                string[] splits = tempstring.Split(new char[] { '=' });
                                bool reallywriteit = false;
                                if (splits.Length == 2)
                                {
                                    foreach (List<string> newentry in newentries)
                                    {
                                        if (splits[0].Trim() == newentry[0].Trim())
                                        {
                                            outstrings.Add(splits[0] + "=" + newentry[1]);
                                            reallywriteit = true;
                                            break;
                                        }
                                    }
                                }
                                if (!reallywriteit)
                                {
                                    outstrings.Add(tempstring);
                                }
                            }
                            else
                            {
                                outstrings.Add(tempstring);
                            }
                            if (sr.EndOfStream)
                            {
                                break;
                            }
                        }
                        // The remaining lines are read with trailing comment removal off, so they
                        // keep their comments.
                        while (sr.Peek() >= 0)
                        {
                            outstring = ReadALine(sr, false, false, false, comment);
                            if (outstring == null)
                            {
                                outstring = "";
                            }
                            outstrings.Add(outstring);
                            if (sr.EndOfStream)
                            {
                                break;
                            }
                        }
                        continue;
                    }
                    outstrings.Add(tempstring);
                    continue;
                }
                outstrings.Add(tempstring);
                if (sr.EndOfStream)
                {
                    break;
                }
            }

            sr.Close();

            if (outstrings.Count == 0 || !havefoundheader)
            {
                return false;
            }

            file = null;
            StreamWriter writefile = null;
            try
            {
                file = new FileStream(filepath, FileMode.Create, FileAccess.Write);
                writefile = new StreamWriter(file, System.Text.Encoding.Default);
            }
            catch
            {
                Trace.Write(string.Format(GetMenuTextEntry(613), filepath));
                if (writefile != null)
                {
                    writefile.Close();
                }
                return false;
            }
            // WriteLine adds a newline after every line, including the last, unlike
            // WriteEntriesInFile.
            foreach (string outstring2 in outstrings)
            {
                writefile.WriteLine(outstring2);
            }
            writefile.Close();
            return true;
        }

        /// <summary>
        /// After a first confirmation, offers in turn to write the hull number as UnitName into
        /// playersettings.cfg, the initial unit file, every save game's unit files and every user
        /// folder's unit file. All paths are under Documents\SH5\data, and a file that does not
        /// exist is silently skipped.
        /// </summary>
        private void SetUboatHullNumber(string hullnumber)
        {
            DialogResult ok = MessageBox.Show(GetMenuTextEntry(614), GetMenuTextEntry(615), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ok != DialogResult.Yes)
            {
                return;
            }

            string sh5path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SH5\data";
            string tempfilename = sh5path + @"\cfg\playersettings.cfg";
            List<string> newentry = new List<string>() { "UnitName", hullnumber };
            ok = MessageBox.Show(string.Format(GetMenuTextEntry(616), tempfilename, hullnumber), GetMenuTextEntry(615), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ok == DialogResult.Yes && File.Exists(tempfilename))
            {
                if (WriteEntriesInFileStartingAtHeader(tempfilename, "[PLAYER_SUBMARINE]", new List<List<string>> { newentry }, ";"))
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(617), tempfilename), GetMenuTextEntry(618), false);
                }
                else
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(619), tempfilename), GetMenuTextEntry(100), false);
                }
            }

            tempfilename = sh5path + @"\cfg\UPCInitial\ActiveUserPlayerUnits.upc";
            ok = MessageBox.Show(string.Format(GetMenuTextEntry(620), tempfilename, hullnumber), GetMenuTextEntry(615), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ok == DialogResult.Yes && File.Exists(tempfilename))
            {
                if (WriteEntriesInFileStartingAtHeader(tempfilename, "[UserPlayerUnit 1]", new List<List<string>> { newentry }, ";"))
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(621), tempfilename), GetMenuTextEntry(618), false);
                }
                else
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(622), tempfilename), GetMenuTextEntry(100), false);
                }
            }

            ok = MessageBox.Show(string.Format(GetMenuTextEntry(623), hullnumber), GetMenuTextEntry(615), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ok == DialogResult.Yes)
            {
                foreach (string dir in Directory.GetDirectories(sh5path + @"\cfg\SaveGames"))
                {
                    string tempdir = dir;
                    // Strips a trailing backslash, if present, before the file names are appended.
                    if (tempdir.EndsWith(@"\"))
                    {
                        tempdir = tempdir.Remove(tempdir.LastIndexOf('\\'));
                    }
                    string tempfile = tempdir + @"\ActiveUserPlayerUnits.upc";
                    if (File.Exists(tempfile))
                    {
                        if (WriteEntriesInFileStartingAtHeader(tempfile, "[UserPlayerUnit 1]", new List<List<string>> { newentry }, ";"))
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(621), tempfile), GetMenuTextEntry(618), false);
                        }
                        else
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(619), tempfile), GetMenuTextEntry(100), false);
                        }
                    }

                    tempfile = tempdir + @"\UPCInitial\ActiveUserPlayerUnits.upc";
                    if (File.Exists(tempfile))
                    {
                        if (WriteEntriesInFileStartingAtHeader(tempfile, "[UserPlayerUnit 1]", new List<List<string>> { newentry }, ";"))
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(621), tempfile), GetMenuTextEntry(618), false);
                        }
                        else
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(619), tempfile), GetMenuTextEntry(100), false);
                        }
                    }
                }
            }

            ok = MessageBox.Show(string.Format(GetMenuTextEntry(624), hullnumber), GetMenuTextEntry(615), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ok == DialogResult.Yes)
            {
                foreach (string dir in Directory.GetDirectories(sh5path + @"\Users"))
                {
                    string tempdir = dir;
                    if (tempdir.EndsWith(@"\"))
                    {
                        tempdir = tempdir.Remove(tempdir.LastIndexOf('\\'));
                    }
                    string tempfile = tempdir + @"\ActiveUserPlayerUnits.upc";
                    if (File.Exists(tempfile))
                    {
                        if (WriteEntriesInFileStartingAtHeader(tempfile, "[UserPlayerUnit 1]", new List<List<string>> { newentry }, ";"))
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(621), tempfile), GetMenuTextEntry(618), false);
                        }
                        else
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(619), tempfile), GetMenuTextEntry(100), false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as SetUboatHullNumber, but writes NameDisplayable under [CaptainData] and has
        /// no playersettings.cfg step.
        /// </summary>
        private void SetUboatCaptainName(string name)
        {
            DialogResult ok = MessageBox.Show(GetMenuTextEntry(625), GetMenuTextEntry(615), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ok != DialogResult.Yes)
            {
                return;
            }

            string sh5path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\SH5\data";
            List<string> newentry = new List<string>() { "NameDisplayable", name };

            string tempfilename = sh5path + @"\cfg\UPCInitial\ActiveUserPlayerUnits.upc";
            ok = MessageBox.Show(string.Format(GetMenuTextEntry(626), tempfilename, name), GetMenuTextEntry(615), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ok == DialogResult.Yes && File.Exists(tempfilename))
            {
                if (WriteEntriesInFileStartingAtHeader(tempfilename, "[CaptainData]", new List<List<string>> { newentry }, ";"))
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(627), tempfilename), GetMenuTextEntry(618), false);
                }
                else
                {
                    DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(628), tempfilename), GetMenuTextEntry(100), false);
                }
            }

            ok = MessageBox.Show(string.Format(GetMenuTextEntry(629), name), GetMenuTextEntry(615), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ok == DialogResult.Yes)
            {
                foreach (string dir in Directory.GetDirectories(sh5path + @"\cfg\SaveGames"))
                {
                    string tempdir = dir;
                    if (tempdir.EndsWith(@"\"))
                    {
                        tempdir = tempdir.Remove(tempdir.LastIndexOf('\\'));
                    }
                    string tempfile = tempdir + @"\ActiveUserPlayerUnits.upc";
                    if (File.Exists(tempfile))
                    {
                        if (WriteEntriesInFileStartingAtHeader(tempfile, "[CaptainData]", new List<List<string>> { newentry }, ";"))
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(627), tempfile), GetMenuTextEntry(618), false);
                        }
                        else
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(628), tempfile), GetMenuTextEntry(100), false);
                        }
                    }


                    tempfile = tempdir + @"\UPCInitial\ActiveUserPlayerUnits.upc";
                    if (File.Exists(tempfile))
                    {
                        if (WriteEntriesInFileStartingAtHeader(tempfile, "[CaptainData]", new List<List<string>> { newentry }, ";"))
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(627), tempfile), GetMenuTextEntry(618), false);
                        }
                        else
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(628), tempfile), GetMenuTextEntry(100), false);
                        }
                    }
                }
            }

            ok = MessageBox.Show(string.Format(GetMenuTextEntry(630), name), GetMenuTextEntry(615), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ok == DialogResult.Yes)
            {
                foreach (string dir in Directory.GetDirectories(sh5path + @"\Users"))
                {
                    string tempdir = dir;
                    if (tempdir.EndsWith(@"\"))
                    {
                        tempdir = tempdir.Remove(tempdir.LastIndexOf('\\'));
                    }
                    string tempfile = tempdir + @"\ActiveUserPlayerUnits.upc";
                    if (File.Exists(tempfile))
                    {
                        if (WriteEntriesInFileStartingAtHeader(tempfile, "[CaptainData]", new List<List<string>> { newentry }, ";"))
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(627), tempfile), GetMenuTextEntry(618), false);
                        }
                        else
                        {
                            DisplayMessage(enumdisplaymessage.messageboxstatus, 0, string.Format(GetMenuTextEntry(628), tempfile), GetMenuTextEntry(100), false);
                        }
                    }
                }
            }
        }
        #endregion

        #region languagepack
        /// <summary>
        /// Keeps only the pack folders that contain languagepack.txt and replaces the languagepacks
        /// array with them. A single valid pack is chosen without asking; otherwise the selection
        /// dialog is shown, and cancelling or an empty choice returns false with both pack fields
        /// left null.
        /// </summary>
        private bool GetLanguagePackFromUser()
        {
            if (this.languagepacks == null || this.languagepacks.Length == 0)
            {
                return false;
            }

            List<string> temppaths = new List<string>();
            foreach (string languagepack in this.languagepacks)
            {
                if (languagepack == null || languagepack == "")
                {
                    continue;
                }
                if (File.Exists(languagepack + @"\" + clanguagepackfilename))
                {
                    temppaths.Add(languagepack);
                }
            }

            if (temppaths.Count == 1)
            {
                this.languagepackinuse = temppaths[0];
                this.languagepackpathinuse = temppaths[0];
                return true;
            }

            this.languagepacks = new string[temppaths.Count];
            for (int i = 0; i < temppaths.Count; i++)
            {
                this.languagepacks[i] = temppaths[i];
            }

            // The previous value is handed to the dialog before both fields are cleared, so a
            // cancelled dialog leaves them null for the caller to handle.
            string oldpack = this.languagepackinuse;
            this.languagepackinuse = null;
            this.languagepackpathinuse = null;
            using (SelectLanguagePack lpselector = new SelectLanguagePack(ref this.languagepacks, oldpack))
            {
                DialogResult dr = lpselector.ShowDialog();
                if (dr != DialogResult.OK || lpselector.LanguagePackInUse == null || lpselector.LanguagePackInUse == "")
                {
                    return false;
                }
                else
                {
                    this.languagepackinuse = lpselector.LanguagePackInUse;
                    this.languagepackpathinuse = lpselector.LanguagePackInUse;
                }

                return this.languagepackinuse != null && this.languagepackinuse != "";
            }
        }

        /// <summary>
        /// Loads the pack file into menuentries. Lines that are blank, start with ';' or have no
        /// '=' are skipped; each remaining line must start with an unsigned number, and a duplicate
        /// number rejects the whole pack. For example "42=Some text" stores "Some text" under 42;
        /// text after a second '=' is dropped.
        /// </summary>
        private bool BuildMenuEntries()
        {
            if (this.languagepackinuse == null || this.languagepackinuse == "" 
                || this.languagepacks == null || this.languagepacks.Length == 0
                || !File.Exists(this.languagepackinuse))
            {
                if (GetMenuTextEntry(121) == "")
                {
                    MessageBox.Show("There is a problem with the current language pack!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(GetMenuTextEntry(121), GetMenuTextEntry(106), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }

            // The old table stays in place during the checks above so an error can still be shown
            // in the previous language; after this point, any error falls back to the English
            // text.
            if (menuentries != null)
            {
                menuentries.Clear();
                menuentries = null;
            }
            menuentries = new Dictionary<uint, string>();

            FileStream filestream = null;
            StreamReader filestreamreader = null;
            try
            {
                filestream = File.Open(this.languagepackinuse, FileMode.Open, FileAccess.Read, FileShare.Read);
            }
            catch (Exception ex)
            {
                if (GetMenuTextEntry(122) == "")
                {
                    MessageBox.Show("Exception while opening language pack " + this.languagepackinuse + " for reading. Exception is " + ex.Message);
                }
                else
                {
                    MessageBox.Show(string.Format(GetMenuTextEntry(122), this.languagepackinuse, ex.Message), GetMenuTextEntry(106), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }
            filestreamreader = new StreamReader(filestream);
            string[] languagepacklines = null;
            List<string> menuentrylines = new List<string>();

            try
            {
                languagepacklines = filestreamreader.ReadToEnd().Split('\n');
                if (languagepacklines == null || languagepacklines.Length == 0)
                {
                    if (GetMenuTextEntry(123) == "")
                    {
                        MessageBox.Show("Language pack " + this.languagepackinuse + " is blank!", "File error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(GetMenuTextEntry(123), this.languagepackinuse), GetMenuTextEntry(114), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }
            finally
            {
                if (filestream != null)
                {
                    filestream.Close();
                    filestream.Dispose();
                    filestream = null;
                }
                if (filestreamreader != null)
                {
                    filestreamreader.Dispose();
                    filestreamreader = null;
                }
            }

            foreach (string languagepackline in languagepacklines)
            {
                if (languagepackline != null
                    && languagepackline != ""
                    && languagepackline.Trim() != ""
                    && !languagepackline.StartsWith(";")
                    && languagepackline.Contains("="))
                {
                    menuentrylines.Add(languagepackline.Trim());
                }
            }

            if (menuentrylines.Count == 0)
            {
                if (GetMenuTextEntry(124) == "")
                {
                    MessageBox.Show("Language pack " + this.languagepackinuse + " contains no entries!", "File error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show(string.Format(GetMenuTextEntry(124), this.languagepackinuse), GetMenuTextEntry(114), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return false;
            }

            string[] splits = null;

            for (int i = 0; i < menuentrylines.Count; i++)
            {
                splits = menuentrylines[i].Split(new char[] { '=' });
                try
                {
                    // A negative or non-numeric key rejects the whole pack.
                    Convert.ToUInt32(splits[0].Trim());
                }
                catch
                {
                    if (GetMenuTextEntry(125) == "")
                    {
                        MessageBox.Show("Menu entry " + menuentrylines[i] + " is invalid!", "File error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(GetMenuTextEntry(125), menuentrylines[i]), GetMenuTextEntry(114), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
                if (menuentries.ContainsKey(Convert.ToUInt32(splits[0].Trim())))
                {
                    if (GetMenuTextEntry(126) == "")
                    {
                        MessageBox.Show("Duplicate menu entry (" + splits[0].Trim() + ") found in language pack " + this.languagepackinuse, "File error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(GetMenuTextEntry(126), splits[0].Trim(), this.languagepackinuse), GetMenuTextEntry(114), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Clearing the table makes every GetMenuTextEntry return "", so later messages
                    // use their English fallbacks.
                    menuentries.Clear(); return false;
                }
                menuentries[Convert.ToUInt32(splits[0].Trim())] = splits[1].Trim();
            }

            if (menuentries == null)
            {
                return false;
            }

            return menuentries.Count > 0;
        }

        /// <summary>
        /// Relabels the menu items from fixed pack ids and rebuilds the option tabs so their node
        /// texts use the new language. The menu states are refreshed in finally even when the table
        /// is empty and false is returned.
        /// </summary>
        private bool ConvertToLanguage()
        {
            try
            {
                if (menuentries == null || menuentries.Count == 0)
                {
                    return false;
                }

                this.tsmiFile.Text = GetMenuTextEntry(0);
                this.tsmiFileOpen.Text = GetMenuTextEntry(1);
                this.tsmiFileOpenEllipse.Text = GetMenuTextEntry(2);
                this.tsmiFileClose.Text = GetMenuTextEntry(3);
                this.tsmiFileSetPathToMenuTXT.Text = GetMenuTextEntry(4);
                this.tsmiFileSetSH5InstallPath.Text = GetMenuTextEntry(5);
                this.tsmiFileSave.Text = GetMenuTextEntry(6);
                this.tsmiFileSaveAs.Text = GetMenuTextEntry(7);
                this.tsmiFileExit.Text = GetMenuTextEntry(8);

                this.tsmiEdit.Text = GetMenuTextEntry(20);
                this.tsmiEditOptions.Text = GetMenuTextEntry(21);
                this.tsmiEditOptionsSelectLanguage.Text = GetMenuTextEntry(22);
            
                this.tsmiHelp.Text = GetMenuTextEntry(30);

                BuildAndPopulateTabControls();
            }
            finally
            {
                this.tsmiFile_DropDownOpening(null, null);
            }
            this.Invalidate();
            this.Update();
            return true;
        }

        /// <summary>
        /// Returns "" for an unknown id or a missing table. Callers rely on that: several messages
        /// test for "" and fall back to built-in English text.
        /// </summary>
        internal static string GetMenuTextEntry(uint menuentry)
        {
            if (menuentries == null || menuentries.Count == 0
                || !menuentries.ContainsKey(menuentry))
            {
                return "";
            }

            if (menuentries[menuentry] == null)
            {
                return "";
            }

            return menuentries[menuentry];
        }

        /// <summary>
        /// Help is available only when the current pack folder has a Help subfolder containing at
        /// least one file.
        /// </summary>
        private bool LanguagePackHasHelp()
        {
            if (this.languagepackinuse == null || this.languagepackinuse == ""
                || this.languagepackpathinuse == null || this.languagepackpathinuse == ""
                || !Directory.Exists(this.languagepackpathinuse + @"\Help")
                || Directory.GetFiles(this.languagepackpathinuse + @"\Help").Length == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Requires a LanguagePacks folder next to the executable, records its subfolders in
        /// languagepacks and creates a Help subfolder in any pack that lacks one. A missing folder
        /// or no packs returns false, and Shown then exits.
        /// </summary>
        private bool CheckAddRequiredFolders()
        {
            string appstartuppath = Application.StartupPath;
            List<string> moreneededdirectories = new List<string> { clanguagepacksfolder };

            foreach (string neededdirectory in moreneededdirectories)
            {
                if (!Directory.Exists(appstartuppath + neededdirectory))
                {
                    if (GetMenuTextEntry(527) == "")
                    {
                        MessageBox.Show("Missing folder " + appstartuppath + neededdirectory + "!", "Folder error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(string.Format(GetMenuTextEntry(527), appstartuppath + neededdirectory), GetMenuTextEntry(528), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }

                //if this is generic language packs folder, get contents
                if (neededdirectory == clanguagepacksfolder)
                {
                    this.languagepacks = Directory.GetDirectories(appstartuppath + neededdirectory, "*.*", SearchOption.TopDirectoryOnly);
                    if (this.languagepacks == null || this.languagepacks.Length == 0)
                    {
                        if (GetMenuTextEntry(529) == "")
                        {
                            MessageBox.Show("No language packs defined in " + appstartuppath + neededdirectory + "!");
                        }
                        else
                        {
                            MessageBox.Show(string.Format(GetMenuTextEntry(529), appstartuppath + neededdirectory), GetMenuTextEntry(106), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }

                    foreach (string languagepack in this.languagepacks)
                    {
                        if (!Directory.Exists(languagepack + @"\" + "Help"))
                        {
                            Directory.CreateDirectory(languagepack + @"\" + "Help");
                        }
                    }
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// One parsed option: the fields from its header block, its current and default values as
        /// text, and the value it had when loaded or last saved, which modified is computed
        /// against.
        /// </summary>
        internal class OptionsFileOption
        {
            private string Category;
            private enumoptiontype Type;
            private string Description;
            private string Option;
            private string Optionvalue;
            private List<string> Values;
            private string Defaultvalue;
            private string Min;
            private string Max;
            private HotKey Hotkey;
            private HotKey Defaulthotkey;
            private bool Modified;
            private string Loadedoptionvalue;
            /// <summary>
            /// Static culture used to re-format float values when they are written back.
            /// </summary>
            private static CultureInfo usculture = new CultureInfo("en-us");

            public string category
            {
                get { return Category; }
                private set { Category = value; }
            }

            public enumoptiontype type
            {
                get { return Type; }
                private set { Type = value; }
            }

            public string description
            {
                get { return Description; }
                private set { Description = value; }
            }

            public string option
            {
                get { return Option; }
                private set { Option = value; }
            }

            public string optionvalue
            {
                get { return Optionvalue; }
                // Internal setter so the edit dialogs and the colour branch can change the value;
                // that change alone is what makes the option count as modified.
                internal set { Optionvalue = value; }
            }

            public List<string> values
            {
                get { return Values; }
                private set { Values = value; }
            }

            public string defaultvalue
            {
                get { return Defaultvalue; }
                private set { Defaultvalue = value; }
            }

            public string min
            {
                get { return Min; }
                private set { Min = value; }
            }

            public string max
            {
                get { return Max; }
                private set { Max = value; }
            }

            public HotKey hotkey
            {
                get { return Hotkey; }
                // Replacing or changing the HotKey object does not mark the option modified by
                // itself, since modified compares only optionvalue.
                internal set { Hotkey = value; }
            }

            public HotKey defaulthotkey
            {
                get { return Defaulthotkey; }
                private set { Defaulthotkey = value; }
            }

            public bool modified
            {
                // modified is computed on every read, so changing a value back to the text it was
                // loaded with counts as unmodified again.
                get { return CheckIfModified(); }
                private set { Modified = value; }
            }

            internal OptionsFileOption(string categorypassed, enumoptiontype ot, string descpassed, string opassed, string ovpassed, ref List<string> valuespassed, string dvpassed, string minpassed, string maxpassed, ref HotKey hkpassed, ref HotKey dhkpassed)
            {
                this.category = categorypassed;
                this.type = ot;
                this.description = descpassed;
                this.option = opassed;
                this.optionvalue = ovpassed;
                this.values = valuespassed;
                this.defaultvalue = dvpassed;
                this.min = minpassed;
                this.max = maxpassed;
                this.hotkey = hkpassed;
                this.defaulthotkey = dhkpassed;
                this.modified = false;
                this.Loadedoptionvalue = this.optionvalue;
            }

            /// <summary>
            /// Ordinal text comparison, so for example "1.50" and "1.5" count as different values.
            /// </summary>
            private bool CheckIfModified()
            {
                return this.optionvalue != this.Loadedoptionvalue;
            }

            /// <summary>
            /// Maps the three states to the words written in the file: False, True or None.
            /// </summary>
            private static string HotKeyRequiresToString(enumhotkeyrequires requires)
            {
                if (requires == enumhotkeyrequires.falses)
                {
                    return "False";
                }
                if (requires == enumhotkeyrequires.trues)
                {
                    return "True";
                }
                return "None";
            }

            /// <summary>
            /// Builds the name and text pair that WriteEntriesInFile puts on the option line. For
            /// example a string list "a,b" becomes ["a","b"] and a hot key is rebuilt from its
            /// HotKey fields; any other type gives an empty pair, which matches no trimmed key line
            /// there.
            /// </summary>
            internal string[] GetWriteFileEntry()
            {
                if (type == enumoptiontype.bitarrays || type == enumoptiontype.booleans
                    || type == enumoptiontype.colors || type == enumoptiontype.disabled
                    || type == enumoptiontype.enums)
                {
                    return new string[] { option.Trim(), optionvalue.Trim() };
                }
                if (type == enumoptiontype.floats)
                {
                    float value = Convert.ToSingle(optionvalue.Trim(), usculture);
                    // Floats are re-formatted to two decimals in en-us, so the written text
                    // matches what the parser itself produces.
                    return new string[] { option.Trim(), value.ToString("F2", usculture).Trim() };
                }
                if (type == enumoptiontype.hotkey)
                {
                    string enabled = hotkey.enabled ? "True" : "False";
                    string key = "None";
                    if (hotkey.key != "None")
                    {
                        key = "MenuKeyManagerWrapper.Keys." + hotkey.key;
                    }
                    string shift = HotKeyRequiresToString(hotkey.shiftrequired);
                    string ctrl = HotKeyRequiresToString(hotkey.ctrlrequired);
                    string alt = HotKeyRequiresToString(hotkey.altrequired);
                    string handled = hotkey.handled ? "True" : "False";
                    return new string[] { option.Trim(), "[" + enabled + "," + key + "," + shift + "," + ctrl + "," + alt + "," + handled + "]" };
                }
                if (type == enumoptiontype.ints)
                {
                    return new string[] { option.Trim(), optionvalue.Trim() };
                }
                if (type == enumoptiontype.stringlists)
                {
                    string combined = "";
                    foreach (string entry in optionvalue.Split(','))
                    {
                        combined += "\"" + entry + "\",";
                    }
                    combined = combined.Remove(combined.Length - 1);
                    return new string[] { option.Trim(), "[" + combined + "]" };
                }
                if (type == enumoptiontype.menutxtentries)
                {
                    return new string[] { option.Trim(), "[" + optionvalue.Trim() + "]" };
                }
                if (type == enumoptiontype.powerof2int)
                {
                    return new string[] { option.Trim(), optionvalue.Trim() };
                }
                if (type == enumoptiontype.strings)
                {
                    return new string[] { option.Trim(), "\"" + optionvalue.Trim() + "\"" };
                }
                return new string[] { "", "" };
            }

            /// <summary>
            /// Makes the current value the new baseline, so modified becomes false until the value
            /// is changed again.
            /// </summary>
            internal void OptionSavedToFile()
            {
                this.Loadedoptionvalue = this.optionvalue;
            }
        }

        /// <summary>
        /// Holds the six fields of a hot key value in the same order as in the file. The three
        /// modifier fields use enumhotkeyrequires, so a modifier can be required, forbidden or not
        /// checked.
        /// </summary>
        internal class HotKey
        {
            internal bool enabled;
            internal string key;
            internal enumhotkeyrequires shiftrequired;
            internal enumhotkeyrequires ctrlrequired;
            internal enumhotkeyrequires altrequired;
            internal bool handled;

            internal HotKey(bool enabledpassed, string keypassed, enumhotkeyrequires srpassed, enumhotkeyrequires crpassed, enumhotkeyrequires arpassed, bool handledpassed)
            {
                this.enabled = enabledpassed;
                this.key = keypassed;
                this.shiftrequired = srpassed;
                this.ctrlrequired = crpassed;
                this.altrequired = arpassed;
                this.handled = handledpassed;
            }
        }

        /// <summary>
        /// Chooses where DisplayMessage sends text: message box with status and trace, message box
        /// only, status box with trace, or trace only.
        /// </summary>
        internal enum enumdisplaymessage
        {
            messageboxstatus = 0,
            messagebox = 1,
            statustrace = 2,
            trace = 3,
        }

        /// <summary>
        /// trues, falses and none are written as True, False and None by HotKeyRequiresToString.
        /// </summary>
        internal enum enumhotkeyrequires
        {
            trues = 0,
            falses = 1,
            none = 2,
        }

        /// <summary>
        /// The numbers are the values written after #TYPE= in the options file, so changing any of
        /// them changes how existing files are read.
        /// </summary>
        internal enum enumoptiontype
        {
            booleans = 0,
            strings = 1,
            floats = 2,
            ints = 3,
            stringlists = 4,
            enums = 5,
            powerof2int = 6,
            hotkey = 7,
            disabled = 8,
            colors = 9,
            bitarrays = 10,
            menutxtentries = 11,
        }
    }
}
