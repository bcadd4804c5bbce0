// Stand-in for the identifiers of UI Automation (UIAutomationTypes.dll, System.Windows.Automation):
// AutomationIdentifier, AutomationProperty, AutomationPattern and the ControlTypes the program uses. They
// are compared by reference, as the real ones are.
namespace System.Windows.Automation
{
    /// <summary>
    /// Only ProgrammaticName is kept here; the UI Automation class also has a numeric Id and a
    /// CompareTo method, which this stub does not have.
    /// </summary>
    public class AutomationIdentifier
    {
        internal AutomationIdentifier(string programmaticName)
        {
            ProgrammaticName = programmaticName;
        }

        public string ProgrammaticName { get; }
    }

    public class AutomationProperty : AutomationIdentifier
    {
        internal AutomationProperty(string programmaticName) : base(programmaticName)
        {
        }
    }

    public class AutomationPattern : AutomationIdentifier
    {
        internal AutomationPattern(string programmaticName) : base(programmaticName)
        {
        }
    }

    public class ControlType : AutomationIdentifier
    {
        ControlType(string programmaticName) : base(programmaticName)
        {
        }

        public static readonly ControlType Button = new ControlType("ControlType.Button");
        public static readonly ControlType Edit = new ControlType("ControlType.Edit");
        public static readonly ControlType ListItem = new ControlType("ControlType.ListItem");
        public static readonly ControlType Pane = new ControlType("ControlType.Pane");
        public static readonly ControlType TabItem = new ControlType("ControlType.TabItem");
        public static readonly ControlType ToolBar = new ControlType("ControlType.ToolBar");
        public static readonly ControlType Window = new ControlType("ControlType.Window");
    }
}
