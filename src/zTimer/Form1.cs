using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Office.Interop.PowerPoint;

namespace zTimer
{
    /// <summary>
    /// The timer window. Every setting is read from ParamsServ when it is needed, so a change made
    /// in the dialogs takes effect on the running timer.
    /// </summary>
    public partial class Form1 : Form
    {
        // The remaining time is startLeft less the stopwatch's elapsed time, and the stopwatch runs
        // while the countdown does.
        private TimeSpan startLeft;
        private readonly Stopwatch clock = new Stopwatch();

        // The remaining time at the last update. A bell, or the end of the slide show, comes when
        // the time passes its mark between two updates, so once per countdown.
        private TimeSpan lastLeft;

        // The PowerPoint application object, or null for a timer that runs alone.
        private readonly object powerPoint;
        private SlideShowWindow slideShow;

        public Form1(object powerPoint)
        {
            InitializeComponent();
            this.powerPoint = powerPoint;
            StartFrom("StarTimer", "00:10:00");
        }

        public TimeSpan TimeLeft
        {
            get { return startLeft - clock.Elapsed; }
            set
            {
                startLeft = value;
                if (clock.IsRunning)
                {
                    clock.Restart();
                }
                else
                {
                    clock.Reset();
                }
            }
        }

        /// <summary>
        /// Shows TimeLeft with its colour and re-arms both bells.
        /// </summary>
        public void ApplyTimeSetting()
        {
            lastLeft = TimeLeft;
            ShowTime();
        }

        private static TimeSpan StoredTime(string name, string defaultValue)
        {
            return TimeSpan.Parse(ParamsServ.Inst.GetValS(name, defaultValue));
        }

        private bool Passed(TimeSpan left, TimeSpan mark)
        {
            return lastLeft >= mark && left < mark;
        }

        private void ShowTime()
        {
            TimeSpan left = TimeLeft;

            // Whole seconds rounded up, so "00:00" first shows when the time is up, and the
            // overtime is shown with a minus: "-01:05".
            int seconds = (int)Math.Ceiling(left.TotalSeconds);
            label1.Text = (seconds < 0 ? "-" : "") + string.Format("{0:00}:{1:00}", Math.Abs(seconds) / 60, Math.Abs(seconds) % 60);

            Color colour = Color.White;
            string blink = ParamsServ.Inst.GetValS("WhiteB", "N");
            if (left <= StoredTime("YellowS", "00:05:00"))
            {
                colour = Color.Yellow;
                blink = ParamsServ.Inst.GetValS("YellowB", "N");
            }
            if (left <= StoredTime("OrangeS", "00:01:00"))
            {
                colour = Color.Orange;
                blink = ParamsServ.Inst.GetValS("OrangeB", "Y");
            }
            if (left <= StoredTime("RedS", "00:00:00"))
            {
                colour = Color.Red;
                blink = ParamsServ.Inst.GetValS("RedB", "Y");
            }
            // A blinking colour gives way to black every other half second.
            bool dark = blink == "Y" && Environment.TickCount / 500 % 2 != 0;
            BackColor = dark ? Color.Black : colour;
            label1.ForeColor = dark ? colour : Color.Black;

            if (Passed(left, StoredTime("RingYST", "00:01:00")) && ParamsServ.Inst.GetValS("RingYS", "N") == "Y")
            {
                Ring(Properties.Resources.ring);
            }
            if (Passed(left, StoredTime("RingCLT", "00:00:00")) && ParamsServ.Inst.GetValS("RingCL", "N") == "Y")
            {
                Ring(Properties.Resources.ringend);
            }
            if (Passed(left, TimeSpan.Zero) && slideShow != null && ParamsServ.Inst.GetValS("TimeoutLock", "N") == "Y")
            {
                slideShow.View.Exit();
            }
            lastLeft = left;
        }

        internal static void Ring(Stream sound)
        {
            // Load reads the whole sound first, so the player and the stream can be closed while
            // it plays.
            using (sound)
            using (SoundPlayer player = new SoundPlayer(sound))
            {
                player.Load();
                player.Play();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowTime();
        }

        private void Form1_Resize(object sender, EventArgs e)
        {
            // The time fills the window: "-00:00" is about three and a half em wide.
            float size = Math.Min(ClientSize.Height * 0.7f, ClientSize.Width / 3.6f);
            if (size > 0)
            {
                label1.Font = new Font(label1.Font.FontFamily, size, GraphicsUnit.Pixel);
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            Form1_Resize(sender, e);
            if (powerPoint == null)
            {
                return;
            }
            if (Marshal.IsComObject(powerPoint))
            {
                AdviseComEvents();
            }
            else
            {
                EApplication_Event events = (EApplication_Event)powerPoint;
                events.SlideShowBegin += PowerPoint_SlideShowBegin;
                events.SlideShowEnd += PowerPoint_SlideShowEnd;
                events.WindowActivate += PowerPoint_WindowActivate;
            }
        }

        // A COM object's events go by the GUID of EApplication and its DispIds.
        private void AdviseComEvents()
        {
            Guid source = typeof(EApplication).GUID;
            ComEventsHelper.Combine(powerPoint, source, 2011, new EApplication_SlideShowBeginEventHandler(PowerPoint_SlideShowBegin));
            ComEventsHelper.Combine(powerPoint, source, 2014, new EApplication_SlideShowEndEventHandler(PowerPoint_SlideShowEnd));
            ComEventsHelper.Combine(powerPoint, source, 2009, new EApplication_WindowActivateEventHandler(PowerPoint_WindowActivate));
        }

        // PowerPoint may raise its events on another thread, so each is handed to the window's.
        private void PowerPoint_SlideShowBegin(SlideShowWindow Wn)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                slideShow = Wn;
                StartFrom("StarTimer", "00:10:00");
                clock.Start();
            });
        }

        private void PowerPoint_SlideShowEnd(Presentation Pres)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                clock.Stop();
                slideShow = null;
            });
        }

        private void PowerPoint_WindowActivate(Presentation Pres, DocumentWindow Wn)
        {
            BeginInvoke((MethodInvoker)delegate
            {
                BringToFront();
            });
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            shortcut1ToolStripMenuItem.Text = ParamsServ.Inst.GetValS("CDShortcut1", "00:08:00").Substring(3, 5);
            shortcut2ToolStripMenuItem.Text = ParamsServ.Inst.GetValS("CDShortcut2", "00:10:00").Substring(3, 5);
            shortcut3ToolStripMenuItem.Text = ParamsServ.Inst.GetValS("CDShortcut3", "00:12:00").Substring(3, 5);
        }

        private void startStopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (clock.IsRunning)
            {
                clock.Stop();
            }
            else
            {
                clock.Start();
            }
        }

        private void StartFrom(string name, string defaultValue)
        {
            TimeLeft = StoredTime(name, defaultValue);
            ApplyTimeSetting();
        }

        private void shortcut1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartFrom("CDShortcut1", "00:08:00");
        }

        private void shortcut2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartFrom("CDShortcut2", "00:10:00");
        }

        private void shortcut3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StartFrom("CDShortcut3", "00:12:00");
        }

        private void setCountdownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SetCountdown form = new SetCountdown())
            {
                form.ShowDialog(this);
            }
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (SettingForm form = new SettingForm())
            {
                form.ShowDialog(this);
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
