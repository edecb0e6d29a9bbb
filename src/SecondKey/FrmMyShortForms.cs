/*
 * Shows and edits a list of short forms, each an "AS" key paired with a longer suggestion, kept in
 * the settings' primary map and in the file at GetMapPath(). The constructor fills the grid from
 * the map. Return in either text box runs CheckAddEvents, which validates the pair, appends it to
 * the file and then adds it to the grid and map. DeleteShortRow removes the selected row from the
 * grid and map and rewrites the whole file from the map. Height switches between a collapsed 190
 * and an expanded 585 pixels, and F1 toggles the help labels, using labelDatabase.Visible as its
 * state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SecondKey
{
    public partial class FrmMyShortForms : Form
    {
        #region Properties

        /// <summary>
        /// Replaced in the constructor by the caller's AppSettings, so every map read and write
        /// below goes through that shared object.
        /// </summary>
        private AppSettings m_Settings = new AppSettings();
        private string m_strKeyLayout;
        private bool m_IsFormClosing;
        /// <summary>
        /// True after DisplayFullHelp and false after HideFullHelp; labelGetMoreSuggestions_Click
        /// reads it to pick which one to call.
        /// </summary>
        private bool m_IsExpanded;
        /// <summary>
        /// Anchored at both ends, so the whole trimmed AS text must use only the listed
        /// punctuation, digits, letters, space, period, underscore and hyphen, with at least one
        /// character. For example "brb" matches, while "a,b" fails because a comma is not in the
        /// class.
        /// </summary>
        Regex _textMatch = new Regex(@"^[~`!@#$%^&*+=|\?/:;'{}()[.0-9a-zA-Z _-]+$");
        int workingHeight;
        int taskBarHeight;
        int screenWidth;
        #endregion

        #region Constructor

        /// <summary>
        /// InitializeComponent must run first because every later step touches controls. Next the
        /// constructor collapses the form through HideFullHelp and fills the grid before the form
        /// is shown.
        /// </summary>
        public FrmMyShortForms(AppSettings objSettings)
        {
            InitializeComponent();
            m_Settings = objSettings;
            m_strKeyLayout = m_Settings.GetKeyLayout();
            m_IsFormClosing = Basic.isFormClosing;
            m_Settings.SetOption6(false);
            // Height of the strip below the working area. For example, a 1080-pixel screen with a
            // working area ending at 1040 gives taskBarHeight 40 and workingHeight 1040.
            taskBarHeight = Screen.PrimaryScreen.Bounds.Bottom - Screen.PrimaryScreen.WorkingArea.Bottom;
            workingHeight = (Screen.PrimaryScreen.Bounds.Height - taskBarHeight);
            screenWidth = Screen.PrimaryScreen.Bounds.Width;
            //Initialize
            labelStatusMessage.Text = string.Empty;
            HideFullHelp();
            LoadCollectionMyShortList();

            // Net effect: Option3 is always true once the constructor has finished.
            if (!m_Settings.GetOption3())
            {
                m_Settings.SetOption3(true);
            }
            // Raised with a null sender. Basic.evhGUIStatusChange must already hold a handler,
            // because invoking a null delegate throws.
            EventHandler<EventArgs> objHandler = Basic.evhGUIStatusChange;
            objHandler(null, new EventArgs());
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Runs after the constructor. It puts the placeholder texts into both boxes, and
        /// CheckAddEvents treats those exact strings as empty fields.
        /// </summary>
        private void FrmMyShortForms_Load(object sender, EventArgs e)
        {
            HideShortHelp();
            textBoxFindSuggestionAs.Text = "Search by...";
            textBoxAsSuggestion.Text = ".NET ";
            textBoxAsSuggestion.Focus();
        }

        private void labelGetMoreSuggestions_Click(object sender, EventArgs e)
        {
            if (!m_IsExpanded)
            {
                DisplayFullHelp();
            }
            else
            {
                HideFullHelp();
            }
        }

        private void CloseForm_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Clicking clears the box on every click, so text already typed is erased as well as the
        /// placeholder.
        /// </summary>
        private void textBoxFindSuggestionAs_Click(object sender, EventArgs e)
        {
            textBoxFindSuggestionAs.Text = string.Empty;
        }

        /// <summary>
        /// Tabbing into the box clears it in the same way as a click.
        /// </summary>
        private void textBoxFindSuggestionAs_Enter(object sender, EventArgs e)
        {
            textBoxFindSuggestionAs.Text = string.Empty;
        }

        private void textBoxAsSuggestion_Click(object sender, EventArgs e)
        {
            textBoxAsSuggestion.Text = string.Empty;
        }

        private void textBoxAsSuggestion_Enter(object sender, EventArgs e)
        {
            textBoxAsSuggestion.Text = string.Empty;
        }

        private void textBoxAsSuggestion_KeyUp(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Deletes the selected row straight away, without the Yes/No prompt that the grid's Delete
        /// key shows.
        /// </summary>
        private void labelNewSuggestion_Click(object sender, EventArgs e)
        {
            DeleteShortRow();
        }

        /// <summary>
        /// The settings' LoadPrimaryMap is called first. Option17 then records whether a
        /// FrmTutorial window is still open when this form closes.
        /// </summary>
        private void FrmMyShortForms_FormClosing(object sender, FormClosingEventArgs e)
        {
            m_Settings.LoadPrimaryMap();
            if (IsTutorialForm())
            {
                m_Settings.SetOption17(true);
            }
            else
            {
                m_Settings.SetOption17(false);
            }
        }

        /// <summary>
        /// Shared by both text boxes. Return submits the pair, Down expands the form and moves
        /// focus to the grid, and F1 toggles the help labels.
        /// </summary>
        private void textBoxes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) //This is another way to reference the Enter Key
            {
                CheckAddEvents();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Down)
            {
                this.DisplayFullHelp();
                dataGridViewShortFormsList.Focus();
            }
            else if (e.KeyCode == Keys.F1)
            {
                if (labelDatabase.Visible)
                {
                    HideShortHelp();
                }
                else
                {
                    ShowFKHelp();
                }
            }
        }

        #endregion Control Events

        #region Private

        private void dataGridViewShortFormsList_KeyUp(object sender, KeyEventArgs e)
        {
            // ModifierKeys must differ from Control alone. So Ctrl+Home is ignored here, but
            // Ctrl+Shift+Home still runs this branch, because ModifierKeys is then Control|Shift.
            if (e.KeyCode == Keys.Home && Control.ModifierKeys != Keys.Control)
            {
                HideFullHelp();
                textBoxAsSuggestion.Focus();
                textBoxAsSuggestion.SelectAll();
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Only a Yes answer deletes; any other answer leaves the row and the file
                // unchanged.
                if (MessageBox.Show("Database protection uses History Browse Clearing to PERMANENTLY REMOVE recent files.\n\r\n\rPermanently remove this file?", "Delete recent History!", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DeleteShortRow();
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                if (labelDatabase.Visible)
                {
                    HideShortHelp();
                }
                else
                {
                    ShowFKHelp();
                }
            }
        }

        /// <summary>
        /// Same keys as the other handlers, but after F1 it also returns focus to the AS box and
        /// selects its text.
        /// </summary>
        private void FrmMyShortForms_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.Down)
            {
                this.DisplayFullHelp();
                dataGridViewShortFormsList.Focus();
            }
            else if (e.KeyCode == Keys.Home && Control.ModifierKeys != Keys.Control)
            {
                HideFullHelp();
                textBoxAsSuggestion.Focus();
                textBoxAsSuggestion.SelectAll();
            }
            else if (e.KeyCode == Keys.F1)
            {
                if (labelDatabase.Visible)
                {
                    HideShortHelp();
                }
                else
                {
                    ShowFKHelp();
                }
                textBoxAsSuggestion.Focus();
                textBoxAsSuggestion.SelectAll();
            }
        }

        /// <summary>
        /// Adds one row per map entry, in the map's enumeration order. Column 0 receives the key
        /// and column 1 the value.
        /// </summary>
        private void LoadCollectionMyShortList()
        {
            foreach (KeyValuePair<string, string> keyValue in m_Settings.GetPrimaryMap())
            {
                dataGridViewShortFormsList.Rows.Add(keyValue.Key, keyValue.Value);
            }
        }

        /// <summary>
        /// 585 pixels is tall enough to show the grid, which sits at y 194 with a height of 345 and
        /// so ends at 539.
        /// </summary>
        private void DisplayFullHelp()
        {
            labelGetMoreSuggestions.Text = "CLICK FOR Common short forms";
            this.Height = 585;
            this.Width = 340;
            CenterToScreen();
            m_IsExpanded = true;
        }

        /// <summary>
        /// At 190 pixels the grid, whose top is at y 194, lies below the bottom edge, so only the
        /// entry fields and labels show.
        /// </summary>
        private void HideFullHelp()
        {
            labelGetMoreSuggestions.Text = "CLICK FOR 20 MORE at FIVE (5) Keystrokes Savings";
            this.Height = 190;
            this.Width = 340;
            CenterToScreen();
            m_IsExpanded = false;
        }

        /// <summary>
        /// Validates the two fields and saves a new pair; only the first failed rule sets the
        /// status message. The rules run in order: a field is empty or still holds its placeholder,
        /// the AS text breaks the pattern, the AS key is already in the primary map or the resource
        /// map, AS is longer than 10 characters, the suggestion is longer than 20, or AS is not
        /// shorter than the suggestion. For example "brb" with "be right back" (3 against 13)
        /// passes, but "hello" with "hello" fails the last rule.
        /// </summary>
        private void CheckAddEvents()
        {
            labelStatusMessage.Text = string.Empty;
            // A count of 30 still passes this check, so this path can grow the map to 31 entries
            // before the alert is shown.
            if (m_Settings.GetPrimaryMap().Count <= 30)
            {
                if (string.IsNullOrEmpty(textBoxAsSuggestion.Text.Trim()) ||
                    textBoxAsSuggestion.Text == ".NET " ||
                    string.IsNullOrEmpty(textBoxFindSuggestionAs.Text.Trim()) ||
                    textBoxFindSuggestionAs.Text == "Search by...")
                {
                    labelStatusMessage.Text = "Please fill in MyShortForms require fields.";
                }
                else if (!_textMatch.IsMatch(textBoxAsSuggestion.Text.Trim()))
                {
                    labelStatusMessage.Text = "AS field has invalid characters.";
                }
                else if (m_Settings.GetPrimaryMap().ContainsKey(textBoxAsSuggestion.Text.Trim()))
                {
                    labelStatusMessage.Text = "Duplicate AS providing record exists already.";
                }
                else if (m_Settings.GetResourceMap().ContainsKey(textBoxAsSuggestion.Text.Trim()))
                {
                    labelStatusMessage.Text = "Duplicate As providing exists in ClipMemory.";
                }
                else if (textBoxAsSuggestion.Text.Trim().Length > 10)
                {
                    labelStatusMessage.Text = "Field AS cannot be longer than 10 characters";
                }
                else if (textBoxFindSuggestionAs.Text.Trim().Length > 20)
                {
                    labelStatusMessage.Text = "Field Suggestion cannot be more than 20 characters";
                }
                else if (textBoxAsSuggestion.Text.Trim().Length >= textBoxFindSuggestionAs.Text.Trim().Length)
                {
                    labelStatusMessage.Text = "Field Suggestion should be larger than field AS";
                }
                else
                {
                    try
                    {
                        // The file is written before the grid and map change, so a write failure
                        // leaves both untouched. Append mode adds one "AS|suggestion" line.
                        using (TextWriter writer = TextWriter.Synchronized(new StreamWriter(m_Settings.GetMapPath(), true)))
                        {
                            writer.WriteLine(textBoxAsSuggestion.Text.Trim() + "|" + textBoxFindSuggestionAs.Text.Trim());
                        }
                        dataGridViewShortFormsList.Rows.Add(textBoxAsSuggestion.Text.Trim(), textBoxFindSuggestionAs.Text.Trim());
                        m_Settings.GetPrimaryMap().Add(textBoxAsSuggestion.Text.Trim(), textBoxFindSuggestionAs.Text.Trim());
                        // Selecting the new last row and making it the current cell scrolls the
                        // grid to the entry just added.
                        dataGridViewShortFormsList.Rows[dataGridViewShortFormsList.Rows.Count - 1].Selected = true;
                        dataGridViewShortFormsList.CurrentCell = dataGridViewShortFormsList[0, dataGridViewShortFormsList.Rows.Count - 1];
                        textBoxFindSuggestionAs.Text = "Search by...";
                        textBoxAsSuggestion.Text = ".NET ";
                        labelStatusMessage.Text = "MyShortForm Added";
                        textBoxAsSuggestion.Focus();
                        textBoxAsSuggestion.SelectAll();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Database File Error: " + ex.Message);
                    }
                }
            }
            else
            {
                labelStatusMessage.Text = "MyShortForms RedAlert";
                // Opened modeless, so this form stays usable while the message window is open.
                MessageForm objMessageForm = new MessageForm("My Keycuts ");
                objMessageForm.Show();
                objMessageForm.Focus();
            }


        }

        /// <summary>
        /// MultiSelect is false, so SelectedRows holds at most one row. The map key is read from
        /// cell 0 of the row before that row is removed from the grid.
        /// </summary>
        private void DeleteShortRow()
        {
            bool isDeleted = false;
            foreach (DataGridViewRow row in dataGridViewShortFormsList.SelectedRows)
            {
                // Rows 0 to 9 can never be removed here. Meeting one stops the loop; rows removed
                // before it are still written to the file below.
                if (row.Index < 10)
                {
                    labelStatusMessage.Text = "Protection: Contacts are always FirstSaves!";
                    break;
                }
                m_Settings.GetPrimaryMap().Remove(row.Cells[0].Value.ToString());
                dataGridViewShortFormsList.Rows.Remove(row);
                isDeleted = true;
            }
            if (isDeleted)
            {
                try
                {
                    // No append flag, so the file is truncated and rewritten with exactly the
                    // map's current pairs, one "key|value" line each.
                    using (TextWriter writer = TextWriter.Synchronized(new StreamWriter(m_Settings.GetMapPath())))
                    {
                        foreach (KeyValuePair<string, string> keyValue in m_Settings.GetPrimaryMap())
                        {
                            writer.WriteLine(keyValue.Key + "|" + keyValue.Value);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Database File Error: " + ex.Message);
                }
            }
        }

        #endregion

        #region PrivateVisibility

        /// <summary>
        /// Compares exact types, so an open form of a type derived from FrmTutorial does not count.
        /// </summary>
        private bool IsTutorialForm()
        {
            FormCollection fc = Application.OpenForms;
            for (int i = 0; i < fc.Count; i++)
            {
                if (fc[i].GetType() == typeof(FrmTutorial))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Sets labelDatabase.Visible to false, which the F1 handlers read as "help hidden", and
        /// restores the blue title tab.
        /// </summary>
        private void HideShortHelp()
        {
            this.labelCloseFormSuggestion.Visible = false;
            this.labelDatabase.Visible = false;
            this.lblFKHelp.Visible = false;
            this.label2.Visible = false;
            panel1.BackColor = Color.FromArgb(0, 99, 162) ;
            lblFKHelpTitle.BackColor = Color.FromArgb(0, 99, 162) ;
            lblFKHelpTitle.ForeColor = Color.White;
            lblFKHelpTitle.Text = "Help Topics";
        }

        /// <summary>
        /// Sets labelDatabase.Visible to true, so the next F1 calls HideShortHelp; the title tab
        /// turns black with aqua text.
        /// </summary>
        private void ShowFKHelp()
        {
            this.labelCloseFormSuggestion.Visible = true;
            this.labelDatabase.Visible = true;
            this.lblFKHelp.Visible = true;
            this.label2.Visible = true;
            panel1.BackColor = Color.Black;
            lblFKHelpTitle.BackColor = Color.Black;
            lblFKHelpTitle.ForeColor = Color.Aqua;
            lblFKHelpTitle.Text = "(Hide Help)";
        }

        #endregion
    }
}
