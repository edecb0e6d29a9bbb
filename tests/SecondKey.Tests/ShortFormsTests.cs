/*
 * Drives the short-forms dialog of a freshly started main form and checks each outcome in the
 * status label, the grid, the map file on disk and the in-memory primary map. Add returns the
 * status text, so callers judge success or refusal by its message. Rows turns the grid into the
 * same word|suggestion lines the map file holds, so grid and file compare as plain strings.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SecondKey.Tests
{
    public class ShortFormsTests : GuiTest
    {
        Basic basic;
        AppSettings settings;

        /// <summary>
        /// xUnit builds a new instance per test, so each test starts its own main form.
        /// </summary>
        public ShortFormsTests()
        {
            basic = StartTests.Start();
            settings = StartTests.SettingsOf(basic);
        }

        FrmMyShortForms Open()
        {
            Gui.Get<Button>(basic, "btnMyShortForms").PerformClick();
            return Gui.Open<FrmMyShortForms>();
        }

        static string Add(FrmMyShortForms dialog, string shortForm, string suggestion)
        {
            // Return is pressed in the suggestion box to submit the pair.
            Gui.Type(Gui.Get<TextBox>(dialog, "textBoxAsSuggestion"), shortForm);
            TextBox box = Gui.Get<TextBox>(dialog, "textBoxFindSuggestionAs");
            Gui.Type(box, suggestion);
            Gui.Press(box, Keys.Return);
            return Gui.Get<Label>(dialog, "labelStatusMessage").Text;
        }

        static string[] Rows(FrmMyShortForms dialog)
        {
            return Gui.Get<DataGridView>(dialog, "dataGridViewShortFormsList").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells[0].Value + "|" + r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void AnAddIsListedSavedAndStillThereAfterReopening()
        {
            FrmMyShortForms dialog = Open();
            Assert.Equal("MyShortForm Added", Add(dialog, "brb", "be right back"));
            Assert.Equal("brb|be right back", Rows(dialog).Last());
            Assert.Equal("brb|be right back", File.ReadAllLines(settings.GetMapPath()).Last());

            // Escape closes the dialog; the pair must then be in the primary map and still listed
            // when the dialog is reopened.
            Assert.Null(Gui.Answer(DialogResult.OK, () => Gui.Press(Gui.Get<TextBox>(dialog, "textBoxAsSuggestion"), Keys.Escape)));
            Assert.False(settings.GetHasError());
            Assert.Equal("be right back", settings.GetPrimaryMap()["brb"]);
            Assert.Equal("brb|be right back", Rows(Open()).Last());
        }

        [Fact]
        public void EachRefusalShowsItsMessageAndWritesNothing()
        {
            FrmMyShortForms dialog = Open();
            string before = File.ReadAllText(settings.GetMapPath());
            // Rows are short form, suggestion and expected status. For example, "abcdefghijk" has
            // 11 characters against a limit of 10, "be right back, my friend" has 24 against 20,
            // and "btw" and "teh" already exist in the primary and resource maps.
            string[,] cases = {
                { "", "be right back", "Please fill in MyShortForms require fields." },
                { ".NET ", "be right back", "Please fill in MyShortForms require fields." },
                { "brb", "Search by...", "Please fill in MyShortForms require fields." },
                { "b<b", "be right back", "AS field has invalid characters." },
                { "btw", "by the way again", "Duplicate AS providing record exists already." },
                { "teh", "the quick answer", "Duplicate As providing exists in ClipMemory." },
                { "abcdefghijk", "a long suggestion", "Field AS cannot be longer than 10 characters" },
                { "brb", "be right back, my friend", "Field Suggestion cannot be more than 20 characters" },
                { "brbx", "brb", "Field Suggestion should be larger than field AS" },
            };
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                Assert.Equal(cases[i, 2], Add(dialog, cases[i, 0], cases[i, 1]));
            }
            // After all nine refusals on the one dialog, the file is unchanged and the grid keeps
            // its 10 rows.
            Assert.Equal(before, File.ReadAllText(settings.GetMapPath()));
            Assert.Equal(10, Rows(dialog).Length);
        }

        [Fact]
        public void DeleteRemovesRowsFromTenOnAndRefusesTheFirstTen()
        {
            FrmMyShortForms dialog = Open();
            Add(dialog, "brb", "be right back");
            DataGridView grid = Gui.Get<DataGridView>(dialog, "dataGridViewShortFormsList");

            // After the add the grid has 11 rows, so index 10 is the new brb row; deleting it must
            // restore the map file to the lines of the file under the folder that NewStore passes
            // to UsageStore.
            grid.Rows[10].Selected = true;
            Gui.Answer(DialogResult.Yes, () => Gui.Press(grid, Keys.Delete));
            Assert.Equal(10, grid.Rows.Count);
            Assert.False(settings.GetPrimaryMap().ContainsKey("brb"));
            Assert.Equal(File.ReadAllLines(Path.Combine("5qh9pvvw.gobw4ai.s", "English", "English177399775")),
                File.ReadAllLines(settings.GetMapPath()));

            // Index 9 is the tenth row, one of the first ten, so this Delete is refused.
            grid.Rows[9].Selected = true;
            Gui.Answer(DialogResult.Yes, () => Gui.Press(grid, Keys.Delete));
            Assert.Equal("Protection: Contacts are always FirstSaves!", Gui.Get<Label>(dialog, "labelStatusMessage").Text);
            Assert.Equal(10, grid.Rows.Count);

            // Where several rows can be selected, a row removed before the protected one is met
            // leaves the file too.
            Add(dialog, "brb", "be right back");
            // Clearing first leaves only rows 9 and 10 selected for the one Delete.
            grid.ClearSelection();
            grid.Rows[9].Selected = true;
            grid.Rows[10].Selected = true;
            Gui.Answer(DialogResult.Yes, () => Gui.Press(grid, Keys.Delete));
            Assert.Equal(grid.Rows.Count, File.ReadAllLines(settings.GetMapPath()).Length);

            Assert.Null(Gui.Answer(DialogResult.OK, () => dialog.Close()));
            Assert.Equal(10, settings.GetPrimaryMap().Count);
        }

        [Fact]
        public void WithThirtyOneEntriesAnAddShowsTheMessageForm()
        {
            // The 21 extra entries go into the primary map only, lifting its 10 entries to 31
            // without touching the file.
            for (int i = 0; i < 21; i++)
            {
                settings.GetPrimaryMap().Add("k" + i, "keycut " + i);
            }
            FrmMyShortForms dialog = Open();
            string before = File.ReadAllText(settings.GetMapPath());
            Assert.Equal("MyShortForms RedAlert", Add(dialog, "brb", "be right back"));
            Assert.NotNull(Gui.Open<MessageForm>());
            Assert.Equal(before, File.ReadAllText(settings.GetMapPath()));
        }

        [Fact]
        public void KeysToggleHelpOpenAndCloseTheListAndCloseTheDialog()
        {
            FrmMyShortForms dialog = Open();
            TextBox box = Gui.Get<TextBox>(dialog, "textBoxAsSuggestion");
            Label help = Gui.Get<Label>(dialog, "labelDatabase");
            // Each F1 press in the box flips the help label's visibility.
            Gui.Press(box, Keys.F1);
            Assert.True(help.Visible);
            Gui.Press(box, Keys.F1);
            Assert.False(help.Visible);

            // Down grows the dialog to a height of 585; Home in the grid brings it back to 190.
            Gui.Press(box, Keys.Down);
            Assert.Equal(585, dialog.Height);
            Gui.Press(Gui.Get<DataGridView>(dialog, "dataGridViewShortFormsList"), Keys.Home);
            Assert.Equal(190, dialog.Height);

            // Escape from the box closes the dialog, so afterwards none is found open.
            Gui.Press(box, Keys.Escape);
            Assert.Null(Gui.Open<FrmMyShortForms>());
        }
    }
}
