// Start program for the PowerPoint stand-in: does what the timer's Main does, but hands the
// stand-in to the real Form1, and raises its events on typed commands: begin, end, activate.
using System;
using System.Threading;
using zTimer;

namespace PowerPointStandIn
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            StandInApplication powerPoint = new StandInApplication();
            powerPoint.Print = Console.WriteLine;
            Form1 timer = new Form1(powerPoint);
            // Commands are read, and their events raised, on a thread of their own, as PowerPoint's
            // events may come from another thread than the window's.
            timer.Shown += delegate
            {
                Thread input = new Thread(delegate() { ReadCommands(powerPoint); });
                input.IsBackground = true;
                input.Start();
            };
            Console.WriteLine("commands: begin, end, activate");
            System.Windows.Forms.Application.Run(timer);
        }

        private static void ReadCommands(StandInApplication powerPoint)
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                switch (line.Trim())
                {
                    case "begin": powerPoint.Begin(); break;
                    case "end": powerPoint.End(); break;
                    case "activate": powerPoint.Activate(); break;
                    default: Console.WriteLine("unknown command: " + line); break;
                }
            }
        }
    }
}
