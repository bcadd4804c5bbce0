using System.Windows.Forms;

namespace Views
{
    /// <summary>
    /// The incoming call notification window. Only a field type so far: nothing creates it yet.
    /// </summary>
    public class IncomingToast : Form
    {
    }
}
