// Stand-in for the dot-net-transitions animation library (Transitions.dll, class Transition), which the
// package registry here does not serve. It animates int properties (Left, Top) of a target from their
// current value to a destination on a WinForms timer, setting them on the target control's UI thread,
// and raises TransitionCompletedEvent at the end.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;

namespace Transitions
{
    public class Transition
    {
        public class Args : EventArgs
        {
        }

        public event EventHandler<Args> TransitionCompletedEvent;

        // The property a transition is animating right now, by target and name. As in the library, a new
        // transition of the same property takes it over from the older one.
        static readonly Dictionary<Tuple<object, string>, Transition> running = new Dictionary<Tuple<object, string>, Transition>();

        class Animated
        {
            public object Target;
            public PropertyInfo Property;
            public int Start;
            public int Dest;
            public Tuple<object, string> Key => Tuple.Create(Target, Property.Name);
        }

        readonly ITransitionType transitionType;
        readonly List<Animated> properties = new List<Animated>();
        readonly Stopwatch clock = new Stopwatch();
        Timer timer;

        public static void run(object target, string strPropertyName, object destinationValue, ITransitionType transitionMethod)
        {
            Transition t = new Transition(transitionMethod);
            t.add(target, strPropertyName, destinationValue);
            t.run();
        }

        public Transition(ITransitionType transitionMethod)
        {
            transitionType = transitionMethod;
        }

        public void add(object target, string strPropertyName, object destinationValue)
        {
            PropertyInfo pi = target.GetType().GetProperty(strPropertyName);
            if (pi == null || pi.PropertyType != typeof(int))
                throw new ArgumentException("No int property " + strPropertyName + " on " + target.GetType());
            properties.Add(new Animated { Target = target, Property = pi, Dest = Convert.ToInt32(destinationValue) });
        }

        public void run()
        {
            // The timer and every property change belong to the thread that owns the target control.
            foreach (Animated a in properties)
            {
                ISynchronizeInvoke sync = a.Target as ISynchronizeInvoke;
                if (sync != null && sync.InvokeRequired)
                {
                    sync.BeginInvoke(new Action(run), null);
                    return;
                }
            }

            foreach (Animated a in properties)
            {
                a.Start = (int)a.Property.GetValue(a.Target, null);
                Transition older;
                if (running.TryGetValue(a.Key, out older))
                    older.properties.RemoveAll(o => o.Key.Equals(a.Key));
                running[a.Key] = this;
            }

            clock.Start();
            timer = new Timer { Interval = 15 };
            timer.Tick += onTick;
            timer.Start();
        }

        void onTick(object sender, EventArgs e)
        {
            double percentage;
            bool completed;
            transitionType.onTimer((int)clock.ElapsedMilliseconds, out percentage, out completed);

            foreach (Animated a in properties)
            {
                int value = completed ? a.Dest : a.Start + (int)Math.Round((a.Dest - a.Start) * percentage);
                a.Property.SetValue(a.Target, value, null);
            }

            // Taken over entirely by newer transitions: stops without an event.
            if (properties.Count == 0)
                stop();
            else if (completed)
            {
                stop();
                TransitionCompletedEvent?.Invoke(this, new Args());
            }
        }

        void stop()
        {
            timer.Stop();
            timer.Dispose();
            foreach (Animated a in properties)
                running.Remove(a.Key);
        }
    }
}
