/*
 * Lets the user edit a start countdown and three shortcut durations, each stored in ParamsServ as
 * an "HH:MM:SS" string. The constructor splits the stored strings into minute and second spinners.
 * The button writes them back, then updates the owning Form1 and closes.
 */
using System;
using System.Windows.Forms;

namespace zTimer
{
    public partial class SetCountdown : Form
    {
        public SetCountdown()
        {
            InitializeComponent();

            // Substring(3,2) gives minutes and Substring(6,2) seconds, so "00:10:00" yields 10 and
            // 0; hours are ignored, and a string under eight characters throws.
            CDmin.Value = int.Parse(ParamsServ.Inst.GetValS("StarTimer", "00:10:00").Substring(3, 2));
            CDsec.Value = int.Parse(ParamsServ.Inst.GetValS("StarTimer", "00:10:00").Substring(6, 2));

            CDstr1min.Value = int.Parse(ParamsServ.Inst.GetValS("CDShortcut1", "00:08:00").Substring(3, 2));
            CDstr1sec.Value = int.Parse(ParamsServ.Inst.GetValS("CDShortcut1", "00:08:00").Substring(6, 2));

            CDstr2min.Value = int.Parse(ParamsServ.Inst.GetValS("CDShortcut2", "00:10:00").Substring(3, 2));
            CDstr2sec.Value = int.Parse(ParamsServ.Inst.GetValS("CDShortcut2", "00:10:00").Substring(6, 2));

            CDstr3min.Value = int.Parse(ParamsServ.Inst.GetValS("CDShortcut3", "00:12:00").Substring(3, 2));
            CDstr3sec.Value = int.Parse(ParamsServ.Inst.GetValS("CDShortcut3", "00:12:00").Substring(6, 2));

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Hours are always "00"; {0:00} pads, so 8 min 5 s becomes "00:08:05".
            ParamsServ.Inst.SetValS("CDShortcut1", "00" + ":" + string.Format("{0:00}", CDstr1min.Value) + ":" + string.Format("{0:00}", CDstr1sec.Value));
            ParamsServ.Inst.SetValS("CDShortcut2", "00" + ":" + string.Format("{0:00}", CDstr2min.Value) + ":" + string.Format("{0:00}", CDstr2sec.Value));
            ParamsServ.Inst.SetValS("CDShortcut3", "00" + ":" + string.Format("{0:00}", CDstr3min.Value) + ":" + string.Format("{0:00}", CDstr3sec.Value));
            ParamsServ.Inst.SetValS("StarTimer", "00" + ":" + string.Format("{0:00}", CDmin.Value) + ":" + string.Format("{0:00}", CDsec.Value));

            // The cast throws unless Owner is a Form1.
            Form1 frm = (Form1)this.Owner; 
            frm.TimeLeft = TimeSpan.Parse(ParamsServ.Inst.GetValS("StarTimer", "00:10:00"));
            frm.ApplyTimeSetting();

            this.Close();

        }
    }
}
