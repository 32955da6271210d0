namespace JackTicker
{
    partial class TickerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TopMostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowTA25VolumeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowLastUpdateTimeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FastSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MediumSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SlowSpeedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ChooseFontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ShowPreferencesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CloseWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.updTimer = new System.Windows.Forms.Timer(this.components);
            this.TA25VolumeLbl = new System.Windows.Forms.Label();
            this.TA25LastUpdateLbl = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TopMostToolStripMenuItem,
            this.ShowTA25VolumeToolStripMenuItem,
            this.ShowLastUpdateTimeToolStripMenuItem,
            this.SpeedToolStripMenuItem,
            this.toolStripSeparator3,
            this.ChooseFontToolStripMenuItem,
            this.toolStripSeparator2,
            this.ShowPreferencesToolStripMenuItem,
            this.toolStripSeparator1,
            this.CloseWindowToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.ShowCheckMargin = true;
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.ShowItemToolTips = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 176);
            // 
            // TopMostToolStripMenuItem
            // 
            this.TopMostToolStripMenuItem.Checked = true;
            this.TopMostToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.TopMostToolStripMenuItem.Name = "TopMostToolStripMenuItem";
            this.TopMostToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.TopMostToolStripMenuItem.Text = "תמיד למעלה";
            this.TopMostToolStripMenuItem.Click += new System.EventHandler(this.TopMostToolStripMenuItem_Click);
            // 
            // ShowTA25VolumeToolStripMenuItem
            // 
            this.ShowTA25VolumeToolStripMenuItem.Name = "ShowTA25VolumeToolStripMenuItem";
            this.ShowTA25VolumeToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.ShowTA25VolumeToolStripMenuItem.Text = "הצג מחזור ת\"א 25";
            this.ShowTA25VolumeToolStripMenuItem.Click += new System.EventHandler(this.ShowTA25VolumeToolStripMenuItem_Click);
            // 
            // ShowLastUpdateTimeToolStripMenuItem
            // 
            this.ShowLastUpdateTimeToolStripMenuItem.Name = "ShowLastUpdateTimeToolStripMenuItem";
            this.ShowLastUpdateTimeToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.ShowLastUpdateTimeToolStripMenuItem.Text = "הצג שעת עדכון אחרונה";
            this.ShowLastUpdateTimeToolStripMenuItem.Click += new System.EventHandler(this.ShowLastUpdateTimeToolStripMenuItem_Click);
            // 
            // SpeedToolStripMenuItem
            // 
            this.SpeedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FastSpeedToolStripMenuItem,
            this.MediumSpeedToolStripMenuItem,
            this.SlowSpeedToolStripMenuItem});
            this.SpeedToolStripMenuItem.Name = "SpeedToolStripMenuItem";
            this.SpeedToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.SpeedToolStripMenuItem.Text = "מהירות";
            // 
            // FastSpeedToolStripMenuItem
            // 
            this.FastSpeedToolStripMenuItem.Name = "FastSpeedToolStripMenuItem";
            this.FastSpeedToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.FastSpeedToolStripMenuItem.Text = "מהיר";
            this.FastSpeedToolStripMenuItem.Click += new System.EventHandler(this.FastSpeedToolStripMenuItem_Click);
            // 
            // MediumSpeedToolStripMenuItem
            // 
            this.MediumSpeedToolStripMenuItem.Name = "MediumSpeedToolStripMenuItem";
            this.MediumSpeedToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.MediumSpeedToolStripMenuItem.Text = "בינוני";
            this.MediumSpeedToolStripMenuItem.Click += new System.EventHandler(this.MediumSpeedToolStripMenuItem_Click);
            // 
            // SlowSpeedToolStripMenuItem
            // 
            this.SlowSpeedToolStripMenuItem.Name = "SlowSpeedToolStripMenuItem";
            this.SlowSpeedToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.SlowSpeedToolStripMenuItem.Text = "איטי";
            this.SlowSpeedToolStripMenuItem.Click += new System.EventHandler(this.SlowSpeedToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(193, 6);
            // 
            // ChooseFontToolStripMenuItem
            // 
            this.ChooseFontToolStripMenuItem.Name = "ChooseFontToolStripMenuItem";
            this.ChooseFontToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.ChooseFontToolStripMenuItem.Text = "בחר פונט";
            this.ChooseFontToolStripMenuItem.Click += new System.EventHandler(this.ChooseFontToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(193, 6);
            // 
            // ShowPreferencesToolStripMenuItem
            // 
            this.ShowPreferencesToolStripMenuItem.Name = "ShowPreferencesToolStripMenuItem";
            this.ShowPreferencesToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.ShowPreferencesToolStripMenuItem.Text = "הגדרות נוספות";
            this.ShowPreferencesToolStripMenuItem.Click += new System.EventHandler(this.ShowPreferencesToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(193, 6);
            // 
            // CloseWindowToolStripMenuItem
            // 
            this.CloseWindowToolStripMenuItem.Name = "CloseWindowToolStripMenuItem";
            this.CloseWindowToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.CloseWindowToolStripMenuItem.Text = "סגור פס נע";
            this.CloseWindowToolStripMenuItem.Click += new System.EventHandler(this.CloseWindowToolStripMenuItem_Click);
            // 
            // updTimer
            // 
            this.updTimer.Interval = 120000;
            this.updTimer.Tick += new System.EventHandler(this.updTimer_Tick);
            // 
            // TA25VolumeLbl
            // 
            this.TA25VolumeLbl.BackColor = System.Drawing.Color.White;
            this.TA25VolumeLbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.TA25VolumeLbl.ForeColor = System.Drawing.Color.SeaGreen;
            this.TA25VolumeLbl.Location = new System.Drawing.Point(0, 0);
            this.TA25VolumeLbl.MaximumSize = new System.Drawing.Size(90, 20);
            this.TA25VolumeLbl.MinimumSize = new System.Drawing.Size(130, 35);
            this.TA25VolumeLbl.Name = "TA25VolumeLbl";
            this.TA25VolumeLbl.Size = new System.Drawing.Size(130, 35);
            this.TA25VolumeLbl.TabIndex = 1;
            this.TA25VolumeLbl.Text = "סה\"כ מחזור ת\"א 25";
            this.TA25VolumeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TA25LastUpdateLbl
            // 
            this.TA25LastUpdateLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TA25LastUpdateLbl.BackColor = System.Drawing.Color.White;
            this.TA25LastUpdateLbl.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.TA25LastUpdateLbl.ForeColor = System.Drawing.Color.SeaGreen;
            this.TA25LastUpdateLbl.Location = new System.Drawing.Point(506, 0);
            this.TA25LastUpdateLbl.MaximumSize = new System.Drawing.Size(90, 20);
            this.TA25LastUpdateLbl.MinimumSize = new System.Drawing.Size(130, 35);
            this.TA25LastUpdateLbl.Name = "TA25LastUpdateLbl";
            this.TA25LastUpdateLbl.Size = new System.Drawing.Size(130, 35);
            this.TA25LastUpdateLbl.TabIndex = 2;
            this.TA25LastUpdateLbl.Text = "עדכון אחרון";
            this.TA25LastUpdateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TickerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlText;
            this.ClientSize = new System.Drawing.Size(636, 35);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.ControlBox = false;
            this.Controls.Add(this.TA25LastUpdateLbl);
            this.Controls.Add(this.TA25VolumeLbl);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximumSize = new System.Drawing.Size(1024, 70);
            this.MinimumSize = new System.Drawing.Size(600, 43);
            this.Name = "TickerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.MouseEnter += new System.EventHandler(this.TickerForm_MouseEnter);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            this.MouseLeave += new System.EventHandler(this.TickerForm_MouseLeave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TickerForm_FormClosing);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OnMouseMove);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem CloseWindowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem TopMostToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ChooseFontToolStripMenuItem;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.Timer updTimer;
        private System.Windows.Forms.Label TA25VolumeLbl;
        private System.Windows.Forms.ToolStripMenuItem ShowTA25VolumeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ShowLastUpdateTimeToolStripMenuItem;
        private System.Windows.Forms.Label TA25LastUpdateLbl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ShowPreferencesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem FastSpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MediumSpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SlowSpeedToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    }
}
