// Stand-in for the desktop seen through UI Automation: the top-level windows are the lines of
// $JALROVIO_STUBS/desktop.txt (default ~/.jalrovio-stubs), each `title<TAB>address-bar text`, read
// whenever the desktop's children are asked for. Each window is a browser window of one tab:
//   Window (Name = title, window pattern)
//     ToolBar
//       Edit "Address and search bar" (ValuePattern value = the address-bar text)
//     TabItem (Name = title)
//       Button "Close" (InvokePattern: removes the window's line from desktop.txt)
using System.Collections.Generic;
using System.IO;

namespace System.Windows.Automation
{
    internal static class Desktop
    {
        static string DesktopFile
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("JALROVIO_STUBS");
                if (string.IsNullOrEmpty(dir))
                    dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".jalrovio-stubs");
                return Path.Combine(dir, "desktop.txt");
            }
        }

        internal static AutomationElement Root()
        {
            return new AutomationElement("Desktop", ControlType.Pane, Windows);
        }

        static IEnumerable<AutomationElement> Windows()
        {
            List<AutomationElement> windows = new List<AutomationElement>();
            if (!File.Exists(DesktopFile))
                return windows;
            foreach (string line in File.ReadAllLines(DesktopFile))
            {
                if (line.Length == 0)
                    continue;
                string[] parts = line.Split(new[] { '\t' }, 2);
                string title = parts[0];
                string windowLine = line;

                AutomationElement edit = new AutomationElement("Address and search bar", ControlType.Edit);
                edit.value = parts.Length > 1 ? parts[1] : "";
                AutomationElement close = new AutomationElement("Close", ControlType.Button);
                close.invoke = () => CloseWindow(windowLine);
                AutomationElement window = new AutomationElement(title, ControlType.Window,
                    new AutomationElement("", ControlType.ToolBar, edit),
                    new AutomationElement(title, ControlType.TabItem, close));
                window.isWindow = true;
                windows.Add(window);
            }
            return windows;
        }

        // Closing the window's only tab closes the window: its line leaves the file.
        static void CloseWindow(string windowLine)
        {
            List<string> lines = new List<string>(File.ReadAllLines(DesktopFile));
            if (lines.Remove(windowLine))
                File.WriteAllLines(DesktopFile, lines);
        }
    }
}
