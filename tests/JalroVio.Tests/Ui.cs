using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace JalroVio.Tests
{
    /// <summary>
    /// What the tests that drive the program's windows share: pumping the UI thread (the REST tasks
    /// and the stand-in's callbacks Invoke onto it), the windows' private fields, and the registry
    /// values they set for a run.
    /// </summary>
    static class Ui
    {
        /// <summary>Pumps the UI thread until condition holds, for 30 s at most; false if it never did.</summary>
        internal static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        internal static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>Puts a registry value back as it was read before a test; one that was not there is removed.</summary>
        internal static void RestoreRegistry(string name, object before)
        {
            if (before != null)
            {
                Registry.SetValue(global::Utils.Constants.keyName, name, before);
                return;
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(global::Utils.Constants.subkey, true))
            {
                if (key != null)
                    key.DeleteValue(name, false);
            }
        }
    }
}
