using System.Windows.Forms;

namespace SecondKey
{
    public class Marker
    {
        /// <summary>
        /// The display name of a virtual key code, such as F1 for 112.
        /// </summary>
        public string get_Key_String(int keyCode)
        {
            return ((Keys)keyCode).ToString();
        }
    }
}
