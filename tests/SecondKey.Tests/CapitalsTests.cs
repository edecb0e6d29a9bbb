/*
 * Each test starts the program, takes its AppSettings, opens FrmMyCapital by clicking the main
 * window's button and drives it through its private fields by name. Add types a word, presses
 * Return and returns the status label's text; Rows flattens each grid row to word and capital
 * joined by '|'. The tests compare the grid, the in-memory map and its file against each other.
 * The list starts with twenty entries, which cannot be deleted.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SecondKey.Tests
{
    /// <summary>
    /// FrmMyCapital's messages are hidden strings, so they read as their ids here.
    /// </summary>
    public class CapitalsTests : GuiTest
    {
        Basic basic;
        AppSettings settings;

        public CapitalsTests()
        {
            // GuiTest's constructor runs first, so this start fills the fresh folder it made.
            basic = StartTests.Start();
            settings = StartTests.SettingsOf(basic);
        }

        FrmMyCapital Open()
        {
            // Clicking the button, not constructing the dialog, gives the dialog the main window's
            // settings.
            Gui.Get<Button>(basic, "btnMyCapitals").PerformClick();
            // The newest open FrmMyCapital, so a reopen returns the new one.
            return Gui.Open<FrmMyCapital>();
        }

        static string Add(FrmMyCapital dialog, string word)
        {
            TextBox box = Gui.Get<TextBox>(dialog, "txtWord");
            Gui.Type(box, word);
            Gui.Press(box, Keys.Return);
            return Gui.Get<Label>(dialog, "lblMessage").Text;
        }

        static string[] Rows(FrmMyCapital dialog)
        {
            return Gui.Get<DataGridView>(dialog, "gridWords").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void AnAddIsListedSavedAndStillThereAfterReopening()
        {
            FrmMyCapital dialog = Open();
            Assert.Equal("177392883", Add(dialog, "monday"));
            Assert.Equal("monday|Monday", Rows(dialog).Last());
            // The add is written to the file at once, before the dialog closes.
            Assert.Equal("monday|Monday", File.ReadAllLines(settings.GetSecondaryMapPath()).Last());

            // Escape closes the dialog without any message box, so Answer returns null.
            Assert.Null(Gui.Answer(DialogResult.OK, () => Gui.Press(Gui.Get<TextBox>(dialog, "txtWord"), Keys.Escape)));
            Assert.Equal("Monday", settings.GetSecondaryMap()["monday"]);
            // The reopened dialog rebuilds its list from the map, so the add is still last.
            Assert.Equal("monday|Monday", Rows(Open()).Last());
        }

        [Fact]
        public void EachRefusalShowsItsMessageAndWritesNothing()
        {
            FrmMyCapital dialog = Open();
            string before = File.ReadAllText(settings.GetSecondaryMapPath());
            // The blank and the digit string draw the same message; each other word is refused
            // with its own.
            string[,] cases = {
                { " ", "177393150" },
                { "177393404", "177393150" },
                { "mon day", "177392935" },
                { "london", "177393005" },
                { "teh", "177392962" },
                { "thanksgiving", "177392780" },
            };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                Assert.Equal(cases[i, 1], Add(dialog, cases[i, 0]));
            }
            Assert.Equal(before, File.ReadAllText(settings.GetSecondaryMapPath()));
            // Twenty rows: the starting list with nothing added.
            Assert.Equal(20, Rows(dialog).Length);
        }

        [Fact]
        public void DeleteRemovesRowsFromTwentyOnAndRefusesTheFirstTwenty()
        {
            FrmMyCapital dialog = Open();
            Add(dialog, "monday");
            DataGridView grid = Gui.Get<DataGridView>(dialog, "gridWords");

            // Row 20 is the twenty-first, the one just added after the twenty starting rows.
            grid.Rows[20].Selected = true;
            Gui.Answer(DialogResult.Yes, () => Gui.Press(grid, Keys.Delete));
            Assert.Equal(20, grid.Rows.Count);
            Assert.False(settings.GetSecondaryMap().ContainsKey("monday"));
            // After the delete the file matches the template copy in the working folder line for
            // line.
            Assert.Equal(File.ReadAllLines(Path.Combine("5qh9pvvw.gobw4ai.s", "English", "English177399598")),
                File.ReadAllLines(settings.GetSecondaryMapPath()));

            // Row 19 is the last starting row; its delete is refused with a message and the count
            // stays at 20.
            grid.Rows[19].Selected = true;
            Gui.Answer(DialogResult.Yes, () => Gui.Press(grid, Keys.Delete));
            Assert.Equal("177393087", Gui.Get<Label>(dialog, "lblMessage").Text);
            Assert.Equal(20, grid.Rows.Count);
        }

        [Fact]
        public void WithFortyOneEntriesAnAddShowsTheMessageForm()
        {
            // 20 starting entries plus these 21 make 41; they go into the map before the dialog
            // opens, so it sees them.
            for (int i = 0; i < 21; i++)
            {
                settings.GetSecondaryMap().Add("word" + i, "Word" + i);
            }
            FrmMyCapital dialog = Open();
            string before = File.ReadAllText(settings.GetSecondaryMapPath());
            Assert.Equal("177392683", Add(dialog, "monday"));
            // The full list is shown in a MessageForm on top of the dialog, and the file is left
            // as it was.
            Assert.NotNull(Gui.Open<MessageForm>());
            Assert.Equal(before, File.ReadAllText(settings.GetSecondaryMapPath()));
        }

        [Fact]
        public void KeysToggleHelpOpenAndCloseTheListAndCloseTheDialog()
        {
            FrmMyCapital dialog = Open();
            TextBox box = Gui.Get<TextBox>(dialog, "txtWord");
            Label help = Gui.Get<Label>(dialog, "lblHelpList");
            Gui.Press(box, Keys.F1);
            Assert.True(help.Visible);
            Gui.Press(box, Keys.F1);
            Assert.False(help.Visible);

            Gui.Press(box, Keys.Down);
            // Down opens the list, growing the dialog to 520 pixels; Home in the grid shrinks it
            // back to 138.
            Assert.Equal(520, dialog.Height);
            Gui.Press(Gui.Get<DataGridView>(dialog, "gridWords"), Keys.Home);
            Assert.Equal(138, dialog.Height);

            Gui.Press(box, Keys.Escape);
            Assert.Null(Gui.Open<FrmMyCapital>());
        }
    }
}
