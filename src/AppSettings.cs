/*
 * Keeps one user's configuration for a Windows Forms program that registers hot keys, and moves it
 * between memory and text files: ten key bindings, boolean options, a save-version number, three
 * string maps, a profile name and version, and the paths of those files. Some state must be set in
 * order: LoadExtraFile sets keyLayout, BuildFolderPaths builds every data path from it, and the
 * Load methods read only those built paths. LoadBindings collects modes that ApplyBindingValues
 * later turns into bindings, and RegisterHotKeys hands five of those bindings to
 * HotKeyRegistration objects. Every load and save method reports a failure in a message box and
 * sets hasError, which stops both save methods from writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Holds all state in private fields behind Get/Set method pairs; the getters hand out the live
/// lists, dictionaries and StatusFlags objects, so callers that modify them change this instance
/// directly.
/// </summary>
public sealed class AppSettings
{
    /// <summary>
    /// Gives every reference field a fresh object so getters can be used before any file is read;
    /// options 1 to 6 and 9 to 12 are not set here and keep the bool default of false, and the path
    /// fields other than targetFolder, sourceFolder and extraPath stay null until BuildFolderPaths
    /// runs.
    /// </summary>
    public AppSettings()
    {
        #region Begin: Settings Initializatiion,All settings

        SetExtraEntries(new List<string>());
        SetPrimaryMap(new Dictionary<string, string>());
        SetSecondaryMap(new Dictionary<string, string>());

        // Each binding starts as a new StatusFlags; LoadBindings later writes numeric keys into
        // these same objects, while ApplyBindingValues replaces them.
        SetKeyBinding1(new StatusFlags());
        SetKeyBinding3(new StatusFlags());
        SetKeyBinding6(new StatusFlags());
        SetKeyBinding4(new StatusFlags());
        SetKeyBinding2(new StatusFlags());
        SetKeyBinding7(new StatusFlags());
        SetKeyBinding5(new StatusFlags());
        SetKeyBinding9(new StatusFlags());
        SetKeyBinding8(new StatusFlags());
        SetKeyBinding10(new StatusFlags());

        SetOption7(false);
        SetOption8(false);
        SetOption14(false);
        SetOption13(false);
        SetOption15(true);

        // The target folder sits under the roaming application-data directory; Path.Combine
        // supplies the separator between the two parts.
        SetTargetFolder(Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),
                                "5qh9pvvw.gobw4ai.s"));

        // RegisterHotKeysFromControl casts this value to SecondKey.Basic, so a control of that
        // type has to be stored with SetHotKeyHost before that call, or the cast throws
        // InvalidCastException.
        SetHotKeyHost(new Control());
        SetKnownKeys(new HashSet<string>());
        SetResourceMap(new Dictionary<string, string>());

        SetOption16(true);
        SetOption17(false);
        SetOption18(true);
        // Default save version; ApplyOptionTokens overwrites it only when the settings file holds
        // one of the six version tokens it accepts.
        SetSaveVersion(400);

        // Relative path, so File and Directory calls resolve it against the process's current
        // directory rather than the application-data folder used for targetFolder.
        SetSourceFolder("5qh9pvvw.gobw4ai.s");
        SetExtraPath("");

        // Cleared only here and by SetHasError; once a failed load or save sets it, SaveSettings
        // and SaveBindings return without writing.
        SetHasError(false);

        #endregion

    }

    #region Begin:All fields,settings

    /// <summary>
    /// Ten bindings; in the bindings file and in bindingModes they are kept in the order 1, 2, 3,
    /// 4, 5, 7, 6, 8, 9, 10, so bindings 6 and 7 swap places in every file-order mapping.
    /// </summary>
    StatusFlags keyBinding1;
    StatusFlags keyBinding2;
    StatusFlags keyBinding3;
    StatusFlags keyBinding4;
    StatusFlags keyBinding5;
    StatusFlags keyBinding6;
    StatusFlags keyBinding7;
    StatusFlags keyBinding8;
    StatusFlags keyBinding9;
    StatusFlags keyBinding10;
    List<String> extraEntries;
    Dictionary<String, String> primaryMap;
    Dictionary<String, String> secondaryMap;
    /// <summary>
    /// Options 1 to 6, 9 to 16 and 18 are read from and written to the settings file; options 7, 8
    /// and 17 exist only in memory.
    /// </summary>
    bool option1;
    bool option2;
    bool option3;
    bool option4;
    bool option5;
    bool option6;
    bool option7;
    bool option8;
    bool option9;
    /// <summary>
    /// Used twice in most paths built by BuildFolderPaths, once as a folder name and once as a
    /// file-name stem.
    /// </summary>
    String keyLayout;
    bool option10;
    bool option11;
    bool option12;
    bool option13;
    bool option14;
    bool option15;
    bool option16;
    /// <summary>
    /// Destination folder that CopySourceTree fills and that every non-template path starts from.
    /// </summary>
    String targetFolder;
    Control hotKeyHost;
    HashSet<String> knownKeys;
    /// <summary>
    /// Filled from an embedded resource by LoadResourceMap, not from a file on disk.
    /// </summary>
    Dictionary<String, String> resourceMap;
    string profileName;
    string profileVersion;
    string mapPath;
    string secondaryMapPath;
    string settingsPath;
    string statePath;
    bool option17;
    int saveVersion;
    bool option18;
    string bindingsPath;
    /// <summary>
    /// Folder holding the template files that are copied into place when a settings or bindings
    /// file is missing.
    /// </summary>
    string sourceFolder;
    string templateSettingsPath;
    string templateBindingsPath;
    string extraPath;
    bool hasError;
    /// <summary>
    /// Mode strings collected by LoadBindings from the eleventh line of the bindings file onward;
    /// ApplyBindingValues reads indexes 0 to 9 and converts each with Convert.ToInt32.
    /// </summary>
    List<String> bindingModes = new List<String>();
    /// <summary>
    /// Every dash-separated piece of the settings file, gathered by LoadConfigFile and consumed by
    /// ApplyOptionTokens.
    /// </summary>
    List<String> settingTokens = new List<String>();
    #endregion

    #region all the keyhook defintions

    /// <summary>
    /// Five registrations, each built with its own identifier string; RegisterHotKeys feeds them
    /// bindings 1, 5, 7, 8 and 10 in that order, and UnregisterHotKeys releases all five.
    /// </summary>
    public HotKeyRegistration HotKey1 = new HotKeyRegistration("q9rso032123j7buu4");
    public HotKeyRegistration HotKey2 = new HotKeyRegistration("q9rso032123j3bkck104");
    public HotKeyRegistration HotKey3 = new HotKeyRegistration("q9rso032123j4cc98");
    public HotKeyRegistration HotKey4 = new HotKeyRegistration("q9rso032123j50ezq105");
    public HotKeyRegistration HotKey5 = new HotKeyRegistration("q9rso032123j36dku");
    #endregion

    /// <summary>
    /// Walks settingTokens in file order and switches options on or off by comparing each token
    /// with a fixed pair of values per option. Tokens that match nothing are ignored, and when two
    /// tokens name the same option the later one wins: a token turning option 3 on followed by one
    /// turning it off leaves option3 false.
    /// </summary>
    private void ApplyOptionTokens()
    {
        for (int index = 0; index < settingTokens.Count; index++)
        {
            string token = settingTokens[index];
            // String == is an ordinal, case-sensitive comparison, so a token must match exactly,
            // spaces included. The if-else chain stops at the first match, so each token changes
            // at most one setting. In the final branch the matched token's own text is parsed as
            // the save version, so the six accepted tokens are also the only versions that can
            // come from the file.
            if (token == StringLookup.nk(177398102))
                SetOption1(true);
            else if (token == StringLookup.nk(177397932))
                SetOption1(false);
            else if (token == StringLookup.nk(177397922))
                SetOption2(true);
            else if (token == StringLookup.nk(177397944))
                SetOption2(false);
            else if (token == StringLookup.nk(177397902))
                SetOption3(true);
            else if (token == StringLookup.nk(177397892))
                SetOption3(false);
            else if (token == StringLookup.nk(177397914))
                SetOption4(true);
            else if (token == StringLookup.nk(177397904))
                SetOption4(false);
            else if (token == StringLookup.nk(177397990))
                SetOption5(true);
            else if (token == StringLookup.nk(177398012))
                SetOption5(false);
            else if (token == StringLookup.nk(177398002))
                SetOption6(true);
            else if (token == StringLookup.nk(177397960))
                SetOption6(false);
            else if (token == StringLookup.nk(177397982))
                SetOption10(true);
            else if (token == StringLookup.nk(177397972))
                SetOption10(false);
            else if (token == StringLookup.nk(177397802))
                SetOption11(true);
            else if (token == StringLookup.nk(177397792))
                SetOption11(false);
            else if (token == StringLookup.nk(177397814))
                SetOption12(true);
            else if (token == StringLookup.nk(177397772))
                SetOption12(false);
            else if (token == StringLookup.nk(177397762))
                SetOption13(true);
            else if (token == StringLookup.nk(177397784))
                SetOption13(false);
            else if (token == StringLookup.nk(177397870))
                SetOption14(true);
            else if (token == StringLookup.nk(177397860))
                SetOption14(false);
            else if (token == StringLookup.nk(177397882))
                SetOption15(true);
            else if (token == StringLookup.nk(177397872))
                SetOption15(false);
            else if (token == StringLookup.nk(177397830))
                SetOption9(true);
            else if (token == StringLookup.nk(177397852))
                SetOption9(false);
            else if (token == StringLookup.nk(177397842))
                SetOption16(true);
            else if (token == StringLookup.nk(177399720))
                SetOption16(false);
            else if (token == StringLookup.nk(177399742))
                SetOption18(true);
            else if (token == StringLookup.nk(177399732))
                SetOption18(false);
            else if (token == StringLookup.nk(177399690) || token == StringLookup.nk(177399680)
                     || token == StringLookup.nk(177399702) || token == StringLookup.nk(177399788)
                     || token == StringLookup.nk(177399778) || token == StringLookup.nk(177399800))
                SetSaveVersion(Convert.ToInt32(token));
        }
    }

    /// <summary>
    /// Builds a fresh binding from a numeric key and a mode from 0 to 5. Each mode selects one
    /// combination of the Shift, Enable and Control flags: 0 Shift, 1 Enable, 2 Shift+Enable, 3
    /// Enable+Control, 4 Shift+Control, 5 all three. For example, CreateKeyBinding(65, 3) sets
    /// Enable and Control, clears Shift, and stores mode 3 and key 65. A mode outside 0 to 5
    /// matches no case, so the flags and mode stay as a new StatusFlags leaves them, while the
    /// numeric key is still stored.
    /// </summary>
    private StatusFlags CreateKeyBinding(int pNumericKey, int pMode)
    {
        StatusFlags binding = new StatusFlags();
        switch (pMode)
        {
            case 0:
                binding.SetCkShiftKeys(true);
                binding.SetCkEnableKeys(false);
                binding.SetCkControlKeys(false);
                binding.SetKeyMode(pMode);
                break;
            case 1:
                binding.SetCkShiftKeys(false);
                binding.SetCkEnableKeys(true);
                binding.SetCkControlKeys(false);
                binding.SetKeyMode(pMode);
                break;
            case 2:
                binding.SetCkShiftKeys(true);
                binding.SetCkEnableKeys(true);
                binding.SetCkControlKeys(false);
                binding.SetKeyMode(pMode);
                break;
            case 3:
                binding.SetCkShiftKeys(false);
                binding.SetCkEnableKeys(true);
                binding.SetCkControlKeys(true);
                binding.SetKeyMode(pMode);
                break;
            case 4:
                binding.SetCkShiftKeys(true);
                binding.SetCkEnableKeys(false);
                binding.SetCkControlKeys(true);
                binding.SetKeyMode(pMode);
                break;
            case 5:
                binding.SetCkShiftKeys(true);
                binding.SetCkEnableKeys(true);
                binding.SetCkControlKeys(true);
                binding.SetKeyMode(pMode);
                break;
        }
        binding.SetNumericKey(pNumericKey);
        return binding;
    }

    /// <summary>
    /// Derives every data-file path from targetFolder, sourceFolder and keyLayout and copies the
    /// results into fields, so changing any of the three later needs another call. Most paths have
    /// the shape folder, separator, layout, separator, layout, suffix: with layout "L" the settings
    /// path reads targetFolder + sep + "L" + sep + "L" + its suffix. A null keyLayout concatenates
    /// as an empty string rather than throwing.
    /// </summary>
    public void BuildFolderPaths()
    {
        string separator = StringLookup.nk(177394603);

        SetSettingsPath(GetTargetFolder() + separator + GetKeyLayout() + separator + GetKeyLayout() + StringLookup.nk(177399758));
        SetMapPath(GetTargetFolder() + separator + GetKeyLayout() + separator + GetKeyLayout() + StringLookup.nk(177399775));
        SetSecondaryMapPath(GetTargetFolder() + separator + GetKeyLayout() + separator + GetKeyLayout() + StringLookup.nk(177399598));
        SetStatePath(GetTargetFolder() + separator + GetKeyLayout() + separator + GetKeyLayout() + StringLookup.nk(177399615));
        SetBindingsPath(GetTargetFolder() + separator + GetKeyLayout() + separator + GetKeyLayout() + StringLookup.nk(177399602));
        // The one path that is a level shallower: targetFolder, separator, layout and a suffix,
        // with no second layout part.
        SetExtraPath(GetTargetFolder() + separator + GetKeyLayout() + StringLookup.nk(177399560));
        // The template paths mirror the settings and bindings paths under sourceFolder with the
        // same suffixes, so the load methods can copy a template straight into place.
        SetTemplateSettingsPath(GetSourceFolder() + separator + GetKeyLayout() + separator + GetKeyLayout() + StringLookup.nk(177399758));
        SetTemplateBindingsPath(GetSourceFolder() + separator + GetKeyLayout() + separator + GetKeyLayout() + StringLookup.nk(177399602));
    }

    /// <summary>
    /// Reads the settings file in two passes. The first pass makes sure a usable file exists, and
    /// the second splits it into tokens that ApplyOptionTokens turns into option values. A missing
    /// file, an empty file, or one whose first line contains "*" is replaced by the template before
    /// any tokens are read. Any failure, including a missing template, shows a message and sets
    /// hasError.
    /// </summary>
    public void LoadConfigFile()
    {
        try
        {
            // File.Copy does not overwrite, which is fine here because the destination is known to
            // be absent.
            if (!File.Exists(GetSettingsPath()))
                File.Copy(GetTemplateSettingsPath(), GetSettingsPath());

            String readLine = String.Empty;
            using (StreamReader objReader = new StreamReader(GetSettingsPath()))
            {
                using (TextReader syncReader = TextReader.Synchronized(objReader))
                {
                    // Only the first line is checked; a null result means the file is empty.
                    readLine = syncReader.ReadLine();
                    // The file is closed here, before it may be deleted and replaced below,
                    // because an open handle would block File.Delete.
                    syncReader.Close();
                    if (readLine == null || readLine.Contains("*"))
                    {
                        File.Delete(GetSettingsPath());
                        File.Copy(GetTemplateSettingsPath(), GetSettingsPath());
                    }
                    // Emptied so a second call does not append to the tokens from the previous
                    // load.
                    settingTokens.Clear();
                }
            }

            using (StreamReader objReader = new StreamReader(GetSettingsPath()))
            {
                using (TextReader syncReader = TextReader.Synchronized(objReader))
                {
                    readLine = String.Empty;
                    while ((readLine = syncReader.ReadLine()) != null)
                    {
                        // Each line is split on '-', so "a-b" yields two tokens, and "a-" yields
                        // "a" plus an empty token, which goes through the same comparisons as any
                        // other.
                        String[] splitString = readLine.Split('-');
                        foreach (String token in splitString)
                        {
                            settingTokens.Add(token);
                        }
                    }
                }
            }
            // Options change only after the whole file has been read, so a read error above leaves
            // them untouched.
            ApplyOptionTokens();
        }
        catch (Exception pex)
        {
            MessageBox.Show(StringLookup.nk(177405586) + pex.Message);
            SetHasError(true);
        }
    }

    /// <summary>
    /// Writes the current options and save version as one line, replacing the settings file. It
    /// returns at once when hasError is set, so a failed load cannot lead to the file being
    /// overwritten with defaults. The write order (options 1 to 6, 10 to 16, 9, 18, then the
    /// version) does not matter on reading, because ApplyOptionTokens matches tokens by value, not
    /// by position.
    /// </summary>
    public void SaveSettings()
    {
        if (GetHasError())
            return;

        try
        {
            // A StreamWriter opened on a path truncates an existing file, so the old contents are
            // replaced, not appended to.
            using (StreamWriter objWriter = new StreamWriter(GetSettingsPath()))
            {
                using (TextWriter syncWriter = TextWriter.Synchronized(objWriter))
                {
                    syncWriter.Write(GetOption1() ? StringLookup.nk(177399574) : StringLookup.nk(177399659));
                    syncWriter.Write(GetOption2() ? StringLookup.nk(177399648) : StringLookup.nk(177399669));
                    syncWriter.Write(GetOption3() ? StringLookup.nk(177399626) : StringLookup.nk(177399647));
                    syncWriter.Write(GetOption4() ? StringLookup.nk(177399636) : StringLookup.nk(177399465));
                    syncWriter.Write(GetOption5() ? StringLookup.nk(177399486) : StringLookup.nk(177399475));
                    syncWriter.Write(GetOption6() ? StringLookup.nk(177399432) : StringLookup.nk(177399453));
                    syncWriter.Write(GetOption10() ? StringLookup.nk(177399442) : StringLookup.nk(177399527));
                    syncWriter.Write(GetOption11() ? StringLookup.nk(177399548) : StringLookup.nk(177399537));
                    syncWriter.Write(GetOption12() ? StringLookup.nk(177399494) : StringLookup.nk(177399515));
                    syncWriter.Write(GetOption13() ? StringLookup.nk(177399504) : StringLookup.nk(177399333));
                    syncWriter.Write(GetOption14() ? StringLookup.nk(177399354) : StringLookup.nk(177399311));
                    syncWriter.Write(GetOption15() ? StringLookup.nk(177399300) : StringLookup.nk(177399321));
                    syncWriter.Write(GetOption9() ? StringLookup.nk(177399406) : StringLookup.nk(177399395));
                    syncWriter.Write(GetOption16() ? StringLookup.nk(177399416) : StringLookup.nk(177399373));
                    syncWriter.Write(GetOption18() ? StringLookup.nk(177399362) : StringLookup.nk(177399383));
                    // WriteLine ends the single line; the version goes out as decimal text
                    // followed by a fixed piece.
                    syncWriter.WriteLine(GetSaveVersion().ToString() + StringLookup.nk(177393971));
                }
            }
        }
        catch (Exception pex)
        {
            MessageBox.Show(StringLookup.nk(177405586) + pex.Message);
            SetHasError(true);
        }
    }

    /// <summary>
    /// Writes twenty lines: the ten numeric keys, then the ten key modes, both halves in the
    /// binding order 1, 2, 3, 4, 5, 7, 6, 8, 9, 10. LoadBindings and ApplyBindingValues rely on
    /// that order by position, so moving a line here changes which binding gets which value on the
    /// next load. Nothing is written when hasError is set.
    /// </summary>
    public void SaveBindings()
    {
        if (GetHasError())
            return;

        try
        {
            using (StreamWriter objWriter = new StreamWriter(GetBindingsPath()))
            {
                using (TextWriter syncWriter = TextWriter.Synchronized(objWriter))
                {
                    syncWriter.WriteLine(GetKeyBinding1().GetNumericKey());
                    syncWriter.WriteLine(GetKeyBinding2().GetNumericKey());
                    syncWriter.WriteLine(GetKeyBinding3().GetNumericKey());
                    syncWriter.WriteLine(GetKeyBinding4().GetNumericKey());
                    syncWriter.WriteLine(GetKeyBinding5().GetNumericKey());
                    syncWriter.WriteLine(GetKeyBinding7().GetNumericKey());
                    syncWriter.WriteLine(GetKeyBinding6().GetNumericKey());
                    syncWriter.WriteLine(GetKeyBinding8().GetNumericKey());
                    syncWriter.WriteLine(GetKeyBinding9().GetNumericKey());
                    syncWriter.WriteLine(GetKeyBinding10().GetNumericKey());
                    syncWriter.WriteLine(GetKeyBinding1().GetKeyMode());
                    syncWriter.WriteLine(GetKeyBinding2().GetKeyMode());
                    syncWriter.WriteLine(GetKeyBinding3().GetKeyMode());
                    syncWriter.WriteLine(GetKeyBinding4().GetKeyMode());
                    syncWriter.WriteLine(GetKeyBinding5().GetKeyMode());
                    syncWriter.WriteLine(GetKeyBinding7().GetKeyMode());
                    syncWriter.WriteLine(GetKeyBinding6().GetKeyMode());
                    syncWriter.WriteLine(GetKeyBinding8().GetKeyMode());
                    syncWriter.WriteLine(GetKeyBinding9().GetKeyMode());
                    syncWriter.WriteLine(GetKeyBinding10().GetKeyMode());
                }
            }
        }
        catch (Exception pex)
        {
            MessageBox.Show("Error Reading Key map: " + pex.Message);
            SetHasError(true);
        }
    }

    /// <summary>
    /// Reads the bindings file, copying the template first if the file is missing. The first ten
    /// lines are parsed as integers and written into the numeric keys of the existing binding
    /// objects. Later lines are kept as trimmed strings in bindingModes for ApplyBindingValues. A
    /// line that is not an integer throws FormatException, which is caught: keys parsed before it
    /// keep their new values, and hasError is set.
    /// </summary>
    public void LoadBindings()
    {
        try
        {
            if (!File.Exists(GetBindingsPath()))
                File.Copy(GetTemplateBindingsPath(), GetBindingsPath());

            // Counts from 1, so a count of N selects the Nth line of the file.
            int TotalReadCount = 0;
            // Cleared so a reload replaces the previous modes instead of appending to them.
            bindingModes.Clear();
            using (StreamReader objReader = new StreamReader(GetBindingsPath()))
            {
                using (TextReader syncReader = TextReader.Synchronized(objReader))
                {
                    string readLine = string.Empty;
                    while ((readLine = syncReader.ReadLine()) != null)
                    {
                        if (readLine != null)
                        {
                            TotalReadCount++;
                            if (TotalReadCount == 1)
                            {
                                // Trim removes surrounding spaces, but Int32.Parse still rejects
                                // an empty line.
                                int val = Int32.Parse(readLine.Trim());
                                GetKeyBinding1().SetNumericKey(val);
                            }

                            else if (TotalReadCount == 2)
                            {
                                int val = Int32.Parse(readLine.Trim());
                                GetKeyBinding2().SetNumericKey(val);

                            }
                            else if (TotalReadCount == 3)
                            {
                                int val = Int32.Parse(readLine.Trim());
                                GetKeyBinding3().SetNumericKey(val);
                            }
                            else if (TotalReadCount == 4)
                            {
                                int val = Int32.Parse(readLine.Trim());
                                GetKeyBinding4().SetNumericKey(val);
                            }
                            else if (TotalReadCount == 5)
                            {
                                int val = Int32.Parse(readLine.Trim());
                                GetKeyBinding5().SetNumericKey(val);
                            }

                            else if (TotalReadCount == 6)
                            {
                                int val = Int32.Parse(readLine.Trim());
                                // The sixth value belongs to binding 7, matching the order
                                // SaveBindings writes.
                                GetKeyBinding7().SetNumericKey(val);
                            }
                            else if (TotalReadCount == 7)
                            {
                                int val = Int32.Parse(readLine.Trim());
                                // The seventh value belongs to binding 6.
                                GetKeyBinding6().SetNumericKey(val);
                            }
                            else if (TotalReadCount == 8)
                            {
                                int val = Int32.Parse(readLine.Trim());
                                GetKeyBinding8().SetNumericKey(val);
                            }

                            else if (TotalReadCount == 9)
                            {
                                int val = Int32.Parse(readLine.Trim());
                                GetKeyBinding9().SetNumericKey(val);
                            }
                            else if (TotalReadCount == 10)
                            {
                                int val = Int32.Parse(readLine.Trim());
                                GetKeyBinding10().SetNumericKey(val);
                            }
                            else if (TotalReadCount >= 11 || TotalReadCount <= 20)
                            {
                                // Every line after the tenth is appended here, so a file longer
                                // than twenty lines yields more than ten modes; ApplyBindingValues
                                // reads only the first ten.
                                if (readLine != null) bindingModes.Add(readLine.Trim());
                            }

                        }


                    }
                }
            }

        }
        catch (Exception pex)
        {
            MessageBox.Show("Error Reading Key map: " + pex.Message);
            SetHasError(true);
        }

    }

    /// <summary>
    /// Rebuilds the primary map from its file, one "key|value" pair per line, reading at most the
    /// first 31 lines. A missing file leaves the map empty and raises no error. A line without '|'
    /// or a repeated key throws and is caught: pairs added before it stay, and hasError is set.
    /// </summary>
    public void LoadPrimaryMap()
    {

        GetPrimaryMap().Clear();
        try
        {
            if (File.Exists(GetMapPath()))
            {
                if (GetPrimaryMap().Count != 0)
                    GetPrimaryMap().Clear();

                using (StreamReader objReader = new StreamReader(GetMapPath()))
                {
                    using (TextReader syncReader = TextReader.Synchronized(objReader))
                    {
                        String readLine = String.Empty;
                        int lineIndex = 0;
                        while ((readLine = syncReader.ReadLine()) != null)
                        {
                            // lineIndex starts at 0, so indexes 0 to 30 are kept, and any later
                            // lines are read but dropped.
                            if (lineIndex <= 30)
                            {
                                // Only the first two fields are used, so "a|b|c" maps "a" to "b".
                                String[] splitString = readLine.Split('|');
                                GetPrimaryMap().Add(splitString[0], splitString[1]);
                            }
                            lineIndex++;

                        }
                    }
                }

            }
        }
        catch (Exception pex)
        {
            MessageBox.Show("Error reading application settings: " + pex.Message);
            SetHasError(true);
        }

    }

    /// <summary>
    /// Same scheme as LoadPrimaryMap, applied to the secondary map and keeping up to 41 lines.
    /// </summary>
    public void LoadSecondaryMap()
    {

        GetSecondaryMap().Clear();
        try
        {
            if (File.Exists(GetSecondaryMapPath()))
            {
                if (GetSecondaryMap().Count != 0)
                    GetSecondaryMap().Clear();

                using (StreamReader objReader = new StreamReader(GetSecondaryMapPath()))
                {
                    using (TextReader syncReader = TextReader.Synchronized(objReader))
                    {
                        String readLine = String.Empty;
                        int lineIndex = 0;
                        while ((readLine = syncReader.ReadLine()) != null)
                        {
                            // Indexes 0 to 40, which is the first 41 lines.
                            if (lineIndex <= 40)
                            {
                                String[] splitString = readLine.Split('|');
                                GetSecondaryMap().Add(splitString[0], splitString[1]);
                            }
                            lineIndex++;

                        }
                    }
                }

            }
        }
        catch (Exception pex)
        {
            MessageBox.Show("Error reading code escape settings: " + pex.Message);
            SetHasError(true);
        }

    }

    /// <summary>
    /// Reads a profile name from the first line of the state file and a version from the second.
    /// ReadLine returns null at end of file, so a one-line file leaves the version null, and an
    /// empty file turns both values from empty into null. When the file is missing it is created
    /// with default contents, but those are not read back during this call, so both values stay
    /// empty until the next call.
    /// </summary>
    public void LoadStateFile()
    {

        SetProfileName(string.Empty);
        SetProfileVersion(string.Empty);

        try
        {
            if (File.Exists(GetStatePath()))
            {
                using (StreamReader objReader = new StreamReader(GetStatePath()))
                {
                    using (TextReader syncReader = TextReader.Synchronized(objReader))
                    {
                        SetProfileName(syncReader.ReadLine());
                        SetProfileVersion(syncReader.ReadLine());
                    }
                }
            }
            else
            {
                // File.Create returns an open stream; closing it at once lets the StreamWriter
                // below open the same file.
                File.Create(GetStatePath()).Close();
                using (StreamWriter objWriter = new StreamWriter(GetStatePath()))
                {
                    using (TextWriter syncWriter = TextWriter.Synchronized(objWriter))
                    {
                        // This becomes the profile name on the next call; the empty second line
                        // becomes the version.
                        syncWriter.WriteLine(
                            @"D:\Program Files\Support Tools\26-Nov-2009\Notepad++\notepad++.exe");
                        syncWriter.WriteLine("");
                    }
                }

            }
        }
        catch (Exception pex)
        {
            MessageBox.Show("Error Reading Notepad++ Path and RNG: " + pex.Message);
            SetHasError(true);
        }
    }

    /// <summary>
    /// Runs only when targetFolder does not exist: it creates the folder and copies all of
    /// sourceFolder's tree into it. Each destination path is made by replacing the sourceFolder
    /// text in the found path with targetFolder, so with source "S" and target "T", "S\L\a" becomes
    /// "T\L\a". If copying fails part-way, the target folder already exists, so later calls do
    /// nothing and the partial copy stays.
    /// </summary>
    public void CopySourceTree()
    {
        if (!Directory.Exists(GetTargetFolder()))
        {
            Directory.CreateDirectory(GetTargetFolder());
            try
            {
                string pNewFolder = GetTargetFolder();

                // Directories are created before any file is copied, so every destination folder
                // exists by the time File.Copy runs.
                foreach (string dirPath in Directory.GetDirectories(GetSourceFolder(), "*", SearchOption.AllDirectories))
                {
                    Directory.CreateDirectory(dirPath.Replace(GetSourceFolder(), pNewFolder));
                }

                //Copy all files
                foreach (string newPath in Directory.GetFiles(GetSourceFolder(), "*.*",
                    SearchOption.AllDirectories))
                {
                    File.Copy(newPath, newPath.Replace(GetSourceFolder(), pNewFolder));
                }
            }
            catch (Exception pex)
            {
                MessageBox.Show("Error While Moving Settings:" + pex.Message);
                SetHasError(true);
            }
        }
    }

    /// <summary>
    /// The cast sits outside any try, so a host that is not a SecondKey.Basic makes this method
    /// throw InvalidCastException to its caller.
    /// </summary>
    public void RegisterHotKeysFromControl()
    {
        RegisterHotKeys((SecondKey.Basic)GetHotKeyHost());
    }
    /// <summary>
    /// Registers five hot keys on pHost's window, using bindings 1, 5, 7, 8 and 10; bindings 2, 3,
    /// 4, 6 and 9 are not registered here. Any exception is swallowed without setting hasError, and
    /// the registrations after the failing one are skipped.
    /// </summary>
    public void RegisterHotKeys(SecondKey.Basic pHost)
    {
        try
        {
            RegisterHotKey(ref HotKey1, GetKeyBinding1().GetCkEnableKeys(),
                                  GetKeyBinding1().GetCkControlKeys(),
                                  GetKeyBinding1().GetCkShiftKeys(),
                                  GetKeyBinding1().GetNumericKey(), pHost);
            RegisterHotKey(ref HotKey2, GetKeyBinding5().GetCkEnableKeys(),
                                   GetKeyBinding5().GetCkControlKeys(),
                                   GetKeyBinding5().GetCkShiftKeys(),
                                   GetKeyBinding5().GetNumericKey(), pHost);
            RegisterHotKey(ref HotKey3, GetKeyBinding7().GetCkEnableKeys(),
                                   GetKeyBinding7().GetCkControlKeys(),
                                   GetKeyBinding7().GetCkShiftKeys(),
                                   GetKeyBinding7().GetNumericKey(), pHost);
            RegisterHotKey(ref HotKey4, GetKeyBinding8().GetCkEnableKeys(),
                                   GetKeyBinding8().GetCkControlKeys(),
                                   GetKeyBinding8().GetCkShiftKeys(),
                                   GetKeyBinding8().GetNumericKey(), pHost);
            RegisterHotKey(ref HotKey5, GetKeyBinding10().GetCkEnableKeys(),
                                   GetKeyBinding10().GetCkControlKeys(),
                                   GetKeyBinding10().GetCkShiftKeys(),
                                   GetKeyBinding10().GetNumericKey(), pHost);

        }
        catch (Exception) { }
    }
    /// <summary>
    /// Asks each of the five registrations to release its keys; unlike registration, exceptions
    /// here are not caught.
    /// </summary>
    public void UnregisterHotKeys()
    {

        HotKey1.UnregisterAllKeys();
        HotKey2.UnregisterAllKeys();
        HotKey3.UnregisterAllKeys();
        HotKey4.UnregisterAllKeys();
        HotKey5.UnregisterAllKeys();

    }
    /// <summary>
    /// Turns a binding's three flags into a number that is passed on with the key and pHost's
    /// window handle: Shift adds 1, Enable adds 2 and Control adds 4, so Shift+Control gives 5 and
    /// all three flags give 7. Only the six combinations CreateKeyBinding produces are handled.
    /// Control alone, or no flag at all, matches no branch, so nothing is passed on. At most one
    /// call is made.
    /// </summary>
    private void RegisterHotKey(ref HotKeyRegistration pKeyHook, bool Enable, bool Control, bool Shift, Int32 NumericKey, SecondKey.Basic pHost)
    {
        if (Shift == false && Enable == true && Control == false)
        {
            // For example, mode 1 sets only Enable, which gives 2. Reading Handle creates the
            // control's window handle if it does not exist yet.
            pKeyHook.UnregisterAndCheck(NumericKey, 2u, pHost.Handle);
            return;
        }
        if (Shift == false && Enable == true && Control == true)
        {
            pKeyHook.UnregisterAndCheck(NumericKey, 6u, pHost.Handle);
            return;
        }
        if (Shift == true && Enable == false && Control == false)
        {
            pKeyHook.UnregisterAndCheck(NumericKey, 1u, pHost.Handle);
            return;
        }
        if (Shift == true && Enable == true && Control == false)
        {
            pKeyHook.UnregisterAndCheck(NumericKey, 3u, pHost.Handle);
            return;
        }
        if (Shift == true && Enable == false && Control == true)
        {
            pKeyHook.UnregisterAndCheck(NumericKey, 5u, pHost.Handle);
            return;
        }
        if (Shift == true && Enable == true && Control == true)
        {
            pKeyHook.UnregisterAndCheck(NumericKey, 7u, pHost.Handle);
        }

    }

    /// <summary>
    /// Replaces each binding with a new StatusFlags built from its current numeric key and the mode
    /// text at the matching bindingModes index, in file order, so index 5 feeds binding 7 and index
    /// 6 feeds binding 6. LoadBindings must have stored at least ten modes. With fewer,
    /// ArgumentOutOfRangeException is thrown and caught, the bindings already replaced keep their
    /// new values, and hasError is set. For example, key 65 with mode "4" gives Shift and Control,
    /// which RegisterHotKey turns into 5.
    /// </summary>
    public void ApplyBindingValues()
    {
        try
        {
            SetKeyBinding1(CreateKeyBinding(GetKeyBinding1().GetNumericKey(), Convert.ToInt32(bindingModes[0])));
            SetKeyBinding2(CreateKeyBinding(GetKeyBinding2().GetNumericKey(), Convert.ToInt32(bindingModes[1])));
            SetKeyBinding3(CreateKeyBinding(GetKeyBinding3().GetNumericKey(), Convert.ToInt32(bindingModes[2])));
            SetKeyBinding4(CreateKeyBinding(GetKeyBinding4().GetNumericKey(), Convert.ToInt32(bindingModes[3])));
            SetKeyBinding5(CreateKeyBinding(GetKeyBinding5().GetNumericKey(), Convert.ToInt32(bindingModes[4])));
            SetKeyBinding7(CreateKeyBinding(GetKeyBinding7().GetNumericKey(), Convert.ToInt32(bindingModes[5])));
            SetKeyBinding6(CreateKeyBinding(GetKeyBinding6().GetNumericKey(), Convert.ToInt32(bindingModes[6])));
            SetKeyBinding8(CreateKeyBinding(GetKeyBinding8().GetNumericKey(), Convert.ToInt32(bindingModes[7])));
            SetKeyBinding9(CreateKeyBinding(GetKeyBinding9().GetNumericKey(), Convert.ToInt32(bindingModes[8])));
            SetKeyBinding9(CreateKeyBinding(GetKeyBinding9().GetNumericKey(), Convert.ToInt32(bindingModes[8])));
            SetKeyBinding10(CreateKeyBinding(GetKeyBinding10().GetNumericKey(), Convert.ToInt32(bindingModes[9])));
        }
        catch (Exception pex)
        {
            MessageBox.Show("Error Reading Key map: " + pex.Message);
            SetHasError(true);
        }
    }

    /// <summary>
    /// Each line of the embedded resource is "key&gt;value". A missing resource gives a null
    /// stream, and the StreamReader constructor then throws. The map is emptied first, so a reload
    /// replaces it; a key repeated in the resource throws ArgumentException.
    /// </summary>
    private void LoadResourceMap()
    {
        GetResourceMap().Clear();
        try
        {
            Assembly asm = Assembly.GetExecutingAssembly();

            // Manifest resource names are case-sensitive and must include the full namespace
            // prefix shown.
            using (Stream stream = asm.GetManifestResourceStream("SecondKeyFreeEdition.UserControls.keymap.dat"))
            {
                using (StreamReader reader = new StreamReader(stream))
                {
                    using (TextReader.Synchronized(reader))
                    {
                        string str = reader.ReadLine();

                        while (str != null)
                        {
                            // Only the first two parts are used, so "a>b>c" maps "a" to "b"; a
                            // line without '>' throws IndexOutOfRangeException, which the catch
                            // reports.
                            string[] readLine = str.Split('>');
                            GetResourceMap().Add(readLine[0], readLine[1]);

                            str = reader.ReadLine();
                        }
                    }
                }
            }
        }
        catch (Exception ex)
        {
            // The entry count shows how many lines were loaded before the failure.
            MessageBox.Show("Error reading keymap: " + ex.Message + GetResourceMap().Count);
            SetHasError(true);
        }
    }

    /// <summary>
    /// Public way to rebuild the resource map; each call starts again from an empty map.
    /// </summary>
    public void ReloadResourceMap()
    {
        LoadResourceMap();
    }


    /// <summary>
    /// Sets keyLayout from a fixed-name file in targetFolder. Each line overwrites the previous
    /// value, so the last line wins, and an empty file leaves keyLayout unchanged. This has to run
    /// before BuildFolderPaths, whose paths embed keyLayout. A missing file shows a message and
    /// sets hasError.
    /// </summary>
    public void LoadExtraFile()
    {
        try
        {
            using (StreamReader reader = new StreamReader(GetTargetFolder() +
                   "\\useractivity_nowaits_allmethods.s"))
            {
                using (TextReader syncReader = TextReader.Synchronized(reader))
                {
                    String readLine = String.Empty;
                    while ((
                        readLine = syncReader.ReadLine()) != null)
                    {
                        // The line is stored as it is, with no trimming, so any trailing spaces
                        // end up in every path that BuildFolderPaths builds.
                        SetKeyLayout(readLine);
                    }
                }
            }
        }
        catch (Exception pex)
        {
            MessageBox.Show("Error while updating application state: " + pex.Message);
            SetHasError(true);
        }
    }

    #region Begin: All getter and setters.

    /// <summary>
    /// Returns the live object; LoadBindings writes numeric keys through this getter.
    /// </summary>
    public StatusFlags GetKeyBinding1()
    {
        return keyBinding1;
    }
    public void SetKeyBinding1(StatusFlags pKeyBinding)
    {
        keyBinding1 = pKeyBinding;
    }
    public StatusFlags GetKeyBinding2()
    {
        return keyBinding2;
    }
    public void SetKeyBinding2(StatusFlags pKeyBinding)
    {
        keyBinding2 = pKeyBinding;
    }
    public StatusFlags GetKeyBinding3()
    {
        return keyBinding3;
    }
    public void SetKeyBinding3(StatusFlags pKeyBinding)
    {
        keyBinding3 = pKeyBinding;
    }
    public StatusFlags GetKeyBinding4()
    {
        return keyBinding4;
    }
    public void SetKeyBinding4(StatusFlags pKeyBinding)
    {
        keyBinding4 = pKeyBinding;
    }
    public StatusFlags GetKeyBinding5()
    {
        return keyBinding5;
    }
    public void SetKeyBinding5(StatusFlags pKeyBinding)
    {
        keyBinding5 = pKeyBinding;
    }
    public StatusFlags GetKeyBinding6()
    {
        return keyBinding6;
    }
    public void SetKeyBinding6(StatusFlags pKeyBinding)
    {
        keyBinding6 = pKeyBinding;
    }

    /// <summary>
    /// Binding 7 comes before binding 6 in every file-order mapping.
    /// </summary>
    public StatusFlags GetKeyBinding7()
    {
        return keyBinding7;
    }
    public void SetKeyBinding7(StatusFlags pKeyBinding)
    {
        keyBinding7 = pKeyBinding;
    }
    public StatusFlags GetKeyBinding8()
    {
        return keyBinding8;
    }
    public void SetKeyBinding8(StatusFlags pKeyBinding)
    {
        keyBinding8 = pKeyBinding;
    }
    public StatusFlags GetKeyBinding9()
    {
        return keyBinding9;
    }
    public void SetKeyBinding9(StatusFlags pKeyBinding)
    {
        keyBinding9 = pKeyBinding;
    }

    public StatusFlags GetKeyBinding10()
    {
        return keyBinding10;
    }
    public void SetKeyBinding10(StatusFlags pKeyBinding)
    {
        keyBinding10 = pKeyBinding;
    }

    public List<String> GetExtraEntries()
    {
        return extraEntries;
    }
    public void SetExtraEntries(List<String> pExtraEntries)
    {
        extraEntries = pExtraEntries;
    }
    /// <summary>
    /// Returns the live dictionary; LoadPrimaryMap clears and refills this same instance, so a
    /// dictionary passed to the setter is the one that gets loaded.
    /// </summary>
    public Dictionary<String, String> GetPrimaryMap()
    {
        return primaryMap;
    }
    public void SetPrimaryMap(Dictionary<String, String> pPrimaryMap)
    {
        primaryMap = pPrimaryMap;
    }
    public Dictionary<String, String> GetSecondaryMap()
    {
        return secondaryMap;
    }
    public void SetSecondaryMap(Dictionary<String, String> pSecondaryMap)
    {
        secondaryMap = pSecondaryMap;
    }
    public bool GetOption1()
    {
        return option1;
    }
    public void SetOption1(bool pOption)
    {
        option1 = pOption;
    }
    public bool GetOption2()
    {
        return option2;
    }
    public void SetOption2(bool pOption)
    {
        option2 = pOption;
    }
    public bool GetOption3()
    {
        return option3;
    }
    public void SetOption3(bool pOption)
    {
        option3 = pOption;
    }
    public bool GetOption4()
    {
        return option4;
    }
    public void SetOption4(bool pOption)
    {
        option4 = pOption;
    }
    public bool GetOption5()
    {
        return option5;
    }
    public void SetOption5(bool pOption)
    {
        option5 = pOption;
    }
    public bool GetOption6()
    {
        return option6;
    }
    public void SetOption6(bool pOption)
    {
        option6 = pOption;
    }
    public bool GetOption7()
    {
        return option7;
    }
    public void SetOption7(bool pOption)
    {
        option7 = pOption;
    }
    public bool GetOption8()
    {
        return option8;
    }
    public void SetOption8(bool pOption)
    {
        option8 = pOption;
    }
    public bool GetOption9()
    {
        return option9;
    }
    public void SetOption9(bool pOption)
    {
        option9 = pOption;
    }

    public string GetKeyLayout()
    {
        return keyLayout;
    }
    /// <summary>
    /// Paths are not rebuilt here; BuildFolderPaths must run again after the layout changes.
    /// </summary>
    public void SetKeyLayout(string pKeyLayout)
    {
        keyLayout = pKeyLayout;
    }
    public bool GetOption10()
    {
        return option10;
    }
    public void SetOption10(bool pOption)
    {
        option10 = pOption;
    }
    public bool GetOption11()
    {
        return option11;
    }
    public void SetOption11(bool pOption)
    {
        option11 = pOption;
    }
    public bool GetOption12()
    {
        return option12;
    }
    public void SetOption12(bool pOption)
    {
        option12 = pOption;
    }
    public bool GetOption13()
    {
        return option13;
    }
    public void SetOption13(bool pOption)
    {
        option13 = pOption;
    }
    public bool GetOption14()
    {
        return option14;
    }
    public void SetOption14(bool pOption)
    {
        option14 = pOption;
    }
    public bool GetOption15()
    {
        return option15;
    }
    public void SetOption15(bool pOption)
    {
        option15 = pOption;
    }
    public bool GetOption16()
    {
        return option16;
    }
    public void SetOption16(bool pOption)
    {
        option16 = pOption;
    }

    public string GetTargetFolder()
    {
        return targetFolder;
    }
    /// <summary>
    /// Derived paths change only after BuildFolderPaths runs again, and CopySourceTree checks
    /// whether this folder exists.
    /// </summary>
    public void SetTargetFolder(string pTargetFolder)
    {
        targetFolder = pTargetFolder;
    }
    public Control GetHotKeyHost()
    {
        return hotKeyHost;
    }
    /// <summary>
    /// RegisterHotKeysFromControl expects a SecondKey.Basic here.
    /// </summary>
    public void SetHotKeyHost(Control pHotKeyHost)
    {
        hotKeyHost = pHotKeyHost;
    }
    public HashSet<String> GetKnownKeys()
    {
        return knownKeys;
    }
    public void SetKnownKeys(HashSet<String> pKnownKeys)
    {
        knownKeys = pKnownKeys;
    }

    /// <summary>
    /// LoadResourceMap fills the dictionary returned here.
    /// </summary>
    public Dictionary<String, String> GetResourceMap()
    {
        return resourceMap;
    }
    public void SetResourceMap(Dictionary<String, String> pResourceMap)
    {
        resourceMap = pResourceMap;
    }
    public String GetProfileName()
    {
        return profileName;
    }
    /// <summary>
    /// LoadStateFile can store null here when the state file is empty.
    /// </summary>
    public void SetProfileName(String pProfileName)
    {
        profileName = pProfileName;
    }
    public String GetProfileVersion()
    {
        return profileVersion;
    }
    public void SetProfileVersion(String pProfileVersion)
    {
        profileVersion = pProfileVersion;
    }
    public String GetMapPath()
    {
        return mapPath;
    }
    public void SetMapPath(String pMapPath)
    {
        mapPath = pMapPath;
    }
    public String GetSecondaryMapPath()
    {
        return secondaryMapPath;
    }
    public void SetSecondaryMapPath(String pSecondaryMapPath)
    {
        secondaryMapPath = pSecondaryMapPath;
    }
    public String GetSettingsPath()
    {
        return settingsPath;
    }
    public void SetSettingsPath(String pSettingsPath)
    {
        settingsPath = pSettingsPath;
    }
    public String GetStatePath()
    {
        return statePath;
    }
    public void SetStatePath(String pStatePath)
    {
        statePath = pStatePath;
    }
    public bool GetOption17()
    {
        return option17;
    }
    public void SetOption17(bool pOption)
    {
        option17 = pOption;
    }
    public int GetSaveVersion()
    {
        return saveVersion;
    }
    /// <summary>
    /// Not range-checked; SaveSettings writes whatever value is stored.
    /// </summary>
    public void SetSaveVersion(int pSaveVersion)
    {
        saveVersion = pSaveVersion;
    }
    public bool GetOption18()
    {
        return option18;
    }
    public void SetOption18(bool pOption)
    {
        option18 = pOption;
    }
    public String GetBindingsPath()
    {
        return bindingsPath;
    }
    public void SetBindingsPath(String pBindingsPath)
    {
        bindingsPath = pBindingsPath;
    }
    public String GetSourceFolder()
    {
        return sourceFolder;
    }
    /// <summary>
    /// Used by CopySourceTree and, through BuildFolderPaths, by both template paths.
    /// </summary>
    public void SetSourceFolder(String pSourceFolder)
    {
        sourceFolder = pSourceFolder;
    }
    public String GetTemplateSettingsPath()
    {
        return templateSettingsPath;
    }
    public void SetTemplateSettingsPath(String pTemplateSettingsPath)
    {
        templateSettingsPath = pTemplateSettingsPath;
    }
    public String GetTemplateBindingsPath()
    {
        return templateBindingsPath;
    }
    public void SetTemplateBindingsPath(String pTemplateBindingsPath)
    {
        templateBindingsPath = pTemplateBindingsPath;
    }
    public String GetExtraPath()
    {
        return extraPath;
    }
    public void SetExtraPath(String pExtraPath)
    {
        extraPath = pExtraPath;
    }
    public bool GetHasError()
    {
        return hasError;
    }
    /// <summary>
    /// The only way to clear the flag after a failure, so that the save methods write again.
    /// </summary>
    public void SetHasError(bool pHasError)
    {
        hasError = pHasError;
    }

    #endregion

}
