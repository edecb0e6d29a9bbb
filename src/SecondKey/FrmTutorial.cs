using System.Windows.Forms;

namespace SecondKey
{
    /// <summary>
    /// The tutorial window. The dialogs only check whether one is open.
    /// </summary>
    public class FrmTutorial : Form
    {
    }
}
