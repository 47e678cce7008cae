using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ElraVik
{
	[DesignerGenerated()]
	public partial class panelGeneral : System.Windows.Forms.UserControl
	{
		//UserControl overrides Dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager(typeof(panelGeneral));
			this.lblOperatingSystem = new System.Windows.Forms.Label();
			this.lblLeapDocumentsVersion = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Label1 = new System.Windows.Forms.Label();
			this.lblOperatingSys = new System.Windows.Forms.Label();
			this.lblLeapDocsVersion = new System.Windows.Forms.Label();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblLeaptemp = new System.Windows.Forms.Label();
			this.llLEAPTempPath = new System.Windows.Forms.LinkLabel();
			this.pbTempPath = new System.Windows.Forms.PictureBox();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblCPUTime = new System.Windows.Forms.Label();
			this.lbCPUUpTime = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)this.pbTempPath).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			this.SuspendLayout();
			// 
			// lblOperatingSystem
			// 
			this.lblOperatingSystem.AutoSize = true;
			this.lblOperatingSystem.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.lblOperatingSystem.Location = new System.Drawing.Point(210, 115);
			this.lblOperatingSystem.Name = "lblOperatingSystem";
			this.lblOperatingSystem.Size = new System.Drawing.Size(0, 13);
			this.lblOperatingSystem.TabIndex = 41;
			// 
			// lblLeapDocumentsVersion
			// 
			this.lblLeapDocumentsVersion.AutoSize = true;
			this.lblLeapDocumentsVersion.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.lblLeapDocumentsVersion.Location = new System.Drawing.Point(210, 216);
			this.lblLeapDocumentsVersion.Name = "lblLeapDocumentsVersion";
			this.lblLeapDocumentsVersion.Size = new System.Drawing.Size(0, 13);
			this.lblLeapDocumentsVersion.TabIndex = 40;
			// 
			// Label2
			// 
			this.Label2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.Label2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.Label2.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.Label2.Location = new System.Drawing.Point(14, 185);
			this.Label2.Name = "Label2";
			this.Label2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.Label2.Size = new System.Drawing.Size(712, 22);
			this.Label2.TabIndex = 37;
			this.Label2.Text = "LEAP Documents Information";
			this.Label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Label1
			// 
			this.Label1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.Label1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.Label1.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.Label1.Location = new System.Drawing.Point(14, 80);
			this.Label1.Name = "Label1";
			this.Label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.Label1.Size = new System.Drawing.Size(712, 22);
			this.Label1.TabIndex = 36;
			this.Label1.Text = "System Information";
			this.Label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblOperatingSys
			// 
			this.lblOperatingSys.AutoSize = true;
			this.lblOperatingSys.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.lblOperatingSys.Location = new System.Drawing.Point(25, 115);
			this.lblOperatingSys.Name = "lblOperatingSys";
			this.lblOperatingSys.Size = new System.Drawing.Size(101, 13);
			this.lblOperatingSys.TabIndex = 39;
			this.lblOperatingSys.Text = "Operating System:";
			// 
			// lblLeapDocsVersion
			// 
			this.lblLeapDocsVersion.AutoSize = true;
			this.lblLeapDocsVersion.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.lblLeapDocsVersion.Location = new System.Drawing.Point(25, 216);
			this.lblLeapDocsVersion.Name = "lblLeapDocsVersion";
			this.lblLeapDocsVersion.Size = new System.Drawing.Size(137, 13);
			this.lblLeapDocsVersion.TabIndex = 38;
			this.lblLeapDocsVersion.Text = "Leap Documents Version:";
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.lblTitle.Location = new System.Drawing.Point(86, 34);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(296, 17);
			this.lblTitle.TabIndex = 35;
			this.lblTitle.Text = "General System and LEAP Documents Information";
			// 
			// lblLeaptemp
			// 
			this.lblLeaptemp.AutoSize = true;
			this.lblLeaptemp.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.lblLeaptemp.Location = new System.Drawing.Point(25, 138);
			this.lblLeaptemp.Name = "lblLeaptemp";
			this.lblLeaptemp.Size = new System.Drawing.Size(90, 13);
			this.lblLeaptemp.TabIndex = 42;
			this.lblLeaptemp.Text = "LEAP Temp Path:";
			// 
			// llLEAPTempPath
			// 
			this.llLEAPTempPath.AutoSize = true;
			this.llLEAPTempPath.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.llLEAPTempPath.Location = new System.Drawing.Point(210, 138);
			this.llLEAPTempPath.Name = "llLEAPTempPath";
			this.llLEAPTempPath.Size = new System.Drawing.Size(0, 13);
			this.llLEAPTempPath.TabIndex = 43;
			// 
			// pbTempPath
			// 
			this.pbTempPath.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.pbTempPath.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbTempPath.Location = new System.Drawing.Point(674, 108);
			this.pbTempPath.Name = "pbTempPath";
			this.pbTempPath.Size = new System.Drawing.Size(52, 51);
			this.pbTempPath.TabIndex = 52;
			this.pbTempPath.TabStop = false;
			// 
			// PictureBox1
			// 
			this.PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
			this.PictureBox1.Location = new System.Drawing.Point(28, 16);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(52, 51);
			this.PictureBox1.TabIndex = 55;
			this.PictureBox1.TabStop = false;
			// 
			// lblCPUTime
			// 
			this.lblCPUTime.AutoSize = true;
			this.lblCPUTime.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.lblCPUTime.Location = new System.Drawing.Point(210, 160);
			this.lblCPUTime.Name = "lblCPUTime";
			this.lblCPUTime.Size = new System.Drawing.Size(0, 13);
			this.lblCPUTime.TabIndex = 60;
			// 
			// lbCPUUpTime
			// 
			this.lbCPUUpTime.AutoSize = true;
			this.lbCPUUpTime.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point , ((byte)(0)));
			this.lbCPUUpTime.Location = new System.Drawing.Point(25, 160);
			this.lbCPUUpTime.Name = "lbCPUUpTime";
			this.lbCPUUpTime.Size = new System.Drawing.Size(75, 13);
			this.lbCPUUpTime.TabIndex = 59;
			this.lbCPUUpTime.Text = "CPU Up Time:";
			// 
			// panelGeneral
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.lblCPUTime);
			this.Controls.Add(this.lbCPUUpTime);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.pbTempPath);
			this.Controls.Add(this.llLEAPTempPath);
			this.Controls.Add(this.lblLeaptemp);
			this.Controls.Add(this.lblOperatingSystem);
			this.Controls.Add(this.lblLeapDocumentsVersion);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.lblOperatingSys);
			this.Controls.Add(this.lblLeapDocsVersion);
			this.Controls.Add(this.lblTitle);
			this.Name = "panelGeneral";
			this.Size = new System.Drawing.Size(749, 613);
			((System.ComponentModel.ISupportInitialize)this.pbTempPath).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		internal virtual System.Windows.Forms.Label lblOperatingSystem {
			get { return _lblOperatingSystem; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblOperatingSystem = value; }
		}
		private System.Windows.Forms.Label _lblOperatingSystem;

		internal virtual System.Windows.Forms.Label lblLeapDocumentsVersion {
			get { return _lblLeapDocumentsVersion; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblLeapDocumentsVersion = value; }
		}
		private System.Windows.Forms.Label _lblLeapDocumentsVersion;

		internal virtual System.Windows.Forms.Label Label2 {
			get { return _Label2; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label2 = value; }
		}
		private System.Windows.Forms.Label _Label2;

		internal virtual System.Windows.Forms.Label Label1 {
			get { return _Label1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label1 = value; }
		}
		private System.Windows.Forms.Label _Label1;

		internal virtual System.Windows.Forms.Label lblOperatingSys {
			get { return _lblOperatingSys; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblOperatingSys = value; }
		}
		private System.Windows.Forms.Label _lblOperatingSys;

		internal virtual System.Windows.Forms.Label lblLeapDocsVersion {
			get { return _lblLeapDocsVersion; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblLeapDocsVersion = value; }
		}
		private System.Windows.Forms.Label _lblLeapDocsVersion;

		internal virtual System.Windows.Forms.Label lblTitle {
			get { return _lblTitle; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblTitle = value; }
		}
		private System.Windows.Forms.Label _lblTitle;

		internal virtual System.Windows.Forms.Label lblLeaptemp {
			get { return _lblLeaptemp; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblLeaptemp = value; }
		}
		private System.Windows.Forms.Label _lblLeaptemp;

		internal virtual System.Windows.Forms.LinkLabel llLEAPTempPath {
			get { return _llLEAPTempPath; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				LinkLabelLinkClickedEventHandler ___llLEAPTempPath_LinkClicked = llLEAPTempPath_LinkClicked;
				if (_llLEAPTempPath != null) {
					_llLEAPTempPath.LinkClicked -= ___llLEAPTempPath_LinkClicked;
				}
				_llLEAPTempPath = value;
				if (_llLEAPTempPath != null) {
					_llLEAPTempPath.LinkClicked += ___llLEAPTempPath_LinkClicked;
				}
			}
		}
		private System.Windows.Forms.LinkLabel _llLEAPTempPath;

		internal virtual System.Windows.Forms.PictureBox pbTempPath {
			get { return _pbTempPath; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				var ___pbTempPath_Click = new System.EventHandler(pbTempPath_Click);
				if (_pbTempPath != null) {
					_pbTempPath.Click -= ___pbTempPath_Click;
				}
				_pbTempPath = value;
				if (_pbTempPath != null) {
					_pbTempPath.Click += ___pbTempPath_Click;
				}
			}
		}
		private System.Windows.Forms.PictureBox _pbTempPath;

		internal virtual System.Windows.Forms.PictureBox PictureBox1 {
			get { return _PictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PictureBox1 = value; }
		}
		private System.Windows.Forms.PictureBox _PictureBox1;

		internal virtual System.Windows.Forms.Label lblCPUTime {
			get { return _lblCPUTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblCPUTime = value; }
		}
		private System.Windows.Forms.Label _lblCPUTime;

		internal virtual System.Windows.Forms.Label lbCPUUpTime {
			get { return _lbCPUUpTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lbCPUUpTime = value; }
		}
		private System.Windows.Forms.Label _lbCPUUpTime;
	}
}
