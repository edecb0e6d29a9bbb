/*
 * Checks what the settings of a newly started main form hold on a first start, that a close writes
 * what the next start reads, and what the main form's buttons open. Start and SettingsOf also
 * serve the other test classes. Options and Binding call numbered getters by reflection so the
 * tests can loop over option and binding numbers; each name built this way must match a public
 * AppSettings method.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SecondKey.Tests
{
    public class StartTests : GuiTest
    {
        /// <summary>
        /// The options that the settings file holds, in the order of these tests' arrays.
        /// </summary>
        static readonly int[] SavedOptions = { 1, 2, 3, 4, 5, 6, 9, 10, 11, 12, 13, 14, 15, 16, 18 };

        internal static Basic Start()
        {
            Basic basic = new Basic();
            basic.Show();
            // DoEvents handles the window messages queued by Show before the form is handed to a
            // test.
            Application.DoEvents();
            return basic;
        }

        internal static AppSettings SettingsOf(Basic basic)
        {
            return Gui.Get<AppSettings>(basic, "settings");
        }

        static bool[] Options(AppSettings s)
        {
            // The result is in SavedOptions order, so index i holds option SavedOptions[i].
            return SavedOptions.Select(n => (bool)typeof(AppSettings).GetMethod("GetOption" + n).Invoke(s, null)).ToArray();
        }

        static StatusFlags Binding(AppSettings s, int n)
        {
            return (StatusFlags)typeof(AppSettings).GetMethod("GetKeyBinding" + n).Invoke(s, null);
        }

        [Fact]
        public void FirstStartLoadsTheTemplate()
        {
            AppSettings s = SettingsOf(Start());

            Assert.True(File.Exists(Path.Combine(Folder, "English", "English177399758")));
            Assert.False(s.GetHasError());
            Assert.Equal(new bool[] { true, true, false, true, true, false, false, true, true, true, false, false, true, true, true },
                Options(s));
            // The file holds binding 7 in slot 6 and binding 6 in slot 7.
            Assert.Equal(new int[] { 117, 0 }, new int[] { s.GetKeyBinding7().GetNumericKey(), s.GetKeyBinding7().GetKeyMode() });
            Assert.Equal(new int[] { 118, 3 }, new int[] { s.GetKeyBinding6().GetNumericKey(), s.GetKeyBinding6().GetKeyMode() });
            StatusFlags first = s.GetKeyBinding1();
            // 112 is the code of Keys.F1 in Windows Forms.
            Assert.Equal(new object[] { 112, false, true, true }, new object[] { first.GetNumericKey(),
                first.GetCkShiftKeys(), first.GetCkEnableKeys(), first.GetCkControlKeys() });
            // The template gives 10 primary entries and 20 secondary ones.
            Assert.Equal(10, s.GetPrimaryMap().Count);
            Assert.Equal("by the way", s.GetPrimaryMap()["btw"]);
            Assert.Equal(20, s.GetSecondaryMap().Count);
            Assert.Equal("London", s.GetSecondaryMap()["london"]);
            Assert.Equal("the", s.GetResourceMap()["teh"]);

            // A reload replaces the map it already holds.
            Assert.Null(Gui.Answer(DialogResult.OK, () => s.ReloadResourceMap()));
            Assert.False(s.GetHasError());
            Assert.Equal("the", s.GetResourceMap()["teh"]);
        }

        /// <summary>
        /// Every option is saved in the other state and then back, and every binding with a key and
        /// mode of its own; each start reads back what the close before it wrote.
        /// </summary>
        [Fact]
        public void ClosingSavesWhatTheNextStartReads()
        {
            Basic basic = Start();
            for (int round = 0; round < 2; round++)
            {
                AppSettings s = SettingsOf(basic);
                // Each round saves the opposite of every option's current state, so round 1
                // restores what round 0 changed.
                bool[] wanted = Options(s).Select(o => !o).ToArray();
                for (int i = 0; i < SavedOptions.Length; i++)
                {
                    typeof(AppSettings).GetMethod("SetOption" + SavedOptions[i]).Invoke(s, new object[] { wanted[i] });
                }
                for (int n = 1; n <= 10; n++)
                {
                    // Keys and modes differ per binding and per round: round 0 gives binding 1 key
                    // 65 and mode 1, and round 1 gives binding 10 key 84 and mode (10 + 1) % 6 =
                    // 5, so modes stay within 0 to 5.
                    Binding(s, n).SetNumericKey(64 + n + 10 * round);
                    Binding(s, n).SetKeyMode((n + round) % 6);
                }
                // The close must write every value, since the next start is checked against them.
                basic.Close();
                // Loading the bindings again applies the modes just saved, not the first ones.
                s.LoadBindings();
                s.ApplyBindingValues();
                Assert.Equal(Enumerable.Range(1, 10).Select(n => (n + round) % 6),
                    Enumerable.Range(1, 10).Select(n => Binding(s, n).GetKeyMode()));

                // basic now refers to the new form, so round 1 closes this second instance.
                basic = Start();
                s = SettingsOf(basic);
                Assert.Equal(wanted, Options(s));
                for (int n = 1; n <= 10; n++)
                {
                    Assert.Equal(new int[] { 64 + n + 10 * round, (n + round) % 6 },
                        new int[] { Binding(s, n).GetNumericKey(), Binding(s, n).GetKeyMode() });
                }
            }
        }

        [Fact]
        public void EachButtonOpensItsDialog()
        {
            Basic basic = Start();
            Gui.Get<Button>(basic, "btnMyShortForms").PerformClick();
            // The short-forms grid lists the 10 primary entries, and row 19 of the capitals grid,
            // the twentieth, must show "London" in its second cell.
            Assert.Equal(10, Gui.Get<DataGridView>(Gui.Open<FrmMyShortForms>(), "dataGridViewShortFormsList").Rows.Count);
            Gui.Get<Button>(basic, "btnMyCapitals").PerformClick();
            Assert.Equal("London", Gui.Get<DataGridView>(Gui.Open<FrmMyCapital>(), "gridWords").Rows[19].Cells[1].Value);

            Gui.Get<Button>(basic, "btnGlobalHotkeys").PerformClick();
            FrmGlobalHotkeyList list = Gui.Open<FrmGlobalHotkeyList>();
            // Opening the hotkey list hides the main form, and Escape in the list shows it again.
            Assert.False(basic.Visible);
            Assert.Equal("F1", Gui.Get<Label>(list, "Label143").Text);
            Assert.Equal(3, Gui.Get<ComboBox>(list, "ModifierList_Hotkey22").SelectedIndex);
            Gui.Press(list, Keys.Escape);
            Assert.True(basic.Visible);

            // Unlike the closes in the other tests, this button's Gui.Answer result must be
            // non-null.
            Assert.NotNull(Gui.Answer(DialogResult.OK, () => Gui.Get<Button>(basic, "btnCheckForUpdate").PerformClick()));
        }
    }
}
