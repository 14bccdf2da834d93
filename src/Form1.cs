/*
 * Indexes every file under a chosen root folder, filters that index by file name with user-set
 * matching rules, lists the matches, plays them through a WMPLib player and exports or opens them.
 * The flow is: pick a folder in ComboBox1 or with Browse, Scan walks the tree recursively into
 * filelist and sets scanned, and that enables the search box. Search then runs every indexed path
 * through the same normalization as the query and fills ListView1, whose second column holds the
 * full path that every later action reads. Double-click or Enter loads the selected path into the
 * player. An 85 ms timer mirrors the position onto TrackBar1 in tenths of a second and, in
 * playlist mode, moves on to the next row when a track ends. The folder history is saved to
 * settings on close and restored on load.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using WMPLib;

namespace SonoTekLite
{
    /// <summary>
    /// Holds all window state. Each control field is reached through a property whose setter
    /// rewires that control's event handlers, so the property assignments in InitializeComponent
    /// are what connect every handler.
    /// </summary>
    [DesignerGenerated]
    public class Form1 : Form
    {
        /// <summary>
        /// Owns the image list, the three context menus, the tooltip and the timer, which are
        /// created with it; Dispose releases them through this container.
        /// </summary>
        private IContainer components;

        [AccessedThroughProperty("TableLayoutPanel1")]
        private TableLayoutPanel _TableLayoutPanel1;

        [AccessedThroughProperty("Label1")]
        private Label _Label1;

        /// <summary>
        /// Its items are the folder history and its text is the root that Scan walks; any edit to
        /// the text invalidates the current scan.
        /// </summary>
        [AccessedThroughProperty("ComboBox1")]
        private ComboBox _ComboBox1;

        [AccessedThroughProperty("Button1")]
        private Button _Button1;

        /// <summary>
        /// The Scan button. Its caption doubles as state: "Scanned !" and "ReScan" are compared as
        /// exact strings by the hover handlers.
        /// </summary>
        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        [AccessedThroughProperty("Label2")]
        private Label _Label2;

        /// <summary>
        /// The search query. It stays disabled until a scan finishes, so no query can be typed
        /// against a missing file list.
        /// </summary>
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;

        /// <summary>
        /// The Search button. It is disabled at startup and enabled only after a scan and a
        /// non-empty query, which keeps Button3_Click from running while filelist is still null.
        /// </summary>
        [AccessedThroughProperty("Button3")]
        private Button _Button3;

        /// <summary>
        /// Result list: the first column shows the name without its extension, and subitem 1 holds
        /// the full path that playback, export, open and reveal all read.
        /// </summary>
        [AccessedThroughProperty("ListView1")]
        private ListView _ListView1;

        /// <summary>
        /// The Export button. It is enabled only while at least one result is selected, and it
        /// opens ContextMenuStrip1.
        /// </summary>
        [AccessedThroughProperty("Button4")]
        private Button _Button4;

        [AccessedThroughProperty("ColumnHeader1")]
        private ColumnHeader _ColumnHeader1;

        [AccessedThroughProperty("ColumnHeader2")]
        private ColumnHeader _ColumnHeader2;

        [AccessedThroughProperty("FolderBrowserDialog1")]
        private FolderBrowserDialog _FolderBrowserDialog1;

        [AccessedThroughProperty("ContextMenuStrip1")]
        private ContextMenuStrip _ContextMenuStrip1;

        [AccessedThroughProperty("ShowPathToolStripMenuItem")]
        private ToolStripMenuItem _ShowPathToolStripMenuItem;

        [AccessedThroughProperty("CopyToToolStripMenuItem")]
        private ToolStripMenuItem _CopyToToolStripMenuItem;

        [AccessedThroughProperty("ImageList1")]
        private ImageList _ImageList1;

        [AccessedThroughProperty("Label3")]
        private Label _Label3;

        [AccessedThroughProperty("ToolStripSeparator1")]
        private ToolStripSeparator _ToolStripSeparator1;

        [AccessedThroughProperty("OpenTheFileToolStripMenuItem")]
        private ToolStripMenuItem _OpenTheFileToolStripMenuItem;

        [AccessedThroughProperty("OpenWithTheFileToolStripMenuItem")]
        private ToolStripMenuItem _OpenWithTheFileToolStripMenuItem;

        [AccessedThroughProperty("RevealOnExplorerToolStripMenuItem")]
        private ToolStripMenuItem _RevealOnExplorerToolStripMenuItem;

        /// <summary>
        /// The "+" options button. Its Enabled state follows Button3 through
        /// Button3_EnabledChanged.
        /// </summary>
        [AccessedThroughProperty("Button5")]
        private Button _Button5;

        [AccessedThroughProperty("ContextMenuStrip2")]
        private ContextMenuStrip _ContextMenuStrip2;

        [AccessedThroughProperty("CaseSensitiveToolStripMenuItem")]
        private ToolStripMenuItem _CaseSensitiveToolStripMenuItem;

        [AccessedThroughProperty("WholeWordToolStripMenuItem")]
        private ToolStripMenuItem _WholeWordToolStripMenuItem;

        [AccessedThroughProperty("ExactSentenceToolStripMenuItem")]
        private ToolStripMenuItem _ExactSentenceToolStripMenuItem;

        [AccessedThroughProperty("SearchInFullPathToolStripMenuItem")]
        private ToolStripMenuItem _SearchInFullPathToolStripMenuItem;

        [AccessedThroughProperty("ToolStripSeparator2")]
        private ToolStripSeparator _ToolStripSeparator2;

        [AccessedThroughProperty("ClearTheListBeforeSearchingToolStripMenuItem")]
        private ToolStripMenuItem _ClearTheListBeforeSearchingToolStripMenuItem;

        [AccessedThroughProperty("AllWordsPresentToolStripMenuItem")]
        private ToolStripMenuItem _AllWordsPresentToolStripMenuItem;

        [AccessedThroughProperty("ToolTip1")]
        private ToolTip _ToolTip1;

        [AccessedThroughProperty("Button6")]
        private Button _Button6;

        [AccessedThroughProperty("ContextMenuStrip3")]
        private ContextMenuStrip _ContextMenuStrip3;

        [AccessedThroughProperty("HelpToolStripMenuItem")]
        private ToolStripMenuItem _HelpToolStripMenuItem;

        [AccessedThroughProperty("CheckForUpdatesToolStripMenuItem")]
        private ToolStripMenuItem _CheckForUpdatesToolStripMenuItem;

        [AccessedThroughProperty("AboutSonoTekLiteToolStripMenuItem")]
        private ToolStripMenuItem _AboutSonoTekLiteToolStripMenuItem;

        [AccessedThroughProperty("DalmezaWebsitToolStripMenuItem")]
        private ToolStripMenuItem _DalmezaWebsitToolStripMenuItem;

        [AccessedThroughProperty("TableLayoutPanel2")]
        private TableLayoutPanel _TableLayoutPanel2;

        [AccessedThroughProperty("Button7")]
        private Button _Button7;

        [AccessedThroughProperty("Button8")]
        private Button _Button8;

        [AccessedThroughProperty("TrackBar1")]
        private TrackBar _TrackBar1;

        [AccessedThroughProperty("Label4")]
        private Label _Label4;

        /// <summary>
        /// Fires every 85 ms from startup onward and drives both the position display and the
        /// end-of-track detection in Timer1_Tick.
        /// </summary>
        [AccessedThroughProperty("Timer1")]
        private global::System.Windows.Forms.Timer _Timer1;

        /// <summary>
        /// When checked, a finished track makes nextfile select and load the following row.
        /// </summary>
        [AccessedThroughProperty("PlaylistModeToolStripMenuItem")]
        private ToolStripMenuItem _PlaylistModeToolStripMenuItem;

        [AccessedThroughProperty("ToolStripSeparator3")]
        private ToolStripSeparator _ToolStripSeparator3;

        [AccessedThroughProperty("IncludeExtensionInSearchToolStripMenuItem")]
        private ToolStripMenuItem _IncludeExtensionInSearchToolStripMenuItem;

        [AccessedThroughProperty("ExitConfirmationToolStripMenuItem")]
        private ToolStripMenuItem _ExitConfirmationToolStripMenuItem;

        // Déclarations
        public WindowsMediaPlayer musicplayer;
        /// <summary>
        /// True only after a scan of the current ComboBox1 text has completed. Any text change
        /// resets it, and TextBox1_TextChanged requires it before enabling Search.
        /// </summary>
        public bool scanned;
        /// <summary>
        /// Every file path found by the last scan, in walk order. It is null until the first scan
        /// and keeps its old contents when the root text changes.
        /// </summary>
        public List<string> filelist;
        /// <summary>
        /// End-of-track latch. Timer1_Tick sets it once playback has passed 0.2 s; loading, pausing
        /// and advancing clear it. Seeing "not playing" while it is true is treated as the track
        /// having ended.
        /// </summary>
        public bool shouldplay;

        /// <summary>
        /// The two form-level handlers are attached first. The player is created before
        /// InitializeComponent so that it already exists when Form1_Load sets its volume and the
        /// timer starts reading it.
        /// </summary>
        public Form1()
        {
            Load += Form1_Load;
            FormClosing += Form1_FormClosing;

            this.musicplayer = new WindowsMediaPlayer();
            this.scanned = false;
            this.shouldplay = false;

            // Assigns every control through its property, and each property setter attaches that
            // control's handlers, so no event is wired until this call returns.
            this.InitializeComponent();
        }

        // Select a folder
        private void ComboBox1_TextChanged(object sender, EventArgs e)
        {
            this.Button2.Enabled = Directory.Exists(this.ComboBox1.Text); // Enable Scan if the directory exists
            this.Button2.Text = "Scan";
            // A new root makes the previous file list stale, so search and the query box stay off
            // until the new root is scanned.
            this.scanned = false;
            this.TextBox1.Enabled = false;
            this.Button3.Enabled = false;
        }

        // Scan the selected path to prepare for research
        private void Button2_Click(object sender, EventArgs e)
        {
            // The scan runs on the UI thread and blocks it, so the caption and disabled state are
            // painted by Refresh before the work starts.
            this.Button2.Text = "Scanning...";
            this.Button2.Enabled = false;
            this.Refresh();

            // The progress window is shown at 1 / 100 only as a busy indicator; the recursive walk
            // reports no progress to it.
            var progresswindow = new progress();
            this.actualizeprogress(progresswindow, 1, 100);
            progresswindow.Show();

            // Moves the folder being scanned to the top of the history. Remove drops the first
            // matching copy, so a folder listed once stays listed once.
            string selected = this.ComboBox1.Text;
            this.ComboBox1.Items.Remove(selected);
            this.ComboBox1.Items.Insert(0, selected);
            // The state flags below are set after this reordering, so any reset that a TextChanged
            // raised here might cause does not survive the scan.
            this.ComboBox1.SelectedIndex = 0;

            this.Cursor = Cursors.WaitCursor;
            this.Refresh();
            // DoEvents lets the wait cursor and the progress window paint before allfiles blocks
            // the thread.
            Application.DoEvents();

            // Any exception other than UnauthorizedAccessException from the walk propagates out of
            // this handler, leaving the button disabled with its "Scanning..." caption.
            this.filelist = this.allfiles(this.ComboBox1.Text);

            this.scanned = true;
            this.TextBox1.Enabled = true;
            this.Button2.Text = "Scanned !";
            this.Button2.Enabled = true;
            progresswindow.Close();

            this.Cursor = Cursors.Default;
            Application.DoEvents();
        
            // If a query was typed before this scan, Search is enabled now; otherwise
            // TextBox1_TextChanged enables it once text arrives.
            if (this.TextBox1.Text != "")
            {
                this.Button3.Enabled = true;   // typed something, start search
            }

            Interaction.MsgBox("Successfully scanned, " + Conversions.ToString(this.filelist.Count) + " files discovered.", MsgBoxStyle.Information, null);
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            // Only enables: both conditions must hold, so text typed into the box before a scan
            // has no effect here.
            if (this.TextBox1.Text != "" & this.scanned == true)
            {
                this.Button3.Enabled = true; // typed something, start search
            }
        }

        /// <summary>
        /// Passing -1 as maximum keeps the bar's current maximum. The bar value is clamped to the
        /// maximum while the label shows the raw value, so value 150 with maximum 100 gives a full
        /// bar and the text "150 / 100".
        /// </summary>
        public void actualizeprogress(progress p, int value, int maximum = -1)
        {
            if (maximum != -1)
            {
                p.ProgressBar1.Maximum = maximum;
            }    // only define when the maximum is specified
            p.ProgressBar1.Value = Math.Min(value, p.ProgressBar1.Maximum);
            p.Label1.Text = Conversions.ToString(value) + " / " + Conversions.ToString(p.ProgressBar1.Maximum);
            p.Refresh();
        }

        // Search somehow
        private void Button3_Click(object sender, EventArgs e)
        {


            // Normalizes every indexed path with the same options as the query, collects the
            // matches in foundfiles, optionally samples them, then appends them to ListView1 and
            // writes a summary into Label3. The checked states of the option menu items are read
            // on every file, so they act on the whole run.
            if (this.ClearTheListBeforeSearchingToolStripMenuItem.Checked)
            {
                this.ListView1.Items.Clear();
            }  // only if the menu is checked, clear the list

            var progresswindow = new progress();
            // This first maximum is replaced on the first update by maxi, which also reserves one
            // step per match for the insertion phase.
            progresswindow.ProgressBar1.Maximum = this.filelist.Count;
            progresswindow.Show();

            List<string> foundfiles = new List<string>();  // temporarily save results before cleaning
            // Starting at -1 makes operations equal the zero-based index of the current file after
            // the increment below.
            int operations = -1;    // count research operations
            int sinceupdate = -1;    // count progress bar operations
            // Grows by one for each match, so the bar's maximum covers the scan plus one insertion
            // step per result. For example, 2000 files with 30 matches end with a maximum of 2030.
            int maxi = this.filelist.Count;

            foreach (string item in this.filelist)  // research through all files
            {
                operations += 1;
                sinceupdate += 1;
                // The threshold is one twentieth of the file count, so the bar refreshes about 20
                // times. With 2000 files the threshold is 100: the first refresh happens on the
                // 102nd file, then every 101 files.
                if (sinceupdate > this.filelist.Count / 20d) // only updates progress
                {
                    this.actualizeprogress(progresswindow, operations, maxi);
                    sinceupdate = 0;
                }

                var match = false;
                // IIf evaluates both branches, so filename is computed even when the full path is
                // searched. The full path or only its last segment is kept according to the
                // option.
                string name = Conversions.ToString(Interaction.IIf(this.SearchInFullPathToolStripMenuItem.Checked, item, this.filename(item)));
                // The query is re-read and re-normalized for each file, because every step below
                // changes both name and query together.
                string query = this.TextBox1.Text;

                // calcul of the complete filename (including or not extension, with or without path included)

                if (!this.CaseSensitiveToolStripMenuItem.Checked)
                {
                    // Lowercasing both sides makes the later Contains and equality tests
                    // case-insensitive. For example, "Sea" matches "sea".
                    name = Strings.StrConv(name, VbStrConv.Lowercase, 0);
                    query = Strings.StrConv(query, VbStrConv.Lowercase, 0);
                }  // if the search is not case sensitive, cast everything to lowercase

                if (!this.IncludeExtensionInSearchToolStripMenuItem.Checked)
                {
                    // Cuts both strings at their last dot. "Wave.Crash.wav" becomes "Wave.Crash",
                    // and a query "sea.wav" becomes "sea"; a query with no dot is unchanged.
                    name = this.noextension(name);
                    query = this.noextension(query);
                }  // if the extension is not included, remove it

                // Remove double spaces
                name = name.Replace("  ", " ");
                query = query.Replace("  ", " ");

                // Exact sentence wins over the word modes: the whole query, spaces included, must
                // appear as one substring. "sea wave" matches "big sea wave 01" but not "wave
                // sea".
                if (this.ExactSentenceToolStripMenuItem.Checked) // if the FE is checked, search the exact sentence
                {
                    match = name.Contains(query);
                }
                else
                {
                    // In any-word mode match starts false and flips on the first hit; in all-words
                    // mode this seed is always overwritten at the end by the word count
                    // comparison.
                    match = this.AllWordsPresentToolStripMenuItem.Checked; // some will be switched to true later

                    int foundwords = 0;
                    // Counts the parts of a plain split on single spaces. "sea wave" gives 2; a
                    // leading or trailing space adds an empty part, and an empty part is contained
                    // in every name.
                    int wordcount = query.Split(' ').Count();

                    if (!this.WholeWordToolStripMenuItem.Checked)   // if whole word is not checked, search words everywhere
                    {
                        foreach (string word in query.Split(' '))   // search each word the user typed
                        {
                            // Substring test per query word, so "sea" matches "seagull" here,
                            // unlike in whole-word mode.
                            if (name.Contains(word))
                            {
                                if (!this.AllWordsPresentToolStripMenuItem.Checked)
                                {
                                    match = true;
                                }   // if the user checked only one has to be present, then switch match to true
                                else
                                {
                                    foundwords += 1;
                                }   // otherwise count the found word
                            }
                        }
                    }

                    else
                    {
                        // Whole-word mode compares space-separated tokens for equality. Distinct
                        // makes a token repeated in the name count once per query word; "sea_wave"
                        // stays one token, because only spaces split.
                        foreach (string nameword in name.Split(' ').Distinct())   // compare each word of the name
                        {
                            foreach (string word in query.Split(' '))   // with each word the user typed
                            {
                                if (nameword == word)
                                {
                                    if (!this.AllWordsPresentToolStripMenuItem.Checked)
                                    {
                                        match = true;
                                    }   // if the user checked only one has to be present, then switch match to true
                                    else
                                    {
                                        foundwords += 1;
                                    }   // otherwise count the found word
                                }
                            }
                        }
                    }

                    if (this.AllWordsPresentToolStripMenuItem.Checked)
                    {
                        // All words must be found. For the query "sea wave" (2 words) and the name
                        // "sea waves 01", substring mode finds both, 2 == 2, and matches;
                        // whole-word mode finds only "sea", 1 != 2, and rejects the name.
                        match = foundwords == wordcount;
                    }    // calculates if the number of succesfly found words equals the number of words
                }

                if (match)
                {
                    // Adds the insertion step for this result to the progress maximum.
                    maxi += 1;
                    foundfiles.Add(item);
                }
            }

            // Display a message for too many results

            sinceupdate = 0;

            // At 1000 or more results the user chooses between all of them, a random 1000, or
            // cancelling.
            if (foundfiles.Count >= 1000)
            {
                var answer = Interaction.MsgBox(Conversions.ToString(foundfiles.Count) + " files are corresponding. Displaying them all may take some time. Do you want to display them all ? Clicking No will display 1000 randomly selected files in the list.", MsgBoxStyle.YesNoCancel | MsgBoxStyle.Exclamation);
                // Cancelling leaves ListView1 as it is now, which is already empty if the clear
                // option ran at the start.
                if (answer == MsgBoxResult.Cancel) // Cancels and close progress
                    {
                    progresswindow.Close();
                    return;
                }

                // Draws 1000 distinct indexes by rejection. Because at least 1000 results exist,
                // enough unused indexes always remain for every draw to finish.
                if (answer == MsgBoxResult.No) // Chooses 1000 random results and display them
                    {
                    var pickedindexes = new List<int>() ;  // liste of selected values
                    var pickedfiles = new List<string>() ;  // liste of filenames selected randomly
                    var rd = new Random() ;  // generates one number at random

                    for (int i = 1; i <= 1000; i++)   // selects 1000 random results to display
                        {
                        // Starting at -1 forces at least one draw for each pick.
                        int index = -1;
                        while (index == -1 | pickedindexes.Contains(index) )  // generates a random number without duplicates
                            {
                            // The upper bound is exclusive, so indexes fall in 0 to Count-1.
                            index = rd.Next(0, foundfiles.Count);
                        }

                        pickedindexes.Add(index);
                        pickedfiles.Add(foundfiles[index]);
                    }

                    // The sampled order is random, but ListView1 sorts ascending by its first
                    // column, so display order is unaffected.
                    foundfiles = pickedfiles;   // replace the list with selected random values
                    // Resets the bar maximum to cover the scan plus the 1000 sampled insertions,
                    // replacing maxi, which counted every match.
                    this.actualizeprogress(progresswindow, operations, this.filelist.Count + 1001);

                }
            }

            // Insert the list of results in the result list

            foreach (string itm in foundfiles)
            {
                // Refreshes the bar about every 101 inserted rows; passing -1 keeps the maximum
                // set earlier.
                sinceupdate += 1;
                if (sinceupdate > 100)    // only updates progress
                    {
                    this.actualizeprogress(progresswindow, operations, -1);
                    sinceupdate = 0;
                }

                operations += 1;
                var lvi = new ListViewItem();
                // Display text is the file name without its extension; "C:\Sounds\sea.wav" shows
                // as "sea".
                lvi.Text = this.noextension(this.filename(itm));
                // Subitem 1 carries the full path, the value that every later action reads back.
                lvi.SubItems.Add(itm);
                // Index 0 is the single image stored in ImageList1.
                lvi.ImageIndex = 0;
                this.ListView1.Items.Add(lvi);
            }

            // Display some information about the request

            double percent = 100 * this.ListView1.Items.Count / (double)this.filelist.Count;
            // The percent counts every row in ListView1, including rows kept from earlier searches
            // when the list was not cleared. It looks for the current culture's separator because
            // ToString formats with that same culture.
            if (Strings.InStr(Conversions.ToString(percent), System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, Microsoft.VisualBasic.CompareMethod.Binary) != 0)
            {
                // Keeps everything up to three characters past the separator and truncates without
                // rounding: "12.3456789" becomes "12.345".
                percent = Conversions.ToDouble(Strings.Mid(Conversions.ToString(percent), 1, Strings.InStr(Conversions.ToString(percent), System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, Microsoft.VisualBasic.CompareMethod.Binary) + 3));
            }     // to have 2 digits maximum in percent
            this.Label3.Text = Conversions.ToString(this.ListView1.Items.Count) + " Files / " + Conversions.ToString(this.filelist.Count) + " discovered" + " (" + Conversions.ToString(percent) + "%)";

            // The progress window closes only on the normal path; the cancel branch above closes
            // it itself.
            progresswindow.Close();

        }


        // get a path or a filename without the rest of the string
        public string filename(string input)
        {
            // Returns the text after the last directory separator, or the whole input when there
            // is none. "C:\Sounds\sea.wav" gives "sea.wav". InStrRev and Mid are both 1-based,
            // hence the +1.
            string output;
            if (Strings.InStr(input, Path.DirectorySeparatorChar.ToString(), Microsoft.VisualBasic.CompareMethod.Binary) != 0)
            {
                output = Strings.Mid(input, Strings.InStrRev(input, Path.DirectorySeparatorChar.ToString(), -1, Microsoft.VisualBasic.CompareMethod.Binary) + 1);
            }
            else
            {
                output = input;
            }

            return output;
        }

        // get a filename without the extension, a folder path without the last folder...
        public string noextension(string input)
        {
            // Returns everything before the last dot, or the input unchanged when there is no dot.
            // "a.b.wav" gives "a.b" and ".wav" gives "". On a full path the cut happens at the
            // last dot anywhere in it.
            string output;
            if (Strings.InStr(input, ".", Microsoft.VisualBasic.CompareMethod.Binary) != 0)
            {
                output = Strings.Mid(input, 1, Strings.InStrRev(input, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary) - 1);
            }
            else
            {
                output = input;
            }

            return output;
        }

        // get extension
        public string extension(string input)
        {
            // Returns the text after the last dot without the dot, or "" when there is none.
            // "a.b.WAV" gives "WAV".
            string output;
            if (Strings.InStr(input, ".", Microsoft.VisualBasic.CompareMethod.Binary) != 0)
            {
                output = Strings.Mid(input, Strings.InStrRev(input, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary) + 1);
            }
            else
            {
                output = "";
            }

            return output;
        }

        // get every file of a folder and of its subfolders, except in the folders that can't be opened
        public List<string> allfiles(string input)
        {
            // Depth-first walk that lists a folder's own files before descending into each
            // subfolder. Each recursive call catches its own access error, so only the folder that
            // refused access loses entries, and files already added before the refusal are kept.
            var output = new List<string>();
            try
            {
                // If GetFiles throws, nothing from this folder is added and its subfolders are
                // skipped.
                output.AddRange(Directory.GetFiles(input));
                foreach (string item in Directory.GetDirectories(input))
                {
                    output.AddRange(this.allfiles(item));
                }
            }
            catch (UnauthorizedAccessException)
            {
            }

            // Other exceptions, such as IOException, are not caught here and propagate up to the
            // caller.
            return output;
        }

        // press Enter to search
        private void TextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            // PerformClick does nothing while the button is disabled, so Enter before a scan or
            // with no query is ignored.
            if (e.KeyCode == Keys.Return)
            {
                this.Button3.PerformClick();
            }
        }

        // launch a file in the list using the mouse
        private void ListView1_MouseDoubleClick()
        {
            // Loads only when exactly one row is selected; with several selected, nothing is
            // played.
            if (this.ListView1.SelectedItems.Count == 1)
            {
                this.loadselectedfile();
            }
        }

        // load a selected file
        public void loadselectedfile()
        {
            // Cleared before changing the URL so that the brief not-playing state between tracks
            // is not read by Timer1_Tick as the end of a track.
            this.shouldplay = false;
            this.musicplayer.URL = this.ListView1.SelectedItems[0].SubItems[1].Text;
            this.Label4.Text = this.ListView1.SelectedItems[0].Text;
            // Value is reset before the maximum changes so that the old position never exceeds a
            // smaller new maximum.
            this.TrackBar1.Value = 0;
            // The trackbar counts tenths of a second: a 12.34 s file gives a maximum of 123.
            // Timer1_Tick recomputes this on every tick while playing, so this is only the
            // starting value.
            this.TrackBar1.Maximum = (int)Math.Round(this.musicplayer.currentMedia.duration * 10d);
        }

        // Select a folder
        private void Button1_Click(object sender, EventArgs e)
        {
            // Inserts the chosen path at the top of the history without checking for an existing
            // copy.
            if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // Clearing the selection first makes the switch to index 0 a real change, so the
                // combo's text updates and TextChanged re-evaluates the Scan button.
                this.ComboBox1.SelectedIndex = -1;
                this.ComboBox1.Items.Insert(0, this.FolderBrowserDialog1.SelectedPath);
                this.ComboBox1.SelectedIndex = 0;
            }
        }

        // Click from left to have the export button, right for more options
        private void ListView1_MouseClick(object sender, MouseEventArgs e)
        {
            // A left click keeps Export in step with the selection; a right click opens the export
            // menu at the cursor only when something is selected.
            if (e.Button == MouseButtons.Left)
            {
                this.Button4.Enabled = this.ListView1.SelectedItems.Count != 0;
            }
            else if (e.Button == MouseButtons.Right & this.ListView1.SelectedItems.Count != 0)
            {
                this.ContextMenuStrip1.Show(Control.MousePosition);
            }
        }

        // Export button
        private void Button4_Click(object sender, EventArgs e)
        {
            // Opens the same menu as a right click on the list, at the cursor.
            this.ContextMenuStrip1.Show(Control.MousePosition);
        }

        // Show path of the files
        private void ShowPathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds one text block with each selected name followed by its path, one folder per
            // line: "C:\Sounds\sea.wav" is shown as "C:", "Sounds" and "sea.wav" on separate
            // lines.
            var resultswindow = new results();

            foreach (ListViewItem value in this.ListView1.SelectedItems)
            {
                resultswindow.TextBox1.Text = resultswindow.TextBox1.Text + value.Text + " is in : \r\n" + value.SubItems[1].Text.Replace(Path.DirectorySeparatorChar.ToString(), "\r\n") + "\r\n   --------------------   \r\n\r\n";
            }

            // Puts the caret at the end of the text, not at the start, then shows the window
            // modally.
            resultswindow.TextBox1.Select(resultswindow.TextBox1.TextLength, 0);
            resultswindow.ShowDialog();
        }

        // Copy To... Method
        private void CopyToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One selected file gets a save dialog that allows renaming; several get a folder
            // picker, and each file keeps its own name.
            if (this.ListView1.SelectedItems.Count == 1)
            {
                var sd = new SaveFileDialog();
                sd.FileName = this.filename(this.ListView1.SelectedItems[0].SubItems[1].Text);
                sd.DefaultExt = this.extension(this.filename(this.ListView1.SelectedItems[0].SubItems[1].Text));
                sd.InitialDirectory = My.MyProject.Computer.FileSystem.SpecialDirectories.Desktop;
                if (sd.ShowDialog() == DialogResult.OK)
                {
                    // Overwrite is allowed because the save dialog is where the user confirms the
                    // target name.
                    File.Copy(this.ListView1.SelectedItems[0].SubItems[1].Text, sd.FileName, true);
                }
            }

            else
            {
                var dd = new FolderBrowserDialog();
                if (dd.ShowDialog() == DialogResult.OK)
                {
                    foreach (ListViewItem value in this.ListView1.SelectedItems)
                    {
                        // Two selected files with the same name from different folders map to the
                        // same target, so the second one triggers the replace prompt.
                        string target = dd.SelectedPath + Path.DirectorySeparatorChar + this.filename(value.SubItems[1].Text);
                        // The || short-circuits, so the prompt appears only when the target
                        // already exists.
                        if (!File.Exists(target) || Interaction.MsgBox(target + " already exists. Do you want to replace it ?", MsgBoxStyle.YesNo | MsgBoxStyle.Question) == MsgBoxResult.Yes)
                        {
                            File.Copy(value.SubItems[1].Text, target, true);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Restores the saved folder history. Selecting the first item updates the combo's text, so
        /// TextChanged decides whether Scan starts enabled.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // load values from our setting 

            if (My.MySettingsProperty.Settings.masterfolders != null)
            {
                foreach (string item in My.MySettingsProperty.Settings.masterfolders)
                {
                    this.ComboBox1.Items.Add(item);
                }

                if (this.ComboBox1.Items.Count > 0)
                {
                    this.ComboBox1.SelectedIndex = 0;
                }
            }

            // WMPLib volume runs from 0 to 100; this sets it to the top of that range.
            this.musicplayer.settings.volume = 100;
        }

        /// <summary>
        /// Called by Timer1_Tick when a track ends. Clearing shouldplay first means the timer
        /// cannot fire this again before the next track passes 0.2 s.
        /// </summary>
        private void nextfile()
        {
            this.shouldplay = false;

            if (this.PlaylistModeToolStripMenuItem.Checked & this.ListView1.SelectedItems.Count == 1)
            {
                // On the last row nothing is loaded, and playback simply stays stopped.
                if (this.ListView1.SelectedItems[0].Index < this.ListView1.Items.Count - 1)
                {
                    int index = this.ListView1.SelectedItems[0].Index;
                    // Deselecting before selecting keeps exactly one selected row, the condition
                    // both this method and the double-click path require.
                    this.ListView1.Items[index].Selected = false;
                    this.ListView1.Items[index + 1].Selected = true;
                    this.ListView1.Items[index + 1].EnsureVisible();
                    this.loadselectedfile();
                }
            }
        }


        /// <summary>
        /// Runs on every close. A declined confirmation cancels the close and returns before
        /// anything is saved.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Confirmation to exit
            if (this.ExitConfirmationToolStripMenuItem.Checked)
            {
                if (Interaction.MsgBox("Are you sure you want to quit ?", MsgBoxStyle.YesNo | MsgBoxStyle.Exclamation) == MsgBoxResult.No) { e.Cancel = true; return; }
            }

            // save items in the combobox, close
            var folders = new StringCollection();
            // Saves the history in its current order, so the most recently scanned folders come
            // first on the next start.
            foreach (string item in this.ComboBox1.Items)
            {
                folders.Add(item);
            }

            My.MySettingsProperty.Settings.masterfolders = folders;
            My.MySettingsProperty.Settings.Save();
        }

        // press Enter to load the selected file
        private void ListView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the list follows the same single-selection rule as a double-click.
            if (e.KeyCode == Keys.Return)
            {
                this.ListView1_MouseDoubleClick();
            }
        }

        // Rescan on mouseenter
        private void Button2_MouseEnter(object sender, EventArgs e)
        {
            // Hover swaps the caption only when it is exactly "Scanned !", the text Button2_Click
            // sets after a scan, so those literals must stay in step.
            if (this.Button2.Text == "Scanned !")
            {
                this.Button2.Text = "ReScan";
            }
        }

        // Rescan on mouseleave
        private void Button2_MouseLeave(object sender, EventArgs e)
        {
            // Restores the post-scan caption when the pointer leaves, undoing only the hover text.
            if (this.Button2.Text == "ReScan")
            {
                this.Button2.Text = "Scanned !";
            }
        }

        // Open the file directly
        private void OpenTheFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem value in this.ListView1.SelectedItems)
            {
                // Opens each selected path through the shell with its associated application.
                Process.Start(value.SubItems[1].Text);
            }
        }

        // Open with another application
        private void OpenWithTheFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem value in this.ListView1.SelectedItems)
            {
                // The path is wrapped in quotes so that spaces survive the command line; one
                // dialog opens per selected file.
                Interaction.Shell("openwith \"" + value.SubItems[1].Text + "\"", AppWinStyle.NormalFocus);
            }
        }

        // Reveal on Explorer and select
        private void RevealOnExplorerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem value in this.ListView1.SelectedItems)
            {
                // Explorer opens with the file highlighted, one window per selected item.
                Interaction.Shell("explorer /select,\"" + value.SubItems[1].Text + "\"", AppWinStyle.NormalFocus);
            }
        }

        // Show context menu when clicking on Option button
        private void Button5_Click(object sender, EventArgs e)
        {
            // Shows the search options menu at the cursor.
            this.ContextMenuStrip2.Show(Control.MousePosition);
        }

        // disable Options
        private void Button3_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the options button usable only while Search itself is usable, that is after a
            // scan and with a query.
            this.Button5.Enabled = this.Button3.Enabled;
        }

        // Help
        private void HelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Interaction.MsgBox("How to use SonoTek Lite :\r\n\r\n1 : Select the Root Folder of your Sound Library (using the box or the Browse button) then scan it (using the Scan button). During this operation, the software creates a list with all files it finds on the folder, allowing you to search them quickly.\r\n2 : Type something to search, edit search options and click Search to begin.\r\n3 : Listen to your sounds by doubleclicking on them in the Results list.\r\n4 : When you found the sound you need, use the Export button to help you use it in your project.\r\nThe first step only needs to be done when the software starts. While it stays opened, the filelist is kept and you can use it as long as you don't close the program.\r\nHave fun !", MsgBoxStyle.OkOnly);
        }

        // Check for updates
        private void CheckForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address through the shell; nothing is downloaded or checked by
            // this code.
            Process.Start("http://updates.example/smarttools/SonoTekLite.exe");
        }

        // About
        private void AboutSonoTekLiteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Interaction.MsgBox("SonoTek Lite is the Lite version of SonoTek Software, a powerful Sound Library Organizer and Explorator. Find more on our website, website.example.\r\nDeveloped by Jordan Miller for Dalmeza Coding Group. All Rights reserved. (c) 2019 Dalmeza Inc.", MsgBoxStyle.OkOnly);
        }

        // Open Our Website
        private void DalmezaWebsitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://website.example");
        }

        // Show a new menu when clicking on This Button
        private void Button6_Click(object sender, EventArgs e)
        {
            // Shows the menu with playlist mode, exit confirmation, help and the about entries.
            this.ContextMenuStrip3.Show(Control.MousePosition);
        }

        // Search using keys
        private void Button5_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter while the options button has focus runs a search, again only if Search is
            // enabled.
            if (e.KeyCode == Keys.Return)
            {
                this.Button3.PerformClick();
            }
        }

        // Diable the export button if no element is selected
        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also covers keyboard and code-driven selection changes, which the click handler
            // never sees.
            this.Button4.Enabled = this.ListView1.SelectedItems.Count != 0;
        }

        // Playback TrackBar
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // Position and maximum are refreshed only while playing, so a paused track keeps its
            // last slider position.
            if (this.musicplayer.playState == WMPLib.WMPPlayState.wmppsPlaying)
            {
                this.TrackBar1.Maximum = (int)Math.Round(this.musicplayer.currentMedia.duration * 10d);
                // Clamped because rounding can push the position past the maximum: a duration of
                // 12.34 s gives 123, while a position of 12.36 s rounds to 124 and is held at 123.
                this.TrackBar1.Value = Math.Min((int)Math.Round(this.musicplayer.controls.currentPosition * 10d), this.TrackBar1.Maximum);
                // The 0.2 s threshold keeps the brief stopped states right after loading from
                // being taken as the end of the track.
                if (this.musicplayer.controls.currentPosition > 0.2)
                {
                    this.shouldplay = true;
                }   // when the file starts playing, shouldplay becomes true, it ends only when shouldplay is true
            }

            // Not playing while the latch is set means the track has stopped on its own. Pause and
            // load clear the latch first, so neither of them advances the playlist.
            if (this.musicplayer.playState != WMPLib.WMPPlayState.wmppsPlaying & this.shouldplay)
            {
                this.nextfile();
            }
        }

        // When the user manually moves the track
        private void TrackBar1_Scroll(object sender, EventArgs e)
        {
            // Converts tenths back to seconds: a value of 123 seeks to 12.3 s. Scroll fires only
            // on user moves, so the timer's own Value updates never seek.
            this.musicplayer.controls.currentPosition = this.TrackBar1.Value / 10d;
        }

        // Play button
        private void Button7_Click(object sender, EventArgs e)
        {
            // Resumes or starts the current media; shouldplay is set again by the timer once the
            // position passes 0.2 s.
            this.musicplayer.controls.play();
        }

        // Pause button
        private void Button8_Click(object sender, EventArgs e)
        {
            // Cleared before pausing so that the next tick does not read the paused state as the
            // end of the track.
            this.shouldplay = false;
            this.musicplayer.controls.pause();
        }

        /// <summary>
        /// Releases the container-owned components only when called from Dispose; the finally block
        /// makes sure the base form is always disposed.
        /// </summary>
        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates, sizes and places every control, with layout suspended until the end. Each
        /// assignment to a control property also attaches that control's handlers. The option and
        /// playlist menu check states are read from the settings defaults here. The timer is
        /// enabled at 85 ms, and the result list sorts ascending by its first column.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Form1));
            this.TableLayoutPanel1 = new TableLayoutPanel();
            this.Label1 = new Label();
            this.ComboBox1 = new ComboBox();
            this.Button1 = new Button();
            this.Button2 = new Button();
            this.Label2 = new Label();
            this.TextBox1 = new TextBox();
            this.Button3 = new Button();
            this.ListView1 = new ListView();
            this.ColumnHeader1 = new ColumnHeader();
            this.ColumnHeader2 = new ColumnHeader();
            this.ImageList1 = new ImageList(this.components);
            this.Button4 = new Button();
            this.Label3 = new Label();
            this.Button5 = new Button();
            this.Button6 = new Button();
            this.TableLayoutPanel2 = new TableLayoutPanel();
            this.Button7 = new Button();
            this.Button8 = new Button();
            this.TrackBar1 = new TrackBar();
            this.Label4 = new Label();
            this.FolderBrowserDialog1 = new FolderBrowserDialog();
            this.ContextMenuStrip1 = new ContextMenuStrip(this.components);
            this.ShowPathToolStripMenuItem = new ToolStripMenuItem();
            this.CopyToToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator1 = new ToolStripSeparator();
            this.OpenTheFileToolStripMenuItem = new ToolStripMenuItem();
            this.OpenWithTheFileToolStripMenuItem = new ToolStripMenuItem();
            this.RevealOnExplorerToolStripMenuItem = new ToolStripMenuItem();
            this.ContextMenuStrip2 = new ContextMenuStrip(this.components);
            this.CaseSensitiveToolStripMenuItem = new ToolStripMenuItem();
            this.WholeWordToolStripMenuItem = new ToolStripMenuItem();
            this.ExactSentenceToolStripMenuItem = new ToolStripMenuItem();
            this.SearchInFullPathToolStripMenuItem = new ToolStripMenuItem();
            this.IncludeExtensionInSearchToolStripMenuItem = new ToolStripMenuItem();
            this.AllWordsPresentToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator2 = new ToolStripSeparator();
            this.ClearTheListBeforeSearchingToolStripMenuItem = new ToolStripMenuItem();
            this.ToolTip1 = new ToolTip(this.components);
            this.ContextMenuStrip3 = new ContextMenuStrip(this.components);
            this.PlaylistModeToolStripMenuItem = new ToolStripMenuItem();
            this.ExitConfirmationToolStripMenuItem = new ToolStripMenuItem();
            this.ToolStripSeparator3 = new ToolStripSeparator();
            this.HelpToolStripMenuItem = new ToolStripMenuItem();
            this.CheckForUpdatesToolStripMenuItem = new ToolStripMenuItem();
            this.AboutSonoTekLiteToolStripMenuItem = new ToolStripMenuItem();
            this.DalmezaWebsitToolStripMenuItem = new ToolStripMenuItem();
            this.Timer1 = new global::System.Windows.Forms.Timer(this.components);
            this.TableLayoutPanel1.SuspendLayout();
            this.TableLayoutPanel2.SuspendLayout();
            ((ISupportInitialize)this.TrackBar1).BeginInit();
            this.ContextMenuStrip1.SuspendLayout();
            this.ContextMenuStrip2.SuspendLayout();
            this.ContextMenuStrip3.SuspendLayout();
            this.SuspendLayout();
            //
            // TableLayoutPanel1
            //
            this.TableLayoutPanel1.ColumnCount = 6;
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 85f));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 85f));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 65f));
            this.TableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.TableLayoutPanel1.Controls.Add(this.Label1, 0, 0);
            this.TableLayoutPanel1.Controls.Add(this.ComboBox1, 1, 0);
            this.TableLayoutPanel1.Controls.Add(this.Button1, 2, 0);
            this.TableLayoutPanel1.Controls.Add(this.Button2, 3, 0);
            this.TableLayoutPanel1.Controls.Add(this.Label2, 0, 1);
            this.TableLayoutPanel1.Controls.Add(this.TextBox1, 1, 1);
            this.TableLayoutPanel1.Controls.Add(this.Button3, 4, 1);
            this.TableLayoutPanel1.Controls.Add(this.ListView1, 0, 2);
            this.TableLayoutPanel1.Controls.Add(this.Button4, 4, 4);
            this.TableLayoutPanel1.Controls.Add(this.Label3, 2, 3);
            this.TableLayoutPanel1.Controls.Add(this.Button5, 5, 1);
            this.TableLayoutPanel1.Controls.Add(this.Button6, 4, 0);
            this.TableLayoutPanel1.Controls.Add(this.TableLayoutPanel2, 0, 4);
            this.TableLayoutPanel1.Controls.Add(this.Label4, 0, 3);
            this.TableLayoutPanel1.Dock = DockStyle.Fill;
            this.TableLayoutPanel1.Location = new Point(0, 0);
            this.TableLayoutPanel1.Name = "TableLayoutPanel1";
            this.TableLayoutPanel1.RowCount = 5;
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle());
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 23f));
            this.TableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 50f));
            this.TableLayoutPanel1.Size = new Size(800, 450);
            this.TableLayoutPanel1.TabIndex = 0;
            //
            // Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Dock = DockStyle.Fill;
            this.Label1.Location = new Point(3, 0);
            this.Label1.Name = "Label1";
            this.Label1.Size = new Size(77, 29);
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Master Folder :";
            this.Label1.TextAlign = ContentAlignment.MiddleLeft;
            //
            // ComboBox1
            //
            this.ComboBox1.Dock = DockStyle.Fill;
            this.ComboBox1.FormattingEnabled = true;
            this.ComboBox1.Location = new Point(86, 3);
            this.ComboBox1.Name = "ComboBox1";
            this.ComboBox1.Size = new Size(456, 21);
            this.ComboBox1.TabIndex = 1;
            this.ToolTip1.SetToolTip(this.ComboBox1, "Select the Root Folder of your Sound Library");
            //
            // Button1
            //
            this.Button1.Dock = DockStyle.Fill;
            this.Button1.Location = new Point(548, 3);
            this.Button1.Name = "Button1";
            this.Button1.Size = new Size(79, 23);
            this.Button1.TabIndex = 2;
            this.Button1.Text = "Browse...";
            this.Button1.UseVisualStyleBackColor = true;
            //
            // Button2
            //
            this.Button2.Dock = DockStyle.Fill;
            this.Button2.Enabled = false;
            this.Button2.Location = new Point(633, 3);
            this.Button2.Name = "Button2";
            this.Button2.Size = new Size(79, 23);
            this.Button2.TabIndex = 3;
            this.Button2.Text = "Scan";
            this.ToolTip1.SetToolTip(this.Button2, "Scan your Library before searching for items\r\nYou only have to do it at startup");
            this.Button2.UseVisualStyleBackColor = true;
            //
            // Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Dock = DockStyle.Fill;
            this.Label2.Location = new Point(3, 29);
            this.Label2.Name = "Label2";
            this.Label2.Size = new Size(77, 29);
            this.Label2.TabIndex = 4;
            this.Label2.Text = "Search :";
            this.Label2.TextAlign = ContentAlignment.MiddleLeft;
            //
            // TextBox1
            //
            this.TableLayoutPanel1.SetColumnSpan(this.TextBox1, 3);
            this.TextBox1.Dock = DockStyle.Fill;
            this.TextBox1.Enabled = false;
            this.TextBox1.Location = new Point(86, 32);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.Size = new Size(626, 20);
            this.TextBox1.TabIndex = 5;
            this.ToolTip1.SetToolTip(this.TextBox1, "Type something to search");
            //
            // Button3
            //
            this.Button3.Dock = DockStyle.Fill;
            this.Button3.Enabled = false;
            this.Button3.Location = new Point(718, 32);
            this.Button3.Margin = new Padding(3, 3, 0, 3);
            this.Button3.Name = "Button3";
            this.Button3.Size = new Size(62, 23);
            this.Button3.TabIndex = 6;
            this.Button3.Text = "Search";
            this.ToolTip1.SetToolTip(this.Button3, "Start searching");
            this.Button3.UseVisualStyleBackColor = true;
            //
            // ListView1
            //
            this.ListView1.Columns.AddRange(new ColumnHeader[] { this.ColumnHeader1, this.ColumnHeader2 });
            this.TableLayoutPanel1.SetColumnSpan(this.ListView1, 6);
            this.ListView1.Dock = DockStyle.Fill;
            this.ListView1.FullRowSelect = true;
            this.ListView1.GridLines = true;
            this.ListView1.HideSelection = false;
            this.ListView1.Location = new Point(3, 61);
            this.ListView1.Name = "ListView1";
            this.ListView1.Size = new Size(794, 313);
            this.ListView1.SmallImageList = this.ImageList1;
            this.ListView1.Sorting = SortOrder.Ascending;
            this.ListView1.TabIndex = 10;
            this.ListView1.UseCompatibleStateImageBehavior = false;
            this.ListView1.View = View.Details;
            //
            // ColumnHeader1
            //
            this.ColumnHeader1.Text = "File";
            this.ColumnHeader1.Width = 400;
            //
            // ColumnHeader2
            //
            this.ColumnHeader2.Text = "Path";
            this.ColumnHeader2.Width = 1000;
            //
            // ImageList1
            //
            this.ImageList1.ImageStream = (ImageListStreamer)resources.GetObject("ImageList1.ImageStream");
            this.ImageList1.TransparentColor = Color.Transparent;
            this.ImageList1.Images.SetKeyName(0, "playlist.png");
            //
            // Button4
            //
            this.TableLayoutPanel1.SetColumnSpan(this.Button4, 2);
            this.Button4.Dock = DockStyle.Fill;
            this.Button4.Enabled = false;
            this.Button4.Location = new Point(718, 403);
            this.Button4.Name = "Button4";
            this.Button4.Size = new Size(79, 44);
            this.Button4.TabIndex = 12;
            this.Button4.Text = "Export";
            this.ToolTip1.SetToolTip(this.Button4, "Export results to use them");
            this.Button4.UseVisualStyleBackColor = true;
            //
            // Label3
            //
            this.Label3.AutoSize = true;
            this.TableLayoutPanel1.SetColumnSpan(this.Label3, 4);
            this.Label3.Dock = DockStyle.Fill;
            this.Label3.Location = new Point(548, 377);
            this.Label3.Name = "Label3";
            this.Label3.Size = new Size(249, 23);
            this.Label3.TabIndex = 13;
            this.Label3.Text = "0 Files";
            this.Label3.TextAlign = ContentAlignment.MiddleCenter;
            //
            // Button5
            //
            this.Button5.Enabled = false;
            this.Button5.Location = new Point(780, 32);
            this.Button5.Margin = new Padding(0, 3, 3, 3);
            this.Button5.Name = "Button5";
            this.Button5.Size = new Size(17, 23);
            this.Button5.TabIndex = 14;
            this.Button5.Text = "+";
            this.ToolTip1.SetToolTip(this.Button5, "Search Options");
            this.Button5.UseVisualStyleBackColor = true;
            //
            // Button6
            //
            this.TableLayoutPanel1.SetColumnSpan(this.Button6, 2);
            this.Button6.Dock = DockStyle.Fill;
            this.Button6.Location = new Point(718, 3);
            this.Button6.Name = "Button6";
            this.Button6.Size = new Size(79, 23);
            this.Button6.TabIndex = 15;
            this.Button6.Text = "About";
            this.Button6.UseVisualStyleBackColor = true;
            //
            // TableLayoutPanel2
            //
            this.TableLayoutPanel2.ColumnCount = 3;
            this.TableLayoutPanel1.SetColumnSpan(this.TableLayoutPanel2, 4);
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80f));
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.TableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.TableLayoutPanel2.Controls.Add(this.Button7, 0, 0);
            this.TableLayoutPanel2.Controls.Add(this.Button8, 1, 0);
            this.TableLayoutPanel2.Controls.Add(this.TrackBar1, 2, 0);
            this.TableLayoutPanel2.Dock = DockStyle.Fill;
            this.TableLayoutPanel2.Location = new Point(0, 400);
            this.TableLayoutPanel2.Margin = new Padding(0);
            this.TableLayoutPanel2.Name = "TableLayoutPanel2";
            this.TableLayoutPanel2.RowCount = 1;
            this.TableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.TableLayoutPanel2.Size = new Size(715, 50);
            this.TableLayoutPanel2.TabIndex = 16;
            //
            // Button7
            //
            this.Button7.Dock = DockStyle.Fill;
            this.Button7.FlatAppearance.BorderSize = 0;
            this.Button7.FlatStyle = FlatStyle.Flat;
            this.Button7.Image = (Image)resources.GetObject("Button7.Image");
            this.Button7.Location = new Point(3, 3);
            this.Button7.Name = "Button7";
            this.Button7.Size = new Size(74, 44);
            this.Button7.TabIndex = 0;
            this.Button7.UseVisualStyleBackColor = true;
            //
            // Button8
            //
            this.Button8.Dock = DockStyle.Fill;
            this.Button8.FlatAppearance.BorderSize = 0;
            this.Button8.FlatStyle = FlatStyle.Flat;
            this.Button8.Image = (Image)resources.GetObject("Button8.Image");
            this.Button8.Location = new Point(83, 3);
            this.Button8.Name = "Button8";
            this.Button8.Size = new Size(74, 44);
            this.Button8.TabIndex = 1;
            this.Button8.UseVisualStyleBackColor = true;
            //
            // TrackBar1
            //
            this.TrackBar1.Dock = DockStyle.Fill;
            this.TrackBar1.Location = new Point(163, 3);
            this.TrackBar1.Name = "TrackBar1";
            this.TrackBar1.Size = new Size(549, 44);
            this.TrackBar1.TabIndex = 2;
            this.TrackBar1.TickFrequency = 10;
            this.TrackBar1.TickStyle = TickStyle.Both;
            //
            // Label4
            //
            this.Label4.AutoSize = true;
            this.TableLayoutPanel1.SetColumnSpan(this.Label4, 2);
            this.Label4.Dock = DockStyle.Fill;
            this.Label4.Location = new Point(3, 377);
            this.Label4.Name = "Label4";
            this.Label4.Size = new Size(539, 23);
            this.Label4.TabIndex = 17;
            this.Label4.TextAlign = ContentAlignment.MiddleLeft;
            //
            // ContextMenuStrip1
            //
            this.ContextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.ShowPathToolStripMenuItem, this.CopyToToolStripMenuItem, this.ToolStripSeparator1, this.OpenTheFileToolStripMenuItem, this.OpenWithTheFileToolStripMenuItem, this.RevealOnExplorerToolStripMenuItem });
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new Size(171, 120);
            //
            // ShowPathToolStripMenuItem
            //
            this.ShowPathToolStripMenuItem.Name = "ShowPathToolStripMenuItem";
            this.ShowPathToolStripMenuItem.Size = new Size(170, 22);
            this.ShowPathToolStripMenuItem.Text = "Show Path";
            //
            // CopyToToolStripMenuItem
            //
            this.CopyToToolStripMenuItem.Name = "CopyToToolStripMenuItem";
            this.CopyToToolStripMenuItem.Size = new Size(170, 22);
            this.CopyToToolStripMenuItem.Text = "Copy To";
            //
            // ToolStripSeparator1
            //
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new Size(167, 6);
            //
            // OpenTheFileToolStripMenuItem
            //
            this.OpenTheFileToolStripMenuItem.Name = "OpenTheFileToolStripMenuItem";
            this.OpenTheFileToolStripMenuItem.Size = new Size(170, 22);
            this.OpenTheFileToolStripMenuItem.Text = "Open the file";
            //
            // OpenWithTheFileToolStripMenuItem
            //
            this.OpenWithTheFileToolStripMenuItem.Name = "OpenWithTheFileToolStripMenuItem";
            this.OpenWithTheFileToolStripMenuItem.Size = new Size(170, 22);
            this.OpenWithTheFileToolStripMenuItem.Text = "OpenWith the file";
            //
            // RevealOnExplorerToolStripMenuItem
            //
            this.RevealOnExplorerToolStripMenuItem.Name = "RevealOnExplorerToolStripMenuItem";
            this.RevealOnExplorerToolStripMenuItem.Size = new Size(170, 22);
            this.RevealOnExplorerToolStripMenuItem.Text = "Reveal on Explorer";
            //
            // ContextMenuStrip2
            //
            this.ContextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.CaseSensitiveToolStripMenuItem, this.WholeWordToolStripMenuItem, this.ExactSentenceToolStripMenuItem, this.SearchInFullPathToolStripMenuItem, this.IncludeExtensionInSearchToolStripMenuItem, this.AllWordsPresentToolStripMenuItem, this.ToolStripSeparator2, this.ClearTheListBeforeSearchingToolStripMenuItem });
            this.ContextMenuStrip2.Name = "ContextMenuStrip2";
            this.ContextMenuStrip2.Size = new Size(234, 164);
            //
            // CaseSensitiveToolStripMenuItem
            //
            this.CaseSensitiveToolStripMenuItem.Checked = My.MySettings.Default.casesensitive;
            this.CaseSensitiveToolStripMenuItem.CheckOnClick = true;
            this.CaseSensitiveToolStripMenuItem.Name = "CaseSensitiveToolStripMenuItem";
            this.CaseSensitiveToolStripMenuItem.Size = new Size(233, 22);
            this.CaseSensitiveToolStripMenuItem.Text = "Case Sensitive";
            this.CaseSensitiveToolStripMenuItem.ToolTipText = "Files whose name contains the words but not in the same case will not be displayed\r\nEx : typing \"Sea\" with this option checked will not display files containing \"sea\".";
            //
            // WholeWordToolStripMenuItem
            //
            this.WholeWordToolStripMenuItem.Checked = My.MySettings.Default.wholeword;
            this.WholeWordToolStripMenuItem.CheckOnClick = true;
            this.WholeWordToolStripMenuItem.Name = "WholeWordToolStripMenuItem";
            this.WholeWordToolStripMenuItem.Size = new Size(233, 22);
            this.WholeWordToolStripMenuItem.Text = "Whole Word";
            this.WholeWordToolStripMenuItem.ToolTipText = "Files whose name contains the words but not as entire words will not be displayed\r\nEx : typing \"Sea\" with this option checked will not display files containing \"Seagull\".";
            //
            // ExactSentenceToolStripMenuItem
            //
            this.ExactSentenceToolStripMenuItem.Checked = My.MySettings.Default.exactsentence;
            this.ExactSentenceToolStripMenuItem.CheckOnClick = true;
            this.ExactSentenceToolStripMenuItem.Name = "ExactSentenceToolStripMenuItem";
            this.ExactSentenceToolStripMenuItem.Size = new Size(233, 22);
            this.ExactSentenceToolStripMenuItem.Text = "Exact Sentence";
            this.ExactSentenceToolStripMenuItem.ToolTipText = resources.GetString("ExactSentenceToolStripMenuItem.ToolTipText");
            //
            // SearchInFullPathToolStripMenuItem
            //
            this.SearchInFullPathToolStripMenuItem.Checked = My.MySettings.Default.fullpath;
            this.SearchInFullPathToolStripMenuItem.CheckOnClick = true;
            this.SearchInFullPathToolStripMenuItem.Name = "SearchInFullPathToolStripMenuItem";
            this.SearchInFullPathToolStripMenuItem.Size = new Size(233, 22);
            this.SearchInFullPathToolStripMenuItem.Text = "Search in full path";
            this.SearchInFullPathToolStripMenuItem.ToolTipText = resources.GetString("SearchInFullPathToolStripMenuItem.ToolTipText");
            //
            // IncludeExtensionInSearchToolStripMenuItem
            //
            this.IncludeExtensionInSearchToolStripMenuItem.Checked = My.MySettings.Default.includeextension;
            this.IncludeExtensionInSearchToolStripMenuItem.CheckOnClick = true;
            this.IncludeExtensionInSearchToolStripMenuItem.Name = "IncludeExtensionInSearchToolStripMenuItem";
            this.IncludeExtensionInSearchToolStripMenuItem.Size = new Size(233, 22);
            this.IncludeExtensionInSearchToolStripMenuItem.Text = "Include Extension in Search";
            this.IncludeExtensionInSearchToolStripMenuItem.ToolTipText = "Files whose extension contains the words will be displayed\r\nEx : typing \"Wav\" with this option checked will display all .wav files";
            //
            // AllWordsPresentToolStripMenuItem
            //
            this.AllWordsPresentToolStripMenuItem.Checked = My.MySettings.Default.allwords;
            this.AllWordsPresentToolStripMenuItem.CheckOnClick = true;
            this.AllWordsPresentToolStripMenuItem.CheckState = My.MySettings.Default.allwords ? CheckState.Checked : CheckState.Unchecked;
            this.AllWordsPresentToolStripMenuItem.Name = "AllWordsPresentToolStripMenuItem";
            this.AllWordsPresentToolStripMenuItem.Size = new Size(233, 22);
            this.AllWordsPresentToolStripMenuItem.Text = "All words present";
            this.AllWordsPresentToolStripMenuItem.ToolTipText = resources.GetString("AllWordsPresentToolStripMenuItem.ToolTipText");
            //
            // ToolStripSeparator2
            //
            this.ToolStripSeparator2.Name = "ToolStripSeparator2";
            this.ToolStripSeparator2.Size = new Size(230, 6);
            //
            // ClearTheListBeforeSearchingToolStripMenuItem
            //
            this.ClearTheListBeforeSearchingToolStripMenuItem.Checked = true;
            this.ClearTheListBeforeSearchingToolStripMenuItem.CheckOnClick = true;
            this.ClearTheListBeforeSearchingToolStripMenuItem.CheckState = CheckState.Checked;
            this.ClearTheListBeforeSearchingToolStripMenuItem.Name = "ClearTheListBeforeSearchingToolStripMenuItem";
            this.ClearTheListBeforeSearchingToolStripMenuItem.Size = new Size(233, 22);
            this.ClearTheListBeforeSearchingToolStripMenuItem.Text = "Clear the List before searching";
            this.ClearTheListBeforeSearchingToolStripMenuItem.ToolTipText = "If this option is checked, the previous Results will be cleared before starting this search.";
            //
            // ContextMenuStrip3
            //
            this.ContextMenuStrip3.Items.AddRange(new ToolStripItem[] { this.PlaylistModeToolStripMenuItem, this.ExitConfirmationToolStripMenuItem, this.ToolStripSeparator3, this.HelpToolStripMenuItem, this.CheckForUpdatesToolStripMenuItem, this.AboutSonoTekLiteToolStripMenuItem, this.DalmezaWebsitToolStripMenuItem });
            this.ContextMenuStrip3.Name = "ContextMenuStrip3";
            this.ContextMenuStrip3.Size = new Size(178, 142);
            //
            // PlaylistModeToolStripMenuItem
            //
            this.PlaylistModeToolStripMenuItem.Checked = My.MySettings.Default.playlistmode;
            this.PlaylistModeToolStripMenuItem.CheckOnClick = true;
            this.PlaylistModeToolStripMenuItem.CheckState = My.MySettings.Default.playlistmode ? CheckState.Checked : CheckState.Unchecked;
            this.PlaylistModeToolStripMenuItem.Name = "PlaylistModeToolStripMenuItem";
            this.PlaylistModeToolStripMenuItem.Size = new Size(177, 22);
            this.PlaylistModeToolStripMenuItem.Text = "Playlist Mode";
            //
            // ExitConfirmationToolStripMenuItem
            //
            this.ExitConfirmationToolStripMenuItem.Checked = My.MySettings.Default.quitconfirm;
            this.ExitConfirmationToolStripMenuItem.CheckOnClick = true;
            this.ExitConfirmationToolStripMenuItem.CheckState = My.MySettings.Default.quitconfirm ? CheckState.Checked : CheckState.Unchecked;
            this.ExitConfirmationToolStripMenuItem.Name = "ExitConfirmationToolStripMenuItem";
            this.ExitConfirmationToolStripMenuItem.Size = new Size(177, 22);
            this.ExitConfirmationToolStripMenuItem.Text = "Exit Confirmation";
            //
            // ToolStripSeparator3
            //
            this.ToolStripSeparator3.Name = "ToolStripSeparator3";
            this.ToolStripSeparator3.Size = new Size(174, 6);
            //
            // HelpToolStripMenuItem
            //
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new Size(177, 22);
            this.HelpToolStripMenuItem.Text = "Help";
            //
            // CheckForUpdatesToolStripMenuItem
            //
            this.CheckForUpdatesToolStripMenuItem.Name = "CheckForUpdatesToolStripMenuItem";
            this.CheckForUpdatesToolStripMenuItem.Size = new Size(177, 22);
            this.CheckForUpdatesToolStripMenuItem.Text = "Check for updates";
            //
            // AboutSonoTekLiteToolStripMenuItem
            //
            this.AboutSonoTekLiteToolStripMenuItem.Name = "AboutSonoTekLiteToolStripMenuItem";
            this.AboutSonoTekLiteToolStripMenuItem.Size = new Size(177, 22);
            this.AboutSonoTekLiteToolStripMenuItem.Text = "About SonoTek Lite";
            //
            // DalmezaWebsitToolStripMenuItem
            //
            this.DalmezaWebsitToolStripMenuItem.Name = "DalmezaWebsitToolStripMenuItem";
            this.DalmezaWebsitToolStripMenuItem.Size = new Size(177, 22);
            this.DalmezaWebsitToolStripMenuItem.Text = "Dalmeza Website";
            //
            // Timer1
            //
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 85;
            //
            // Form1
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(this.TableLayoutPanel1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "Form1";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "SonoTek Lite 1.0.0";
            this.TableLayoutPanel1.ResumeLayout(false);
            this.TableLayoutPanel1.PerformLayout();
            this.TableLayoutPanel2.ResumeLayout(false);
            this.TableLayoutPanel2.PerformLayout();
            ((ISupportInitialize)this.TrackBar1).EndInit();
            this.ContextMenuStrip1.ResumeLayout(false);
            this.ContextMenuStrip2.ResumeLayout(false);
            this.ContextMenuStrip3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Plain property; no handlers are attached, so the setter only stores the value.
        /// </summary>
        internal virtual TableLayoutPanel TableLayoutPanel1
        {
            get { return _TableLayoutPanel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _TableLayoutPanel1 = value; }
        }

        internal virtual Label Label1
        {
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label1 = value; }
        }

        /// <summary>
        /// The setter detaches the handler from the previous control before attaching it to the new
        /// one, so replacing the control never leaves a double subscription. The synchronized
        /// attribute locks on the form instance during the assignment.
        /// </summary>
        internal virtual ComboBox ComboBox1
        {
            get { return _ComboBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler textChanged = ComboBox1_TextChanged;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.TextChanged -= textChanged;
                }
                _ComboBox1 = value;
                if (_ComboBox1 != null)
                {
                    _ComboBox1.TextChanged += textChanged;
                }
            }
        }

        internal virtual Button Button1
        {
            get { return _Button1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= click;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += click;
                }
            }
        }

        /// <summary>
        /// One setter wires the scan click and both hover handlers together, so they always move
        /// with the same control.
        /// </summary>
        internal virtual Button Button2
        {
            get { return _Button2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = Button2_Click;
                EventHandler mouseEnter = Button2_MouseEnter;
                EventHandler mouseLeave = Button2_MouseLeave;
                if (_Button2 != null)
                {
                    _Button2.Click -= click;
                    _Button2.MouseEnter -= mouseEnter;
                    _Button2.MouseLeave -= mouseLeave;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += click;
                    _Button2.MouseEnter += mouseEnter;
                    _Button2.MouseLeave += mouseLeave;
                }
            }
        }

        internal virtual Label Label2
        {
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label2 = value; }
        }

        internal virtual TextBox TextBox1
        {
            get { return _TextBox1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler textChanged = TextBox1_TextChanged;
                KeyEventHandler keyDown = TextBox1_KeyDown;
                if (_TextBox1 != null)
                {
                    _TextBox1.TextChanged -= textChanged;
                    _TextBox1.KeyDown -= keyDown;
                }
                _TextBox1 = value;
                if (_TextBox1 != null)
                {
                    _TextBox1.TextChanged += textChanged;
                    _TextBox1.KeyDown += keyDown;
                }
            }
        }

        /// <summary>
        /// Besides the search click, the setter hooks EnabledChanged, which is how the options
        /// button follows this one.
        /// </summary>
        internal virtual Button Button3
        {
            get { return _Button3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = Button3_Click;
                EventHandler enabledChanged = Button3_EnabledChanged;
                if (_Button3 != null)
                {
                    _Button3.Click -= click;
                    _Button3.EnabledChanged -= enabledChanged;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += click;
                    _Button3.EnabledChanged += enabledChanged;
                }
            }
        }

        internal virtual ListView ListView1
        {
            get { return _ListView1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The lambda adapts the mouse event signature to the parameterless double-click
                // method, which ListView1_KeyDown also calls directly.
                MouseEventHandler doubleClick = (s, args) => this.ListView1_MouseDoubleClick();
                MouseEventHandler mouseClick = ListView1_MouseClick;
                KeyEventHandler keyDown = ListView1_KeyDown;
                EventHandler selectedIndexChanged = ListView1_SelectedIndexChanged;
                if (_ListView1 != null)
                {
                    _ListView1.MouseDoubleClick -= doubleClick;
                    _ListView1.MouseClick -= mouseClick;
                    _ListView1.KeyDown -= keyDown;
                    _ListView1.SelectedIndexChanged -= selectedIndexChanged;
                }
                _ListView1 = value;
                if (_ListView1 != null)
                {
                    _ListView1.MouseDoubleClick += doubleClick;
                    _ListView1.MouseClick += mouseClick;
                    _ListView1.KeyDown += keyDown;
                    _ListView1.SelectedIndexChanged += selectedIndexChanged;
                }
            }
        }

        internal virtual Button Button4
        {
            get { return _Button4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = Button4_Click;
                if (_Button4 != null)
                {
                    _Button4.Click -= click;
                }
                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += click;
                }
            }
        }

        internal virtual ColumnHeader ColumnHeader1
        {
            get { return _ColumnHeader1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ColumnHeader1 = value; }
        }

        internal virtual ColumnHeader ColumnHeader2
        {
            get { return _ColumnHeader2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ColumnHeader2 = value; }
        }

        internal virtual FolderBrowserDialog FolderBrowserDialog1
        {
            get { return _FolderBrowserDialog1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _FolderBrowserDialog1 = value; }
        }

        internal virtual ContextMenuStrip ContextMenuStrip1
        {
            get { return _ContextMenuStrip1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ContextMenuStrip1 = value; }
        }

        internal virtual ToolStripMenuItem ShowPathToolStripMenuItem
        {
            get { return _ShowPathToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = ShowPathToolStripMenuItem_Click;
                if (_ShowPathToolStripMenuItem != null)
                {
                    _ShowPathToolStripMenuItem.Click -= click;
                }
                _ShowPathToolStripMenuItem = value;
                if (_ShowPathToolStripMenuItem != null)
                {
                    _ShowPathToolStripMenuItem.Click += click;
                }
            }
        }

        internal virtual ToolStripMenuItem CopyToToolStripMenuItem
        {
            get { return _CopyToToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = CopyToToolStripMenuItem_Click;
                if (_CopyToToolStripMenuItem != null)
                {
                    _CopyToToolStripMenuItem.Click -= click;
                }
                _CopyToToolStripMenuItem = value;
                if (_CopyToToolStripMenuItem != null)
                {
                    _CopyToToolStripMenuItem.Click += click;
                }
            }
        }

        internal virtual ImageList ImageList1
        {
            get { return _ImageList1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ImageList1 = value; }
        }

        internal virtual Label Label3
        {
            get { return _Label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label3 = value; }
        }

        internal virtual ToolStripSeparator ToolStripSeparator1
        {
            get { return _ToolStripSeparator1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ToolStripSeparator1 = value; }
        }

        internal virtual ToolStripMenuItem OpenTheFileToolStripMenuItem
        {
            get { return _OpenTheFileToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = OpenTheFileToolStripMenuItem_Click;
                if (_OpenTheFileToolStripMenuItem != null)
                {
                    _OpenTheFileToolStripMenuItem.Click -= click;
                }
                _OpenTheFileToolStripMenuItem = value;
                if (_OpenTheFileToolStripMenuItem != null)
                {
                    _OpenTheFileToolStripMenuItem.Click += click;
                }
            }
        }

        internal virtual ToolStripMenuItem OpenWithTheFileToolStripMenuItem
        {
            get { return _OpenWithTheFileToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = OpenWithTheFileToolStripMenuItem_Click;
                if (_OpenWithTheFileToolStripMenuItem != null)
                {
                    _OpenWithTheFileToolStripMenuItem.Click -= click;
                }
                _OpenWithTheFileToolStripMenuItem = value;
                if (_OpenWithTheFileToolStripMenuItem != null)
                {
                    _OpenWithTheFileToolStripMenuItem.Click += click;
                }
            }
        }

        internal virtual ToolStripMenuItem RevealOnExplorerToolStripMenuItem
        {
            get { return _RevealOnExplorerToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = RevealOnExplorerToolStripMenuItem_Click;
                if (_RevealOnExplorerToolStripMenuItem != null)
                {
                    _RevealOnExplorerToolStripMenuItem.Click -= click;
                }
                _RevealOnExplorerToolStripMenuItem = value;
                if (_RevealOnExplorerToolStripMenuItem != null)
                {
                    _RevealOnExplorerToolStripMenuItem.Click += click;
                }
            }
        }

        internal virtual Button Button5
        {
            get { return _Button5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = Button5_Click;
                KeyEventHandler keyDown = Button5_KeyDown;
                if (_Button5 != null)
                {
                    _Button5.Click -= click;
                    _Button5.KeyDown -= keyDown;
                }
                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += click;
                    _Button5.KeyDown += keyDown;
                }
            }
        }

        internal virtual ContextMenuStrip ContextMenuStrip2
        {
            get { return _ContextMenuStrip2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ContextMenuStrip2 = value; }
        }

        /// <summary>
        /// Plain property; Button3_Click reads its Checked state on every file during a search.
        /// </summary>
        internal virtual ToolStripMenuItem CaseSensitiveToolStripMenuItem
        {
            get { return _CaseSensitiveToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _CaseSensitiveToolStripMenuItem = value; }
        }

        internal virtual ToolStripMenuItem WholeWordToolStripMenuItem
        {
            get { return _WholeWordToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _WholeWordToolStripMenuItem = value; }
        }

        internal virtual ToolStripMenuItem ExactSentenceToolStripMenuItem
        {
            get { return _ExactSentenceToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ExactSentenceToolStripMenuItem = value; }
        }

        internal virtual ToolStripMenuItem SearchInFullPathToolStripMenuItem
        {
            get { return _SearchInFullPathToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _SearchInFullPathToolStripMenuItem = value; }
        }

        internal virtual ToolStripSeparator ToolStripSeparator2
        {
            get { return _ToolStripSeparator2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ToolStripSeparator2 = value; }
        }

        /// <summary>
        /// Read once at the start of each search to decide whether the previous results are
        /// cleared.
        /// </summary>
        internal virtual ToolStripMenuItem ClearTheListBeforeSearchingToolStripMenuItem
        {
            get { return _ClearTheListBeforeSearchingToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ClearTheListBeforeSearchingToolStripMenuItem = value; }
        }

        internal virtual ToolStripMenuItem AllWordsPresentToolStripMenuItem
        {
            get { return _AllWordsPresentToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _AllWordsPresentToolStripMenuItem = value; }
        }

        internal virtual ToolTip ToolTip1
        {
            get { return _ToolTip1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ToolTip1 = value; }
        }

        internal virtual Button Button6
        {
            get { return _Button6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = Button6_Click;
                if (_Button6 != null)
                {
                    _Button6.Click -= click;
                }
                _Button6 = value;
                if (_Button6 != null)
                {
                    _Button6.Click += click;
                }
            }
        }

        internal virtual ContextMenuStrip ContextMenuStrip3
        {
            get { return _ContextMenuStrip3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ContextMenuStrip3 = value; }
        }

        internal virtual ToolStripMenuItem HelpToolStripMenuItem
        {
            get { return _HelpToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = HelpToolStripMenuItem_Click;
                if (_HelpToolStripMenuItem != null)
                {
                    _HelpToolStripMenuItem.Click -= click;
                }
                _HelpToolStripMenuItem = value;
                if (_HelpToolStripMenuItem != null)
                {
                    _HelpToolStripMenuItem.Click += click;
                }
            }
        }

        internal virtual ToolStripMenuItem CheckForUpdatesToolStripMenuItem
        {
            get { return _CheckForUpdatesToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = CheckForUpdatesToolStripMenuItem_Click;
                if (_CheckForUpdatesToolStripMenuItem != null)
                {
                    _CheckForUpdatesToolStripMenuItem.Click -= click;
                }
                _CheckForUpdatesToolStripMenuItem = value;
                if (_CheckForUpdatesToolStripMenuItem != null)
                {
                    _CheckForUpdatesToolStripMenuItem.Click += click;
                }
            }
        }

        internal virtual ToolStripMenuItem AboutSonoTekLiteToolStripMenuItem
        {
            get { return _AboutSonoTekLiteToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = AboutSonoTekLiteToolStripMenuItem_Click;
                if (_AboutSonoTekLiteToolStripMenuItem != null)
                {
                    _AboutSonoTekLiteToolStripMenuItem.Click -= click;
                }
                _AboutSonoTekLiteToolStripMenuItem = value;
                if (_AboutSonoTekLiteToolStripMenuItem != null)
                {
                    _AboutSonoTekLiteToolStripMenuItem.Click += click;
                }
            }
        }

        internal virtual ToolStripMenuItem DalmezaWebsitToolStripMenuItem
        {
            get { return _DalmezaWebsitToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = DalmezaWebsitToolStripMenuItem_Click;
                if (_DalmezaWebsitToolStripMenuItem != null)
                {
                    _DalmezaWebsitToolStripMenuItem.Click -= click;
                }
                _DalmezaWebsitToolStripMenuItem = value;
                if (_DalmezaWebsitToolStripMenuItem != null)
                {
                    _DalmezaWebsitToolStripMenuItem.Click += click;
                }
            }
        }

        internal virtual TableLayoutPanel TableLayoutPanel2
        {
            get { return _TableLayoutPanel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _TableLayoutPanel2 = value; }
        }

        internal virtual Button Button7
        {
            get { return _Button7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = Button7_Click;
                if (_Button7 != null)
                {
                    _Button7.Click -= click;
                }
                _Button7 = value;
                if (_Button7 != null)
                {
                    _Button7.Click += click;
                }
            }
        }

        internal virtual Button Button8
        {
            get { return _Button8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler click = Button8_Click;
                if (_Button8 != null)
                {
                    _Button8.Click -= click;
                }
                _Button8 = value;
                if (_Button8 != null)
                {
                    _Button8.Click += click;
                }
            }
        }

        /// <summary>
        /// Scroll is the only subscription, so only user drags seek the player.
        /// </summary>
        internal virtual TrackBar TrackBar1
        {
            get { return _TrackBar1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler scroll = TrackBar1_Scroll;
                if (_TrackBar1 != null)
                {
                    _TrackBar1.Scroll -= scroll;
                }
                _TrackBar1 = value;
                if (_TrackBar1 != null)
                {
                    _TrackBar1.Scroll += scroll;
                }
            }
        }

        internal virtual Label Label4
        {
            get { return _Label4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Label4 = value; }
        }

        /// <summary>
        /// The setter attaches Timer1_Tick; since the timer is created enabled, ticks begin as soon
        /// as the message loop runs.
        /// </summary>
        internal virtual global::System.Windows.Forms.Timer Timer1
        {
            get { return _Timer1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler tick = Timer1_Tick;
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= tick;
                }
                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += tick;
                }
            }
        }

        /// <summary>
        /// Plain property; nextfile reads its Checked state each time a track ends.
        /// </summary>
        internal virtual ToolStripMenuItem PlaylistModeToolStripMenuItem
        {
            get { return _PlaylistModeToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _PlaylistModeToolStripMenuItem = value; }
        }

        internal virtual ToolStripSeparator ToolStripSeparator3
        {
            get { return _ToolStripSeparator3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ToolStripSeparator3 = value; }
        }

        internal virtual ToolStripMenuItem IncludeExtensionInSearchToolStripMenuItem
        {
            get { return _IncludeExtensionInSearchToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _IncludeExtensionInSearchToolStripMenuItem = value; }
        }

        /// <summary>
        /// Plain property; Form1_FormClosing reads it to decide whether to ask before closing.
        /// </summary>
        internal virtual ToolStripMenuItem ExitConfirmationToolStripMenuItem
        {
            get { return _ExitConfirmationToolStripMenuItem; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _ExitConfirmationToolStripMenuItem = value; }
        }
    }
}
