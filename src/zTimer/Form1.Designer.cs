namespace zTimer
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.startStopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shortcut1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shortcut2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shortcut3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setCountdownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.ContextMenuStrip = this.contextMenuStrip1;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startStopToolStripMenuItem,
            this.shortcut1ToolStripMenuItem,
            this.shortcut2ToolStripMenuItem,
            this.shortcut3ToolStripMenuItem,
            this.setCountdownToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // startStopToolStripMenuItem
            // 
            this.startStopToolStripMenuItem.Name = "startStopToolStripMenuItem";
            this.startStopToolStripMenuItem.Text = "Start / Stop";
            this.startStopToolStripMenuItem.Click += new System.EventHandler(this.startStopToolStripMenuItem_Click);
            // 
            // shortcut1ToolStripMenuItem
            // 
            this.shortcut1ToolStripMenuItem.Name = "shortcut1ToolStripMenuItem";
            this.shortcut1ToolStripMenuItem.Click += new System.EventHandler(this.shortcut1ToolStripMenuItem_Click);
            // 
            // shortcut2ToolStripMenuItem
            // 
            this.shortcut2ToolStripMenuItem.Name = "shortcut2ToolStripMenuItem";
            this.shortcut2ToolStripMenuItem.Click += new System.EventHandler(this.shortcut2ToolStripMenuItem_Click);
            // 
            // shortcut3ToolStripMenuItem
            // 
            this.shortcut3ToolStripMenuItem.Name = "shortcut3ToolStripMenuItem";
            this.shortcut3ToolStripMenuItem.Click += new System.EventHandler(this.shortcut3ToolStripMenuItem_Click);
            // 
            // setCountdownToolStripMenuItem
            // 
            this.setCountdownToolStripMenuItem.Name = "setCountdownToolStripMenuItem";
            this.setCountdownToolStripMenuItem.Text = "Set countdown…";
            this.setCountdownToolStripMenuItem.Click += new System.EventHandler(this.setCountdownToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Text = "Settings…";
            this.settingsToolStripMenuItem.Click += new System.EventHandler(this.settingsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.Text = "zTimer";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem startStopToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shortcut1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shortcut2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shortcut3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setCountdownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
    }
}
