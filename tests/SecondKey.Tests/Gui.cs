using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SecondKey.Tests
{
    /// <summary>
    /// Drives the program's windows as a person would: a fresh settings folder, key presses, and
    /// answers to message boxes.
    /// </summary>
    static class Gui
    {
        /// <summary>
        /// Points ApplicationData at a new empty folder and the working folder at the test output,
        /// where the template folder lies; returns the settings folder that a start fills.
        /// </summary>
        public static string NewHome()
        {
            string home = Path.Combine(Path.GetTempPath(), "secondkey-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", home);
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            return Path.Combine(home, "5qh9pvvw.gobw4ai.s");
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        public static void Type(TextBox box, string text)
        {
            box.Focus();
            box.Text = text;
        }

        /// <summary>
        /// Presses and releases a key on the control.
        /// </summary>
        public static void Press(Control control, Keys key)
        {
            foreach (string method in new string[] { "OnKeyDown", "OnKeyUp" })
            {
                typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(control, new object[] { new KeyEventArgs(key) });
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action and clicks the button of the given answer in each message box it shows;
        /// returns the first box's text, or null when none was shown.
        /// </summary>
        public static string Answer(DialogResult answer, Action action)
        {
            string text = null;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    text = text ?? Get<string>(box, "msgbox_text");
                    Get<Button[]>(box, "buttons").First(b => b != null && b.Text == answer.ToString()).PerformClick();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            return text;
        }
    }

    /// <summary>
    /// Each test starts with a new settings folder and ends with every window closed, the newest
    /// first.
    /// </summary>
    public abstract class GuiTest : IDisposable
    {
        protected GuiTest()
        {
            Folder = Gui.NewHome();
        }

        protected string Folder { get; private set; }

        public void Dispose()
        {
            Gui.Answer(DialogResult.OK, () =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                {
                    form.Close();
                }
            });
            Directory.Delete(Path.GetDirectoryName(Folder), true);
        }
    }
}
