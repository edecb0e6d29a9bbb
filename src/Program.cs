/*
 * Starts the Windows Forms application on an STA thread: two process checks run first, and if
 * either reports a match a message box is shown instead of the Basic form, which otherwise runs
 * until it is closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

internal static class Startup
{
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
        //Configurations before opening app
        if (CheckIfProcessIsRunning())
        {
            MessageBox.Show("SecondKey is already running. Check your executing processes");
            return;
        }
        if (IsSingleInstance())
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SecondKey.Basic form1 = new SecondKey.Basic();
            Application.Run(form1);
        }
        else
        {
            MessageBox.Show("Already SecondKey is running. Please, see services.");
        }
    }

    static bool IsSingleInstance()
    {
        Process currentExecutingProcess = Process.GetCurrentProcess();

        // The current process shares its own name, so it is always in this array, and a length of
        // one means no other process has that name.
        Process[] processes = Process.GetProcessesByName(currentExecutingProcess.ProcessName);

        if (processes.Length == 1)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    static bool CheckIfProcessIsRunning()
    {
        Process[] localAll = Process.GetProcesses();
        foreach (Process p in localAll)
        {
            if (p.ProcessName.Contains(GlobalStrings.SECOND_KEY))
            {
                return true;
            }
        }
        return false;
    }

}
