namespace zTimer
{
    partial class SetCountdown
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetCountdown));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.CDstr3min = new System.Windows.Forms.NumericUpDown();
            this.CDstr3sec = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CDstr2min = new System.Windows.Forms.NumericUpDown();
            this.CDstr1min = new System.Windows.Forms.NumericUpDown();
            this.CDstr2sec = new System.Windows.Forms.NumericUpDown();
            this.CDstr1sec = new System.Windows.Forms.NumericUpDown();
            this.CDmin = new System.Windows.Forms.NumericUpDown();
            this.CDsec = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr3min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr3sec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr2min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr1min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr2sec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr1sec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDsec)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.CDstr3min, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.CDstr3sec, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.CDstr2min, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.CDstr1min, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.CDstr2sec, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.CDstr1sec, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.CDmin, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.CDsec, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label11, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // CDstr3min
            // 
            resources.ApplyResources(this.CDstr3min, "CDstr3min");
            this.CDstr3min.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.CDstr3min.Name = "CDstr3min";
            // 
            // CDstr3sec
            // 
            resources.ApplyResources(this.CDstr3sec, "CDstr3sec");
            this.CDstr3sec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.CDstr3sec.Name = "CDstr3sec";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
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
            // CDstr2min
            // 
            resources.ApplyResources(this.CDstr2min, "CDstr2min");
            this.CDstr2min.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.CDstr2min.Name = "CDstr2min";
            // 
            // CDstr1min
            // 
            resources.ApplyResources(this.CDstr1min, "CDstr1min");
            this.CDstr1min.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.CDstr1min.Name = "CDstr1min";
            // 
            // CDstr2sec
            // 
            resources.ApplyResources(this.CDstr2sec, "CDstr2sec");
            this.CDstr2sec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.CDstr2sec.Name = "CDstr2sec";
            // 
            // CDstr1sec
            // 
            resources.ApplyResources(this.CDstr1sec, "CDstr1sec");
            this.CDstr1sec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.CDstr1sec.Name = "CDstr1sec";
            // 
            // CDmin
            // 
            resources.ApplyResources(this.CDmin, "CDmin");
            this.CDmin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.CDmin.Name = "CDmin";
            // 
            // CDsec
            // 
            resources.ApplyResources(this.CDsec, "CDsec");
            this.CDsec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.CDsec.Name = "CDsec";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // SetCountdown
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SetCountdown";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr3min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr3sec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr2min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr1min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr2sec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDstr1sec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CDsec)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown CDstr2min;
        private System.Windows.Forms.NumericUpDown CDstr1min;
        private System.Windows.Forms.NumericUpDown CDstr2sec;
        private System.Windows.Forms.NumericUpDown CDstr1sec;
        private System.Windows.Forms.NumericUpDown CDmin;
        private System.Windows.Forms.NumericUpDown CDsec;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown CDstr3min;
        private System.Windows.Forms.NumericUpDown CDstr3sec;
        private System.Windows.Forms.Button button1;
    }
}
