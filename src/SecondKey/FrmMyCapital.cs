/*
 * A borderless window for maintaining a list of word pairs. Each pair is a typed word and the same
 * word with its first letter upper-cased, kept in the dictionary returned by the shared
 * AppSettings object and in the file at its secondary-map path. AddWord checks the typed word,
 * appends one line to the file, then adds the row to the grid and the entry to the dictionary.
 * DeleteSelectedWords removes entries from the grid and the dictionary, then rewrites the whole
 * file. Key handlers on the text box, grid and form route Enter, Escape, Down, Home, Delete and F1
 * to these methods and to the expand, collapse and help toggles.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace SecondKey
{
    public class FrmMyCapital : Form
    {
        private IContainer components;
        private DataGridView gridWords;
        private Label lblToggleList;
        private Label lblTitle;
        private Label lblMessage;
        private TextBox txtWord;
        private Label lblDelete;
        private ToolTip toolTip;
        private Label lblHelpList;
        private Label lblHelpInput;
        private DataGridViewTextBoxColumn colWord;
        private DataGridViewTextBoxColumn colCapital;
        private Label lblHelpAdd;
        private Panel pnlHelp;
        private Label lblHelpToggle;
        /// <summary>
        /// Replaced in the constructor by the caller's object, so every read and write of the word
        /// dictionary goes to the caller's AppSettings.
        /// </summary>
        private AppSettings settings = new AppSettings();
        private string keyLayout;
        private bool isFormClosing;
        /// <summary>
        /// True while the tall layout is shown. Only ExpandList and CollapseList change it, and
        /// lblToggleList_Click reads it to pick the other layout.
        /// </summary>
        private bool isExpanded;
        private int workingHeight;
        private int screenWidth;
        private int taskbarHeight;
        /// <summary>
        /// AddWord rejects any trimmed input that does not match this pattern.
        /// </summary>
        private Regex wordPattern = new Regex(StringLookup.nk(177391619));

        /// <summary>
        /// InitializeComponent has to run first, because the later steps write to lblMessage,
        /// resize the form and add grid rows.
        /// </summary>
        public FrmMyCapital(AppSettings objSetting)
        {
            InitializeComponent();
            settings = objSetting;
            keyLayout = settings.GetKeyLayout();
            isFormClosing = Basic.isFormClosing;
            settings.SetOption6(false);
            // The taskbar height is the gap between the screen bottom and the working-area bottom.
            // For example, bounds ending at 1080 and a working area ending at 1040 give 40, so
            // workingHeight is 1080 - 40 = 1040.
            taskbarHeight = Screen.PrimaryScreen.Bounds.Bottom - Screen.PrimaryScreen.WorkingArea.Bottom;
            workingHeight = Screen.PrimaryScreen.Bounds.Height - taskbarHeight;
            screenWidth = Screen.PrimaryScreen.Bounds.Width;
            lblMessage.Text = string.Empty;
            // Opens in the short layout, so the grid and the delete label start out hidden.
            CollapseList();
            LoadWords();
            // Whichever branch runs, option 9 is true afterwards.
            if (!settings.GetOption9())
            {
                settings.SetOption9(true);
            }
            // Copies the handler into a local and invokes it with a null sender to report that
            // this window is open.
            EventHandler<EventArgs> statusChange = Basic.evhGUIStatusChange;
            statusChange(null, new EventArgs());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only, rejects user row adds and deletes, and selects whole rows with
        /// MultiSelect off, so SelectedRows holds at most one row.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            gridWords = new DataGridView();
            colWord = new DataGridViewTextBoxColumn();
            colCapital = new DataGridViewTextBoxColumn();
            lblToggleList = new Label();

            lblTitle = new Label();
            lblMessage = new Label();
            txtWord = new TextBox();
            lblDelete = new Label();
            toolTip = new ToolTip(components);
            lblHelpList = new Label();
            lblHelpInput = new Label();

            lblHelpAdd = new Label();
            pnlHelp = new Panel();
            lblHelpToggle = new Label();
            ((ISupportInitialize)(gridWords)).BeginInit();
            pnlHelp.SuspendLayout();
            SuspendLayout();
            gridWords.AllowUserToAddRows = false;
            gridWords.AllowUserToDeleteRows = false;
            gridWords.AllowUserToOrderColumns = true;
            gridWords.AllowUserToResizeColumns = false;
            gridWords.AllowUserToResizeRows = false;
            gridWords.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            gridWords.BackgroundColor = Color.Black;
            gridWords.BorderStyle = BorderStyle.Fixed3D;
            gridWords.CellBorderStyle = DataGridViewCellBorderStyle.None;
            gridWords.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = Color.LightGoldenrodYellow;
            headerStyle.Font = new Font(StringLookup.nk(177395288), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            headerStyle.ForeColor = Color.FromArgb(0, 99, 162);
            headerStyle.SelectionBackColor = Color.SeaShell;
            headerStyle.SelectionForeColor = Color.FromArgb(0, 99, 162);
            headerStyle.WrapMode = DataGridViewTriState.True;
            gridWords.ColumnHeadersDefaultCellStyle = headerStyle;
            gridWords.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DataGridViewColumnCollection columns = gridWords.Columns;
            DataGridViewColumn[] newColumns = new DataGridViewColumn[2];
            newColumns[0] = colWord;
            newColumns[1] = colCapital;
            columns.AddRange(newColumns);
            gridWords.Cursor = Cursors.Hand;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = Color.FromArgb(0, 99, 162);
            cellStyle.Font = new Font(StringLookup.nk(177395288), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = Color.White;
            cellStyle.Format = StringLookup.nk(177395649);
            cellStyle.NullValue = null;
            cellStyle.SelectionBackColor = Color.SeaShell;
            cellStyle.SelectionForeColor = Color.FromArgb(0, 99, 162);
            cellStyle.WrapMode = DataGridViewTriState.False;
            gridWords.DefaultCellStyle = cellStyle;
            gridWords.EnableHeadersVisualStyles = false;
            gridWords.GridColor = Color.Black;
            gridWords.ImeMode = ImeMode.NoControl;
            gridWords.Location = new Point(15, 137);
            gridWords.MultiSelect = false;
            gridWords.Name = StringLookup.nk(177391725);
            gridWords.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.Gray;
            rowHeaderStyle.Font = new Font(StringLookup.nk(177395288), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            gridWords.RowHeadersDefaultCellStyle = rowHeaderStyle;
            gridWords.RowHeadersVisible = false;
            gridWords.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            gridWords.RowTemplate.DefaultCellStyle.BackColor = Color.Black;
            gridWords.RowTemplate.DefaultCellStyle.ForeColor = Color.White;
            gridWords.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.DimGray;
            gridWords.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.White;
            gridWords.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridWords.Size = new Size(300, 345);
            gridWords.TabIndex = 31;
            gridWords.KeyUp += new KeyEventHandler(gridWords_KeyUp);
            colWord.HeaderText = StringLookup.nk(177391738);
            colWord.Name = StringLookup.nk(177391688);
            colWord.ReadOnly = true;
            colWord.Resizable = DataGridViewTriState.False;
            colCapital.HeaderText = StringLookup.nk(177391704);
            colCapital.Name = StringLookup.nk(177393573);
            colCapital.ReadOnly = true;
            colCapital.Resizable = DataGridViewTriState.False;
            lblToggleList.AutoSize = true;
            lblToggleList.Cursor = Cursors.Hand;
            lblToggleList.Font = new Font(StringLookup.nk(177395288), 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            lblToggleList.ForeColor = Color.Aqua;
            lblToggleList.Location = new Point(17, 114);
            lblToggleList.Name = StringLookup.nk(177393545);
            lblToggleList.Size = new Size(296, 16);
            lblToggleList.TabIndex = 2;
            lblToggleList.Text = StringLookup.nk(177393561);
            lblToggleList.TextAlign = ContentAlignment.MiddleCenter;
            lblToggleList.Click += new EventHandler(lblToggleList_Click);
            lblTitle.AutoSize = true;
            lblTitle.Font = new Font(StringLookup.nk(177395288), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTitle.ForeColor = Color.Azure;
            lblTitle.Location = new Point(9, 3);
            lblTitle.Name = StringLookup.nk(177396089);
            lblTitle.Size = new Size(72, 16);
            lblTitle.TabIndex = 29;
            lblTitle.Text = StringLookup.nk(177397707);
            lblMessage.AutoSize = true;
            lblMessage.Font = new Font(StringLookup.nk(177395288), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblMessage.ForeColor = Color.OrangeRed;
            lblMessage.Location = new Point(12, 86);
            lblMessage.MaximumSize = new Size(300, 0);
            lblMessage.Name = StringLookup.nk(177393637);
            lblMessage.Size = new Size(36, 15);
            lblMessage.TabIndex = 30;
            lblMessage.Text = StringLookup.nk(177393651);
            txtWord.BackColor = Color.Black;
            txtWord.Font = new Font(StringLookup.nk(177395288), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtWord.ForeColor = Color.White;
            txtWord.Location = new Point(44, 43);
            txtWord.Name = StringLookup.nk(177393607);
            txtWord.Size = new Size(227, 21);
            txtWord.TabIndex = 0;
            txtWord.Click += new EventHandler(txtWord_Click);
            txtWord.Enter += new EventHandler(txtWord_Enter);
            txtWord.KeyUp += new KeyEventHandler(txtWord_KeyUp);
            lblDelete.AutoSize = true;
            lblDelete.Cursor = Cursors.Hand;
            lblDelete.Font = new Font(StringLookup.nk(177395288), 9.75f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, 0);
            lblDelete.ForeColor = Color.Azure;
            lblDelete.Location = new Point(242, 485);
            lblDelete.Name = StringLookup.nk(177393621);
            lblDelete.Size = new Size(76, 16);
            lblDelete.TabIndex = 37;
            lblDelete.Text = StringLookup.nk(177393445);
            lblDelete.Click += new EventHandler(lblDelete_Click);
            lblHelpList.AutoSize = true;
            lblHelpList.Font = new Font(StringLookup.nk(177395288), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHelpList.ForeColor = Color.Aqua;
            lblHelpList.Location = new Point(212, 100);
            lblHelpList.Name = StringLookup.nk(177396656);
            lblHelpList.Size = new Size(109, 14);
            lblHelpList.TabIndex = 38;
            lblHelpList.Text = StringLookup.nk(177396610);
            lblHelpInput.AutoSize = true;
            lblHelpInput.Font = new Font(StringLookup.nk(177395288), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHelpInput.ForeColor = Color.Aqua;
            lblHelpInput.Location = new Point(41, 28);
            lblHelpInput.Name = StringLookup.nk(177393459);
            lblHelpInput.Size = new Size(112, 14);
            lblHelpInput.TabIndex = 39;
            lblHelpInput.Text = StringLookup.nk(177393409);
            lblHelpAdd.AutoSize = true;
            lblHelpAdd.Font = new Font(StringLookup.nk(177395288), 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHelpAdd.ForeColor = Color.Aqua;
            lblHelpAdd.Location = new Point(41, 67);
            lblHelpAdd.Name = StringLookup.nk(177393512);
            lblHelpAdd.Size = new Size(240, 14);
            lblHelpAdd.TabIndex = 40;
            lblHelpAdd.Text = StringLookup.nk(177393527);
            pnlHelp.BackColor = Color.FromArgb(0, 99, 162);
            pnlHelp.Controls.Add(lblHelpToggle);
            pnlHelp.Location = new Point(200, 0);
            pnlHelp.Name = StringLookup.nk(177393316);
            pnlHelp.Size = new Size(140, 24);
            pnlHelp.TabIndex = 45;
            lblHelpToggle.AutoSize = true;
            lblHelpToggle.BackColor = Color.FromArgb(0, 99, 162);
            lblHelpToggle.Font = new Font(StringLookup.nk(177395288), 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblHelpToggle.ForeColor = Color.White;
            lblHelpToggle.Location = new Point(1, 7);
            lblHelpToggle.Name = StringLookup.nk(177393334);
            lblHelpToggle.Size = new Size(107, 15);
            lblHelpToggle.TabIndex = 0;
            lblHelpToggle.Text = StringLookup.nk(177393288);
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            ClientSize = new Size(330, 510);
            ControlBox = false;
            Controls.Add(pnlHelp);
            Controls.Add(lblHelpAdd);
            Controls.Add(lblHelpInput);
            Controls.Add(lblHelpList);
            Controls.Add(lblDelete);
            Controls.Add(gridWords);
            Controls.Add(lblToggleList);
            Controls.Add(lblTitle);
            Controls.Add(lblMessage);
            Controls.Add(txtWord);
            FormBorderStyle = FormBorderStyle.None;
            HelpButton = true;
            Name = StringLookup.nk(177393391);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosing += new FormClosingEventHandler(FrmMyCapital_FormClosing);
            Load += new EventHandler(FrmMyCapital_Load);
            KeyUp += new KeyEventHandler(FrmMyCapital_KeyUp);
            ((ISupportInitialize)(gridWords)).EndInit();
            pnlHelp.ResumeLayout(false);
            pnlHelp.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Hides the help labels and seeds the text box with placeholder text. AddWord treats that
        /// same text as empty input.
        /// </summary>
        private void FrmMyCapital_Load(object sender, EventArgs e)
        {
            HideHelp();
            txtWord.Text = StringLookup.nk(177393404);
            txtWord.Focus();
        }

        private void lblToggleList_Click(object sender, EventArgs e)
        {
            if (!isExpanded)
            {
                ExpandList();
                return;
            }
            CollapseList();
        }

        /// <summary>
        /// Clicking or entering the box clears its content, which removes the placeholder before
        /// typing.
        /// </summary>
        private void txtWord_Click(object sender, EventArgs e)
        {
            txtWord.Text = string.Empty;
        }

        private void txtWord_Enter(object sender, EventArgs e)
        {
            txtWord.Text = string.Empty;
        }

        private void lblDelete_Click(object sender, EventArgs e)
        {
            DeleteSelectedWords();
        }

        /// <summary>
        /// Reloads the map through settings. Option 17 then records whether a FrmTutorial window is
        /// still open when this one closes.
        /// </summary>
        private void FrmMyCapital_FormClosing(object sender, FormClosingEventArgs e)
        {
            settings.LoadSecondaryMap();
            if (IsTutorialOpen())
            {
                settings.SetOption17(true);
                return;
            }
            settings.SetOption17(false);
        }

        /// <summary>
        /// Return adds the word and Escape closes the window. Down opens the list and moves focus
        /// to the grid. F1 toggles the help, using lblHelpList.Visible as the current state.
        /// </summary>
        private void txtWord_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                AddWord();
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                ExpandList();
                gridWords.Focus();
                return;
            }
            if (e.KeyCode == Keys.F1)
            {
                if (lblHelpList.Visible)
                {
                    HideHelp();
                    return;
                }
                ShowHelp();
            }
        }

        /// <summary>
        /// Home collapses the list unless Control alone is held, so Ctrl+Home keeps its default
        /// behaviour. F1 toggles the help and then returns focus to the text box with its text
        /// selected.
        /// </summary>
        private void FrmMyCapital_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
            if (e.KeyCode == Keys.Down)
            {
                ExpandList();
                gridWords.Focus();
                return;
            }
            if (e.KeyCode == Keys.Home && ModifierKeys != Keys.Control)
            {
                CollapseList();
                txtWord.Focus();
                txtWord.SelectAll();
                return;
            }
            if (e.KeyCode == Keys.F1)
            {
                if (lblHelpList.Visible)
                {
                    HideHelp();
                }
                else
                {
                    ShowHelp();
                }
                txtWord.Focus();
                txtWord.SelectAll();
            }
        }

        /// <summary>
        /// Delete here asks a Yes/No question first. Clicking lblDelete deletes without asking.
        /// </summary>
        private void gridWords_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Home && ModifierKeys != Keys.Control)
            {
                CollapseList();
                txtWord.Focus();
                txtWord.SelectAll();
                return;
            }
            if (e.KeyCode == Keys.Delete)
            {
                if (MessageBox.Show(StringLookup.nk(177393373), StringLookup.nk(177393164), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DeleteSelectedWords();
                    return;
                }
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    Close();
                    return;
                }
                if (e.KeyCode == Keys.F1)
                {
                    if (lblHelpList.Visible)
                    {
                        HideHelp();
                        return;
                    }
                    ShowHelp();
                }
            }
        }

        /// <summary>
        /// Adds one row per dictionary entry in enumeration order, with the key in column 0 and the
        /// value in column 1. DeleteSelectedWords depends on that column order.
        /// </summary>
        private void LoadWords()
        {
            foreach (KeyValuePair<string, string> entry in settings.GetSecondaryMap())
            {
                DataGridViewRowCollection rows = gridWords.Rows;
                object[] values = new object[2];
                values[0] = entry.Key;
                values[1] = entry.Value;
                rows.Add(values);
            }
        }

        /// <summary>
        /// At 520 pixels high the grid (top at 137) and the delete label (top at 485) come into
        /// view. The 138-pixel collapsed height leaves only the controls above the grid visible.
        /// </summary>
        private void ExpandList()
        {
            lblToggleList.Text = StringLookup.nk(177393175);
            Height = 520;
            Width = 340;
            CenterToScreen();
            isExpanded = true;
        }

        private void CollapseList()
        {
            lblToggleList.Text = StringLookup.nk(177393230);
            Height = 138;
            Width = 340;
            CenterToScreen();
            isExpanded = false;
        }

        /// <summary>
        /// Rows with an index below 20 are protected. Selecting one shows a message, stops the loop
        /// and leaves the file untouched. Any other selected row is removed from both the
        /// dictionary and the grid.
        /// </summary>
        private void DeleteSelectedWords()
        {
            bool removed = false;
            lblMessage.Text = string.Empty;
            foreach (DataGridViewRow row in gridWords.SelectedRows)
            {
                if (row.Index < 20)
                {
                    lblMessage.Text = StringLookup.nk(177393087);
                    removed = false;
                    break;
                }
                // Column 0 holds the dictionary key.
                settings.GetSecondaryMap().Remove(row.Cells[0].Value.ToString());
                gridWords.Rows.Remove(row);
                removed = true;
            }
            if (removed)
            {
                try
                {
                    // The file is opened without append, so its old content is replaced by one
                    // key-separator-value line per remaining entry.
                    using (StreamWriter fileWriter = new StreamWriter(settings.GetSecondaryMapPath()))
                    {
                        using (TextWriter writer = TextWriter.Synchronized(fileWriter))
                        {
                            foreach (KeyValuePair<string, string> entry in settings.GetSecondaryMap())
                            {
                                writer.WriteLine(entry.Key + StringLookup.nk(177393979) + entry.Value);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(StringLookup.nk(177393040) + ex.Message);
                }
            }
        }

        /// <summary>
        /// The checks run in this order: count limit, empty or placeholder input, pattern, already
        /// in the word dictionary, present in the resource map, longer than 10 characters. The
        /// first failing check sets lblMessage and returns.
        /// </summary>
        private void AddWord()
        {
            lblMessage.Text = string.Empty;
            string capitalized;
            StreamWriter fileWriter;
            MessageForm messageForm;
            // New words are accepted while the dictionary holds 40 or fewer entries. Above that, a
            // message is set and a MessageForm is opened instead.
            if (settings.GetSecondaryMap().Count <= 40)
            {
                if (string.IsNullOrEmpty(txtWord.Text.Trim()) || txtWord.Text.Trim() == StringLookup.nk(177393404))
                {
                    lblMessage.Text = StringLookup.nk(177393150);
                    return;
                }
                if (!wordPattern.IsMatch(txtWord.Text.Trim()))
                {
                    lblMessage.Text = StringLookup.nk(177392935);
                    return;
                }
                if (settings.GetSecondaryMap().ContainsKey(txtWord.Text.Trim()))
                {
                    lblMessage.Text = StringLookup.nk(177393005);
                    return;
                }
                if (settings.GetResourceMap().ContainsKey(txtWord.Text.Trim()))
                {
                    lblMessage.Text = StringLookup.nk(177392962);
                    return;
                }
                if (txtWord.Text.Trim().Length > 10)
                {
                    lblMessage.Text = StringLookup.nk(177392780);
                    return;
                }
                try
                {
                    capitalized = txtWord.Text.Trim();
                    // Only the first character is upper-cased, so "paris" becomes "Paris". The
                    // earlier empty-input check guarantees at least one character.
                    capitalized = capitalized.Substring(0, 1).ToUpper() + capitalized.Substring(1, capitalized.Length - 1);
                    // The line is appended to the file before the grid and dictionary change. If
                    // opening or writing the file throws, the catch shows the error and neither
                    // the grid nor the dictionary is touched.
                    fileWriter = new StreamWriter(settings.GetSecondaryMapPath(), true);
                    using (fileWriter)
                    {
                        using (TextWriter writer = TextWriter.Synchronized(fileWriter))
                        {
                            writer.WriteLine(txtWord.Text.Trim() + StringLookup.nk(177393979) + capitalized);
                        }
                    }
                    DataGridViewRowCollection rows = gridWords.Rows;
                    object[] values = new object[2];
                    values[0] = txtWord.Text.Trim();
                    values[1] = capitalized;
                    rows.Add(values);
                    settings.GetSecondaryMap().Add(txtWord.Text.Trim(), capitalized);
                    // Selects the new last row and makes it current, so the grid highlights what
                    // was just added.
                    gridWords.Rows[gridWords.Rows.Count - 1].Selected = true;
                    gridWords.CurrentCell = gridWords[0, gridWords.Rows.Count - 1];
                    // Resets the placeholder and focus ready for the next word. The success
                    // message is set after that.
                    txtWord.Text = StringLookup.nk(177393404);
                    txtWord.Focus();
                    lblMessage.Text = StringLookup.nk(177392883);
                    txtWord.SelectAll();
                    return;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(StringLookup.nk(177393040) + ex.Message);
                    return;
                }
            }
            lblMessage.Text = StringLookup.nk(177392683);
            messageForm = new MessageForm(StringLookup.nk(177397707));
            messageForm.Show();
            messageForm.Focus();
        }

        /// <summary>
        /// Matches the exact FrmTutorial type, so a form derived from it is not counted.
        /// </summary>
        private bool IsTutorialOpen()
        {
            FormCollection openForms = Application.OpenForms;
            for (int i = 0; i < openForms.Count; i++)
            {
                if (openForms[i].GetType() == typeof(FrmTutorial))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Hides the three help labels and puts the toggle panel back in its blue idle colours. The
        /// key handlers read lblHelpList.Visible to decide which way F1 toggles.
        /// </summary>
        private void HideHelp()
        {
            lblHelpAdd.Visible = false;
            lblHelpInput.Visible = false;
            lblHelpList.Visible = false;
            pnlHelp.BackColor = Color.FromArgb(0, 99, 162);
            lblHelpToggle.BackColor = Color.FromArgb(0, 99, 162);
            lblHelpToggle.ForeColor = Color.White;
            lblHelpToggle.Text = StringLookup.nk(177393288);
        }

        /// <summary>
        /// Shows the help labels and switches the toggle panel to black with aqua text.
        /// </summary>
        private void ShowHelp()
        {
            lblHelpAdd.Visible = true;
            lblHelpInput.Visible = true;
            lblHelpList.Visible = true;
            pnlHelp.BackColor = Color.Black;
            lblHelpToggle.BackColor = Color.Black;
            lblHelpToggle.ForeColor = Color.Aqua;
            lblHelpToggle.Text = StringLookup.nk(177392669);
        }
    }
}
