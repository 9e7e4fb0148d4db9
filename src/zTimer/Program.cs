using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace zTimer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1(RunningPowerPoint()));
        }

        // The running PowerPoint, or null when there is none or no COM (as under Mono): then the
        // timer runs alone.
        private static object RunningPowerPoint()
        {
            try
            {
                return Marshal.GetActiveObject("PowerPoint.Application");
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
