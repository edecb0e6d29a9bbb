/// <summary>
/// Text constants shared by the program and, for NAME, by the update service's stand-in.
/// </summary>
public static class GlobalStrings
{
    /// <summary>
    /// Startup refuses to run while any process name contains this, so it must not be part of the
    /// program's own process name.
    /// </summary>
    public const string SECOND_KEY = "SecondKeyService";
    public const string APPLICATION_PRODUCT_NAME = "SecondKey Free Edition";
    /// <summary>
    /// The first ':' field of the update service's reply for a known edition.
    /// </summary>
    public const string NAME = "SecondKey";
    public const string UPDATED = "SecondKey is updated to the latest version.";
    public const string UP_TO_DATE = "An up-to-date version of SecondKey is available.";
    /// <summary>
    /// Holds no ':', since UsageStore.LoadSettings keeps only the text between the first two.
    /// </summary>
    public const string FORMAT_DATE_TIME = "yyyy-MM-dd HH.mm.ss";
    public const string VERTICALBAR = "|";
    public const string ERROR_SAVING_CONFIG_FILES = "Error saving configuration files: ";
    public const string ERROR_SAVING_COUNTER_FILES = "Error saving counter files: ";
    public const string ERROR_READING_CONFIG_FILES = "Error reading configuration files: ";

    // Keys of the usage settings and counter files.
    public const string NOTE = "Note";
    public const string SYNONYMS = "Synonyms";
    public const string INTERNET = "Internet";
    public const string TRANSLATION = "Translation";
    public const string LIST = "List";
    public const string DEFINITION = "Definition";
    public const string LOG_UPDATE = "LogUpdate";
    public const string APP = "App";
    public const string AUTOCORRECT = "Autocorrect";
}
