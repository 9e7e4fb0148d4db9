/*
 * Joins Form1 to a StandInApplication and raises its events from the test thread. It checks that a
 * show restarts the countdown from the stored start and that its end stops it, and counts
 * View.Exit calls under TimeoutLock.
 */
extern alias standin;

using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using standin::PowerPointStandIn;

namespace zTimer.Tests
{
    using Form1 = standin::zTimer.Form1;

    // Form1 as the stand-in's start program joins it to the PowerPoint stand-in.
    public class PowerPointTests
    {
        private readonly List<string> printed = new List<string>();
        private readonly StandInApplication powerPoint = new StandInApplication();

        public PowerPointTests()
        {
            Ui.ClearSettings();
            powerPoint.Print = printed.Add;
        }

        [Fact]
        public void ASlideShowStartsTheCountdownFromTheStartTimeAndItsEndStopsIt()
        {
            ParamsServ.Inst.SetValS("StarTimer", "00:05:00");
            using (Form1 timer = new Form1(powerPoint))
            {
                timer.Show();
                // This 30 s must be replaced by the stored 5:00.
                timer.TimeLeft = TimeSpan.FromSeconds(30);
                timer.ApplyTimeSetting();
                powerPoint.Begin();
                // The handlers are queued with BeginInvoke, so they run only while messages are
                // pumped.
                Ui.Pump(0.3);
                Assert.InRange(timer.TimeLeft, TimeSpan.FromSeconds(299), TimeSpan.FromSeconds(299.9));

                powerPoint.End();
                Ui.Pump(0.1);
                TimeSpan held = timer.TimeLeft;
                Ui.Pump(0.2);
                Assert.Equal(held, timer.TimeLeft);
            }
        }

        [Theory]
        [InlineData("Y", 1)]
        [InlineData("N", 0)]
        public void TimeoutLockEndsTheShowOnceWhenTheTimeIsUp(string timeoutLock, int exits)
        {
            ParamsServ.Inst.SetValS("StarTimer", "00:00:01");
            ParamsServ.Inst.SetValS("TimeoutLock", timeoutLock);
            using (Form1 timer = new Form1(powerPoint))
            {
                timer.Show();
                powerPoint.Begin();
                // 1.6 s carries the 1 s countdown past zero.
                Ui.Pump(1.6);
            }
            Assert.Equal(exits, printed.Count(line => line == "slide show ended by View.Exit()"));
        }
    }
}
