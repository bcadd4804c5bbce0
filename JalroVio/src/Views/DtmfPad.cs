using System.Windows.Forms;

namespace Views
{
    /// <summary>
    /// The detached in-call keypad window. Only a field type so far: nothing creates it yet.
    /// </summary>
    public class DtmfPad : Form
    {
    }
}
