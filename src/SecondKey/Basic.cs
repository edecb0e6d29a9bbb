/*
 * Builds the main window's four buttons, then loads all settings through AppSettings in a fixed
 * order. The host window is handed over before the hotkeys are registered against it, and
 * UsageStore is created only after that, from three of the loaded values. Three statics let other
 * windows reach this one: the instance, the handler that saves the settings, and a flag set when
 * it hides for the hotkey list. Button clicks and WM_HOTKEY messages run the same handlers, so a
 * hotkey and its button open the same dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SecondKey
{
    /// <summary>
    /// The main window. At start it loads the settings and the usage statistics and registers the
    /// global hotkeys; its buttons and those hotkeys open the dialogs; closing saves both.
    /// </summary>
    public class Basic : Form
    {
        /// <summary>
        /// The Windows message that a registered hotkey posts to its window; HotkeyTests sends this
        /// same value.
        /// </summary>
        private const int WM_HOTKEY = 0x0312;

        /// <summary>
        /// Set when the main window hides itself for a dialog, which then shows it again on close.
        /// </summary>
        public static bool isFormClosing;
        /// <summary>
        /// Set in the constructor to the most recently built main window, so other windows can
        /// reach it.
        /// </summary>
        public static Basic frmBasicStaticForm;
        /// <summary>
        /// The dialogs call this after changing options; it saves the settings.
        /// </summary>
        public static EventHandler<EventArgs> evhGUIStatusChange;

        private Button btnMyShortForms;
        private Button btnMyCapitals;
        private Button btnGlobalHotkeys;
        private Button btnCheckForUpdate;
        /// <summary>
        /// Passed to every dialog this window opens, so their changes land in the object that
        /// closing saves.
        /// </summary>
        private AppSettings settings = new AppSettings();
        /// <summary>
        /// Created only after the settings are loaded, since it takes the target folder, key layout
        /// and source folder from them.
        /// </summary>
        private UsageStore usage;

        public Basic()
        {
            InitializeComponent();
            frmBasicStaticForm = this;
            // Bound to this instance, so a dialog's change saves this window's settings.
            evhGUIStatusChange = new EventHandler<EventArgs>(GUIStatusChange);
            settings.CopySourceTree();
            settings.LoadExtraFile();
            settings.BuildFolderPaths();
            settings.LoadConfigFile();
            settings.LoadBindings();
            settings.ApplyBindingValues();
            settings.LoadPrimaryMap();
            settings.LoadSecondaryMap();
            settings.LoadStateFile();
            settings.ReloadResourceMap();
            // The hotkeys are registered against this window's handle, so their WM_HOTKEY messages
            // arrive in WndProc below.
            settings.SetHotKeyHost(this);
            settings.RegisterHotKeysFromControl();
            usage = new UsageStore(settings.GetTargetFolder(), settings.GetKeyLayout(), settings.GetSourceFolder());
            usage.BuildFilePaths();
            usage.LoadSettings();
            usage.LoadRecords();
            // This start is one more session.
            usage.SetSessionCount(usage.GetSessionCount() + 1);
            // Stamped at start, so the saved last-run date is when this session began.
            usage.SetLastRunDate(DateTime.Now);
        }

        private void InitializeComponent()
        {
            btnMyShortForms = new Button();
            btnMyCapitals = new Button();
            btnGlobalHotkeys = new Button();
            btnCheckForUpdate = new Button();
            SuspendLayout();
            btnMyShortForms.Location = new Point(12, 12);
            btnMyShortForms.Name = "btnMyShortForms";
            btnMyShortForms.Size = new Size(200, 30);
            btnMyShortForms.TabIndex = 0;
            btnMyShortForms.Text = "MyShortForms";
            btnMyShortForms.Click += new EventHandler(btnMyShortForms_Click);
            btnMyCapitals.Location = new Point(12, 48);
            btnMyCapitals.Name = "btnMyCapitals";
            btnMyCapitals.Size = new Size(200, 30);
            btnMyCapitals.TabIndex = 1;
            btnMyCapitals.Text = "MyCapitals";
            btnMyCapitals.Click += new EventHandler(btnMyCapitals_Click);
            btnGlobalHotkeys.Location = new Point(12, 84);
            btnGlobalHotkeys.Name = "btnGlobalHotkeys";
            btnGlobalHotkeys.Size = new Size(200, 30);
            btnGlobalHotkeys.TabIndex = 2;
            btnGlobalHotkeys.Text = "Global Hotkeys";
            btnGlobalHotkeys.Click += new EventHandler(btnGlobalHotkeys_Click);
            btnCheckForUpdate.Location = new Point(12, 120);
            btnCheckForUpdate.Name = "btnCheckForUpdate";
            btnCheckForUpdate.Size = new Size(200, 30);
            btnCheckForUpdate.TabIndex = 3;
            btnCheckForUpdate.Text = "Check for update";
            btnCheckForUpdate.Click += new EventHandler(btnCheckForUpdate_Click);
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(224, 162);
            Controls.Add(btnMyShortForms);
            Controls.Add(btnMyCapitals);
            Controls.Add(btnGlobalHotkeys);
            Controls.Add(btnCheckForUpdate);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "Basic";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SecondKey";
            FormClosing += new FormClosingEventHandler(Basic_FormClosing);
            ResumeLayout(false);
        }

        private void GUIStatusChange(object sender, EventArgs e)
        {
            // Only the settings are saved here; bindings and usage are written when the window
            // closes.
            settings.SaveSettings();
        }

        private void btnMyShortForms_Click(object sender, EventArgs e)
        {
            // Each click builds a new non-modal dialog, so repeated clicks or hotkeys can open
            // several at once.
            new FrmMyShortForms(settings).Show();
        }

        private void btnMyCapitals_Click(object sender, EventArgs e)
        {
            new FrmMyCapital(settings).Show();
        }

        /// <summary>
        /// The main window hides while the list is open; the list shows it again on close.
        /// </summary>
        private void btnGlobalHotkeys_Click(object sender, EventArgs e)
        {
            // Set before hiding, so the list knows on closing to show the main window again.
            isFormClosing = true;
            Hide();
            new FrmGlobalHotkeyList(settings).Show();
        }

        private void btnCheckForUpdate_Click(object sender, EventArgs e)
        {
            // Blocks in a modal box until dismissed, showing whatever VersionChecker returns for
            // the running version.
            MessageBox.Show(new VersionChecker().CheckForUpdate(Application.ProductVersion));
        }

        private void Basic_FormClosing(object sender, FormClosingEventArgs e)
        {
            settings.SaveSettings();
            settings.SaveBindings();
            // Unregistering here releases the global keys while the window handle still exists.
            settings.UnregisterHotKeys();
            usage.SaveRecords();
            usage.SaveSettings();
        }

        /// <summary>
        /// A WM_HOTKEY carries the id of its hotkey in wParam, and each hotkey does what its button
        /// does; HotKey3 brings the main window back.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_HOTKEY)
            {
                // Ids come from HotKeyRegistration's counter, which starts at 1 and never repeats,
                // so an id matches at most one branch.
                int id = m.WParam.ToInt32();
                if (id == settings.HotKey1.GetId())
                {
                    btnMyShortForms_Click(this, EventArgs.Empty);
                }
                else if (id == settings.HotKey2.GetId())
                {
                    btnCheckForUpdate_Click(this, EventArgs.Empty);
                }
                else if (id == settings.HotKey3.GetId())
                {
                    // Show alone can leave the window behind others; Activate brings it to the
                    // front.
                    Show();
                    Activate();
                }
                else if (id == settings.HotKey4.GetId())
                {
                    // This hides the main window again, which HotKey3 reverses.
                    btnGlobalHotkeys_Click(this, EventArgs.Empty);
                }
                else if (id == settings.HotKey5.GetId())
                {
                    btnMyCapitals_Click(this, EventArgs.Empty);
                }
            }
            // Every message, hotkeys included, still reaches the base handler.
            base.WndProc(ref m);
        }
    }
}
