using System.Windows.Forms;

namespace _1505BSatEdit
{
    /// <summary>
    /// Main window of the sat file editor.
    /// </summary>
    public class sph1505b : Form
    {
        public sph1505b()
        {
            Text = "1505B Sat Edit";
        }
    }
}
