/*
 * Drives a real Form1 with no PowerPoint object, starting from cleared settings. Each test stores
 * the settings it needs and builds the form. It then sets TimeLeft and calls ApplyTimeSetting, so
 * the display and the bell marks agree, and starts the clock through the Start / Stop item. Last,
 * it pumps messages and checks the label, the colours, the bells or the held time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace zTimer.Tests
{
    public class CountdownTests
    {
        public CountdownTests()
        {
            Ui.ClearSettings();
        }

        [Fact]
        public void CountdownGoesDownAndChangesColourAtTheStoredStart()
        {
            ParamsServ.Inst.SetValS("YellowS", "00:00:01");
            ParamsServ.Inst.SetValS("OrangeS", "00:00:00");
            ParamsServ.Inst.SetValS("YellowB", "Y");
            using (Form1 timer = new Form1(null))
            {
                timer.Show();
                Assert.Equal("10:00", Ui.Get<Label>(timer, "label1").Text);
                // 1.5 s shows as "00:02". Once the ticks bring it to 1 s or less, the ceiling
                // gives "00:01", and the time is inside the 1 s yellow start.
                timer.TimeLeft = TimeSpan.FromSeconds(1.5);
                timer.ApplyTimeSetting();
                Ui.Get<ToolStripMenuItem>(timer, "startStopToolStripMenuItem").PerformClick();

                HashSet<Color> white = new HashSet<Color>();
                Label time = Ui.Get<Label>(timer, "label1");
                // While the label shows more than 1 s, every colour seen should be the plain
                // white.
                Ui.Pump(2, () =>
                {
                    if (time.Text == "00:01")
                    {
                        return true;
                    }
                    white.Add(timer.BackColor);
                    return false;
                });
                Assert.Equal(new[] { Color.White }, white);

                // Yellow blinks: it gives way to black every other half second.
                HashSet<Color> yellow = new HashSet<Color>();
                // 0.7 s stays inside the last second, so the label keeps "00:01". It also crosses
                // a 500 ms step of the tick count, so both blink phases are seen.
                Ui.Pump(0.7, () => { yellow.Add(timer.BackColor); return false; });
                Assert.Equal("00:01", time.Text);
                Assert.Equal(new[] { Color.Black, Color.Yellow }, yellow.OrderBy(c => c.Name));

                // Start / Stop again holds the time.
                Ui.Get<ToolStripMenuItem>(timer, "startStopToolStripMenuItem").PerformClick();
                // A stopped stopwatch keeps Elapsed still, so TimeLeft must match exactly.
                TimeSpan held = timer.TimeLeft;
                Ui.Pump(0.2);
                Assert.Equal(held, timer.TimeLeft);
            }
        }

        [Fact]
        public void ABellThatIsOnRingsOnceWhenItsTimeIsPassedAndOneThatIsOffDoesNot()
        {
            // ALSA writes each sound it plays to a new file named by the sound's rate:
            // ring is 8000 Hz, ringend 11025 Hz.
            string dir = Path.Combine(Path.GetTempPath(), "ztimer-bells-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string config = Path.Combine(dir, "alsa.conf");
            // The copied config replaces the default ALSA device, so each played sound lands in
            // the fresh directory.
            File.WriteAllText(config, File.ReadAllText("/usr/share/alsa/alsa.conf")
                + "\npcm.!default { type file slave.pcm \"null\" file \"" + dir + "/bell-%r.raw\" format \"raw\" truncate false }\n");
            Environment.SetEnvironmentVariable("ALSA_CONFIG_PATH", config);

            ParamsServ.Inst.SetValS("RingYS", "Y");
            ParamsServ.Inst.SetValS("RingYST", "00:00:01");
            using (Form1 timer = new Form1(null))
            {
                timer.Show();
                timer.TimeLeft = TimeSpan.FromSeconds(1.3);
                timer.ApplyTimeSetting();
                Ui.Get<ToolStripMenuItem>(timer, "startStopToolStripMenuItem").PerformClick();
                // Going below -0.3 s means the ticks have crossed both the 1 s yellow mark and the
                // 0 s closing mark, so the closing bell, which is off, had its chance to ring.
                Ui.Pump(3, () => timer.TimeLeft < TimeSpan.FromSeconds(-0.3));
                // The extra second lets the asynchronous Play finish its file.
                Ui.Pump(1);
            }

            // Passed is true only on the update that drops below the mark.
            Assert.Single(Directory.GetFiles(dir, "bell-8000*"));
            Assert.Empty(Directory.GetFiles(dir, "bell-11025*"));
        }

        [Fact]
        public void AShortcutSetsItsStoredTime()
        {
            ParamsServ.Inst.SetValS("CDShortcut2", "00:00:07");
            using (Form1 timer = new Form1(null))
            {
                timer.Show();
                Ui.Get<ToolStripMenuItem>(timer, "shortcut2ToolStripMenuItem").PerformClick();
                // The clock never ran, so Elapsed is zero and the 7 s come back exactly.
                Assert.Equal(TimeSpan.FromSeconds(7), timer.TimeLeft);
                Assert.Equal("00:07", Ui.Get<Label>(timer, "label1").Text);
            }
        }
    }
}
