using System;
using System.Runtime.InteropServices;

/// <summary>
/// One global hotkey of the main window. Its id is fixed at construction, so the window can tell
/// which hotkey a WM_HOTKEY names. Where user32 is missing, as under Mono, registering throws
/// DllNotFoundException and nothing is registered.
/// </summary>
public sealed class HotKeyRegistration
{
    [DllImport("user32.dll")]
    private static extern bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk);

    [DllImport("user32.dll")]
    private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

    private static int lastId;

    private int id;
    private IntPtr handle;
    private bool registered;

    /// <summary>
    /// The id is the next one in this process, so no two hotkeys share it.
    /// </summary>
    public HotKeyRegistration(string pName)
    {
        id = ++lastId;
    }

    public int GetId()
    {
        return id;
    }

    /// <summary>
    /// Unregisters the earlier hotkey, then registers the key with the modifiers for the window and
    /// keeps whether that succeeded.
    /// </summary>
    public void UnregisterAndCheck(int pKey, uint pModifiers, IntPtr pHandle)
    {
        UnregisterAllKeys();
        handle = pHandle;
        registered = RegisterHotKey(pHandle, id, pModifiers, (uint)pKey);
    }

    public void UnregisterAllKeys()
    {
        if (registered)
        {
            UnregisterHotKey(handle, id);
            registered = false;
        }
    }
}
