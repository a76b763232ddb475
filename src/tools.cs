using System.Drawing;
using System.Windows.Forms;

namespace ContSys
{
    static class tools
    {
        /// <summary>
        /// Green for a true state (ON, OPEN, Connect, or a command caption that sends on), red for
        /// false.
        /// </summary>
        public static void setupBackColor(bool state, Control control)
        {
            control.BackColor = state ? Color.Green : Color.Red;
        }
    }
}
