// Stand-in for the obfuscator's string table, which the first commit does not hold. It decodes
// nothing and holds no text of the program's: every id stands for its own number, so screens show
// numbers. The only exceptions are the values that the program's own file formats need so that
// what it writes reads back the same.
using System.Collections.Generic;
using System.Globalization;

public static class StringLookup
{
    static readonly Dictionary<int, string> formatValues = new Dictionary<int, string>
    {
        // The path separator of AppSettings.BuildFolderPaths and UsageStore.BuildFilePaths.
        { 177394603, "\\" },
        // FrmMyCapital's separator, the character that AppSettings.LoadSecondaryMap splits on.
        { 177393979, "|" },
        // FrmMyCapital's word pattern: a word of letters only.
        { 177391619, "^[a-zA-Z]+$" },
        // AppSettings.SaveSettings writes, for each option and state, the token that
        // ApplyOptionTokens reads for it, followed by '-'; then the save version and '-'.
        { 177399574, "177398102-" }, { 177399659, "177397932-" },
        { 177399648, "177397922-" }, { 177399669, "177397944-" },
        { 177399626, "177397902-" }, { 177399647, "177397892-" },
        { 177399636, "177397914-" }, { 177399465, "177397904-" },
        { 177399486, "177397990-" }, { 177399475, "177398012-" },
        { 177399432, "177398002-" }, { 177399453, "177397960-" },
        { 177399442, "177397982-" }, { 177399527, "177397972-" },
        { 177399548, "177397802-" }, { 177399537, "177397792-" },
        { 177399494, "177397814-" }, { 177399515, "177397772-" },
        { 177399504, "177397762-" }, { 177399333, "177397784-" },
        { 177399354, "177397870-" }, { 177399311, "177397860-" },
        { 177399300, "177397882-" }, { 177399321, "177397872-" },
        { 177399406, "177397830-" }, { 177399395, "177397852-" },
        { 177399416, "177397842-" }, { 177399373, "177399720-" },
        { 177399362, "177399742-" }, { 177399383, "177399732-" },
        { 177393971, "-" },
        // UsageStore.SaveSettings labels: the key that LoadSettings matches for the same value.
        { 177404005, GlobalStrings.NOTE + ":" },
        { 177404026, GlobalStrings.SYNONYMS + ":" },
        { 177404016, GlobalStrings.INTERNET + ":" },
        { 177403973, GlobalStrings.TRANSLATION + ":" },
        { 177403995, GlobalStrings.LIST + ":" },
        { 177403985, GlobalStrings.DEFINITION + ":" },
        { 177405862, GlobalStrings.LOG_UPDATE + ":" },
        // UsageStore.SaveCounters labels: the key that LoadCounters matches for the same value.
        { 177405790, GlobalStrings.APP + "|" },
        { 177404231, GlobalStrings.NOTE + "|" },
        { 177405779, GlobalStrings.AUTOCORRECT + "|" },
        { 177404036, "177405596|" },
        { 177404252, GlobalStrings.SYNONYMS + "|" },
    };

    public static string nk(int id)
    {
        string value;
        if (formatValues.TryGetValue(id, out value))
        {
            return value;
        }
        return id.ToString(CultureInfo.InvariantCulture);
    }
}
