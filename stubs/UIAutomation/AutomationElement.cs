// Stand-in for UI Automation's client side (UIAutomationClient.dll, System.Windows.Automation):
// AutomationElement with RootElement, FindAll, Current, GetCurrentPropertyValue and GetCurrentPattern;
// the conditions, TreeScope, InvokePattern and ValuePattern. The tree below RootElement is the stand-in
// desktop of Desktop.cs.
using System.Collections;
using System.Collections.Generic;

namespace System.Windows.Automation
{
    /// <summary>
    /// Only the downward scopes exist here; UI Automation's TreeScope also has Parent and
    /// Ancestors.
    /// </summary>
    [Flags]
    public enum TreeScope
    {
        Element = 1,
        Children = 2,
        Descendants = 4,
        Subtree = Element | Children | Descendants
    }

    public sealed class AutomationElement
    {
        public static readonly AutomationProperty ControlTypeProperty = new AutomationProperty("AutomationElementIdentifiers.ControlTypeProperty");
        public static readonly AutomationProperty IsWindowPatternAvailableProperty = new AutomationProperty("AutomationElementIdentifiers.IsWindowPatternAvailableProperty");
        // The value of a property the element does not support.
        static readonly object NotSupported = new object();

        public static AutomationElement RootElement
        {
            get { return Desktop.Root(); }
        }

        public struct AutomationElementInformation
        {
            internal AutomationElementInformation(AutomationElement element)
            {
                Name = element.name;
                ControlType = element.controlType;
            }

            public string Name { get; }
            public ControlType ControlType { get; }
        }

        readonly string name;
        readonly ControlType controlType;
        readonly Func<IEnumerable<AutomationElement>> children;
        // Set on windows only.
        internal bool isWindow;
        // Null when the element has no ValuePattern.
        internal string value;
        // Null when the element has no InvokePattern.
        internal Action invoke;

        internal AutomationElement(string name, ControlType controlType, Func<IEnumerable<AutomationElement>> children)
        {
            this.name = name;
            this.controlType = controlType;
            this.children = children;
        }

        internal AutomationElement(string name, ControlType controlType, params AutomationElement[] children)
            : this(name, controlType, () => children)
        {
        }

        public AutomationElementInformation Current
        {
            get { return new AutomationElementInformation(this); }
        }

        public object GetCurrentPropertyValue(AutomationProperty property)
        {
            if (property == ControlTypeProperty)
                return controlType;
            if (property == IsWindowPatternAvailableProperty)
                return isWindow;
            if (property == ValuePattern.ValueProperty && value != null)
                return value;
            // An unsupported property gives a private object here, whereas UI Automation returns
            // the public AutomationElement.NotSupported, which this stub does not expose for
            // callers to compare with.
            return NotSupported;
        }

        public object GetCurrentPattern(AutomationPattern pattern)
        {
            if (pattern == InvokePattern.Pattern && invoke != null)
                return new InvokePattern(invoke);
            throw new InvalidOperationException("Unsupported pattern " + pattern.ProgrammaticName);
        }

        // Elements in tree order: the element itself, then each child followed by its descendants, as
        // the scope allows.
        public AutomationElementCollection FindAll(TreeScope scope, Condition condition)
        {
            List<AutomationElement> found = new List<AutomationElement>();
            if ((scope & TreeScope.Element) != 0 && condition.Matches(this))
                found.Add(this);
            if ((scope & (TreeScope.Children | TreeScope.Descendants)) != 0)
                foreach (AutomationElement child in children())
                    child.Collect((scope & TreeScope.Descendants) != 0, condition, found);
            return new AutomationElementCollection(found);
        }

        void Collect(bool deep, Condition condition, List<AutomationElement> found)
        {
            if (condition.Matches(this))
                found.Add(this);
            if (deep)
                foreach (AutomationElement child in children())
                    child.Collect(true, condition, found);
        }
    }

    /// <summary>
    /// Only enumeration is offered here; UI Automation's collection also has Count and an indexer.
    /// </summary>
    public sealed class AutomationElementCollection : IEnumerable
    {
        readonly List<AutomationElement> elements;

        internal AutomationElementCollection(List<AutomationElement> elements)
        {
            this.elements = elements;
        }

        public IEnumerator GetEnumerator()
        {
            return elements.GetEnumerator();
        }
    }

    public abstract class Condition
    {
        public static readonly Condition TrueCondition = new AnyCondition();

        internal abstract bool Matches(AutomationElement element);

        sealed class AnyCondition : Condition
        {
            internal override bool Matches(AutomationElement element)
            {
                return true;
            }
        }
    }

    public class PropertyCondition : Condition
    {
        readonly AutomationProperty property;
        readonly object value;

        public PropertyCondition(AutomationProperty property, object value)
        {
            this.property = property;
            this.value = value;
        }

        internal override bool Matches(AutomationElement element)
        {
            return Equals(element.GetCurrentPropertyValue(property), value);
        }
    }

    public class InvokePattern
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern("InvokePatternIdentifiers.Pattern");

        readonly Action invoke;

        internal InvokePattern(Action invoke)
        {
            this.invoke = invoke;
        }

        public void Invoke()
        {
            invoke();
        }
    }

    /// <summary>
    /// Here ValuePattern holds only ValueProperty. UI Automation's ValuePattern also has Pattern
    /// and Current.Value, and GetCurrentPattern in this stub cannot return one.
    /// </summary>
    public static class ValuePattern
    {
        public static readonly AutomationProperty ValueProperty = new AutomationProperty("ValuePatternIdentifiers.ValueProperty");
    }
}
