/*
 * Checks the usage store both through program starts and on its own, with stores built by NewStore
 * over the test folder. One test counts sessions across two starts. The others write counters,
 * dates and usage records with one store and read them back with a second store over the same
 * files, so each check covers both the writing and the reading side.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SecondKey.Tests
{
    public class UsageStoreTests : GuiTest
    {
        /// <summary>
        /// A store whose files lie in a layout folder "English" of a new folder, with the template
        /// folder as its source.
        /// </summary>
        static UsageStore NewStore(string folder)
        {
            Directory.CreateDirectory(Path.Combine(folder, "English"));
            UsageStore store = new UsageStore(folder, "English", "5qh9pvvw.gobw4ai.s");
            store.BuildFilePaths();
            return store;
        }

        [Fact]
        public void EachStartCountsASessionAndWritesTheLastRunDate()
        {
            // The second taken off gives slack for a written date that drops fractions of a
            // second.
            DateTime before = DateTime.Now.AddSeconds(-1);
            StartTests.Start().Close();
            StartTests.Start().Close();

            string[] lines = File.ReadAllLines(Path.Combine(Folder, "English", "English177405770"));
            // Two starts give a session count of 2 in the "Note:" line.
            Assert.Contains("Note:2", lines);
            string date = lines.Single(l => l.StartsWith("LogUpdate:")).Substring("LogUpdate:".Length);
            Assert.InRange(DateTime.ParseExact(date, GlobalStrings.FORMAT_DATE_TIME, null), before, DateTime.Now);
        }

        [Fact]
        public void WhatSaveSettingsWritesLoadSettingsReadsBack()
        {
            UsageStore store = NewStore(Folder);
            store.SetSessionCount(1);
            store.SetErrorCount(2);
            store.SetExportCount(3);
            store.SetOpenCount(4);
            store.SetSaveCount(5);
            store.SetRetryCount(6);
            store.SetLastRunDate(new DateTime(2026, 12, 13, 10, 20, 30));
            store.SaveSettings();

            // A second store over the same folder must read back all six counters and the date
            // unchanged, with no fault set.
            UsageStore read = NewStore(Folder);
            read.LoadSettings();
            Assert.Equal(new object[] { 1, 2, 3, 4, 5, 6, new DateTime(2026, 12, 13, 10, 20, 30) },
                new object[] { read.GetSessionCount(), read.GetErrorCount(), read.GetExportCount(), read.GetOpenCount(),
                    read.GetSaveCount(), read.GetRetryCount(), read.GetLastRunDate() });
            Assert.False(read.IsFaulted());
        }

        [Fact]
        public void RecordUsageCountsARepeatedPairAndAddsANewOne()
        {
            UsageStore store = NewStore(Folder);
            store.RecordUsage("brb", "be right back", 1);
            // A repeated word and suggestion raise the count on their line to 2; a new suggestion
            // for the same word gets its own line with count 1.
            store.RecordUsage("brb", "be right back", 1);
            store.RecordUsage("brb", "bring", 1);

            Assert.Equal(new string[] { "brb|be right back|2", "brb|bring|1" }, File.ReadAllLines(store.GetPrimaryRecordsPath()));
            UsageStore read = NewStore(Folder);
            read.LoadRecords();
            Assert.Equal(new int[] { 2, 1 }, read.GetPrimaryRecords().Select(r => r.GetCount()).ToArray());
        }

        [Fact]
        public void ReadRecordFileStopsAtABlankLineAndAMalformedLineSetsTheFault()
        {
            UsageStore store = NewStore(Folder);
            string path = Path.Combine(Folder, "records");
            // The blank line ends reading, so "btw" after it is never read and no fault is set.
            File.WriteAllLines(path, new string[] { "brb|be right back|2", "", "btw|by the way|1" });
            Assert.Equal(new string[] { "brb" }, store.ReadRecordFile(path).Select(r => r.GetWord()).ToArray());
            Assert.False(store.IsFaulted());

            // A line with two fields instead of three sets the fault, but the line before it is
            // still returned.
            File.WriteAllLines(path, new string[] { "brb|be right back|2", "btw|by the way" });
            Assert.NotNull(Gui.Answer(DialogResult.OK, () =>
                Assert.Equal(new string[] { "brb" }, store.ReadRecordFile(path).Select(r => r.GetWord()).ToArray())));
            Assert.True(store.IsFaulted());
        }
    }
}
