/*
 * Checks the settings and countdown dialogs only through the registry values they store and the
 * controls they show. Settings are cleared first, so each unset value takes its default.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace zTimer.Tests
{
    public class DialogTests
    {
        public DialogTests()
        {
            Ui.ClearSettings();
        }

        [Fact]
        public void SettingFormKeepsTheColourStartsInOrder()
        {
            // A yellow start of 5:00 is set above a 3:00 countdown start. The assertions expect
            // the form, once built, to show and store it as 3:00.
            ParamsServ.Inst.SetValS("StarTimer", "00:03:00");
            ParamsServ.Inst.SetValS("YellowS", "00:05:00");
            using (SettingForm form = new SettingForm())
            {
                Assert.Equal("03:00", Ui.Get<Label>(form, "labelYellowS").Text);
                // Orange and red show their defaults, 1:00 and 0:00.
                Assert.Equal("01:00", Ui.Get<Label>(form, "labelOrangeS").Text);
                Assert.Equal("00:00", Ui.Get<Label>(form, "labelRedS").Text);
                Assert.Equal("00:03:00", ParamsServ.Inst.GetValS("YellowS", null));

                // Orange may not begin before yellow: 05:00 is pulled back to 03:00.
                Ui.Get<NumericUpDown>(form, "numericUpDownYellow").Value = 5;
                Assert.Equal("03:00", Ui.Get<Label>(form, "labelOrangeS").Text);
                Assert.Equal("00:03:00", ParamsServ.Inst.GetValS("OrangeS", null));
            }
        }

        [Fact]
        public void ClosingBellSecondsKeepTheDefaultMinutes()
        {
            using (SettingForm form = new SettingForm())
            {
                // Only the seconds change. With nothing stored the minutes stay 0, giving 0 min 30
                // s.
                Ui.Get<NumericUpDown>(form, "numericUpDownCLSec").Value = 30;
                Assert.Equal("00:00:30", ParamsServ.Inst.GetValS("RingCLT", null));
                Assert.Equal(0, Ui.Get<NumericUpDown>(form, "numericUpDownCL").Value);
            }
        }

        [Fact]
        public void SetCountdownOkStoresTheTimesAndRestartsItsOwner()
        {
            using (Form1 timer = new Form1(null))
            using (SetCountdown dialog = new SetCountdown())
            {
                timer.Show();
                dialog.Show(timer);
                Ui.Get<NumericUpDown>(dialog, "CDmin").Value = 2;
                Ui.Get<NumericUpDown>(dialog, "CDsec").Value = 5;
                Ui.Get<NumericUpDown>(dialog, "CDstr1min").Value = 1;
                // Only the seconds of the second shortcut are set, and the assertion expects the
                // minutes to stay at 10.
                Ui.Get<NumericUpDown>(dialog, "CDstr2sec").Value = 9;
                Ui.Get<NumericUpDown>(dialog, "CDstr3min").Value = 15;
                Ui.Get<Button>(dialog, "button1").PerformClick();

                Assert.Equal("00:02:05", ParamsServ.Inst.GetValS("StarTimer", null));
                Assert.Equal("00:01:00", ParamsServ.Inst.GetValS("CDShortcut1", null));
                Assert.Equal("00:10:09", ParamsServ.Inst.GetValS("CDShortcut2", null));
                Assert.Equal("00:15:00", ParamsServ.Inst.GetValS("CDShortcut3", null));
                // 2 min 5 s is 125 s. The timer never ran, so TimeLeft matches exactly.
                Assert.Equal(TimeSpan.FromSeconds(125), timer.TimeLeft);
                Assert.Equal("02:05", Ui.Get<Label>(timer, "label1").Text);
                // The click is expected to close the modeless dialog, which disposes it.
                Assert.True(dialog.IsDisposed);
            }
        }
    }
}
