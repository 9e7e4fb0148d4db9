using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

// The forms share the stored settings and one display.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace zTimer.Tests
{
    static class Ui
    {
        // Each test starts with nothing stored.
        public static void ClearSettings()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\zTimer", false);
        }

        // A control of a form, by the name of its field.
        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Runs the window's messages until the condition holds or the seconds are over.
        public static void Pump(double seconds, Func<bool> until = null)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < end && (until == null || !until()))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
