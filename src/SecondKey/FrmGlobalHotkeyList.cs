/*
 * Shows the program's global hotkeys in a fixed dialog that the user can look at but not edit. The
 * constructor reads ten key bindings from the AppSettings instance it is given. It writes each
 * key's display name into a label through Marker and each modifier index into a disabled combo
 * box, then attaches tooltips to the marker labels. InitializeComponent hides five of the ten
 * rows. Escape closes the form, and on closing the form may bring back Basic's static form before
 * disposing itself. set_key turns a key code into text, and CheckHotKey tests a modifier/key pair
 * against the bindings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SecondKey
{
    /// <summary>
    /// The constructor pairs the combo box and label fields with bindings, and their numbers do not
    /// match the binding numbers: ModifierList_Hotkey22 and Label143 both show binding 1.
    /// </summary>
    public class FrmGlobalHotkeyList : Form
    {
        /// <summary>
        /// Owns the tooltip created in InitializeComponent, so disposing the form releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label Label113;

        /// <summary>
        /// Modifier combo for binding 6; hidden and disabled.
        /// </summary>
        private System.Windows.Forms.ComboBox ModifierList_Hotkey9;

        /// <summary>
        /// Modifier combo for binding 7; visible but disabled.
        /// </summary>
        private System.Windows.Forms.ComboBox ModifierList_Hotkey7;

        /// <summary>
        /// Modifier combo for binding 5; visible but disabled.
        /// </summary>
        private System.Windows.Forms.ComboBox ModifierList_Hotkey8;

        /// <summary>
        /// Modifier combo for binding 4; hidden and disabled.
        /// </summary>
        private System.Windows.Forms.ComboBox ModifierList_Hotkey19;

        /// <summary>
        /// Modifier combo for binding 3; hidden and disabled.
        /// </summary>
        private System.Windows.Forms.ComboBox ModifierList_Hotkey20;

        /// <summary>
        /// Modifier combo for binding 2; hidden and disabled.
        /// </summary>
        private System.Windows.Forms.ComboBox ModifierList_Hotkey21;

        /// <summary>
        /// Modifier combo for binding 1; the top visible row.
        /// </summary>
        private System.Windows.Forms.ComboBox ModifierList_Hotkey22;

        private System.Windows.Forms.Label Label205;

        private System.Windows.Forms.Label Label108;

        private System.Windows.Forms.Label Label109;

        private System.Windows.Forms.Label Label118;

        private System.Windows.Forms.Label Label114;

        private System.Windows.Forms.Label Label115;

        private System.Windows.Forms.Label Label116;

        private System.Windows.Forms.Label Label117;

        /// <summary>
        /// Modifier combo for binding 8; visible but disabled.
        /// </summary>
        private System.Windows.Forms.ComboBox ModifierList_Hotkey16;

        private System.Windows.Forms.Label Label218;

        /// <summary>
        /// Modifier combo for binding 9; hidden and disabled.
        /// </summary>
        private System.Windows.Forms.ComboBox ModifierList_Hotkey17;

        private System.Windows.Forms.Label Label219;

        private System.Windows.Forms.Label Label221;

        private System.Windows.Forms.Label Label222;

        private System.Windows.Forms.Label Label108_Copy;

        private System.Windows.Forms.Label Label243;

        private System.Windows.Forms.Label Label236;

        private System.Windows.Forms.Label Label237;

        private System.Windows.Forms.Label Label244;

        private System.Windows.Forms.Label Label245;

        private System.Windows.Forms.GroupBox GroupBox1;

        /// <summary>
        /// Key name for binding 1.
        /// </summary>
        private System.Windows.Forms.Label Label143;

        /// <summary>
        /// Key name for binding 9; hidden.
        /// </summary>
        private System.Windows.Forms.Label Label146;

        /// <summary>
        /// Key name for binding 8.
        /// </summary>
        private System.Windows.Forms.Label Label195;

        /// <summary>
        /// Key name for binding 6; hidden.
        /// </summary>
        private System.Windows.Forms.Label Label194;

        /// <summary>
        /// Key name for binding 7.
        /// </summary>
        private System.Windows.Forms.Label Label193;

        /// <summary>
        /// Key name for binding 5.
        /// </summary>
        private System.Windows.Forms.Label Label192;

        /// <summary>
        /// Key name for binding 4; hidden.
        /// </summary>
        private System.Windows.Forms.Label Label191;

        /// <summary>
        /// Key name for binding 3; hidden.
        /// </summary>
        private System.Windows.Forms.Label Label184;

        /// <summary>
        /// Key name for binding 2; hidden.
        /// </summary>
        private System.Windows.Forms.Label Label183;

        private System.Windows.Forms.Label Label204;

        private System.Windows.Forms.Label Label203;

        private System.Windows.Forms.Label Label202;

        private System.Windows.Forms.Label Label201;

        private System.Windows.Forms.Label Label200;

        private System.Windows.Forms.Label Label199;

        private System.Windows.Forms.Label Label198;

        private System.Windows.Forms.Label Label197;

        /// <summary>
        /// One of the marker labels at the left of each row, which exist to carry a tooltip;
        /// Label196 marks the binding 1 row.
        /// </summary>
        private System.Windows.Forms.Label Label196;

        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Key name for binding 10.
        /// </summary>
        private System.Windows.Forms.Label Label207;

        private System.Windows.Forms.Label Label206;

        /// <summary>
        /// Modifier combo for binding 10; visible but disabled, and not consulted by CheckHotKey.
        /// </summary>
        private System.Windows.Forms.ComboBox ModifierList_Hotkey18;

        private System.Windows.Forms.Label Label182;

        /// <summary>
        /// Shows the texts that the constructor attaches to the marker labels.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipGlobalHotkeys;

        /// <summary>
        /// Replaced in the constructor by the caller's instance before any binding is read.
        /// </summary>
        private AppSettings settings = new AppSettings();

        /// <summary>
        /// Gives the display names of the key codes, for the constructor's labels and for set_key.
        /// </summary>
        private Marker KeyMarker = new Marker();

        /// <summary>
        /// Key layout string taken from settings in the constructor.
        /// </summary>
        private String keyLayout;

        /// <summary>
        /// Snapshot of Basic.isFormClosing taken at construction; FormClosing_Event reads it to
        /// decide whether the static form is shown again.
        /// </summary>
        private bool isFormClosing;

        /// <summary>
        /// InitializeComponent must run first, because every label, combo box and the tooltip used
        /// below are created there. Each binding's key index goes through KeyMarker into a label,
        /// and its modifier index becomes a combo SelectedIndex. The order is not numeric: binding
        /// 7 goes to Label193 and ModifierList_Hotkey7, and binding 6 goes to Label194 and
        /// ModifierList_Hotkey9.
        /// </summary>
        public FrmGlobalHotkeyList(AppSettings Settings)
        {
            InitializeComponent();
            // From here on, bindings are read from the caller's settings, and CheckHotKey later
            // compares against this same instance.
            settings = Settings;
            keyLayout = settings.GetKeyLayout();
            // The bool's value is copied here. A later change to Basic.isFormClosing is not seen
            // by FormClosing_Event, which acts on this copy.
            isFormClosing = Basic.isFormClosing;
            Label143.Text = KeyMarker.get_Key_String(settings.GetKeyBinding1().Get_KeyIndex());
            Label183.Text = KeyMarker.get_Key_String(settings.GetKeyBinding2().Get_KeyIndex());
            Label184.Text = KeyMarker.get_Key_String(settings.GetKeyBinding3().Get_KeyIndex());
            Label191.Text = KeyMarker.get_Key_String(settings.GetKeyBinding4().Get_KeyIndex());
            Label192.Text = KeyMarker.get_Key_String(settings.GetKeyBinding5().Get_KeyIndex());
            Label193.Text = KeyMarker.get_Key_String(settings.GetKeyBinding7().Get_KeyIndex());
            Label194.Text = KeyMarker.get_Key_String(settings.GetKeyBinding6().Get_KeyIndex());
            Label195.Text = KeyMarker.get_Key_String(settings.GetKeyBinding8().Get_KeyIndex());
            Label146.Text = KeyMarker.get_Key_String(settings.GetKeyBinding9().Get_KeyIndex());
            Label207.Text = KeyMarker.get_Key_String(settings.GetKeyBinding10().Get_KeyIndex());
            // Each combo holds six items, so a modifier index must be from -1 to 5; otherwise the
            // ComboBox setter throws ArgumentOutOfRangeException. For example, 2 selects the third
            // entry. The combo being disabled blocks the user, not this assignment.
            ModifierList_Hotkey22.SelectedIndex = settings.GetKeyBinding1().Get_ModifierIndex();
            ModifierList_Hotkey21.SelectedIndex = settings.GetKeyBinding2().Get_ModifierIndex();
            ModifierList_Hotkey20.SelectedIndex = settings.GetKeyBinding3().Get_ModifierIndex();
            ModifierList_Hotkey19.SelectedIndex = settings.GetKeyBinding4().Get_ModifierIndex();
            ModifierList_Hotkey8.SelectedIndex = settings.GetKeyBinding5().Get_ModifierIndex();
            ModifierList_Hotkey7.SelectedIndex = settings.GetKeyBinding7().Get_ModifierIndex();
            ModifierList_Hotkey9.SelectedIndex = settings.GetKeyBinding6().Get_ModifierIndex();
            ModifierList_Hotkey16.SelectedIndex = settings.GetKeyBinding8().Get_ModifierIndex();
            ModifierList_Hotkey17.SelectedIndex = settings.GetKeyBinding9().Get_ModifierIndex();
            ModifierList_Hotkey18.SelectedIndex = settings.GetKeyBinding10().Get_ModifierIndex();
            // Five of these marker labels (Label197, 198, 199, 202, 204) are hidden, so their
            // tooltips cannot appear. label1 marks the binding 10 row.
            toolTipGlobalHotkeys.SetToolTip(Label196, StringLookup.nk(177389620));
            toolTipGlobalHotkeys.SetToolTip(Label197, StringLookup.nk(177389584));
            toolTipGlobalHotkeys.SetToolTip(Label198, StringLookup.nk(177389647));
            toolTipGlobalHotkeys.SetToolTip(Label199, StringLookup.nk(177391612));
            toolTipGlobalHotkeys.SetToolTip(Label200, StringLookup.nk(177391573));
            toolTipGlobalHotkeys.SetToolTip(Label201, StringLookup.nk(177391375));
            toolTipGlobalHotkeys.SetToolTip(Label202, StringLookup.nk(177391443));
            toolTipGlobalHotkeys.SetToolTip(Label203, StringLookup.nk(177391333));
            toolTipGlobalHotkeys.SetToolTip(Label204, StringLookup.nk(177391326));
            toolTipGlobalHotkeys.SetToolTip(label1, StringLookup.nk(177391117));
            // Gives the form focus so it can see Escape. KeyPreview is left at its default of off,
            // so the form's KeyDown fires only for keys the form receives directly.
            Focus();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposing components releases the tooltip. The null test covers a failure before the
            // container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Every modifier combo gets the same six items in the same order, so a modifier index
        /// means the same entry in each, and every combo is created disabled. The rows for bindings
        /// 2, 3, 4, 6 and 9 are set invisible. KeyDown goes to the five visible combos and to the
        /// form, PreviewKeyDown to GroupBox1, and FormClosing to the form. Layout is suspended
        /// while the controls are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Label113 = new System.Windows.Forms.Label();
            ModifierList_Hotkey9 = new System.Windows.Forms.ComboBox();
            ModifierList_Hotkey7 = new System.Windows.Forms.ComboBox();
            ModifierList_Hotkey8 = new System.Windows.Forms.ComboBox();
            ModifierList_Hotkey19 = new System.Windows.Forms.ComboBox();
            ModifierList_Hotkey20 = new System.Windows.Forms.ComboBox();
            ModifierList_Hotkey21 = new System.Windows.Forms.ComboBox();
            ModifierList_Hotkey22 = new System.Windows.Forms.ComboBox();
            Label205 = new System.Windows.Forms.Label();
            Label108 = new System.Windows.Forms.Label();
            Label109 = new System.Windows.Forms.Label();
            Label118 = new System.Windows.Forms.Label();
            Label114 = new System.Windows.Forms.Label();
            Label115 = new System.Windows.Forms.Label();
            Label116 = new System.Windows.Forms.Label();
            Label117 = new System.Windows.Forms.Label();
            ModifierList_Hotkey16 = new System.Windows.Forms.ComboBox();
            Label218 = new System.Windows.Forms.Label();
            ModifierList_Hotkey17 = new System.Windows.Forms.ComboBox();
            Label219 = new System.Windows.Forms.Label();
            Label221 = new System.Windows.Forms.Label();
            Label222 = new System.Windows.Forms.Label();
            Label108_Copy = new System.Windows.Forms.Label();
            Label243 = new System.Windows.Forms.Label();
            Label236 = new System.Windows.Forms.Label();
            Label237 = new System.Windows.Forms.Label();
            Label244 = new System.Windows.Forms.Label();
            Label245 = new System.Windows.Forms.Label();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            Label207 = new System.Windows.Forms.Label();
            Label206 = new System.Windows.Forms.Label();
            ModifierList_Hotkey18 = new System.Windows.Forms.ComboBox();
            Label204 = new System.Windows.Forms.Label();
            Label203 = new System.Windows.Forms.Label();
            Label202 = new System.Windows.Forms.Label();
            Label201 = new System.Windows.Forms.Label();
            Label200 = new System.Windows.Forms.Label();
            Label199 = new System.Windows.Forms.Label();
            Label198 = new System.Windows.Forms.Label();
            Label197 = new System.Windows.Forms.Label();
            Label196 = new System.Windows.Forms.Label();
            Label146 = new System.Windows.Forms.Label();
            Label195 = new System.Windows.Forms.Label();
            Label194 = new System.Windows.Forms.Label();
            Label193 = new System.Windows.Forms.Label();
            Label192 = new System.Windows.Forms.Label();
            Label191 = new System.Windows.Forms.Label();
            Label184 = new System.Windows.Forms.Label();
            Label183 = new System.Windows.Forms.Label();
            Label143 = new System.Windows.Forms.Label();
            Label182 = new System.Windows.Forms.Label();
            toolTipGlobalHotkeys = new System.Windows.Forms.ToolTip(components);
            GroupBox1.SuspendLayout();
            SuspendLayout();
            //Label113
            Label113.AutoSize = true;
            Label113.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label113.ForeColor = System.Drawing.Color.Azure;
            Label113.Location = new System.Drawing.Point(12, 5);
            Label113.Name = StringLookup.nk(177396089);
            Label113.Size = new System.Drawing.Size(70, 16);
            Label113.TabIndex = 79;
            Label113.Text = StringLookup.nk(177391210);
            //ModifierList_Hotkey9
            ModifierList_Hotkey9.BackColor = System.Drawing.Color.FromArgb(0, 99, 162);
            ModifierList_Hotkey9.Enabled = false;
            ModifierList_Hotkey9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ModifierList_Hotkey9.Font = new System.Drawing.Font(StringLookup.nk(177395288), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ModifierList_Hotkey9.ForeColor = System.Drawing.Color.White;
            ModifierList_Hotkey9.FormattingEnabled = true;
            ModifierList_Hotkey9.Items.AddRange(new string[] {
                StringLookup.nk(177391227),
                StringLookup.nk(177391217),
                StringLookup.nk(177391174),
                StringLookup.nk(177391191),
                StringLookup.nk(177391014),
                StringLookup.nk(177391030)
            });
            ModifierList_Hotkey9.Location = new System.Drawing.Point(244, 330);
            ModifierList_Hotkey9.Name = StringLookup.nk(177390977);
            ModifierList_Hotkey9.Size = new System.Drawing.Size(121, 19);
            ModifierList_Hotkey9.TabIndex = 92;
            ModifierList_Hotkey9.Visible = false;
            //ModifierList_Hotkey7
            ModifierList_Hotkey7.BackColor = System.Drawing.Color.Black;
            ModifierList_Hotkey7.Enabled = false;
            ModifierList_Hotkey7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ModifierList_Hotkey7.Font = new System.Drawing.Font(StringLookup.nk(177395288), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ModifierList_Hotkey7.ForeColor = System.Drawing.Color.White;
            ModifierList_Hotkey7.FormattingEnabled = true;
            ModifierList_Hotkey7.Items.AddRange(new string[] {
                StringLookup.nk(177391227),
                StringLookup.nk(177391217),
                StringLookup.nk(177391174),
                StringLookup.nk(177391191),
                StringLookup.nk(177391014),
                StringLookup.nk(177391030)
            });
            ModifierList_Hotkey7.Location = new System.Drawing.Point(225, 149);
            ModifierList_Hotkey7.Name = StringLookup.nk(177391086);
            ModifierList_Hotkey7.Size = new System.Drawing.Size(121, 19);
            ModifierList_Hotkey7.TabIndex = 2;
            ModifierList_Hotkey7.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDown_Event);
            //ModifierList_Hotkey8
            ModifierList_Hotkey8.BackColor = System.Drawing.Color.Black;
            ModifierList_Hotkey8.Enabled = false;
            ModifierList_Hotkey8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ModifierList_Hotkey8.Font = new System.Drawing.Font(StringLookup.nk(177395288), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ModifierList_Hotkey8.ForeColor = System.Drawing.Color.White;
            ModifierList_Hotkey8.FormattingEnabled = true;
            ModifierList_Hotkey8.Items.AddRange(new string[] {
                StringLookup.nk(177391227),
                StringLookup.nk(177391217),
                StringLookup.nk(177391174),
                StringLookup.nk(177391191),
                StringLookup.nk(177391014),
                StringLookup.nk(177391030)
            });
            ModifierList_Hotkey8.Location = new System.Drawing.Point(225, 78);
            ModifierList_Hotkey8.Name = StringLookup.nk(177391095);
            ModifierList_Hotkey8.Size = new System.Drawing.Size(121, 19);
            ModifierList_Hotkey8.TabIndex = 0;
            ModifierList_Hotkey8.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDown_Event);
            //ModifierList_Hotkey19
            ModifierList_Hotkey19.BackColor = System.Drawing.Color.FromArgb(0, 99, 162);
            ModifierList_Hotkey19.Enabled = false;
            ModifierList_Hotkey19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ModifierList_Hotkey19.Font = new System.Drawing.Font(StringLookup.nk(177395288), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ModifierList_Hotkey19.ForeColor = System.Drawing.Color.White;
            ModifierList_Hotkey19.FormattingEnabled = true;
            ModifierList_Hotkey19.Items.AddRange(new string[] {
                StringLookup.nk(177391227),
                StringLookup.nk(177391217),
                StringLookup.nk(177391174),
                StringLookup.nk(177391191),
                StringLookup.nk(177391014),
                StringLookup.nk(177391030)
            });
            ModifierList_Hotkey19.Location = new System.Drawing.Point(244, 303);
            ModifierList_Hotkey19.Name = StringLookup.nk(177391043);
            ModifierList_Hotkey19.Size = new System.Drawing.Size(121, 19);
            ModifierList_Hotkey19.TabIndex = 89;
            ModifierList_Hotkey19.Visible = false;
            //ModifierList_Hotkey20
            ModifierList_Hotkey20.BackColor = System.Drawing.Color.FromArgb(0, 99, 162);
            ModifierList_Hotkey20.Enabled = false;
            ModifierList_Hotkey20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ModifierList_Hotkey20.Font = new System.Drawing.Font(StringLookup.nk(177395288), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ModifierList_Hotkey20.ForeColor = System.Drawing.Color.White;
            ModifierList_Hotkey20.FormattingEnabled = true;
            ModifierList_Hotkey20.Items.AddRange(new string[] {
                StringLookup.nk(177391227),
                StringLookup.nk(177391217),
                StringLookup.nk(177391174),
                StringLookup.nk(177391191),
                StringLookup.nk(177391014),
                StringLookup.nk(177391030)
            });
            ModifierList_Hotkey20.Location = new System.Drawing.Point(244, 276);
            ModifierList_Hotkey20.Name = StringLookup.nk(177390894);
            ModifierList_Hotkey20.Size = new System.Drawing.Size(121, 19);
            ModifierList_Hotkey20.TabIndex = 88;
            ModifierList_Hotkey20.Visible = false;
            //ModifierList_Hotkey21
            ModifierList_Hotkey21.BackColor = System.Drawing.Color.FromArgb(0, 99, 162);
            ModifierList_Hotkey21.Enabled = false;
            ModifierList_Hotkey21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ModifierList_Hotkey21.Font = new System.Drawing.Font(StringLookup.nk(177395288), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ModifierList_Hotkey21.ForeColor = System.Drawing.Color.White;
            ModifierList_Hotkey21.FormattingEnabled = true;
            ModifierList_Hotkey21.Items.AddRange(new string[] {
                StringLookup.nk(177391227),
                StringLookup.nk(177391217),
                StringLookup.nk(177391174),
                StringLookup.nk(177391191),
                StringLookup.nk(177391014),
                StringLookup.nk(177391030)
            });
            ModifierList_Hotkey21.Location = new System.Drawing.Point(244, 249);
            ModifierList_Hotkey21.Name = StringLookup.nk(177390905);
            ModifierList_Hotkey21.Size = new System.Drawing.Size(121, 19);
            ModifierList_Hotkey21.TabIndex = 87;
            ModifierList_Hotkey21.Visible = false;
            //ModifierList_Hotkey22
            ModifierList_Hotkey22.BackColor = System.Drawing.Color.Black;
            ModifierList_Hotkey22.Enabled = false;
            ModifierList_Hotkey22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ModifierList_Hotkey22.Font = new System.Drawing.Font(StringLookup.nk(177395288), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ModifierList_Hotkey22.ForeColor = System.Drawing.Color.White;
            ModifierList_Hotkey22.FormattingEnabled = true;
            ModifierList_Hotkey22.Items.AddRange(new string[] {
                StringLookup.nk(177391227),
                StringLookup.nk(177391217),
                StringLookup.nk(177391174),
                StringLookup.nk(177391191),
                StringLookup.nk(177391014),
                StringLookup.nk(177391030)
            });
            ModifierList_Hotkey22.Location = new System.Drawing.Point(225, 42);
            ModifierList_Hotkey22.Name = StringLookup.nk(177390858);
            ModifierList_Hotkey22.Size = new System.Drawing.Size(121, 19);
            ModifierList_Hotkey22.TabIndex = 1;
            ModifierList_Hotkey22.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDown_Event);
            //Label205
            Label205.AutoSize = true;
            Label205.BackColor = System.Drawing.Color.Transparent;
            Label205.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label205.ForeColor = System.Drawing.Color.White;
            Label205.Location = new System.Drawing.Point(40, 48);
            Label205.Name = StringLookup.nk(177395116);
            Label205.Size = new System.Drawing.Size(134, 15);
            Label205.TabIndex = 95;
            Label205.Text = StringLookup.nk(177390865);
            //Label108
            Label108.AutoSize = true;
            Label108.BackColor = System.Drawing.Color.Transparent;
            Label108.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label108.ForeColor = System.Drawing.Color.White;
            Label108.Location = new System.Drawing.Point(59, 250);
            Label108.Name = StringLookup.nk(177395074);
            Label108.Size = new System.Drawing.Size(62, 15);
            Label108.TabIndex = 96;
            Label108.Text = StringLookup.nk(177390967);
            Label108.Visible = false;
            //Label109
            Label109.AutoSize = true;
            Label109.BackColor = System.Drawing.Color.Transparent;
            Label109.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label109.ForeColor = System.Drawing.Color.White;
            Label109.Location = new System.Drawing.Point(59, 278);
            Label109.Name = StringLookup.nk(177394803);
            Label109.Size = new System.Drawing.Size(95, 15);
            Label109.TabIndex = 97;
            Label109.Text = StringLookup.nk(177390921);
            Label109.Visible = false;
            //Label118
            Label118.AutoSize = true;
            Label118.BackColor = System.Drawing.Color.Transparent;
            Label118.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label118.ForeColor = System.Drawing.Color.White;
            Label118.Location = new System.Drawing.Point(59, 304);
            Label118.Name = StringLookup.nk(177394835);
            Label118.Size = new System.Drawing.Size(91, 15);
            Label118.TabIndex = 98;
            Label118.Text = StringLookup.nk(177390931);
            Label118.Visible = false;
            //Label114
            Label114.AutoSize = true;
            Label114.BackColor = System.Drawing.Color.Transparent;
            Label114.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label114.ForeColor = System.Drawing.Color.White;
            Label114.Location = new System.Drawing.Point(40, 84);
            Label114.Name = StringLookup.nk(177394748);
            Label114.Size = new System.Drawing.Size(84, 15);
            Label114.TabIndex = 99;
            Label114.Text = StringLookup.nk(177395765);
            //Label115
            Label115.AutoSize = true;
            Label115.BackColor = System.Drawing.Color.Transparent;
            Label115.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label115.ForeColor = System.Drawing.Color.White;
            Label115.Location = new System.Drawing.Point(40, 155);
            Label115.Name = StringLookup.nk(177390287);
            Label115.Size = new System.Drawing.Size(106, 15);
            Label115.TabIndex = 100;
            Label115.Text = StringLookup.nk(177390783);
            //Label116
            Label116.AutoSize = true;
            Label116.BackColor = System.Drawing.Color.Transparent;
            Label116.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label116.ForeColor = System.Drawing.Color.White;
            Label116.Location = new System.Drawing.Point(59, 332);
            Label116.Name = StringLookup.nk(177394771);
            Label116.Size = new System.Drawing.Size(84, 15);
            Label116.TabIndex = 101;
            Label116.Text = StringLookup.nk(177390728);
            Label116.Visible = false;
            //Label117
            Label117.AutoSize = true;
            Label117.BackColor = System.Drawing.Color.Transparent;
            Label117.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label117.ForeColor = System.Drawing.Color.White;
            Label117.Location = new System.Drawing.Point(42, 190);
            Label117.Name = StringLookup.nk(177390742);
            Label117.Size = new System.Drawing.Size(63, 15);
            Label117.TabIndex = 104;
            Label117.Text = StringLookup.nk(177391210);
            //ModifierList_Hotkey16
            ModifierList_Hotkey16.BackColor = System.Drawing.Color.Black;
            ModifierList_Hotkey16.Enabled = false;
            ModifierList_Hotkey16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ModifierList_Hotkey16.Font = new System.Drawing.Font(StringLookup.nk(177395288), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ModifierList_Hotkey16.ForeColor = System.Drawing.Color.White;
            ModifierList_Hotkey16.FormattingEnabled = true;
            ModifierList_Hotkey16.Items.AddRange(new string[] {
                StringLookup.nk(177391227),
                StringLookup.nk(177391217),
                StringLookup.nk(177391174),
                StringLookup.nk(177391191),
                StringLookup.nk(177391014),
                StringLookup.nk(177391030)
            });
            ModifierList_Hotkey16.Location = new System.Drawing.Point(225, 184);
            ModifierList_Hotkey16.Name = StringLookup.nk(177390825);
            ModifierList_Hotkey16.Size = new System.Drawing.Size(121, 19);
            ModifierList_Hotkey16.TabIndex = 3;
            ModifierList_Hotkey16.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDown_Event);
            //Label218
            Label218.AutoSize = true;
            Label218.BackColor = System.Drawing.Color.Transparent;
            Label218.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label218.ForeColor = System.Drawing.Color.White;
            Label218.Location = new System.Drawing.Point(59, 359);
            Label218.Name = StringLookup.nk(177390836);
            Label218.Size = new System.Drawing.Size(36, 15);
            Label218.TabIndex = 107;
            Label218.Text = StringLookup.nk(177390791);
            Label218.Visible = false;
            //ModifierList_Hotkey17
            ModifierList_Hotkey17.BackColor = System.Drawing.Color.FromArgb(0, 99, 162);
            ModifierList_Hotkey17.Enabled = false;
            ModifierList_Hotkey17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ModifierList_Hotkey17.Font = new System.Drawing.Font(StringLookup.nk(177395288), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ModifierList_Hotkey17.ForeColor = System.Drawing.Color.White;
            ModifierList_Hotkey17.FormattingEnabled = true;
            ModifierList_Hotkey17.Items.AddRange(new string[] {
                StringLookup.nk(177391227),
                StringLookup.nk(177391217),
                StringLookup.nk(177391174),
                StringLookup.nk(177391191),
                StringLookup.nk(177391014),
                StringLookup.nk(177391030)
            });
            ModifierList_Hotkey17.Location = new System.Drawing.Point(244, 357);
            ModifierList_Hotkey17.Name = StringLookup.nk(177390812);
            ModifierList_Hotkey17.Size = new System.Drawing.Size(121, 19);
            ModifierList_Hotkey17.TabIndex = 105;
            ModifierList_Hotkey17.Visible = false;
            //Label219
            Label219.AutoSize = true;
            Label219.BackColor = System.Drawing.Color.Transparent;
            Label219.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label219.ForeColor = System.Drawing.Color.Aquamarine;
            Label219.Location = new System.Drawing.Point(138, 284);
            Label219.Name = StringLookup.nk(177390637);
            Label219.Size = new System.Drawing.Size(0, 15);
            Label219.TabIndex = 110;
            Label219.Visible = false;
            //Label221
            Label221.AutoSize = true;
            Label221.BackColor = System.Drawing.Color.Transparent;
            Label221.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label221.ForeColor = System.Drawing.Color.Aquamarine;
            Label221.Location = new System.Drawing.Point(489, 255);
            Label221.Name = StringLookup.nk(177390642);
            Label221.Size = new System.Drawing.Size(0, 15);
            Label221.TabIndex = 111;
            Label221.Visible = false;
            //Label222
            Label222.AutoSize = true;
            Label222.BackColor = System.Drawing.Color.Transparent;
            Label222.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label222.ForeColor = System.Drawing.Color.Aquamarine;
            Label222.Location = new System.Drawing.Point(510, 309);
            Label222.Name = StringLookup.nk(177390615);
            Label222.Size = new System.Drawing.Size(0, 15);
            Label222.TabIndex = 112;
            //Label108_Copy
            Label108_Copy.AutoSize = true;
            Label108_Copy.BackColor = System.Drawing.Color.Transparent;
            Label108_Copy.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label108_Copy.ForeColor = System.Drawing.Color.Aquamarine;
            Label108_Copy.Location = new System.Drawing.Point(462, 278);
            Label108_Copy.Name = StringLookup.nk(177390691);
            Label108_Copy.Size = new System.Drawing.Size(0, 15);
            Label108_Copy.TabIndex = 113;
            Label108_Copy.Visible = false;
            //Label243
            Label243.AutoSize = true;
            Label243.BackColor = System.Drawing.Color.Transparent;
            Label243.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label243.ForeColor = System.Drawing.Color.Aquamarine;
            Label243.Location = new System.Drawing.Point(138, 355);
            Label243.Name = StringLookup.nk(177390662);
            Label243.Size = new System.Drawing.Size(0, 15);
            Label243.TabIndex = 114;
            Label243.Visible = false;
            //Label236
            Label236.AutoSize = true;
            Label236.BackColor = System.Drawing.Color.Transparent;
            Label236.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label236.ForeColor = System.Drawing.Color.Aquamarine;
            Label236.Location = new System.Drawing.Point(229, 336);
            Label236.Name = StringLookup.nk(177392557);
            Label236.Size = new System.Drawing.Size(0, 15);
            Label236.TabIndex = 115;
            //Label237
            Label237.AutoSize = true;
            Label237.BackColor = System.Drawing.Color.Transparent;
            Label237.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label237.ForeColor = System.Drawing.Color.Aquamarine;
            Label237.Location = new System.Drawing.Point(138, 382);
            Label237.Name = StringLookup.nk(177392562);
            Label237.Size = new System.Drawing.Size(0, 15);
            Label237.TabIndex = 116;
            Label237.Visible = false;
            //Label244
            Label244.AutoSize = true;
            Label244.BackColor = System.Drawing.Color.Transparent;
            Label244.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label244.ForeColor = System.Drawing.Color.Aquamarine;
            Label244.Location = new System.Drawing.Point(227, 8);
            Label244.Name = StringLookup.nk(177392541);
            Label244.Size = new System.Drawing.Size(0, 15);
            Label244.TabIndex = 117;
            Label244.Visible = false;
            //Label245
            Label245.AutoSize = true;
            Label245.BackColor = System.Drawing.Color.Transparent;
            Label245.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label245.ForeColor = System.Drawing.Color.Aquamarine;
            Label245.Location = new System.Drawing.Point(138, 274);
            Label245.Name = StringLookup.nk(177392638);
            Label245.Size = new System.Drawing.Size(0, 15);
            Label245.TabIndex = 118;
            Label245.Visible = false;
            //GroupBox1
            GroupBox1.Controls.Add(label1);
            GroupBox1.Controls.Add(Label207);
            GroupBox1.Controls.Add(Label206);
            GroupBox1.Controls.Add(ModifierList_Hotkey18);
            GroupBox1.Controls.Add(Label204);
            GroupBox1.Controls.Add(Label203);
            GroupBox1.Controls.Add(Label202);
            GroupBox1.Controls.Add(Label201);
            GroupBox1.Controls.Add(Label200);
            GroupBox1.Controls.Add(Label199);
            GroupBox1.Controls.Add(Label198);
            GroupBox1.Controls.Add(Label197);
            GroupBox1.Controls.Add(Label196);
            GroupBox1.Controls.Add(Label146);
            GroupBox1.Controls.Add(Label195);
            GroupBox1.Controls.Add(Label194);
            GroupBox1.Controls.Add(Label193);
            GroupBox1.Controls.Add(Label192);
            GroupBox1.Controls.Add(Label191);
            GroupBox1.Controls.Add(Label184);
            GroupBox1.Controls.Add(Label183);
            GroupBox1.Controls.Add(Label143);
            GroupBox1.Controls.Add(Label205);
            GroupBox1.Controls.Add(Label245);
            GroupBox1.Controls.Add(Label244);
            GroupBox1.Controls.Add(Label237);
            GroupBox1.Controls.Add(Label236);
            GroupBox1.Controls.Add(Label243);
            GroupBox1.Controls.Add(Label108_Copy);
            GroupBox1.Controls.Add(ModifierList_Hotkey22);
            GroupBox1.Controls.Add(Label222);
            GroupBox1.Controls.Add(ModifierList_Hotkey21);
            GroupBox1.Controls.Add(Label221);
            GroupBox1.Controls.Add(ModifierList_Hotkey20);
            GroupBox1.Controls.Add(Label219);
            GroupBox1.Controls.Add(ModifierList_Hotkey19);
            GroupBox1.Controls.Add(Label218);
            GroupBox1.Controls.Add(ModifierList_Hotkey8);
            GroupBox1.Controls.Add(ModifierList_Hotkey7);
            GroupBox1.Controls.Add(ModifierList_Hotkey17);
            GroupBox1.Controls.Add(ModifierList_Hotkey9);
            GroupBox1.Controls.Add(Label117);
            GroupBox1.Controls.Add(ModifierList_Hotkey16);
            GroupBox1.Controls.Add(Label108);
            GroupBox1.Controls.Add(Label116);
            GroupBox1.Controls.Add(Label109);
            GroupBox1.Controls.Add(Label115);
            GroupBox1.Controls.Add(Label118);
            GroupBox1.Controls.Add(Label114);
            GroupBox1.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GroupBox1.ForeColor = System.Drawing.Color.Azure;
            GroupBox1.Location = new System.Drawing.Point(11, 27);
            GroupBox1.Name = StringLookup.nk(177394999);
            GroupBox1.Size = new System.Drawing.Size(462, 223);
            GroupBox1.TabIndex = 119;
            GroupBox1.TabStop = false;
            GroupBox1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(PreviewKeyDown_Event);
            //label1
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font(StringLookup.nk(177392584), 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.SkyBlue;
            label1.Location = new System.Drawing.Point(12, 112);
            label1.Name = StringLookup.nk(177392593);
            label1.Size = new System.Drawing.Size(18, 25);
            label1.TabIndex = 140;
            label1.Text = StringLookup.nk(177392442);
            //Label207
            Label207.AutoSize = true;
            Label207.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label207.ForeColor = System.Drawing.Color.White;
            Label207.Location = new System.Drawing.Point(383, 118);
            Label207.Name = StringLookup.nk(177392434);
            Label207.Size = new System.Drawing.Size(20, 15);
            Label207.TabIndex = 139;
            Label207.Text = StringLookup.nk(177392384);
            //Label206
            Label206.AutoSize = true;
            Label206.BackColor = System.Drawing.Color.Transparent;
            Label206.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label206.ForeColor = System.Drawing.Color.White;
            Label206.Location = new System.Drawing.Point(40, 118);
            Label206.Name = StringLookup.nk(177392406);
            Label206.Size = new System.Drawing.Size(63, 15);
            Label206.TabIndex = 138;
            Label206.Text = StringLookup.nk(177397707);
            //ModifierList_Hotkey18
            ModifierList_Hotkey18.BackColor = System.Drawing.Color.Black;
            ModifierList_Hotkey18.Enabled = false;
            ModifierList_Hotkey18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ModifierList_Hotkey18.Font = new System.Drawing.Font(StringLookup.nk(177395288), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            ModifierList_Hotkey18.ForeColor = System.Drawing.Color.White;
            ModifierList_Hotkey18.FormattingEnabled = true;
            ModifierList_Hotkey18.Items.AddRange(new string[] {
                StringLookup.nk(177391227),
                StringLookup.nk(177391217),
                StringLookup.nk(177391174),
                StringLookup.nk(177391191),
                StringLookup.nk(177391014),
                StringLookup.nk(177391030)
            });
            ModifierList_Hotkey18.Location = new System.Drawing.Point(225, 112);
            ModifierList_Hotkey18.Name = StringLookup.nk(177392488);
            ModifierList_Hotkey18.Size = new System.Drawing.Size(121, 19);
            ModifierList_Hotkey18.TabIndex = 4;
            ModifierList_Hotkey18.KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDown_Event);
            //Label204
            Label204.AutoSize = true;
            Label204.BackColor = System.Drawing.Color.Transparent;
            Label204.Font = new System.Drawing.Font(StringLookup.nk(177392584), 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label204.ForeColor = System.Drawing.Color.SkyBlue;
            Label204.Location = new System.Drawing.Point(31, 351);
            Label204.Name = StringLookup.nk(177392502);
            Label204.Size = new System.Drawing.Size(18, 25);
            Label204.TabIndex = 136;
            Label204.Text = StringLookup.nk(177392442);
            Label204.Visible = false;
            //Label203
            Label203.AutoSize = true;
            Label203.BackColor = System.Drawing.Color.Transparent;
            Label203.Font = new System.Drawing.Font(StringLookup.nk(177392584), 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label203.ForeColor = System.Drawing.Color.SkyBlue;
            Label203.Location = new System.Drawing.Point(12, 184);
            Label203.Name = StringLookup.nk(177392450);
            Label203.Size = new System.Drawing.Size(18, 25);
            Label203.TabIndex = 135;
            Label203.Text = StringLookup.nk(177392442);
            //Label202
            Label202.AutoSize = true;
            Label202.BackColor = System.Drawing.Color.Transparent;
            Label202.Font = new System.Drawing.Font(StringLookup.nk(177392584), 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label202.ForeColor = System.Drawing.Color.SkyBlue;
            Label202.Location = new System.Drawing.Point(31, 324);
            Label202.Name = StringLookup.nk(177392296);
            Label202.Size = new System.Drawing.Size(18, 25);
            Label202.TabIndex = 134;
            Label202.Text = StringLookup.nk(177392442);
            Label202.Visible = false;
            //Label201
            Label201.AutoSize = true;
            Label201.BackColor = System.Drawing.Color.Transparent;
            Label201.Font = new System.Drawing.Font(StringLookup.nk(177392584), 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label201.ForeColor = System.Drawing.Color.SkyBlue;
            Label201.Location = new System.Drawing.Point(12, 149);
            Label201.Name = StringLookup.nk(177392304);
            Label201.Size = new System.Drawing.Size(18, 25);
            Label201.TabIndex = 133;
            Label201.Text = StringLookup.nk(177392442);
            //Label200
            Label200.AutoSize = true;
            Label200.BackColor = System.Drawing.Color.Transparent;
            Label200.Font = new System.Drawing.Font(StringLookup.nk(177392584), 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label200.ForeColor = System.Drawing.Color.SkyBlue;
            Label200.Location = new System.Drawing.Point(12, 78);
            Label200.Name = StringLookup.nk(177392280);
            Label200.Size = new System.Drawing.Size(18, 25);
            Label200.TabIndex = 132;
            Label200.Text = StringLookup.nk(177392442);
            //Label199
            Label199.AutoSize = true;
            Label199.BackColor = System.Drawing.Color.Transparent;
            Label199.Font = new System.Drawing.Font(StringLookup.nk(177392584), 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label199.ForeColor = System.Drawing.Color.SkyBlue;
            Label199.Location = new System.Drawing.Point(31, 297);
            Label199.Name = StringLookup.nk(177392383);
            Label199.Size = new System.Drawing.Size(18, 25);
            Label199.TabIndex = 131;
            Label199.Text = StringLookup.nk(177392442);
            Label199.Visible = false;
            //Label198
            Label198.AutoSize = true;
            Label198.BackColor = System.Drawing.Color.Transparent;
            Label198.Font = new System.Drawing.Font(StringLookup.nk(177392584), 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label198.ForeColor = System.Drawing.Color.SkyBlue;
            Label198.Location = new System.Drawing.Point(31, 270);
            Label198.Name = StringLookup.nk(177392325);
            Label198.Size = new System.Drawing.Size(18, 25);
            Label198.TabIndex = 130;
            Label198.Text = StringLookup.nk(177392442);
            Label198.Visible = false;
            //Label197
            Label197.AutoSize = true;
            Label197.BackColor = System.Drawing.Color.Transparent;
            Label197.Font = new System.Drawing.Font(StringLookup.nk(177392584), 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label197.ForeColor = System.Drawing.Color.SkyBlue;
            Label197.Location = new System.Drawing.Point(31, 243);
            Label197.Name = StringLookup.nk(177392171);
            Label197.Size = new System.Drawing.Size(18, 25);
            Label197.TabIndex = 129;
            Label197.Text = StringLookup.nk(177392442);
            Label197.Visible = false;
            //Label196
            Label196.AutoSize = true;
            Label196.BackColor = System.Drawing.Color.Transparent;
            Label196.Font = new System.Drawing.Font(StringLookup.nk(177392584), 15.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label196.ForeColor = System.Drawing.Color.SkyBlue;
            Label196.Location = new System.Drawing.Point(12, 42);
            Label196.Name = StringLookup.nk(177392182);
            Label196.Size = new System.Drawing.Size(18, 25);
            Label196.TabIndex = 128;
            Label196.Text = StringLookup.nk(177392442);
            //Label146
            Label146.AutoSize = true;
            Label146.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label146.ForeColor = System.Drawing.Color.White;
            Label146.Location = new System.Drawing.Point(427, 358);
            Label146.Name = StringLookup.nk(177392128);
            Label146.Size = new System.Drawing.Size(14, 15);
            Label146.TabIndex = 127;
            Label146.Text = StringLookup.nk(177392145);
            Label146.Visible = false;
            //Label195
            Label195.AutoSize = true;
            Label195.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label195.ForeColor = System.Drawing.Color.White;
            Label195.Location = new System.Drawing.Point(383, 190);
            Label195.Name = StringLookup.nk(177392233);
            Label195.Size = new System.Drawing.Size(20, 15);
            Label195.TabIndex = 126;
            Label195.Text = StringLookup.nk(177392384);
            //Label194
            Label194.AutoSize = true;
            Label194.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label194.ForeColor = System.Drawing.Color.White;
            Label194.Location = new System.Drawing.Point(489, 297);
            Label194.Name = StringLookup.nk(177392244);
            Label194.Size = new System.Drawing.Size(0, 15);
            Label194.TabIndex = 125;
            Label194.Visible = false;
            //Label193
            Label193.AutoSize = true;
            Label193.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label193.ForeColor = System.Drawing.Color.White;
            Label193.Location = new System.Drawing.Point(383, 155);
            Label193.Name = StringLookup.nk(177392193);
            Label193.Size = new System.Drawing.Size(20, 15);
            Label193.TabIndex = 124;
            Label193.Text = StringLookup.nk(177392384);
            //Label192
            Label192.AutoSize = true;
            Label192.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label192.ForeColor = System.Drawing.Color.White;
            Label192.Location = new System.Drawing.Point(383, 84);
            Label192.Name = StringLookup.nk(177392042);
            Label192.Size = new System.Drawing.Size(20, 15);
            Label192.TabIndex = 123;
            Label192.Text = StringLookup.nk(177392384);
            //Label191
            Label191.AutoSize = true;
            Label191.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label191.ForeColor = System.Drawing.Color.White;
            Label191.Location = new System.Drawing.Point(427, 304);
            Label191.Name = StringLookup.nk(177392053);
            Label191.Size = new System.Drawing.Size(14, 15);
            Label191.TabIndex = 122;
            Label191.Text = StringLookup.nk(177392145);
            Label191.Visible = false;
            //Label184
            Label184.AutoSize = true;
            Label184.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label184.ForeColor = System.Drawing.Color.White;
            Label184.Location = new System.Drawing.Point(427, 277);
            Label184.Name = StringLookup.nk(177392000);
            Label184.Size = new System.Drawing.Size(14, 15);
            Label184.TabIndex = 121;
            Label184.Text = StringLookup.nk(177392145);
            Label184.Visible = false;
            //Label183
            Label183.AutoSize = true;
            Label183.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label183.ForeColor = System.Drawing.Color.White;
            Label183.Location = new System.Drawing.Point(427, 250);
            Label183.Name = StringLookup.nk(177392107);
            Label183.Size = new System.Drawing.Size(14, 15);
            Label183.TabIndex = 120;
            Label183.Text = StringLookup.nk(177392145);
            Label183.Visible = false;
            //Label143
            Label143.AutoSize = true;
            Label143.Font = new System.Drawing.Font(StringLookup.nk(177395288), 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label143.ForeColor = System.Drawing.Color.White;
            Label143.Location = new System.Drawing.Point(383, 48);
            Label143.Name = StringLookup.nk(177392124);
            Label143.Size = new System.Drawing.Size(20, 15);
            Label143.TabIndex = 119;
            Label143.Text = StringLookup.nk(177392384);
            //Label182
            Label182.AutoSize = true;
            Label182.Font = new System.Drawing.Font(StringLookup.nk(177395288), 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            Label182.ForeColor = System.Drawing.Color.Aqua;
            Label182.Location = new System.Drawing.Point(359, 8);
            Label182.Name = StringLookup.nk(177396656);
            Label182.Size = new System.Drawing.Size(109, 14);
            Label182.TabIndex = 120;
            Label182.Text = StringLookup.nk(177396610);
            //FrmGlobalHotkeyList
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Black;
            ClientSize = new System.Drawing.Size(490, 269);
            ControlBox = false;
            Controls.Add(Label182);
            Controls.Add(GroupBox1);
            Controls.Add(Label113);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            Name = StringLookup.nk(177392067);
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(FormClosing_Event);
            KeyDown += new System.Windows.Forms.KeyEventHandler(KeyDown_Event);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        private void FormClosing_Event(object sender, FormClosingEventArgs e)
        {
            // This is true only if Basic.isFormClosing was set when this form was built. In that
            // case Basic's static form is shown again and the shared flag is cleared.
            if (isFormClosing)
            {
                Basic.frmBasicStaticForm.Show();
                Basic.isFormClosing = false;
            }

            // Runs on every close whatever the flag, so this instance cannot be shown again after
            // it closes.
            Dispose();
        }

        private void KeyDown_Event(object sender, KeyEventArgs e)
        {
            // Close raises FormClosing_Event, which shows the static form if needed and disposes
            // this form. Other keys are ignored.
            if (e.KeyCode == Keys.Escape)
            {
                Close();
                return;
            }
        }

        /// <summary>
        /// Attached to GroupBox1; the empty body leaves the key's handling unchanged.
        /// </summary>
        private void PreviewKeyDown_Event(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Writes the display name of KeyCode_passed into textbox and returns the code unchanged.
        /// When the name equals one particular lookup string, label and textbox get fixed lookup
        /// texts instead, and 123 is returned in place of the passed code. The ref parameters are
        /// only used to set Text; the caller's variables are not reassigned.
        /// </summary>
        private int set_key(ref TextBox textbox, ref Label label, int KeyCode_passed)
        {
            string key_string = KeyMarker.get_Key_String(KeyCode_passed);
            if (key_string == StringLookup.nk(177394295))
            {
                label.Text = StringLookup.nk(177391913);
                textbox.Text = StringLookup.nk(177395420);
                KeyCode_passed = 123;
            }
            else
                textbox.Text = key_string;

            return KeyCode_passed;
        }

        /// <summary>
        /// Returns false when (idxModifier, idxKey) equals any of eight listed row pairs, and true
        /// when none matches. A row's pair is its combo's current SelectedIndex with its binding's
        /// stored key index. Each HotkeyIndex from 1 to 9 has its own list, and checking stops at
        /// the first match. For example, HotkeyIndex 3 with idxModifier 1 and idxKey 20 returns
        /// false if ModifierList_Hotkey22 shows index 1 and binding 1's key index is 20.
        /// </summary>
        private bool CheckHotKey(int HotkeyIndex, int idxModifier, int idxKey)
        {
            // Each test pairs a combo with the binding the constructor filled it from, for example
            // ModifierList_Hotkey9 with binding 6, so a match means the same modifier and key are
            // already shown on that row.
            if (HotkeyIndex == 1)
            {
                if (idxModifier == ModifierList_Hotkey22.SelectedIndex && idxKey == settings.GetKeyBinding1().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey21.SelectedIndex && idxKey == settings.GetKeyBinding2().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey17.SelectedIndex && idxKey == settings.GetKeyBinding9().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey20.SelectedIndex && idxKey == settings.GetKeyBinding3().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey16.SelectedIndex && idxKey == settings.GetKeyBinding8().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey19.SelectedIndex && idxKey == settings.GetKeyBinding4().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey8.SelectedIndex && idxKey == settings.GetKeyBinding5().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey9.SelectedIndex && idxKey == settings.GetKeyBinding6().Get_KeyIndex())
                    return false;
            }
            else if (HotkeyIndex == 2)
            {
                if (idxModifier == ModifierList_Hotkey7.SelectedIndex && idxKey == settings.GetKeyBinding7().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey21.SelectedIndex && idxKey == settings.GetKeyBinding2().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey17.SelectedIndex && idxKey == settings.GetKeyBinding9().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey20.SelectedIndex && idxKey == settings.GetKeyBinding3().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey16.SelectedIndex && idxKey == settings.GetKeyBinding8().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey19.SelectedIndex && idxKey == settings.GetKeyBinding4().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey8.SelectedIndex && idxKey == settings.GetKeyBinding5().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey9.SelectedIndex && idxKey == settings.GetKeyBinding6().Get_KeyIndex())
                    return false;
            }
            else if (HotkeyIndex == 3)
            {
                if (idxModifier == ModifierList_Hotkey7.SelectedIndex && idxKey == settings.GetKeyBinding7().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey22.SelectedIndex && idxKey == settings.GetKeyBinding1().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey17.SelectedIndex && idxKey == settings.GetKeyBinding9().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey20.SelectedIndex && idxKey == settings.GetKeyBinding3().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey16.SelectedIndex && idxKey == settings.GetKeyBinding8().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey19.SelectedIndex && idxKey == settings.GetKeyBinding4().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey8.SelectedIndex && idxKey == settings.GetKeyBinding5().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey9.SelectedIndex && idxKey == settings.GetKeyBinding6().Get_KeyIndex())
                    return false;
            }
            else if (HotkeyIndex == 4)
            {
                if (idxModifier == ModifierList_Hotkey7.SelectedIndex && idxKey == settings.GetKeyBinding7().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey22.SelectedIndex && idxKey == settings.GetKeyBinding1().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey21.SelectedIndex && idxKey == settings.GetKeyBinding2().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey20.SelectedIndex && idxKey == settings.GetKeyBinding3().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey16.SelectedIndex && idxKey == settings.GetKeyBinding8().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey19.SelectedIndex && idxKey == settings.GetKeyBinding4().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey8.SelectedIndex && idxKey == settings.GetKeyBinding5().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey9.SelectedIndex && idxKey == settings.GetKeyBinding6().Get_KeyIndex())
                    return false;
            }
            else if (HotkeyIndex == 5)
            {
                if (idxModifier == ModifierList_Hotkey7.SelectedIndex && idxKey == settings.GetKeyBinding7().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey22.SelectedIndex && idxKey == settings.GetKeyBinding1().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey17.SelectedIndex && idxKey == settings.GetKeyBinding9().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey21.SelectedIndex && idxKey == settings.GetKeyBinding2().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey20.SelectedIndex && idxKey == settings.GetKeyBinding3().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey19.SelectedIndex && idxKey == settings.GetKeyBinding4().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey8.SelectedIndex && idxKey == settings.GetKeyBinding5().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey9.SelectedIndex && idxKey == settings.GetKeyBinding6().Get_KeyIndex())
                    return false;
            }
            else if (HotkeyIndex == 6)
            {
                if (idxModifier == ModifierList_Hotkey7.SelectedIndex && idxKey == settings.GetKeyBinding7().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey22.SelectedIndex && idxKey == settings.GetKeyBinding1().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey17.SelectedIndex && idxKey == settings.GetKeyBinding9().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey21.SelectedIndex && idxKey == settings.GetKeyBinding2().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey20.SelectedIndex && idxKey == settings.GetKeyBinding3().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey16.SelectedIndex && idxKey == settings.GetKeyBinding8().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey8.SelectedIndex && idxKey == settings.GetKeyBinding5().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey9.SelectedIndex && idxKey == settings.GetKeyBinding6().Get_KeyIndex())
                    return false;
            }
            else if (HotkeyIndex == 7)
            {
                if (idxModifier == ModifierList_Hotkey7.SelectedIndex && idxKey == settings.GetKeyBinding7().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey22.SelectedIndex && idxKey == settings.GetKeyBinding1().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey17.SelectedIndex && idxKey == settings.GetKeyBinding9().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey21.SelectedIndex && idxKey == settings.GetKeyBinding2().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey20.SelectedIndex && idxKey == settings.GetKeyBinding3().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey19.SelectedIndex && idxKey == settings.GetKeyBinding4().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey16.SelectedIndex && idxKey == settings.GetKeyBinding8().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey9.SelectedIndex && idxKey == settings.GetKeyBinding6().Get_KeyIndex())
                    return false;
            }
            else if (HotkeyIndex == 8)
            {
                if (idxModifier == ModifierList_Hotkey7.SelectedIndex && idxKey == settings.GetKeyBinding7().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey22.SelectedIndex && idxKey == settings.GetKeyBinding1().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey17.SelectedIndex && idxKey == settings.GetKeyBinding9().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey21.SelectedIndex && idxKey == settings.GetKeyBinding2().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey20.SelectedIndex && idxKey == settings.GetKeyBinding3().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey19.SelectedIndex && idxKey == settings.GetKeyBinding4().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey16.SelectedIndex && idxKey == settings.GetKeyBinding8().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey8.SelectedIndex && idxKey == settings.GetKeyBinding5().Get_KeyIndex())
                    return false;
            }
            else if (HotkeyIndex == 9)
            {
                if (idxModifier == ModifierList_Hotkey7.SelectedIndex && idxKey == settings.GetKeyBinding7().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey22.SelectedIndex && idxKey == settings.GetKeyBinding1().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey17.SelectedIndex && idxKey == settings.GetKeyBinding9().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey21.SelectedIndex && idxKey == settings.GetKeyBinding2().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey19.SelectedIndex && idxKey == settings.GetKeyBinding4().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey16.SelectedIndex && idxKey == settings.GetKeyBinding8().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey8.SelectedIndex && idxKey == settings.GetKeyBinding5().Get_KeyIndex())
                    return false;
                if (idxModifier == ModifierList_Hotkey9.SelectedIndex && idxKey == settings.GetKeyBinding6().Get_KeyIndex())
                    return false;
            }

            // Reached when no listed row matched, or when HotkeyIndex is outside 1 to 9 and no
            // checks ran at all.
            return true;
        }
    }
}
