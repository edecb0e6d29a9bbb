/*
 * Keeps four lists of word, meaning and count records, plus six counters and a last-run date, and
 * saves them to text files under one folder. The paths start empty, so a caller must first supply
 * the folders and key layout, through the three-argument constructor or SetIdentity, and then call
 * BuildFilePaths before any load or save. LoadSettings and LoadRecords fill the fields from disk,
 * RecordUsage and SaveRecords write records back, and SaveCounters and LoadCounters move five
 * values to and from a separate counter file. Any caught I/O error shows a message box and sets a
 * fault flag, after which WriteRecordFile and SaveCounters do nothing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

public sealed class UsageStore
{
    /// <summary>
    /// RecordUsage maps category 1 to primaryRecords, 2 to secondaryRecords, 3 to tertiaryRecords
    /// and 4 to quaternaryRecords, and each list has a matching path field below.
    /// </summary>
    private List<UsageRecord> tertiaryRecords;
    private List<UsageRecord> secondaryRecords;
    private List<UsageRecord> primaryRecords;
    private List<UsageRecord> quaternaryRecords;

    private string secondaryRecordsPath;
    private string tertiaryRecordsPath;
    private string primaryRecordsPath;
    private string counterFilePath;
    private string quaternaryRecordsPath;
    private int sessionCount;
    private int errorCount;
    private int exportCount;
    private int saveCount;
    private int retryCount;
    private int openCount;
    private string settingsPath;
    private string templatePath;
    private DateTime lastRunDate;
    /// <summary>
    /// Every catch block here sets this flag, and only SetFaulted clears it. While it is true,
    /// WriteRecordFile and SaveCounters return without touching disk, but SaveSettings and all the
    /// load methods still run.
    /// </summary>
    private bool isFaulted = false;
    /// <summary>
    /// Only BuildFilePaths reads these three, so changing them through SetIdentity has no effect on
    /// the paths until BuildFilePaths is called again.
    /// </summary>
    string keyLayout = "";
    string targetFolder = "";
    string sourceFolder = "";

    /// <summary>
    /// Gives empty lists, empty paths and zero counters. With the folder and layout strings still
    /// empty, BuildFilePaths would build paths from separators and suffixes alone, so SetIdentity
    /// is needed first.
    /// </summary>
    public UsageStore()
    {
        SetTertiaryRecords(new List<UsageRecord>());
        SetSecondaryRecords(new List<UsageRecord>());
        SetPrimaryRecords(new List<UsageRecord>());
        SetQuaternaryRecords(new List<UsageRecord>());
        SetSecondaryRecordsPath(String.Empty);
        SetTertiaryRecordsPath(String.Empty);
        SetPrimaryRecordsPath(String.Empty);
        SetCounterFilePath(String.Empty);
        SetQuaternaryRecordsPath(String.Empty);
        SetSessionCount(0);
        SetErrorCount(0);
        SetExportCount(0);
        SetSaveCount(0);
        SetRetryCount(0);
        SetOpenCount(0);
        SetLastRunDate(new DateTime());
        SetFaulted(false);
    }

    /// <summary>
    /// Sets the same defaults as the parameterless constructor but also stores the folders and
    /// layout, so BuildFilePaths can follow directly. The fault flag stays false from its field
    /// initializer.
    /// </summary>
    public UsageStore(string pTargetFolder, string pKeyLayout, string pSourceFolder)
    {
        targetFolder = pTargetFolder;
        keyLayout = pKeyLayout;
        sourceFolder = pSourceFolder;
        SetTertiaryRecords(new List<UsageRecord>());
        SetSecondaryRecords(new List<UsageRecord>());
        SetPrimaryRecords(new List<UsageRecord>());
        SetQuaternaryRecords(new List<UsageRecord>());
        SetSecondaryRecordsPath(String.Empty);
        SetTertiaryRecordsPath(String.Empty);
        SetPrimaryRecordsPath(String.Empty);
        SetCounterFilePath(String.Empty);
        SetQuaternaryRecordsPath(String.Empty);
        SetSessionCount(0);
        SetErrorCount(0);
        SetExportCount(0);
        SetSaveCount(0);
        SetRetryCount(0);
        SetOpenCount(0);
        SetLastRunDate(new DateTime());
    }

    /// <summary>
    /// Writes seven lines, each a looked-up prefix followed by one value, in the fixed order
    /// session, error, export, open, save, retry, last-run date. The date uses FORMAT_DATE_TIME,
    /// the format LoadSettings parses with. This runs even while the fault flag is set.
    /// </summary>
    public void SaveSettings()
    {
        try
        {
            // Opening with a StreamWriter replaces the whole file, so every value must be written
            // on each save.
            using (TextWriter sr = TextWriter.Synchronized(new StreamWriter(GetSettingsPath())))
            {
                sr.WriteLine(StringLookup.nk(177404005) + GetSessionCount());
                sr.WriteLine(StringLookup.nk(177404026) + GetErrorCount());
                sr.WriteLine(StringLookup.nk(177404016) + GetExportCount());
                sr.WriteLine(StringLookup.nk(177403973) + GetOpenCount());
                sr.WriteLine(StringLookup.nk(177403995) + GetSaveCount());
                sr.WriteLine(StringLookup.nk(177403985) + GetRetryCount());
                sr.WriteLine(StringLookup.nk(177405862) + GetLastRunDate().ToString(GlobalStrings.FORMAT_DATE_TIME));
            }
        }
        catch (Exception e)
        {
            MessageBox.Show(GlobalStrings.ERROR_SAVING_CONFIG_FILES + e.Message);
            SetFaulted(true);
        }
    }

    /// <summary>
    /// Reads the settings file line by line and assigns each recognised key's value to its counter
    /// or to the last-run date. Unrecognised keys are skipped, and a counter whose key is absent
    /// keeps its current value.
    /// </summary>
    public void LoadSettings()
    {
        try
        {
            // On first run the file is created by copying the template from sourceFolder. If the
            // template is also missing, File.Copy throws and the catch sets the fault flag before
            // anything is read.
            if (!File.Exists(GetSettingsPath()))
            {
                File.Copy(GetTemplatePath(), GetSettingsPath());
            }
            StreamReader sr = new StreamReader(GetSettingsPath());
            using (TextReader tr = TextReader.Synchronized(sr))
            {
                String line = String.Empty;
                while ((line = tr.ReadLine()) != null)
                {
                    // The value is only the text between the first and second ':', so any further
                    // colons cut it short. A line with no ':' throws on arr[1]. The catch then
                    // keeps the values read so far and sets the fault flag.
                    String[] arr = line.Split(':');
                    if (arr[0] == GlobalStrings.NOTE)
                    {
                        SetSessionCount(Convert.ToInt32(arr[1]));
                    }
                    else if (arr[0] == GlobalStrings.SYNONYMS)
                    {
                        SetErrorCount(Convert.ToInt32(arr[1]));
                    }
                    else if (arr[0] == GlobalStrings.INTERNET)
                    {
                        SetExportCount(Convert.ToInt32(arr[1]));
                    }
                    else if (arr[0] == GlobalStrings.TRANSLATION)
                    {
                        SetOpenCount(Convert.ToInt32(arr[1]));
                    }
                    else if (arr[0] == GlobalStrings.LIST)
                    {
                        SetSaveCount(Convert.ToInt32(arr[1]));
                    }
                    else if (arr[0] == GlobalStrings.DEFINITION)
                    {
                        SetRetryCount(Convert.ToInt32(arr[1]));
                    }
                    else if (arr[0] == GlobalStrings.LOG_UPDATE)
                    {
                        // ParseExact is given a null provider, so the current culture's settings
                        // apply. A date that does not match FORMAT_DATE_TIME throws a
                        // FormatException and ends the read.
                        SetLastRunDate(DateTime.ParseExact(arr[1], GlobalStrings.FORMAT_DATE_TIME, null));
                    }
                }
            }
        }
        catch (Exception e)
        {
            MessageBox.Show(GlobalStrings.ERROR_SAVING_CONFIG_FILES + e.Message);
            SetFaulted(true);
        }
    }

    /// <summary>
    /// Counts one use of a word and meaning in the list chosen by category, then rewrites that
    /// category's whole file. For example, if primaryRecords holds (cat, gato, 2), RecordUsage(cat,
    /// gato, 1) raises the count to 3 and writes the list back.
    /// </summary>
    public void RecordUsage(string word, string meaning, int category)
    {
        List<UsageRecord> list = new List<UsageRecord>();
        string path = String.Empty;
        if (category == 1)
        {
            list = GetPrimaryRecords();
            path = GetPrimaryRecordsPath();
        }
        else if (category == 2)
        {
            list = GetSecondaryRecords();
            path = GetSecondaryRecordsPath();
        }
        else if (category == 3)
        {
            list = GetTertiaryRecords();
            path = GetTertiaryRecordsPath();
        }
        else if (category == 4)
        {
            list = GetQuaternaryRecords();
            path = GetQuaternaryRecordsPath();
        }
        // A category outside 1 to 4 leaves an unattached empty list and an empty path. The new
        // record goes into that list, and the write to the empty path fails inside WriteRecordFile
        // and sets the fault flag, unless the flag is already set.
        bool found = false;
        // A null list here gets a new list holding just this record, which is written to the file
        // but not stored back into the field.
        if (list == null)
        {
            list = new List<UsageRecord>();
            list.Add(new UsageRecord(word, meaning, 1));
        }
        else
        {
            // The loop does not stop at the first match, so every record with the same word and
            // meaning is incremented.
            foreach (UsageRecord record in list)
            {
                if (record.GetWord() == word && record.GetMeaning() == meaning)
                {
                    record.SetCount(record.GetCount() + 1);
                    found = true;
                }
            }
            if (!found)
            {
                list.Add(new UsageRecord(word, meaning, 1));
            }
        }
        // The in-memory count changes even when the write is skipped or fails, so memory and file
        // can differ until a later write succeeds.
        WriteRecordFile(path, list);
    }

    public void SetIdentity(string pTargetFolder, string pKeyLayout, string pSourceFolder)
    {
        targetFolder = pTargetFolder;
        keyLayout = pKeyLayout;
        sourceFolder = pSourceFolder;
    }

    /// <summary>
    /// Must run after the folders and layout are set and before any load or save, because every
    /// path getter below returns what this method stored.
    /// </summary>
    public void BuildFilePaths()
    {
        // Each path is a base, a separator, keyLayout, another separator, keyLayout again, and a
        // per-file suffix. The data files sit under targetFolder.
        SetSecondaryRecordsPath(targetFolder + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177405916));
        SetTertiaryRecordsPath(targetFolder + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177405733));
        SetCounterFilePath(targetFolder + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177405709));
        SetPrimaryRecordsPath(targetFolder + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177405719));
        SetQuaternaryRecordsPath(targetFolder + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177405792));
        SetSettingsPath(targetFolder + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177405770));
        // This has the same suffix as the settings path, so the template is the settings file name
        // under sourceFolder instead of targetFolder.
        SetTemplatePath(sourceFolder + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177394603) + keyLayout + StringLookup.nk(177405770));
    }

    /// <summary>
    /// Replaces the file at path with one line per record, in list order. An empty list leaves an
    /// empty file, and nothing at all is done once the fault flag is set.
    /// </summary>
    public void WriteRecordFile(string path, List<UsageRecord> list)
    {
        if (!isFaulted)
        {

            try
            {
                if (!File.Exists(path))
                {
                    File.Create(path).Close();
                }
                using (TextWriter tw = TextWriter.Synchronized(new StreamWriter(path)))
                {
                    // A null list throws here and is handled by the catch like any other write
                    // failure.
                    for (int i = 0; i < list.Count; i++)
                    {
                        UsageRecord w = list[i];
                        // The fields are written in the order ReadRecordFile expects: word,
                        // meaning, count. ReadRecordFile splits on '|', so VERTICALBAR has to be
                        // that character, and a value containing '|' shifts the fields when read
                        // back.
                        tw.WriteLine(w.GetWord() + GlobalStrings.VERTICALBAR + w.GetMeaning() + GlobalStrings.VERTICALBAR + w.GetCount());
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(GlobalStrings.ERROR_SAVING_COUNTER_FILES + e.Message);
                SetFaulted(true);
            }
        }
    }

    /// <summary>
    /// Returns null when the file does not exist, which LoadRecords treats as keeping the current
    /// list. Otherwise it returns the records parsed, even if the catch stopped parsing partway.
    /// </summary>
    public List<UsageRecord> ReadRecordFile(string path)
    {
        if (File.Exists(path))
        {
            List<UsageRecord> l = new List<UsageRecord>();
            try
            {
                using (TextReader tr = TextReader.Synchronized(new StreamReader(path)))
                {
                    String line = String.Empty;
                    // Reading stops at end of file or at the first empty or whitespace-only line,
                    // so any records after a blank line are ignored.
                    while (!String.IsNullOrWhiteSpace(line = tr.ReadLine()))
                    {
                        // The line cat|gato|3 gives UsageRecord(cat, gato, 3). Fewer than three
                        // fields throws on the index and a non-numeric count throws in
                        // Convert.ToInt32, while fields after the third are ignored.
                        String[] arr = line.Split('|');
                        UsageRecord w = new UsageRecord(arr[0], arr[1], Convert.ToInt32(arr[2]));
                        l.Add(w);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(GlobalStrings.ERROR_SAVING_COUNTER_FILES + e.Message);
                SetFaulted(true);
            }
            return l;
        }
        else
        {
            return null;
        }
    }

    public List<UsageRecord> GetTertiaryRecords()
    {
        return tertiaryRecords;
    }

    public void SetTertiaryRecords(List<UsageRecord> tertiaryRecords)
    {
        this.tertiaryRecords = tertiaryRecords;
    }

    public List<UsageRecord> GetSecondaryRecords()
    {
        return secondaryRecords;
    }

    public void SetSecondaryRecords(List<UsageRecord> secondaryRecords)
    {
        this.secondaryRecords = secondaryRecords;
    }

    public List<UsageRecord> GetPrimaryRecords()
    {
        return primaryRecords;
    }

    public void SetPrimaryRecords(List<UsageRecord> primaryRecords)
    {
        this.primaryRecords = primaryRecords;
    }

    public List<UsageRecord> GetQuaternaryRecords()
    {
        return quaternaryRecords;
    }

    public void SetQuaternaryRecords(List<UsageRecord> quaternaryRecords)
    {
        this.quaternaryRecords = quaternaryRecords;
    }

    /// <summary>
    /// Writes the five values to the counter file in argument order, each after its own looked-up
    /// prefix, replacing the file's previous contents. The whole method is skipped while the fault
    /// flag is set.
    /// </summary>
    public void SaveCounters(int first, int second, int third, int fourth, int fifth)
    {
        if (!IsFaulted())
        {
            try
            {
                if (!File.Exists(GetCounterFilePath()))
                {
                    File.Create(GetCounterFilePath()).Close();
                }
                using (TextWriter tw = TextWriter.Synchronized(new StreamWriter(GetCounterFilePath())))
                {
                    tw.WriteLine(StringLookup.nk(177405790) + first);
                    tw.WriteLine(StringLookup.nk(177404231) + second);
                    tw.WriteLine(StringLookup.nk(177405779) + third);
                    tw.WriteLine(StringLookup.nk(177404036) + fourth);
                    tw.WriteLine(StringLookup.nk(177404252) + fifth);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(GlobalStrings.ERROR_READING_CONFIG_FILES + e.Message);
                SetFaulted(true);
            }
        }
    }

    /// <summary>
    /// Splits each line on '|', and when the first field equals one of five keys, sets that flag
    /// object's count from the second field. A missing file leaves all five flags unchanged, and so
    /// does a key that never appears.
    /// </summary>
    public void LoadCounters(StatusFlags first, StatusFlags second, StatusFlags third, StatusFlags fourth, StatusFlags fifth)
    {
        try
        {
            if (File.Exists(GetCounterFilePath()))
            {
                using (TextReader tr = TextReader.Synchronized(new StreamReader(GetCounterFilePath())))
                {
                    String line = String.Empty;
                    // If a line whose first field matches has no second field, or a non-numeric
                    // one, the exception ends the loop and no later lines are read.
                    while ((line = tr.ReadLine()) != null)
                    {
                        String[] arr = line.Split('|');
                        if (arr[0] == GlobalStrings.APP)
                        {
                            first.SetCount(Convert.ToInt32(arr[1]));
                        }
                        else if (arr[0] == GlobalStrings.NOTE)
                        {
                            second.SetCount(Convert.ToInt32(arr[1]));
                        }
                        else if (arr[0] == GlobalStrings.AUTOCORRECT)
                        {
                            third.SetCount(Convert.ToInt32(arr[1]));
                        }
                        else if (arr[0] == StringLookup.nk(177405596))
                        {
                            fourth.SetCount(Convert.ToInt32(arr[1]));
                        }
                        else if (arr[0] == GlobalStrings.SYNONYMS)
                        {
                            fifth.SetCount(Convert.ToInt32(arr[1]));
                        }
                    }
                }
            }
        }
        catch (Exception e)
        {
            MessageBox.Show(GlobalStrings.ERROR_READING_CONFIG_FILES + e.Message);
            SetFaulted(true);
        }
    }

    /// <summary>
    /// Writes all four lists in this order. A failed write sets the fault flag and each later
    /// WriteRecordFile checks it, so one failure skips the files after it.
    /// </summary>
    public void SaveRecords()
    {
        WriteRecordFile(GetTertiaryRecordsPath(), GetTertiaryRecords());
        WriteRecordFile(GetSecondaryRecordsPath(), GetSecondaryRecords());
        WriteRecordFile(GetPrimaryRecordsPath(), GetPrimaryRecords());
        WriteRecordFile(GetQuaternaryRecordsPath(), GetQuaternaryRecords());
    }

    /// <summary>
    /// Reads the four files in this order and replaces a list only when its file exists.
    /// ReadRecordFile does not check the fault flag, so every file is still read after an earlier
    /// failure, and a file that failed partway still replaces its list with the records read before
    /// the error.
    /// </summary>
    public void LoadRecords()
    {
        List<UsageRecord> l;
        if ((l = ReadRecordFile(GetPrimaryRecordsPath())) != null)
        {
            SetPrimaryRecords(l);
        }

        if ((l = ReadRecordFile(GetTertiaryRecordsPath())) != null)
        {
            SetTertiaryRecords(l);
        }

        if ((l = ReadRecordFile(GetSecondaryRecordsPath())) != null)
        {
            SetSecondaryRecords(l);
        }

        if ((l = ReadRecordFile(GetQuaternaryRecordsPath())) != null)
        {
            SetQuaternaryRecords(l);
        }
    }

    public string GetSecondaryRecordsPath()
    {
        return secondaryRecordsPath;
    }

    public void SetSecondaryRecordsPath(string secondaryRecordsPath)
    {
        this.secondaryRecordsPath = secondaryRecordsPath;
    }

    public string GetTertiaryRecordsPath()
    {
        return tertiaryRecordsPath;
    }

    public void SetTertiaryRecordsPath(string tertiaryRecordsPath)
    {
        this.tertiaryRecordsPath = tertiaryRecordsPath;
    }

    public string GetPrimaryRecordsPath()
    {
        return primaryRecordsPath;
    }

    public void SetPrimaryRecordsPath(string primaryRecordsPath)
    {
        this.primaryRecordsPath = primaryRecordsPath;
    }

    public string GetCounterFilePath()
    {
        return counterFilePath;
    }

    public void SetCounterFilePath(string counterFilePath)
    {
        this.counterFilePath = counterFilePath;
    }

    public void SetQuaternaryRecordsPath(string path)
    {
        this.quaternaryRecordsPath = path;
    }

    public string GetQuaternaryRecordsPath()
    {
        return quaternaryRecordsPath;
    }

    public int GetSessionCount()
    {
        return sessionCount;
    }

    public void SetSessionCount(int sessionCount)
    {
        this.sessionCount = sessionCount;
    }

    public int GetErrorCount()
    {
        return errorCount;
    }

    public void SetErrorCount(int errorCount)
    {
        this.errorCount = errorCount;
    }

    public int GetExportCount()
    {
        return exportCount;
    }

    public void SetExportCount(int exportCount)
    {
        this.exportCount = exportCount;
    }

    public int GetSaveCount()
    {
        return saveCount;
    }

    public void SetSaveCount(int saveCount)
    {
        this.saveCount = saveCount;
    }

    public int GetRetryCount()
    {
        return retryCount;
    }

    public void SetRetryCount(int retryCount)
    {
        this.retryCount = retryCount;
    }

    public string GetSettingsPath()
    {
        return settingsPath;
    }

    public void SetSettingsPath(string settingsPath)
    {
        this.settingsPath = settingsPath;
    }

    public string GetTemplatePath()
    {
        return templatePath;
    }

    public void SetTemplatePath(string templatePath)
    {
        this.templatePath = templatePath;
    }

    public DateTime GetLastRunDate()
    {
        return lastRunDate;
    }

    public void SetLastRunDate(DateTime d)
    {
        lastRunDate = d;
    }

    /// <summary>
    /// The flag is cleared only by SetFaulted(false), which in this class only the parameterless
    /// constructor calls.
    /// </summary>
    public bool IsFaulted()
    {
        return isFaulted;
    }

    public void SetFaulted(bool b)
    {
        isFaulted = b;
    }

    public int GetOpenCount()
    {
        return openCount;
    }

    public void SetOpenCount(int openCount)
    {
        this.openCount = openCount;
    }
}
