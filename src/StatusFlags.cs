/// <summary>
/// One key binding: the Shift, Enable and Control flags, the key mode (0 to 5, as
/// AppSettings.CreateKeyBinding gives it) and the numeric key, a virtual key code.
/// </summary>
public sealed class StatusFlags
{
    bool ckShiftKeys;
    bool ckEnableKeys;
    bool ckControlKeys;
    int keyMode;
    int numericKey;
    /// <summary>
    /// A count that UsageStore.LoadCounters stores.
    /// </summary>
    int count;

    public bool GetCkShiftKeys()
    {
        return ckShiftKeys;
    }
    public void SetCkShiftKeys(bool pCkShiftKeys)
    {
        ckShiftKeys = pCkShiftKeys;
    }
    public bool GetCkEnableKeys()
    {
        return ckEnableKeys;
    }
    public void SetCkEnableKeys(bool pCkEnableKeys)
    {
        ckEnableKeys = pCkEnableKeys;
    }
    public bool GetCkControlKeys()
    {
        return ckControlKeys;
    }
    public void SetCkControlKeys(bool pCkControlKeys)
    {
        ckControlKeys = pCkControlKeys;
    }
    public int GetKeyMode()
    {
        return keyMode;
    }
    public void SetKeyMode(int pKeyMode)
    {
        keyMode = pKeyMode;
    }
    public int GetNumericKey()
    {
        return numericKey;
    }
    public void SetNumericKey(int pNumericKey)
    {
        numericKey = pNumericKey;
    }

    /// <summary>
    /// The key that the hotkey list shows, which is the numeric key.
    /// </summary>
    public int Get_KeyIndex()
    {
        return numericKey;
    }

    /// <summary>
    /// The modifier combo's index, which is the key mode.
    /// </summary>
    public int Get_ModifierIndex()
    {
        return keyMode;
    }

    public void SetCount(int pCount)
    {
        count = pCount;
    }
}
