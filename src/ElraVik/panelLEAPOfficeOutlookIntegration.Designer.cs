namespace ElraVik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    partial class panelLEAPOfficeOutlookIntegration : global::System.Windows.Forms.UserControl
    {
        private global::System.ComponentModel.IContainer components;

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

        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(panelLEAPOfficeOutlookIntegration));
            this.llRegKeyContent = new global::System.Windows.Forms.LinkLabel();
            this.pbOutlookFiles = new global::System.Windows.Forms.PictureBox();
            this.llCreateRegistryKey = new global::System.Windows.Forms.LinkLabel();
            this.pbIntegration = new global::System.Windows.Forms.PictureBox();
            this.lblOutlookIntegrationFileLocation = new global::System.Windows.Forms.LinkLabel();
            this.Label4 = new global::System.Windows.Forms.Label();
            this.lblCurrentMattersListLocation = new global::System.Windows.Forms.LinkLabel();
            this.Label14 = new global::System.Windows.Forms.Label();
            this.lblRegKeyName = new global::System.Windows.Forms.Label();
            this.Label19 = new global::System.Windows.Forms.Label();
            this.Label22 = new global::System.Windows.Forms.Label();
            this.lblOutlookEXEVersion = new global::System.Windows.Forms.Label();
            this.lblOutlookEnabled = new global::System.Windows.Forms.Label();
            this.Label20 = new global::System.Windows.Forms.Label();
            this.lblLEAPOfficeOutlookIntegarion = new global::System.Windows.Forms.Label();
            this.Label23 = new global::System.Windows.Forms.Label();
            this.Label18 = new global::System.Windows.Forms.Label();
            this.Label26 = new global::System.Windows.Forms.Label();
            this.Label13 = new global::System.Windows.Forms.Label();
            this.lblOutlookDLLVersion = new global::System.Windows.Forms.Label();
            this.lblReadyStatus = new global::System.Windows.Forms.Label();
            this.lblStartupCodeRunning = new global::System.Windows.Forms.Label();
            this.PictureBox1 = new global::System.Windows.Forms.PictureBox();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbOutlookFiles)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbIntegration)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // llRegKeyContent
            // 
            this.llRegKeyContent.AutoSize = true;
            this.llRegKeyContent.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llRegKeyContent.Location = new global::System.Drawing.Point(249, 298);
            this.llRegKeyContent.Name = "llRegKeyContent";
            this.llRegKeyContent.Size = new global::System.Drawing.Size(0, 13);
            this.llRegKeyContent.TabIndex = 67;
            // 
            // pbOutlookFiles
            // 
            this.pbOutlookFiles.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.pbOutlookFiles.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pbOutlookFiles.Location = new global::System.Drawing.Point(674, 214);
            this.pbOutlookFiles.Name = "pbOutlookFiles";
            this.pbOutlookFiles.Size = new global::System.Drawing.Size(52, 51);
            this.pbOutlookFiles.TabIndex = 68;
            this.pbOutlookFiles.TabStop = false;
            // 
            // llCreateRegistryKey
            // 
            this.llCreateRegistryKey.AutoSize = true;
            this.llCreateRegistryKey.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.llCreateRegistryKey.Location = new global::System.Drawing.Point(249, 298);
            this.llCreateRegistryKey.Name = "llCreateRegistryKey";
            this.llCreateRegistryKey.Size = new global::System.Drawing.Size(104, 13);
            this.llCreateRegistryKey.TabIndex = 66;
            this.llCreateRegistryKey.TabStop = true;
            this.llCreateRegistryKey.Text = "Create Registry Key";
            // 
            // pbIntegration
            // 
            this.pbIntegration.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right;
            this.pbIntegration.Cursor = global::System.Windows.Forms.Cursors.Hand;
            this.pbIntegration.Location = new global::System.Drawing.Point(674, 113);
            this.pbIntegration.Name = "pbIntegration";
            this.pbIntegration.Size = new global::System.Drawing.Size(52, 51);
            this.pbIntegration.TabIndex = 65;
            this.pbIntegration.TabStop = false;
            // 
            // lblOutlookIntegrationFileLocation
            // 
            this.lblOutlookIntegrationFileLocation.AutoSize = true;
            this.lblOutlookIntegrationFileLocation.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutlookIntegrationFileLocation.Location = new global::System.Drawing.Point(249, 258);
            this.lblOutlookIntegrationFileLocation.Name = "lblOutlookIntegrationFileLocation";
            this.lblOutlookIntegrationFileLocation.Size = new global::System.Drawing.Size(0, 13);
            this.lblOutlookIntegrationFileLocation.TabIndex = 64;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label4.Location = new global::System.Drawing.Point(28, 132);
            this.Label4.Name = "Label4";
            this.Label4.Size = new global::System.Drawing.Size(98, 13);
            this.Label4.TabIndex = 63;
            this.Label4.Text = "Outlook Enabled:";
            // 
            // lblCurrentMattersListLocation
            // 
            this.lblCurrentMattersListLocation.AutoSize = true;
            this.lblCurrentMattersListLocation.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentMattersListLocation.Location = new global::System.Drawing.Point(249, 278);
            this.lblCurrentMattersListLocation.Name = "lblCurrentMattersListLocation";
            this.lblCurrentMattersListLocation.Size = new global::System.Drawing.Size(0, 13);
            this.lblCurrentMattersListLocation.TabIndex = 62;
            // 
            // Label14
            // 
            this.Label14.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.Label14.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.Label14.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new global::System.Drawing.Point(14, 181);
            this.Label14.Name = "Label14";
            this.Label14.Padding = new global::System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Label14.Size = new global::System.Drawing.Size(712, 22);
            this.Label14.TabIndex = 50;
            this.Label14.Text = "LEAP Outlook Components Information";
            this.Label14.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblRegKeyName
            // 
            this.lblRegKeyName.AutoSize = true;
            this.lblRegKeyName.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegKeyName.Location = new global::System.Drawing.Point(28, 298);
            this.lblRegKeyName.Name = "lblRegKeyName";
            this.lblRegKeyName.Size = new global::System.Drawing.Size(81, 13);
            this.lblRegKeyName.TabIndex = 60;
            this.lblRegKeyName.Text = "Reg Key NAME";
            // 
            // Label19
            // 
            this.Label19.AutoSize = true;
            this.Label19.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label19.Location = new global::System.Drawing.Point(28, 238);
            this.Label19.Name = "Label19";
            this.Label19.Size = new global::System.Drawing.Size(139, 13);
            this.Label19.TabIndex = 59;
            this.Label19.Text = "LEAPOutlook.exe Version:";
            // 
            // Label22
            // 
            this.Label22.Anchor = global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left | global::System.Windows.Forms.AnchorStyles.Right;
            this.Label22.BackColor = global::System.Drawing.Color.FromArgb(224, 224, 224);
            this.Label22.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label22.Location = new global::System.Drawing.Point(14, 80);
            this.Label22.Name = "Label22";
            this.Label22.Padding = new global::System.Windows.Forms.Padding(10, 0, 0, 0);
            this.Label22.Size = new global::System.Drawing.Size(712, 22);
            this.Label22.TabIndex = 48;
            this.Label22.Text = "LEAP Office Integration Status";
            this.Label22.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOutlookEXEVersion
            // 
            this.lblOutlookEXEVersion.AutoSize = true;
            this.lblOutlookEXEVersion.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutlookEXEVersion.Location = new global::System.Drawing.Point(249, 238);
            this.lblOutlookEXEVersion.Name = "lblOutlookEXEVersion";
            this.lblOutlookEXEVersion.Size = new global::System.Drawing.Size(0, 13);
            this.lblOutlookEXEVersion.TabIndex = 57;
            // 
            // lblOutlookEnabled
            // 
            this.lblOutlookEnabled.AutoSize = true;
            this.lblOutlookEnabled.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutlookEnabled.Location = new global::System.Drawing.Point(210, 132);
            this.lblOutlookEnabled.Name = "lblOutlookEnabled";
            this.lblOutlookEnabled.Size = new global::System.Drawing.Size(0, 13);
            this.lblOutlookEnabled.TabIndex = 61;
            // 
            // Label20
            // 
            this.Label20.AutoSize = true;
            this.Label20.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label20.Location = new global::System.Drawing.Point(28, 258);
            this.Label20.Name = "Label20";
            this.Label20.Size = new global::System.Drawing.Size(182, 13);
            this.Label20.TabIndex = 54;
            this.Label20.Text = "Outlook Integration File Location:";
            // 
            // lblLEAPOfficeOutlookIntegarion
            // 
            this.lblLEAPOfficeOutlookIntegarion.AutoSize = true;
            this.lblLEAPOfficeOutlookIntegarion.Font = new global::System.Drawing.Font("Segoe UI", 9.75f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLEAPOfficeOutlookIntegarion.Location = new global::System.Drawing.Point(86, 34);
            this.lblLEAPOfficeOutlookIntegarion.Name = "lblLEAPOfficeOutlookIntegarion";
            this.lblLEAPOfficeOutlookIntegarion.Size = new global::System.Drawing.Size(191, 17);
            this.lblLEAPOfficeOutlookIntegarion.TabIndex = 47;
            this.lblLEAPOfficeOutlookIntegarion.Text = "LEAP Office Outlook Integration";
            // 
            // Label23
            // 
            this.Label23.AutoSize = true;
            this.Label23.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label23.Location = new global::System.Drawing.Point(28, 218);
            this.Label23.Name = "Label23";
            this.Label23.Size = new global::System.Drawing.Size(135, 13);
            this.Label23.TabIndex = 52;
            this.Label23.Text = "LEAPOutlook.dll Version:";
            // 
            // Label18
            // 
            this.Label18.AutoSize = true;
            this.Label18.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label18.Location = new global::System.Drawing.Point(28, 112);
            this.Label18.Name = "Label18";
            this.Label18.Size = new global::System.Drawing.Size(126, 13);
            this.Label18.TabIndex = 56;
            this.Label18.Text = "Startup Code Running:";
            // 
            // Label26
            // 
            this.Label26.AutoSize = true;
            this.Label26.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label26.Location = new global::System.Drawing.Point(28, 278);
            this.Label26.Name = "Label26";
            this.Label26.Size = new global::System.Drawing.Size(158, 13);
            this.Label26.TabIndex = 51;
            this.Label26.Text = "Current Matters List Location:";
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new global::System.Drawing.Point(28, 152);
            this.Label13.Name = "Label13";
            this.Label13.Size = new global::System.Drawing.Size(76, 13);
            this.Label13.TabIndex = 58;
            this.Label13.Text = "Ready Status:";
            // 
            // lblOutlookDLLVersion
            // 
            this.lblOutlookDLLVersion.AutoSize = true;
            this.lblOutlookDLLVersion.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOutlookDLLVersion.Location = new global::System.Drawing.Point(249, 218);
            this.lblOutlookDLLVersion.Name = "lblOutlookDLLVersion";
            this.lblOutlookDLLVersion.Size = new global::System.Drawing.Size(0, 13);
            this.lblOutlookDLLVersion.TabIndex = 49;
            // 
            // lblReadyStatus
            // 
            this.lblReadyStatus.AutoSize = true;
            this.lblReadyStatus.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReadyStatus.Location = new global::System.Drawing.Point(210, 152);
            this.lblReadyStatus.Name = "lblReadyStatus";
            this.lblReadyStatus.Size = new global::System.Drawing.Size(0, 13);
            this.lblReadyStatus.TabIndex = 55;
            // 
            // lblStartupCodeRunning
            // 
            this.lblStartupCodeRunning.AutoSize = true;
            this.lblStartupCodeRunning.Font = new global::System.Drawing.Font("Segoe UI", 8.25f, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartupCodeRunning.Location = new global::System.Drawing.Point(210, 112);
            this.lblStartupCodeRunning.Name = "lblStartupCodeRunning";
            this.lblStartupCodeRunning.Size = new global::System.Drawing.Size(0, 13);
            this.lblStartupCodeRunning.TabIndex = 53;
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((global::System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new global::System.Drawing.Point(28, 16);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new global::System.Drawing.Size(52, 51);
            this.PictureBox1.TabIndex = 69;
            this.PictureBox1.TabStop = false;
            // 
            // panelLEAPOfficeOutlookIntegration
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = global::System.Drawing.Color.White;
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.llRegKeyContent);
            this.Controls.Add(this.pbOutlookFiles);
            this.Controls.Add(this.llCreateRegistryKey);
            this.Controls.Add(this.pbIntegration);
            this.Controls.Add(this.lblOutlookIntegrationFileLocation);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.lblCurrentMattersListLocation);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.lblRegKeyName);
            this.Controls.Add(this.Label19);
            this.Controls.Add(this.Label22);
            this.Controls.Add(this.lblOutlookEXEVersion);
            this.Controls.Add(this.lblOutlookEnabled);
            this.Controls.Add(this.Label20);
            this.Controls.Add(this.lblLEAPOfficeOutlookIntegarion);
            this.Controls.Add(this.Label23);
            this.Controls.Add(this.Label18);
            this.Controls.Add(this.Label26);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.lblOutlookDLLVersion);
            this.Controls.Add(this.lblReadyStatus);
            this.Controls.Add(this.lblStartupCodeRunning);
            this.Name = "panelLEAPOfficeOutlookIntegration";
            this.Size = new global::System.Drawing.Size(749, 613);
            ((global::System.ComponentModel.ISupportInitialize)(this.pbOutlookFiles)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.pbIntegration)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private global::System.Windows.Forms.LinkLabel _llRegKeyContent;

        internal virtual global::System.Windows.Forms.LinkLabel llRegKeyContent
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _llRegKeyContent;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.LinkLabelLinkClickedEventHandler value_LinkClicked = this.llRegKeyContent_LinkClicked;
                if (_llRegKeyContent != null)
                {
                    _llRegKeyContent.LinkClicked -= value_LinkClicked;
                }

                _llRegKeyContent = value;
                if (_llRegKeyContent != null)
                {
                    _llRegKeyContent.LinkClicked += value_LinkClicked;
                }
            }
        }

        private global::System.Windows.Forms.PictureBox _pbOutlookFiles;

        internal virtual global::System.Windows.Forms.PictureBox pbOutlookFiles
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _pbOutlookFiles;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = this.pbOutlookFiles_Click;
                if (_pbOutlookFiles != null)
                {
                    _pbOutlookFiles.Click -= value_Click;
                }

                _pbOutlookFiles = value;
                if (_pbOutlookFiles != null)
                {
                    _pbOutlookFiles.Click += value_Click;
                }
            }
        }

        private global::System.Windows.Forms.LinkLabel _llCreateRegistryKey;

        internal virtual global::System.Windows.Forms.LinkLabel llCreateRegistryKey
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _llCreateRegistryKey;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.LinkLabelLinkClickedEventHandler value_LinkClicked = this.llCreateRegistryKey_LinkClicked;
                if (_llCreateRegistryKey != null)
                {
                    _llCreateRegistryKey.LinkClicked -= value_LinkClicked;
                }

                _llCreateRegistryKey = value;
                if (_llCreateRegistryKey != null)
                {
                    _llCreateRegistryKey.LinkClicked += value_LinkClicked;
                }
            }
        }

        private global::System.Windows.Forms.PictureBox _pbIntegration;

        internal virtual global::System.Windows.Forms.PictureBox pbIntegration
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _pbIntegration;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = this.pbIntegration_Click;
                if (_pbIntegration != null)
                {
                    _pbIntegration.Click -= value_Click;
                }

                _pbIntegration = value;
                if (_pbIntegration != null)
                {
                    _pbIntegration.Click += value_Click;
                }
            }
        }

        private global::System.Windows.Forms.LinkLabel _lblOutlookIntegrationFileLocation;

        internal virtual global::System.Windows.Forms.LinkLabel lblOutlookIntegrationFileLocation
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblOutlookIntegrationFileLocation;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.LinkLabelLinkClickedEventHandler value_LinkClicked = this.lblOutlookIntegrationFileLocation_LinkClicked;
                if (_lblOutlookIntegrationFileLocation != null)
                {
                    _lblOutlookIntegrationFileLocation.LinkClicked -= value_LinkClicked;
                }

                _lblOutlookIntegrationFileLocation = value;
                if (_lblOutlookIntegrationFileLocation != null)
                {
                    _lblOutlookIntegrationFileLocation.LinkClicked += value_LinkClicked;
                }
            }
        }

        private global::System.Windows.Forms.Label _Label4;

        internal virtual global::System.Windows.Forms.Label Label4
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }

        private global::System.Windows.Forms.LinkLabel _lblCurrentMattersListLocation;

        internal virtual global::System.Windows.Forms.LinkLabel lblCurrentMattersListLocation
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblCurrentMattersListLocation;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.Windows.Forms.LinkLabelLinkClickedEventHandler value_LinkClicked = this.lblCurrentMattersListLocation_LinkClicked;
                if (_lblCurrentMattersListLocation != null)
                {
                    _lblCurrentMattersListLocation.LinkClicked -= value_LinkClicked;
                }

                _lblCurrentMattersListLocation = value;
                if (_lblCurrentMattersListLocation != null)
                {
                    _lblCurrentMattersListLocation.LinkClicked += value_LinkClicked;
                }
            }
        }

        private global::System.Windows.Forms.Label _Label14;

        internal virtual global::System.Windows.Forms.Label Label14
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label14;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label14 = value;
            }
        }

        private global::System.Windows.Forms.Label _lblRegKeyName;

        internal virtual global::System.Windows.Forms.Label lblRegKeyName
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblRegKeyName;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblRegKeyName = value;
            }
        }

        private global::System.Windows.Forms.Label _Label19;

        internal virtual global::System.Windows.Forms.Label Label19
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label19;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label19 = value;
            }
        }

        private global::System.Windows.Forms.Label _Label22;

        internal virtual global::System.Windows.Forms.Label Label22
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label22;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label22 = value;
            }
        }

        private global::System.Windows.Forms.Label _lblOutlookEXEVersion;

        internal virtual global::System.Windows.Forms.Label lblOutlookEXEVersion
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblOutlookEXEVersion;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblOutlookEXEVersion = value;
            }
        }

        private global::System.Windows.Forms.Label _lblOutlookEnabled;

        internal virtual global::System.Windows.Forms.Label lblOutlookEnabled
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblOutlookEnabled;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblOutlookEnabled = value;
            }
        }

        private global::System.Windows.Forms.Label _Label20;

        internal virtual global::System.Windows.Forms.Label Label20
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label20;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label20 = value;
            }
        }

        private global::System.Windows.Forms.Label _lblLEAPOfficeOutlookIntegarion;

        internal virtual global::System.Windows.Forms.Label lblLEAPOfficeOutlookIntegarion
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblLEAPOfficeOutlookIntegarion;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblLEAPOfficeOutlookIntegarion = value;
            }
        }

        private global::System.Windows.Forms.Label _Label23;

        internal virtual global::System.Windows.Forms.Label Label23
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label23;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label23 = value;
            }
        }

        private global::System.Windows.Forms.Label _Label18;

        internal virtual global::System.Windows.Forms.Label Label18
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label18;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label18 = value;
            }
        }

        private global::System.Windows.Forms.Label _Label26;

        internal virtual global::System.Windows.Forms.Label Label26
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label26;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label26 = value;
            }
        }

        private global::System.Windows.Forms.Label _Label13;

        internal virtual global::System.Windows.Forms.Label Label13
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _Label13;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label13 = value;
            }
        }

        private global::System.Windows.Forms.Label _lblOutlookDLLVersion;

        internal virtual global::System.Windows.Forms.Label lblOutlookDLLVersion
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblOutlookDLLVersion;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblOutlookDLLVersion = value;
            }
        }

        private global::System.Windows.Forms.Label _lblReadyStatus;

        internal virtual global::System.Windows.Forms.Label lblReadyStatus
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblReadyStatus;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblReadyStatus = value;
            }
        }

        private global::System.Windows.Forms.Label _lblStartupCodeRunning;

        internal virtual global::System.Windows.Forms.Label lblStartupCodeRunning
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _lblStartupCodeRunning;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblStartupCodeRunning = value;
            }
        }

        private global::System.Windows.Forms.PictureBox _PictureBox1;
        internal virtual global::System.Windows.Forms.PictureBox PictureBox1
        {
            [global::System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _PictureBox1;
            }

            [global::System.Diagnostics.DebuggerNonUserCode(), global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }
    }
}
