/*
 * One test sends each hotkey's message through Basic's protected WndProc by reflection and checks
 * the window or message box it brings up. The other opens the hotkey list and reads its labels and
 * modifier combos by field name. HotKey4 hides the main window, and both HotKey3 and Escape in the
 * list bring it back.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SecondKey.Tests
{
    /// <summary>
    /// Mono has no user32, so nothing is registered: each hotkey is tried by sending WM_HOTKEY with
    /// its id to the main window.
    /// </summary>
    public class HotkeyTests : GuiTest
    {
        static void Send(Basic basic, HotKeyRegistration hotKey)
        {
            // 0x0312 is WM_HOTKEY, and wParam carries the id as Basic.WndProc reads it; lParam
            // stays zero, since WndProc never reads it.
            Message message = Message.Create(basic.Handle, 0x0312, (IntPtr)hotKey.GetId(), IntPtr.Zero);
            // Invoke passes the ref argument through this array.
            object[] arguments = { message };
            typeof(Basic).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(basic, arguments);
            // Lets any window the hotkey opened finish showing before the test checks it.
            Application.DoEvents();
        }

        [Fact]
        public void EachHotkeyDoesWhatItsButtonDoes()
        {
            Basic basic = StartTests.Start();
            AppSettings s = StartTests.SettingsOf(basic);
            Send(basic, s.HotKey1);
            Assert.NotNull(Gui.Open<FrmMyShortForms>());
            Send(basic, s.HotKey5);
            Assert.NotNull(Gui.Open<FrmMyCapital>());
            // HotKey2 shows the update check's box; Answer clicks OK and returns its text, so a
            // non-null result means the box appeared.
            Assert.NotNull(Gui.Answer(DialogResult.OK, () => Send(basic, s.HotKey2)));

            Send(basic, s.HotKey4);
            Assert.NotNull(Gui.Open<FrmGlobalHotkeyList>());
            // HotKey4 hid the main window; HotKey3 must show it again.
            Assert.False(basic.Visible);
            Send(basic, s.HotKey3);
            Assert.True(basic.Visible);
        }

        /// <summary>
        /// Each visible row: the label that names what the hotkey does, its key and its modifier.
        /// </summary>
        [Fact]
        public void TheListShowsTheBindingsWithSixAndSevenCrossed()
        {
            Basic basic = StartTests.Start();
            Gui.Get<Button>(basic, "btnGlobalHotkeys").PerformClick();
            FrmGlobalHotkeyList list = Gui.Open<FrmGlobalHotkeyList>();
            // Read the label texts and combo indexes straight from the list's private fields.
            Func<string, string> text = name => Gui.Get<Control>(list, name).Text;
            Func<string, int> modifier = name => Gui.Get<ComboBox>(list, name).SelectedIndex;

            Assert.Equal(new object[] { "F1", 3 }, new object[] { text("Label143"), modifier("ModifierList_Hotkey22") });
            Assert.Equal(new object[] { "F5", 5 }, new object[] { text("Label192"), modifier("ModifierList_Hotkey8") });
            // Binding 7, whose key the file holds in slot 6.
            Assert.Equal(new object[] { "F6", 0 }, new object[] { text("Label193"), modifier("ModifierList_Hotkey7") });
            Assert.Equal(new object[] { "F7", 3 }, new object[] { text("Label194"), modifier("ModifierList_Hotkey9") });
            // This row's first label is checked against another label's text, not a fixed string.
            Assert.Equal(new object[] { text("Label113"), "F8", 1 },
                new object[] { text("Label117"), text("Label195"), modifier("ModifierList_Hotkey16") });
            Assert.Equal(new object[] { "177397707", "F10", 3 },
                new object[] { text("Label206"), text("Label207"), modifier("ModifierList_Hotkey18") });

            // Escape closes the list, which shows the hidden main window again.
            Gui.Press(list, Keys.Escape);
            Assert.True(basic.Visible);
        }
    }
}
