using System.Windows.Forms;

namespace Utils
{
    /// <summary>
    /// A button that never draws the dotted focus rectangle. The app's buttons are flat image or
    /// colour buttons, and the focus cue would show as a frame around them after a click.
    /// </summary>
    public class CustomButton : Button
    {
        protected override bool ShowFocusCues
        {
            get { return false; }
        }
    }
}
