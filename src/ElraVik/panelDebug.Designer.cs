#pragma warning disable 1591

namespace ElraVik
{
    public partial class panelDebug : global::System.Windows.Forms.UserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// NOTE: The following procedure is required by the Windows Form Designer
        /// It can be modified using the Windows Form Designer.  
        /// Do not modify it using the code editor.
        /// </summary>
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new global::System.ComponentModel.ComponentResourceManager(typeof(panelDebug));
            this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.lblTitle = new global::System.Windows.Forms.Label();
            this.lblScreenShot = new global::System.Windows.Forms.Label();
            this.PicBoxScreenShot = new global::System.Windows.Forms.PictureBox();
            this.PicBoxProcesses = new global::System.Windows.Forms.PictureBox();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.Label3 = new global::System.Windows.Forms.Label();
            this.PicBoxEventLog = new global::System.Windows.Forms.PictureBox();
            this.Label5 = new global::System.Windows.Forms.Label();
            this.Label6 = new global::System.Windows.Forms.Label();
            this.PicBoxWordDocs = new global::System.Windows.Forms.PictureBox();
            this.Label7 = new global::System.Windows.Forms.Label();
            this.Label8 = new global::System.Windows.Forms.Label();
            this.lblScreenShotPath = new global::System.Windows.Forms.LinkLabel();
            this.lblWordSessionPath = new global::System.Windows.Forms.LinkLabel();
            this.lblEventLogPath = new global::System.Windows.Forms.LinkLabel();
            this.lblProcessPath = new global::System.Windows.Forms.LinkLabel();
            this.Button1 = new global::System.Windows.Forms.Button();
            this.Button2 = new global::System.Windows.Forms.Button();
            this.Button3 = new global::System.Windows.Forms.Button();
            ((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PicBoxScreenShot).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PicBoxProcesses).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PicBoxEventLog).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PicBoxWordDocs).BeginInit();
            this.SuspendLayout();
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = (global::System.Drawing.Image)(resources.GetObject("PictureBox1.Image"));
            this.PictureBox1.Location = new global::System.Drawing.Point(23, 11);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new global::System.Drawing.Size(52, 51);
            this.PictureBox1.TabIndex = 58;
            this.PictureBox1.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right));
            this.Label1.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.Label1.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Label1.Location = new global::System.Drawing.Point(14, 80);
            this.Label1.Name = "Label1";
            this.Label1.Padding = new global::System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Label1.Size = new global::System.Drawing.Size(615, 22);
            this.Label1.TabIndex = 57;
            this.Label1.Text = "Screen Shot";
            this.Label1.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new global::System.Drawing.Font("Segoe UI", 9.75F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblTitle.Location = new global::System.Drawing.Point(81, 29);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new global::System.Drawing.Size(168, 17);
            this.lblTitle.TabIndex = 56;
            this.lblTitle.Text = "Capture Debug Information";
            // 
            // lblScreenShot
            // 
            this.lblScreenShot.AutoSize = true;
            this.lblScreenShot.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.lblScreenShot.Location = new global::System.Drawing.Point(19, 122);
            this.lblScreenShot.Name = "lblScreenShot";
            this.lblScreenShot.Size = new global::System.Drawing.Size(71, 13);
            this.lblScreenShot.TabIndex = 59;
            this.lblScreenShot.Text = "Screen Shot:";
            // 
            // PicBoxScreenShot
            // 
            this.PicBoxScreenShot.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.PicBoxScreenShot.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.PicBoxScreenShot.Location = new global::System.Drawing.Point(577, 108);
            this.PicBoxScreenShot.Name = "PicBoxScreenShot";
            this.PicBoxScreenShot.Size = new global::System.Drawing.Size(52, 51);
            this.PicBoxScreenShot.TabIndex = 66;
            this.PicBoxScreenShot.TabStop = false;
            // 
            // PicBoxProcesses
            // 
            this.PicBoxProcesses.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.PicBoxProcesses.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.PicBoxProcesses.Location = new global::System.Drawing.Point(577, 187);
            this.PicBoxProcesses.Name = "PicBoxProcesses";
            this.PicBoxProcesses.Size = new global::System.Drawing.Size(52, 51);
            this.PicBoxProcesses.TabIndex = 69;
            this.PicBoxProcesses.TabStop = false;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Label2.Location = new global::System.Drawing.Point(19, 201);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(59, 13);
            this.Label2.TabIndex = 68;
            this.Label2.Text = "Processes:";
            // 
            // Label3
            // 
            this.Label3.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.Label3.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.Label3.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Label3.Location = new global::System.Drawing.Point(14, 162);
            this.Label3.Name = "Label3";
            this.Label3.Padding = new global::System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Label3.Size = new global::System.Drawing.Size(615, 22);
            this.Label3.TabIndex = 67;
            this.Label3.Text = "Processes";
            this.Label3.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PicBoxEventLog
            // 
            this.PicBoxEventLog.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.PicBoxEventLog.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.PicBoxEventLog.Location = new global::System.Drawing.Point(577, 266);
            this.PicBoxEventLog.Name = "PicBoxEventLog";
            this.PicBoxEventLog.Size = new global::System.Drawing.Size(52, 51);
            this.PicBoxEventLog.TabIndex = 73;
            this.PicBoxEventLog.TabStop = false;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Label5.Location = new global::System.Drawing.Point(19, 280);
            this.Label5.Name = "Label5";
            this.Label5.Size = new global::System.Drawing.Size(60, 13);
            this.Label5.TabIndex = 72;
            this.Label5.Text = "Event Log:";
            // 
            // Label6
            // 
            this.Label6.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.Label6.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.Label6.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Label6.Location = new global::System.Drawing.Point(14, 241);
            this.Label6.Name = "Label6";
            this.Label6.Padding = new global::System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Label6.Size = new global::System.Drawing.Size(615, 22);
            this.Label6.TabIndex = 71;
            this.Label6.Text = "Event Log";
            this.Label6.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PicBoxWordDocs
            // 
            this.PicBoxWordDocs.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
            this.PicBoxWordDocs.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.PicBoxWordDocs.Location = new global::System.Drawing.Point(577, 345);
            this.PicBoxWordDocs.Name = "PicBoxWordDocs";
            this.PicBoxWordDocs.Size = new global::System.Drawing.Size(52, 51);
            this.PicBoxWordDocs.TabIndex = 76;
            this.PicBoxWordDocs.TabStop = false;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Label7.Location = new global::System.Drawing.Point(19, 359);
            this.Label7.Name = "Label7";
            this.Label7.Size = new global::System.Drawing.Size(100, 13);
            this.Label7.TabIndex = 75;
            this.Label7.Text = "Word Documents:";
            // 
            // Label8
            // 
            this.Label8.Anchor = ((global::System.Windows.Forms.AnchorStyles)(((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
            | global::System.Windows.Forms.AnchorStyles.Right)));
            this.Label8.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.Label8.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, 0);
            this.Label8.Location = new global::System.Drawing.Point(14, 320);
            this.Label8.Name = "Label8";
            this.Label8.Padding = new global::System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Label8.Size = new global::System.Drawing.Size(615, 22);
            this.Label8.TabIndex = 74;
            this.Label8.Text = "Word Documents";
            this.Label8.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblScreenShotPath
            // 
            this.lblScreenShotPath.AutoSize = true;
            this.lblScreenShotPath.Location = new global::System.Drawing.Point(155, 122);
            this.lblScreenShotPath.Name = "lblScreenShotPath";
            this.lblScreenShotPath.Size = new global::System.Drawing.Size(0, 13);
            this.lblScreenShotPath.TabIndex = 79;
            // 
            // lblWordSessionPath
            // 
            this.lblWordSessionPath.AutoSize = true;
            this.lblWordSessionPath.Location = new global::System.Drawing.Point(155, 359);
            this.lblWordSessionPath.Name = "lblWordSessionPath";
            this.lblWordSessionPath.Size = new global::System.Drawing.Size(0, 13);
            this.lblWordSessionPath.TabIndex = 80;
            // 
            // lblEventLogPath
            // 
            this.lblEventLogPath.AutoSize = true;
            this.lblEventLogPath.Location = new global::System.Drawing.Point(155, 280);
            this.lblEventLogPath.Name = "lblEventLogPath";
            this.lblEventLogPath.Size = new global::System.Drawing.Size(0, 13);
            this.lblEventLogPath.TabIndex = 81;
            // 
            // lblProcessPath
            // 
            this.lblProcessPath.AutoSize = true;
            this.lblProcessPath.Location = new global::System.Drawing.Point(155, 201);
            this.lblProcessPath.Name = "lblProcessPath";
            this.lblProcessPath.Size = new global::System.Drawing.Size(0, 13);
            this.lblProcessPath.TabIndex = 82;
            // 
            // Button1
            // 
            this.Button1.Font = new global::System.Drawing.Font("Segoe UI", 8.25F);
            this.Button1.Location = new global::System.Drawing.Point(14, 411);
            this.Button1.Name = "Button1";
            this.Button1.Size = new global::System.Drawing.Size(151, 32);
            this.Button1.TabIndex = 83;
            this.Button1.Text = "Capture Debug Data";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Enabled = false;
            this.Button2.Font = new global::System.Drawing.Font("Segoe UI", 8.25F);
            this.Button2.Location = new global::System.Drawing.Point(225, 411);
            this.Button2.Name = "Button2";
            this.Button2.Size = new global::System.Drawing.Size(151, 32);
            this.Button2.TabIndex = 84;
            this.Button2.Text = "Email Debug Data To LEAP";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            this.Button3.Enabled = false;
            this.Button3.Font = new global::System.Drawing.Font("Segoe UI", 8.25F);
            this.Button3.Location = new global::System.Drawing.Point(434, 411);
            this.Button3.Name = "Button3";
            this.Button3.Size = new global::System.Drawing.Size(195, 32);
            this.Button3.TabIndex = 86;
            this.Button3.Text = "Attach Debug Data To Cherwell";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // panelDebug
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.White;
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.lblProcessPath);
            this.Controls.Add(this.lblEventLogPath);
            this.Controls.Add(this.lblWordSessionPath);
            this.Controls.Add(this.lblScreenShotPath);
            this.Controls.Add(this.PicBoxWordDocs);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label8);
            this.Controls.Add(this.PicBoxEventLog);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.PicBoxProcesses);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Label3);
            this.Controls.Add(this.PicBoxScreenShot);
            this.Controls.Add(this.lblScreenShot);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.lblTitle);
            this.Name = "panelDebug";
            this.Size = new global::System.Drawing.Size(749, 613);
            ((global::System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PicBoxScreenShot).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PicBoxProcesses).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PicBoxEventLog).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)this.PicBoxWordDocs).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private global::System.Windows.Forms.LinkLabel _lblScreenShotPath;

        private global::System.Windows.Forms.LinkLabel _lblWordSessionPath;

        private global::System.Windows.Forms.LinkLabel _lblEventLogPath;

        private global::System.Windows.Forms.LinkLabel _lblProcessPath;

        private global::System.Windows.Forms.Button _Button1;

        private global::System.Windows.Forms.Button _Button2;

        private global::System.Windows.Forms.Button _Button3;

        internal virtual global::System.Windows.Forms.PictureBox PictureBox1 { get; set; }

        internal virtual global::System.Windows.Forms.Label Label1 { get; set; }

        internal virtual global::System.Windows.Forms.Label lblTitle { get; set; }

        internal virtual global::System.Windows.Forms.Label lblScreenShot { get; set; }

        internal virtual global::System.Windows.Forms.PictureBox PicBoxScreenShot { get; set; }

        internal virtual global::System.Windows.Forms.PictureBox PicBoxProcesses { get; set; }

        internal virtual global::System.Windows.Forms.Label Label2 { get; set; }

        internal virtual global::System.Windows.Forms.Label Label3 { get; set; }

        internal virtual global::System.Windows.Forms.PictureBox PicBoxEventLog { get; set; }

        internal virtual global::System.Windows.Forms.Label Label5 { get; set; }

        internal virtual global::System.Windows.Forms.Label Label6 { get; set; }

        internal virtual global::System.Windows.Forms.PictureBox PicBoxWordDocs { get; set; }

        internal virtual global::System.Windows.Forms.Label Label7 { get; set; }

        internal virtual global::System.Windows.Forms.Label Label8 { get; set; }

        internal virtual global::System.Windows.Forms.LinkLabel lblScreenShotPath
        {
            get
            {
                return this._lblScreenShotPath;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.LinkLabelLinkClickedEventHandler value_ = this.lblScreenShotPath_LinkClicked;
                if (this._lblScreenShotPath != null)
                {
                    this._lblScreenShotPath.LinkClicked -= value_;
                }
                this._lblScreenShotPath = value;
                if (this._lblScreenShotPath != null)
                {
                    this._lblScreenShotPath.LinkClicked += value_;
                }
            }
        }

        internal virtual global::System.Windows.Forms.LinkLabel lblWordSessionPath
        {
            get
            {
                return this._lblWordSessionPath;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.LinkLabelLinkClickedEventHandler value_ = this.lblWordSessionPath_LinkClicked;
                if (this._lblWordSessionPath != null)
                {
                    this._lblWordSessionPath.LinkClicked -= value_;
                }
                this._lblWordSessionPath = value;
                if (this._lblWordSessionPath != null)
                {
                    this._lblWordSessionPath.LinkClicked += value_;
                }
            }
        }

        internal virtual global::System.Windows.Forms.LinkLabel lblEventLogPath
        {
            get
            {
                return this._lblEventLogPath;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.LinkLabelLinkClickedEventHandler value_ = this.lblEventLogPath_LinkClicked;
                if (this._lblEventLogPath != null)
                {
                    this._lblEventLogPath.LinkClicked -= value_;
                }
                this._lblEventLogPath = value;
                if (this._lblEventLogPath != null)
                {
                    this._lblEventLogPath.LinkClicked += value_;
                }
            }
        }

        internal virtual global::System.Windows.Forms.LinkLabel lblProcessPath
        {
            get
            {
                return this._lblProcessPath;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.LinkLabelLinkClickedEventHandler value_ = this.lblProcessPath_LinkClicked;
                if (this._lblProcessPath != null)
                {
                    this._lblProcessPath.LinkClicked -= value_;
                }
                this._lblProcessPath = value;
                if (this._lblProcessPath != null)
                {
                    this._lblProcessPath.LinkClicked += value_;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button Button1
        {
            get
            {
                return this._Button1;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_ = this.Button1_Click_1;
                if (this._Button1 != null)
                {
                    this._Button1.Click -= value_;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += value_;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button Button2
        {
            get
            {
                return this._Button2;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_ = this.Button2_Click;
                if (this._Button2 != null)
                {
                    this._Button2.Click -= value_;
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += value_;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button Button3
        {
            get
            {
                return this._Button3;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_ = this.Button3_Click;
                if (this._Button3 != null)
                {
                    this._Button3.Click -= value_;
                }
                this._Button3 = value;
                if (this._Button3 != null)
                {
                    this._Button3.Click += value_;
                }
            }
        }
    }

}

#pragma warning restore 1591
