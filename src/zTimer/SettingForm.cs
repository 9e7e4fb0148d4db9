/*
 * Edits timer settings kept in ParamsServ.Inst: a start time that is only displayed, three
 * descending thresholds, four per-stage flags, two ring times and a timeout-lock flag. The
 * constructor reads each stored string, clamps the thresholds so start ≥ YellowS ≥ OrangeS ≥ RedS,
 * and loads the spinners and check boxes. After that, each control's handler writes its change
 * straight back with SetValS, so there is no separate save step. Threshold handlers treat the
 * mm:ss text of labelYellowS, labelOrangeS and labelRedS as working state and push lower
 * thresholds down when a higher one drops below them. Ring-time handlers rebuild their value from
 * the stored setting, cap it at the start time, and store every time as "00:mm:ss".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Timers;
using Microsoft.Win32;
using System.Management;
using System.Media;

namespace zTimer
{
	/// <summary>
	/// Summary description for SettingForm.
	/// </summary>
	public class SettingForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// InitializeComponent never assigns this container, so Dispose finds it null and skips it.
		/// </summary>
		private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox checkBoxOrange;
        private System.Windows.Forms.CheckBox checkBoxYellow;

        /// <summary>
        /// Holds the start time as mm:ss, read from "StarTimer". This form never changes it, and
        /// every threshold and ring time is capped at it.
        /// </summary>
        private System.Windows.Forms.Label labelWhiteS;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// The spinner names are shifted one stage: the White pair edits the minutes and seconds
        /// shown in labelYellowS, the Yellow pair edits labelOrangeS, and the Orange pair edits
        /// labelRedS.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownWhite;
        private System.Windows.Forms.NumericUpDown numericUpDownOrange;
        private System.Windows.Forms.NumericUpDown numericUpDownYellow;
        private System.Windows.Forms.NumericUpDown numericUpDownWhiteSec;
        private System.Windows.Forms.NumericUpDown numericUpDownOrangeSec;
        private System.Windows.Forms.NumericUpDown numericUpDownYellowSec;
        /// <summary>
        /// These labels are the live mm:ss values that the threshold handlers compare and rewrite.
        /// Each one is kept no greater than the label above it.
        /// </summary>
        private System.Windows.Forms.Label labelYellowS;
        private System.Windows.Forms.Label labelOrangeS;
        private System.Windows.Forms.Label labelRedS;
        private System.Windows.Forms.CheckBox checkBoxWhite;
        private System.Windows.Forms.CheckBox checkBoxRed;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.CheckBox checkBoxCL;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        /// <summary>
        /// The YS pair edits the minutes and seconds of "RingYST", and the CL pair edits "RingCLT".
        /// Unlike the thresholds, these are rebuilt from the stored string rather than from a
        /// label.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericUpDownYS;
        private System.Windows.Forms.NumericUpDown numericUpDownCL;
        private System.Windows.Forms.NumericUpDown numericUpDownYSSec;
        private System.Windows.Forms.NumericUpDown numericUpDownCLSec;
        private System.Windows.Forms.CheckBox checkBoxYS;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Checked state mirrors the "TimeoutLock" setting as "Y" or "N".
        /// </summary>
        private System.Windows.Forms.CheckBox TimeoutLock;
        private System.Windows.Forms.Label label17;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose; base.Dispose runs in
			// both cases.
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label8 = new System.Windows.Forms.Label();
            this.labelWhiteS = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownOrange = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownYellow = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownOrangeSec = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownYellowSec = new System.Windows.Forms.NumericUpDown();
            this.labelYellowS = new System.Windows.Forms.Label();
            this.labelOrangeS = new System.Windows.Forms.Label();
            this.labelRedS = new System.Windows.Forms.Label();
            this.numericUpDownWhite = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownWhiteSec = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.checkBoxWhite = new System.Windows.Forms.CheckBox();
            this.checkBoxYellow = new System.Windows.Forms.CheckBox();
            this.checkBoxOrange = new System.Windows.Forms.CheckBox();
            this.checkBoxRed = new System.Windows.Forms.CheckBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.numericUpDownYS = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCL = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownYSSec = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownCLSec = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxYS = new System.Windows.Forms.CheckBox();
            this.checkBoxCL = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.TimeoutLock = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOrange)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOrangeSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYellowSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWhite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWhiteSec)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYSSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCLSec)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label8, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelWhiteS, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.label10, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownOrange, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownYellow, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownOrangeSec, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownYellowSec, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelYellowS, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelOrangeS, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelRedS, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownWhite, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.numericUpDownWhiteSec, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label12, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxWhite, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxYellow, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxOrange, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxRed, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.label11, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // labelWhiteS
            // 
            resources.ApplyResources(this.labelWhiteS, "labelWhiteS");
            this.labelWhiteS.Name = "labelWhiteS";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // numericUpDownOrange
            // 
            resources.ApplyResources(this.numericUpDownOrange, "numericUpDownOrange");
            this.numericUpDownOrange.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownOrange.Name = "numericUpDownOrange";
            this.numericUpDownOrange.ValueChanged += new System.EventHandler(this.numericUpDownOrange_ValueChanged);
            // 
            // numericUpDownYellow
            // 
            resources.ApplyResources(this.numericUpDownYellow, "numericUpDownYellow");
            this.numericUpDownYellow.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownYellow.Name = "numericUpDownYellow";
            this.numericUpDownYellow.ValueChanged += new System.EventHandler(this.numericUpDownYellow_ValueChanged);
            // 
            // numericUpDownOrangeSec
            // 
            resources.ApplyResources(this.numericUpDownOrangeSec, "numericUpDownOrangeSec");
            this.numericUpDownOrangeSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownOrangeSec.Name = "numericUpDownOrangeSec";
            this.numericUpDownOrangeSec.ValueChanged += new System.EventHandler(this.numericUpDownOrangeSec_ValueChanged);
            // 
            // numericUpDownYellowSec
            // 
            resources.ApplyResources(this.numericUpDownYellowSec, "numericUpDownYellowSec");
            this.numericUpDownYellowSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownYellowSec.Name = "numericUpDownYellowSec";
            this.numericUpDownYellowSec.ValueChanged += new System.EventHandler(this.numericUpDownYellowSec_ValueChanged);
            // 
            // labelYellowS
            // 
            resources.ApplyResources(this.labelYellowS, "labelYellowS");
            this.labelYellowS.Name = "labelYellowS";
            // 
            // labelOrangeS
            // 
            resources.ApplyResources(this.labelOrangeS, "labelOrangeS");
            this.labelOrangeS.Name = "labelOrangeS";
            // 
            // labelRedS
            // 
            resources.ApplyResources(this.labelRedS, "labelRedS");
            this.labelRedS.Name = "labelRedS";
            // 
            // numericUpDownWhite
            // 
            resources.ApplyResources(this.numericUpDownWhite, "numericUpDownWhite");
            this.numericUpDownWhite.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownWhite.Name = "numericUpDownWhite";
            this.numericUpDownWhite.ValueChanged += new System.EventHandler(this.numericUpDownWhite_ValueChanged);
            // 
            // numericUpDownWhiteSec
            // 
            resources.ApplyResources(this.numericUpDownWhiteSec, "numericUpDownWhiteSec");
            this.numericUpDownWhiteSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownWhiteSec.Name = "numericUpDownWhiteSec";
            this.numericUpDownWhiteSec.ValueChanged += new System.EventHandler(this.numericUpDownWhiteSec_ValueChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // checkBoxWhite
            // 
            resources.ApplyResources(this.checkBoxWhite, "checkBoxWhite");
            this.checkBoxWhite.Name = "checkBoxWhite";
            this.checkBoxWhite.UseVisualStyleBackColor = true;
            this.checkBoxWhite.CheckedChanged += new System.EventHandler(this.checkBoxWhite_CheckedChanged);
            // 
            // checkBoxYellow
            // 
            resources.ApplyResources(this.checkBoxYellow, "checkBoxYellow");
            this.checkBoxYellow.Name = "checkBoxYellow";
            this.checkBoxYellow.UseVisualStyleBackColor = true;
            this.checkBoxYellow.CheckedChanged += new System.EventHandler(this.checkBoxYellow_CheckedChanged);
            // 
            // checkBoxOrange
            // 
            resources.ApplyResources(this.checkBoxOrange, "checkBoxOrange");
            this.checkBoxOrange.Name = "checkBoxOrange";
            this.checkBoxOrange.UseVisualStyleBackColor = true;
            this.checkBoxOrange.CheckedChanged += new System.EventHandler(this.checkBoxOrange_CheckedChanged);
            // 
            // checkBoxRed
            // 
            resources.ApplyResources(this.checkBoxRed, "checkBoxRed");
            this.checkBoxRed.Name = "checkBoxRed";
            this.checkBoxRed.UseVisualStyleBackColor = true;
            this.checkBoxRed.CheckedChanged += new System.EventHandler(this.checkBoxRed_CheckedChanged);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.label16, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.button2, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDownYS, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDownCL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDownYSSec, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.numericUpDownCLSec, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label13, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label5, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.button1, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label6, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxYS, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkBoxCL, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.label7, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // numericUpDownYS
            // 
            resources.ApplyResources(this.numericUpDownYS, "numericUpDownYS");
            this.numericUpDownYS.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownYS.Name = "numericUpDownYS";
            this.numericUpDownYS.ValueChanged += new System.EventHandler(this.numericUpDownYS_ValueChanged);
            // 
            // numericUpDownCL
            // 
            resources.ApplyResources(this.numericUpDownCL, "numericUpDownCL");
            this.numericUpDownCL.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownCL.Name = "numericUpDownCL";
            this.numericUpDownCL.ValueChanged += new System.EventHandler(this.numericUpDownCL_ValueChanged);
            // 
            // numericUpDownYSSec
            // 
            resources.ApplyResources(this.numericUpDownYSSec, "numericUpDownYSSec");
            this.numericUpDownYSSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownYSSec.Name = "numericUpDownYSSec";
            this.numericUpDownYSSec.ValueChanged += new System.EventHandler(this.numericUpDownYSSec_ValueChanged);
            // 
            // numericUpDownCLSec
            // 
            resources.ApplyResources(this.numericUpDownCLSec, "numericUpDownCLSec");
            this.numericUpDownCLSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownCLSec.Name = "numericUpDownCLSec";
            this.numericUpDownCLSec.ValueChanged += new System.EventHandler(this.numericUpDownCLSec_ValueChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // checkBoxYS
            // 
            resources.ApplyResources(this.checkBoxYS, "checkBoxYS");
            this.checkBoxYS.Name = "checkBoxYS";
            this.checkBoxYS.UseVisualStyleBackColor = true;
            this.checkBoxYS.CheckedChanged += new System.EventHandler(this.checkBoxYS_CheckedChanged);
            // 
            // checkBoxCL
            // 
            resources.ApplyResources(this.checkBoxCL, "checkBoxCL");
            this.checkBoxCL.Name = "checkBoxCL";
            this.checkBoxCL.UseVisualStyleBackColor = true;
            this.checkBoxCL.CheckedChanged += new System.EventHandler(this.checkBoxCL_CheckedChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.TimeoutLock, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label17, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel3_Paint);
            // 
            // TimeoutLock
            // 
            resources.ApplyResources(this.TimeoutLock, "TimeoutLock");
            this.TimeoutLock.Name = "TimeoutLock";
            this.TimeoutLock.UseVisualStyleBackColor = true;
            this.TimeoutLock.CheckedChanged += new System.EventHandler(this.TimeoutLock_CheckedChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // SettingForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel3);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SettingForm";
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOrange)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYellow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownOrangeSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYellowSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWhite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWhiteSec)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYSSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCLSec)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion


        public SettingForm ()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();
			
            // Substring(3, 5) drops the "hh:" part of a stored "hh:mm:ss", so "00:10:00" becomes
            // "10:00". Any hours are discarded, and a stored string shorter than eight characters
            // makes Substring throw.
            labelWhiteS.Text = ParamsServ.Inst.GetValS("StarTimer", "00:10:00").Substring(3,5);
              labelYellowS.Text = ParamsServ.Inst.GetValS("YellowS", "00:05:00").Substring(3, 5);
              labelOrangeS.Text = ParamsServ.Inst.GetValS("OrangeS", "00:01:00").Substring(3, 5);
              labelRedS.Text = ParamsServ.Inst.GetValS("RedS", "00:00:00").Substring(3, 5);

              // Each check uses the label fixed by the step before, so the clamps must run in this
              // order. With start 04:00, yellow 05:00 and orange 04:30, yellow becomes 04:00, and
              // then orange 04:30 exceeds it and also becomes 04:00. Only the labels change here.
              if (DateTime.ParseExact(labelWhiteS.Text, "mm:ss", null) < DateTime.ParseExact(labelYellowS.Text, "mm:ss", null))
              {
                  labelYellowS.Text = labelWhiteS.Text;
              }
              if (DateTime.ParseExact(labelYellowS.Text, "mm:ss", null) < DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null))
              {
                  labelOrangeS.Text = labelYellowS.Text;
              }
              if (DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null) < DateTime.ParseExact(labelRedS.Text, "mm:ss", null))
              {
                  labelRedS.Text = labelOrangeS.Text;
              }

              // The spinners are loaded after clamping because their ValueChanged handlers are
              // already attached. A changed Value runs a handler that reads these labels and can
              // write YellowS, OrangeS or RedS back to the store.
              numericUpDownWhite.Value = int.Parse(labelYellowS.Text.Substring(0, 2));
              numericUpDownYellow.Value = int.Parse(labelOrangeS.Text.Substring(0, 2));
              numericUpDownOrange.Value = int.Parse(labelRedS.Text.Substring(0, 2));
              // Characters 3–4 of an mm:ss label are the seconds, so "05:30" gives 30.
              numericUpDownWhiteSec.Value = int.Parse(labelYellowS.Text.Substring(3, 2));
              numericUpDownYellowSec.Value = int.Parse(labelOrangeS.Text.Substring(3, 2));
              numericUpDownOrangeSec.Value = int.Parse(labelRedS.Text.Substring(3, 2));

              // Checked is set only when the stored value is "Y"; any other value leaves the
              // designer state. Setting it raises CheckedChanged, which writes "Y" back. Missing
              // settings default to "N" for White and Yellow and to "Y" for Orange and Red.
              if (ParamsServ.Inst.GetValS("WhiteB", "N") == "Y")
              {
                  checkBoxWhite.Checked = true;
              }
              if (ParamsServ.Inst.GetValS("YellowB", "N") == "Y")
              {
                  checkBoxYellow.Checked = true;
              }
              if (ParamsServ.Inst.GetValS("OrangeB", "Y") == "Y")
              {
                  checkBoxOrange.Checked = true;
              }
              if (ParamsServ.Inst.GetValS("RedB", "Y") == "Y")
              {
                  checkBoxRed.Checked = true;
              }


              // Ring times are read as hh:mm:ss, with characters 3–4 as minutes and 6–7 as
              // seconds, so the default "00:01:00" gives 1 and 0. Each triggered handler rereads
              // the stored string, so setting the minutes first combines them with the stored
              // seconds.
              numericUpDownYS.Value = int.Parse(ParamsServ.Inst.GetValS("RingYST", "00:01:00").Substring(3, 2));
              numericUpDownCL.Value = int.Parse(ParamsServ.Inst.GetValS("RingCLT", "00:00:00").Substring(3, 2));
              numericUpDownYSSec.Value = int.Parse(ParamsServ.Inst.GetValS("RingYST", "00:01:00").Substring(6, 2));
              numericUpDownCLSec.Value = int.Parse(ParamsServ.Inst.GetValS("RingCLT", "00:00:00").Substring(6, 2));


              if (ParamsServ.Inst.GetValS("RingYS", "N") == "Y")
              {
                  checkBoxYS.Checked = true;
              }
              if (ParamsServ.Inst.GetValS("RingCL", "N") == "Y")
              {
                  checkBoxCL.Checked = true;
              }

              // Only the "Y" case is applied, as with the stage flags.
              if (ParamsServ.Inst.GetValS("TimeoutLock", "N") == "Y")
              {
                  TimeoutLock.Checked = true;
              }

		}

        /// <summary>
        /// Builds the new labelYellowS from this spinner's minutes and the label's current seconds.
        /// With "05:30" and the spinner set to 3, the label becomes "03:30".
        /// </summary>
        private void numericUpDownWhite_ValueChanged(object sender, EventArgs e)
        {
            labelYellowS.Text = string.Format("{0:00}",numericUpDownWhite.Value) + ":" + string.Format("{0:00}", int.Parse(labelYellowS.Text.Substring(3, 2)));
            // Caps the value at the start time. Assigning the spinners re-enters their handlers,
            // but with values already within the cap, so the cascade there settles.
            if (DateTime.ParseExact(labelYellowS.Text, "mm:ss", null) > DateTime.ParseExact(labelWhiteS.Text, "mm:ss", null))
            {
                labelYellowS.Text = labelWhiteS.Text;
                numericUpDownWhite.Value = int.Parse(labelYellowS.Text.Substring(0, 2));
                numericUpDownWhiteSec.Value = int.Parse(labelYellowS.Text.Substring(3, 2));
            }

            // Lowering yellow drags the lower stages down with it. With yellow now 03:30, orange
            // 04:00 becomes 03:30 and is stored; red 01:00 is left alone. OrangeS and RedS are
            // stored here only when they actually move.
            if (DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null) > DateTime.ParseExact(labelYellowS.Text, "mm:ss", null))
            {
                labelOrangeS.Text = labelYellowS.Text;
                numericUpDownYellow.Value = int.Parse(labelOrangeS.Text.Substring(0, 2));
                numericUpDownYellowSec.Value = int.Parse(labelOrangeS.Text.Substring(3, 2));
                ParamsServ.Inst.SetValS("OrangeS", "00:" + labelOrangeS.Text);
            }
            if (DateTime.ParseExact(labelRedS.Text, "mm:ss", null) > DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null))
            {
                labelRedS.Text = labelOrangeS.Text;
                numericUpDownOrange.Value = int.Parse(labelRedS.Text.Substring(0, 2));
                numericUpDownOrangeSec.Value = int.Parse(labelRedS.Text.Substring(3, 2));
                ParamsServ.Inst.SetValS("RedS", "00:" + labelRedS.Text);
            }
            // YellowS is written last, after any cap or cascade, with a fixed "00:" hour prefix.
            ParamsServ.Inst.SetValS("YellowS", "00:" + labelYellowS.Text);

        }

        /// <summary>
        /// Same steps one stage lower. Raising orange past yellow stops it at yellow; it never
        /// raises yellow.
        /// </summary>
        private void numericUpDownYellow_ValueChanged(object sender, EventArgs e)
        {
            labelOrangeS.Text = string.Format("{0:00}", numericUpDownYellow.Value) + ":" + string.Format("{0:00}", int.Parse(labelOrangeS.Text.Substring(3, 2)));
            if (DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null) > DateTime.ParseExact(labelYellowS.Text, "mm:ss", null))
            {
                labelOrangeS.Text = labelYellowS.Text;
                numericUpDownYellow.Value = int.Parse(labelOrangeS.Text.Substring(0, 2));
                numericUpDownYellowSec.Value = int.Parse(labelOrangeS.Text.Substring(3, 2));
            }
            if (DateTime.ParseExact(labelRedS.Text, "mm:ss", null) > DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null))
            {
                labelRedS.Text = labelOrangeS.Text;
                numericUpDownOrange.Value = int.Parse(labelRedS.Text.Substring(0, 2));
                numericUpDownOrangeSec.Value = int.Parse(labelRedS.Text.Substring(3, 2));
                ParamsServ.Inst.SetValS("RedS", "00:" + labelRedS.Text);
            }
            ParamsServ.Inst.SetValS("OrangeS", "00:" + labelOrangeS.Text);

        }

        /// <summary>
        /// Lowest stage: it is capped only by labelOrangeS and has nothing below it to push down.
        /// </summary>
        private void numericUpDownOrange_ValueChanged(object sender, EventArgs e)
        {
            labelRedS.Text = string.Format("{0:00}", numericUpDownOrange.Value) + ":" + string.Format("{0:00}", int.Parse(labelRedS.Text.Substring(3, 2)));
            if (DateTime.ParseExact(labelRedS.Text, "mm:ss", null) > DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null))
            {
                labelRedS.Text = labelOrangeS.Text;
                numericUpDownOrange.Value = int.Parse(labelRedS.Text.Substring(0, 2));
                numericUpDownOrangeSec.Value = int.Parse(labelRedS.Text.Substring(3, 2));
            }
            ParamsServ.Inst.SetValS("RedS", "00:" + labelRedS.Text);
        }

        /// <summary>
        /// Stores the flag as "Y" or "N", the same strings the constructor tests for.
        /// </summary>
        private void checkBoxWhite_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxWhite.Checked)
            {
                ParamsServ.Inst.SetValS("WhiteB", "Y");
            }
            else
            {
                ParamsServ.Inst.SetValS("WhiteB", "N");
            }
        }

        private void checkBoxYellow_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxYellow.Checked)
            {
                ParamsServ.Inst.SetValS("YellowB", "Y");
            }
            else
            {
                ParamsServ.Inst.SetValS("YellowB", "N");
            }
        }

        private void checkBoxOrange_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxOrange.Checked)
            {
                ParamsServ.Inst.SetValS("OrangeB", "Y");
            }
            else
            {
                ParamsServ.Inst.SetValS("OrangeB", "N");
            }
        }

        private void checkBoxRed_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxRed.Checked)
            {
                ParamsServ.Inst.SetValS("RedB", "Y");
            }
            else
            {
                ParamsServ.Inst.SetValS("RedB", "N");
            }        
        }

        /// <summary>
        /// Combines the new minutes with the seconds currently stored in "RingYST". With start
        /// 10:00, a stored "00:01:30" and minutes set to 12, 12:30 exceeds 10:00, so both spinners
        /// are reset to 10 and 0 and "00:10:00" is stored.
        /// </summary>
        private void numericUpDownYS_ValueChanged(object sender, EventArgs e)
        {
            if (DateTime.ParseExact(string.Format("{0:00}", numericUpDownYS.Value) + ":" + string.Format("{0:00}", int.Parse(ParamsServ.Inst.GetValS("RingYST", "00:01:00").Substring(6, 2))), "mm:ss", null) > DateTime.ParseExact(labelWhiteS.Text, "mm:ss", null))
            {
                // These assignments can re-enter both YS handlers, which write intermediate
                // values. The SetValS that follows runs last, so the start time is what remains.
                numericUpDownYS.Value = int.Parse(labelWhiteS.Text.Substring(0, 2));
                numericUpDownYSSec.Value = int.Parse(labelWhiteS.Text.Substring(3, 2));
                ParamsServ.Inst.SetValS("RingYST", "00:" + labelWhiteS.Text);
            }
            else
            {
                // Within the cap, stores the minutes unchanged with the stored seconds, for
                // example "00:07:30".
                ParamsServ.Inst.SetValS("RingYST", "00:" + string.Format("{0:00}", numericUpDownYS.Value) + ":" + string.Format("{0:00}", int.Parse(ParamsServ.Inst.GetValS("RingYST", "00:01:00").Substring(6, 2))));
            }
        }

        private void numericUpDownCL_ValueChanged(object sender, EventArgs e)
        {
            // This uses the same rule for the closing bell, and it also caps at the start time.
            // When nothing is stored, the fallback is the constructor's "00:00:00".
            if (DateTime.ParseExact(string.Format("{0:00}", numericUpDownCL.Value) + ":" + string.Format("{0:00}", int.Parse(ParamsServ.Inst.GetValS("RingCLT", "00:00:00").Substring(6, 2))), "mm:ss", null) > DateTime.ParseExact(labelWhiteS.Text, "mm:ss", null))
            {
                // As in the YS handler, the spinner assignments can re-enter handlers, and the
                // SetValS below writes last.
                numericUpDownCL.Value = int.Parse(labelWhiteS.Text.Substring(0, 2));
                numericUpDownCLSec.Value = int.Parse(labelWhiteS.Text.Substring(3, 2));
                ParamsServ.Inst.SetValS("RingCLT", "00:" + labelWhiteS.Text);
            }
            else
            {
                ParamsServ.Inst.SetValS("RingCLT", "00:" + string.Format("{0:00}", numericUpDownCL.Value) + ":" + string.Format("{0:00}", int.Parse(ParamsServ.Inst.GetValS("RingCLT", "00:00:00").Substring(6, 2))));
            }
        }

        /// <summary>
        /// Mirrors checkBoxYS into "RingYS" as "Y" or "N".
        /// </summary>
        private void checkBoxYS_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxYS.Checked)
            {
                ParamsServ.Inst.SetValS("RingYS", "Y");
            }
            else
            {
                ParamsServ.Inst.SetValS("RingYS", "N");
            }
        }

        private void checkBoxCL_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxCL.Checked)
            {
                ParamsServ.Inst.SetValS("RingCL", "Y");
            }
            else
            {
                ParamsServ.Inst.SetValS("RingCL", "N");
            }
        }

        /// <summary>
        /// Hands the embedded ring resource to Form1.Ring so the sound can be tried from the
        /// settings form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Form1.Ring(zTimer.Properties.Resources.ring);
        }

        /// <summary>
        /// Same as button1, using the ringend resource.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Form1.Ring(zTimer.Properties.Resources.ringend);
        }

        /// <summary>
        /// Seconds counterpart of numericUpDownWhite_ValueChanged: it keeps the label's minutes and
        /// replaces the seconds, then applies the same cap, cascade and final YellowS write.
        /// </summary>
        private void numericUpDownWhiteSec_ValueChanged(object sender, EventArgs e)
        {
            labelYellowS.Text = string.Format("{0:00}", int.Parse(labelYellowS.Text.Substring(0, 2))) + ":" + string.Format("{0:00}", numericUpDownWhiteSec.Value);
            if (DateTime.ParseExact(labelYellowS.Text, "mm:ss", null) > DateTime.ParseExact(labelWhiteS.Text, "mm:ss", null))
            {
                labelYellowS.Text = labelWhiteS.Text;
                numericUpDownWhite.Value = int.Parse(labelYellowS.Text.Substring(0, 2));
                numericUpDownWhiteSec.Value = int.Parse(labelYellowS.Text.Substring(3, 2));
            }

            if (DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null) > DateTime.ParseExact(labelYellowS.Text, "mm:ss", null))
            {
                labelOrangeS.Text = labelYellowS.Text;
                numericUpDownYellow.Value = int.Parse(labelOrangeS.Text.Substring(0, 2));
                numericUpDownYellowSec.Value = int.Parse(labelOrangeS.Text.Substring(3, 2));
                ParamsServ.Inst.SetValS("OrangeS", "00:" + labelOrangeS.Text);
            }
            if (DateTime.ParseExact(labelRedS.Text, "mm:ss", null) > DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null))
            {
                labelRedS.Text = labelOrangeS.Text;
                numericUpDownOrange.Value = int.Parse(labelRedS.Text.Substring(0, 2));
                numericUpDownOrangeSec.Value = int.Parse(labelRedS.Text.Substring(3, 2));
                ParamsServ.Inst.SetValS("RedS", "00:" + labelRedS.Text);
            }
            ParamsServ.Inst.SetValS("YellowS", "00:" + labelYellowS.Text);
        }

        /// <summary>
        /// Seconds counterpart for labelOrangeS. It caps at labelYellowS, pushes red down if
        /// needed, and stores OrangeS last.
        /// </summary>
        private void numericUpDownYellowSec_ValueChanged(object sender, EventArgs e)
        {
            labelOrangeS.Text = string.Format("{0:00}", int.Parse(labelOrangeS.Text.Substring(0, 2))) + ":" + string.Format("{0:00}", numericUpDownYellowSec.Value);
            if (DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null) > DateTime.ParseExact(labelYellowS.Text, "mm:ss", null))
            {
                labelOrangeS.Text = labelYellowS.Text;
                numericUpDownYellow.Value = int.Parse(labelOrangeS.Text.Substring(0, 2));
                numericUpDownYellowSec.Value = int.Parse(labelOrangeS.Text.Substring(3, 2));
            }
            if (DateTime.ParseExact(labelRedS.Text, "mm:ss", null) > DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null))
            {
                labelRedS.Text = labelOrangeS.Text;
                numericUpDownOrange.Value = int.Parse(labelRedS.Text.Substring(0, 2));
                numericUpDownOrangeSec.Value = int.Parse(labelRedS.Text.Substring(3, 2));
                ParamsServ.Inst.SetValS("RedS", "00:" + labelRedS.Text);
            }
            ParamsServ.Inst.SetValS("OrangeS", "00:" + labelOrangeS.Text);
        }

        /// <summary>
        /// Seconds counterpart for labelRedS, capped by labelOrangeS only.
        /// </summary>
        private void numericUpDownOrangeSec_ValueChanged(object sender, EventArgs e)
        {
            labelRedS.Text = string.Format("{0:00}", int.Parse(labelRedS.Text.Substring(0, 2))) + ":" + string.Format("{0:00}", numericUpDownOrangeSec.Value);
            if (DateTime.ParseExact(labelRedS.Text, "mm:ss", null) > DateTime.ParseExact(labelOrangeS.Text, "mm:ss", null))
            {
                labelRedS.Text = labelOrangeS.Text;
                numericUpDownOrange.Value = int.Parse(labelRedS.Text.Substring(0, 2));
                numericUpDownOrangeSec.Value = int.Parse(labelRedS.Text.Substring(3, 2));
            }
            ParamsServ.Inst.SetValS("RedS", "00:" + labelRedS.Text);
        }

        /// <summary>
        /// Pairs the stored "RingYST" minutes with the new seconds. With a stored "00:10:00", start
        /// 10:00 and seconds set to 15, 10:15 exceeds the cap, so the value is reset to the start
        /// time.
        /// </summary>
        private void numericUpDownYSSec_ValueChanged(object sender, EventArgs e)
        {
            if (DateTime.ParseExact(string.Format("{0:00}", int.Parse(ParamsServ.Inst.GetValS("RingYST", "00:01:00").Substring(3, 2))) + ":" + string.Format("{0:00}", numericUpDownYSSec.Value), "mm:ss", null) > DateTime.ParseExact(labelWhiteS.Text, "mm:ss", null))
            {
                numericUpDownYS.Value = int.Parse(labelWhiteS.Text.Substring(0, 2));
                numericUpDownYSSec.Value = int.Parse(labelWhiteS.Text.Substring(3, 2));
                ParamsServ.Inst.SetValS("RingYST", "00:" + labelWhiteS.Text);
            }
            else
            {
                // Keeps the stored minutes and replaces only the seconds, so the minutes spinner
                // is not read here.
                ParamsServ.Inst.SetValS("RingYST", "00:" + string.Format("{0:00}", int.Parse(ParamsServ.Inst.GetValS("RingYST", "00:01:00").Substring(3, 2))) + ":" + string.Format("{0:00}", numericUpDownYSSec.Value));
            }
        }

        /// <summary>
        /// Seconds counterpart for "RingCLT", following the same cap and fallback as
        /// numericUpDownCL_ValueChanged.
        /// </summary>
        private void numericUpDownCLSec_ValueChanged(object sender, EventArgs e)
        {
            if (DateTime.ParseExact(string.Format("{0:00}", int.Parse(ParamsServ.Inst.GetValS("RingCLT", "00:00:00").Substring(3, 2))) + ":" + string.Format("{0:00}", numericUpDownCLSec.Value), "mm:ss", null) > DateTime.ParseExact(labelWhiteS.Text, "mm:ss", null))
            {
                numericUpDownCL.Value = int.Parse(labelWhiteS.Text.Substring(0, 2));
                numericUpDownCLSec.Value = int.Parse(labelWhiteS.Text.Substring(3, 2));
                ParamsServ.Inst.SetValS("RingCLT", "00:" + labelWhiteS.Text);
            }
            else
            {
                ParamsServ.Inst.SetValS("RingCLT", "00:" + string.Format("{0:00}", int.Parse(ParamsServ.Inst.GetValS("RingCLT", "00:00:00").Substring(3, 2))) + ":" + string.Format("{0:00}", numericUpDownCLSec.Value));
            }
        }

        private void SettingForm_Load(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Writes the flag on every toggle, including the one the constructor triggers when the
        /// stored value is "Y".
        /// </summary>
        private void TimeoutLock_CheckedChanged(object sender, EventArgs e)
        {

            if (TimeoutLock.Checked)
            {
                ParamsServ.Inst.SetValS("TimeoutLock", "Y");
            }
            else
            {
                ParamsServ.Inst.SetValS("TimeoutLock", "N");
            }
        }

	}
}
