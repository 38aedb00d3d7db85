namespace WELNERIX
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnGetInfo = new System.Windows.Forms.Button();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.linkAreena = new System.Windows.Forms.LinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.linkAreenaBeta = new System.Windows.Forms.LinkLabel();
            this.linkKatsomo = new System.Windows.Forms.LinkLabel();
            this.linkRuutu = new System.Windows.Forms.LinkLabel();
            this.labelName = new System.Windows.Forms.Label();
            this.labelInfo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.checkMonitorClip = new System.Windows.Forms.CheckBox();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerAreenaSearch = new System.Windows.Forms.Timer(this.components);
            this.timerAreenaCurrentSearch = new System.Windows.Forms.Timer(this.components);
            this.btnPasteDownload = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.labelParameters = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnGetInfo
            // 
            this.btnGetInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetInfo.Location = new System.Drawing.Point(472, 90);
            this.btnGetInfo.Name = "btnGetInfo";
            this.btnGetInfo.Size = new System.Drawing.Size(90, 23);
            this.btnGetInfo.TabIndex = 3;
            this.btnGetInfo.Text = "Download";
            this.btnGetInfo.UseVisualStyleBackColor = true;
            this.btnGetInfo.Click += new System.EventHandler(this.btnGetInfo_Click);
            // 
            // txtAddress
            // 
            this.txtAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAddress.Location = new System.Drawing.Point(24, 92);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(440, 20);
            this.txtAddress.TabIndex = 4;
            this.txtAddress.Click += new System.EventHandler(this.txtAddress_Enter);
            this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
            // 
            // labelAddress
            // 
            this.labelAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(21, 74);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(48, 13);
            this.labelAddress.TabIndex = 7;
            this.labelAddress.Text = "Address:";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox1.Location = new System.Drawing.Point(24, 153);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(635, 126);
            this.textBox1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.panel1.Controls.Add(this.linkAreena);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.linkAreenaBeta);
            this.panel1.Controls.Add(this.linkKatsomo);
            this.panel1.Controls.Add(this.linkRuutu);
            this.panel1.Controls.Add(this.labelName);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(684, 51);
            this.panel1.TabIndex = 9;
            // 
            // linkAreena
            // 
            this.linkAreena.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkAreena.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.linkAreena.AutoSize = true;
            this.linkAreena.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAreena.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkAreena.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.linkAreena.Location = new System.Drawing.Point(492, 18);
            this.linkAreena.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.linkAreena.Name = "linkAreena";
            this.linkAreena.Size = new System.Drawing.Size(44, 15);
            this.linkAreena.TabIndex = 29;
            this.linkAreena.TabStop = true;
            this.linkAreena.Text = "Areena";
            this.linkAreena.VisitedLinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.linkAreena.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAreena_LinkClicked);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(634, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // linkAreenaBeta
            // 
            this.linkAreenaBeta.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkAreenaBeta.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.linkAreenaBeta.AutoSize = true;
            this.linkAreenaBeta.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkAreenaBeta.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkAreenaBeta.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.linkAreenaBeta.Location = new System.Drawing.Point(543, 18);
            this.linkAreenaBeta.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.linkAreenaBeta.Name = "linkAreenaBeta";
            this.linkAreenaBeta.Size = new System.Drawing.Size(70, 15);
            this.linkAreenaBeta.TabIndex = 28;
            this.linkAreenaBeta.TabStop = true;
            this.linkAreenaBeta.Text = "Areena beta";
            this.linkAreenaBeta.VisitedLinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.linkAreenaBeta.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkAreenaBeta_LinkClicked);
            // 
            // linkKatsomo
            // 
            this.linkKatsomo.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkKatsomo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.linkKatsomo.AutoSize = true;
            this.linkKatsomo.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkKatsomo.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkKatsomo.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.linkKatsomo.Location = new System.Drawing.Point(431, 18);
            this.linkKatsomo.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.linkKatsomo.Name = "linkKatsomo";
            this.linkKatsomo.Size = new System.Drawing.Size(54, 15);
            this.linkKatsomo.TabIndex = 27;
            this.linkKatsomo.TabStop = true;
            this.linkKatsomo.Text = "Katsomo";
            this.linkKatsomo.VisitedLinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.linkKatsomo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkKatsomo_LinkClicked);
            // 
            // linkRuutu
            // 
            this.linkRuutu.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkRuutu.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.linkRuutu.AutoSize = true;
            this.linkRuutu.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkRuutu.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkRuutu.LinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.linkRuutu.Location = new System.Drawing.Point(385, 18);
            this.linkRuutu.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.linkRuutu.Name = "linkRuutu";
            this.linkRuutu.Size = new System.Drawing.Size(39, 15);
            this.linkRuutu.TabIndex = 26;
            this.linkRuutu.TabStop = true;
            this.linkRuutu.Text = "Ruutu";
            this.linkRuutu.VisitedLinkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.linkRuutu.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRuutu_LinkClicked);
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelName.Location = new System.Drawing.Point(21, 18);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(63, 15);
            this.labelName.TabIndex = 0;
            this.labelName.Text = "FlickFetch";
            this.labelName.UseMnemonic = false;
            // 
            // labelInfo
            // 
            this.labelInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelInfo.AutoSize = true;
            this.labelInfo.Location = new System.Drawing.Point(21, 135);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(28, 13);
            this.labelInfo.TabIndex = 10;
            this.labelInfo.Text = "Info:";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSettings.Location = new System.Drawing.Point(23, 372);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(90, 23);
            this.btnSettings.TabIndex = 21;
            this.btnSettings.Text = "Settings...";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(568, 372);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 23);
            this.btnClose.TabIndex = 22;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // checkMonitorClip
            // 
            this.checkMonitorClip.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.checkMonitorClip.AutoSize = true;
            this.checkMonitorClip.Location = new System.Drawing.Point(289, 376);
            this.checkMonitorClip.Name = "checkMonitorClip";
            this.checkMonitorClip.Size = new System.Drawing.Size(107, 17);
            this.checkMonitorClip.TabIndex = 25;
            this.checkMonitorClip.Text = "Monitor clipboard";
            this.checkMonitorClip.UseVisualStyleBackColor = true;
            this.checkMonitorClip.CheckedChanged += new System.EventHandler(this.checkMonitorClip_CheckedChanged);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // timerAreenaSearch
            // 
            this.timerAreenaSearch.Interval = 1000;
            this.timerAreenaSearch.Tick += new System.EventHandler(this.timerAreenaSearch_Tick);
            // 
            // timerAreenaCurrentSearch
            // 
            this.timerAreenaCurrentSearch.Interval = 1000;
            this.timerAreenaCurrentSearch.Tick += new System.EventHandler(this.timerAreenaCurrentSearch_Tick);
            // 
            // btnPasteDownload
            // 
            this.btnPasteDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPasteDownload.Location = new System.Drawing.Point(568, 90);
            this.btnPasteDownload.Name = "btnPasteDownload";
            this.btnPasteDownload.Size = new System.Drawing.Size(90, 23);
            this.btnPasteDownload.TabIndex = 26;
            this.btnPasteDownload.Text = "Paste & Go";
            this.btnPasteDownload.UseMnemonic = false;
            this.btnPasteDownload.UseVisualStyleBackColor = true;
            this.btnPasteDownload.Click += new System.EventHandler(this.btnPasteDownload_Click);
            // 
            // textBox2
            // 
            this.textBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox2.Location = new System.Drawing.Point(24, 315);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(634, 20);
            this.textBox2.TabIndex = 27;
            // 
            // labelParameters
            // 
            this.labelParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.labelParameters.AutoSize = true;
            this.labelParameters.Location = new System.Drawing.Point(21, 299);
            this.labelParameters.Name = "labelParameters";
            this.labelParameters.Size = new System.Drawing.Size(116, 13);
            this.labelParameters.TabIndex = 28;
            this.labelParameters.Text = "Downloader command:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(684, 408);
            this.Controls.Add(this.labelParameters);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.btnPasteDownload);
            this.Controls.Add(this.checkMonitorClip);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnGetInfo);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.labelAddress);
            this.Controls.Add(this.txtAddress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FlickFetch";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.Resize += new System.EventHandler(this.Form1_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnGetInfo;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label labelAddress;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnSettings;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkMonitorClip;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Timer timerAreenaSearch;
        private System.Windows.Forms.LinkLabel linkRuutu;
        private System.Windows.Forms.LinkLabel linkKatsomo;
        private System.Windows.Forms.LinkLabel linkAreenaBeta;
        private System.Windows.Forms.Timer timerAreenaCurrentSearch;
        private System.Windows.Forms.LinkLabel linkAreena;
        private System.Windows.Forms.Button btnPasteDownload;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label labelParameters;
    }
}
