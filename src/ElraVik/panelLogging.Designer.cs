using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace ElraVik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class panelLogging : global::System.Windows.Forms.UserControl
	{
		//UserControl overrides dispose to clean up the component list.
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			}
			finally {
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		[global::System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(panelLogging));
			this.Label24 = new System.Windows.Forms.Label();
			this.lblLength = new System.Windows.Forms.Label();
			this.nudLength = new System.Windows.Forms.NumericUpDown();
			this.lblLengthNote = new System.Windows.Forms.Label();
			this.lblFrequency = new System.Windows.Forms.Label();
			this.cboFrequency = new System.Windows.Forms.ComboBox();
			this.lblEmailTime = new System.Windows.Forms.Label();
			this.dtpEmailTime = new System.Windows.Forms.DateTimePicker();
			this.lblCherwellID = new System.Windows.Forms.Label();
			this.txtCherwellID = new System.Windows.Forms.TextBox();
			this.btnStartLogging = new System.Windows.Forms.Button();
			this.Label25 = new System.Windows.Forms.Label();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nudLength).BeginInit();
			this.SuspendLayout();
			//
			//Label24
			//
			this.Label24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Label24.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.Label24.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label24.Location = new System.Drawing.Point(14, 80);
			this.Label24.Name = "Label24";
			this.Label24.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.Label24.Size = new System.Drawing.Size(712, 22);
			this.Label24.TabIndex = 45;
			this.Label24.Text = "Logging Settings";
			this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//lblLength
			//
			this.lblLength.AutoSize = true;
			this.lblLength.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLength.Location = new System.Drawing.Point(25, 118);
			this.lblLength.Name = "lblLength";
			this.lblLength.Size = new System.Drawing.Size(137, 13);
			this.lblLength.TabIndex = 46;
			this.lblLength.Text = "Length of logging (days):";
			//
			//nudLength
			//
			this.nudLength.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nudLength.Location = new System.Drawing.Point(210, 115);
			this.nudLength.Name = "nudLength";
			this.nudLength.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
			this.nudLength.Size = new System.Drawing.Size(60, 22);
			this.nudLength.TabIndex = 0;
			//
			//lblLengthNote
			//
			this.lblLengthNote.AutoSize = true;
			this.lblLengthNote.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLengthNote.Location = new System.Drawing.Point(280, 118);
			this.lblLengthNote.Name = "lblLengthNote";
			this.lblLengthNote.Size = new System.Drawing.Size(139, 13);
			this.lblLengthNote.TabIndex = 47;
			this.lblLengthNote.Text = "(0: for this session only)";
			//
			//lblFrequency
			//
			this.lblFrequency.AutoSize = true;
			this.lblFrequency.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFrequency.Location = new System.Drawing.Point(25, 148);
			this.lblFrequency.Name = "lblFrequency";
			this.lblFrequency.Size = new System.Drawing.Size(62, 13);
			this.lblFrequency.TabIndex = 48;
			this.lblFrequency.Text = "Frequency:";
			//
			//cboFrequency
			//
			this.cboFrequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFrequency.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cboFrequency.Location = new System.Drawing.Point(210, 145);
			this.cboFrequency.Name = "cboFrequency";
			this.cboFrequency.Size = new System.Drawing.Size(160, 21);
			this.cboFrequency.TabIndex = 1;
			//
			//lblEmailTime
			//
			this.lblEmailTime.AutoSize = true;
			this.lblEmailTime.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblEmailTime.Location = new System.Drawing.Point(25, 178);
			this.lblEmailTime.Name = "lblEmailTime";
			this.lblEmailTime.Size = new System.Drawing.Size(104, 13);
			this.lblEmailTime.TabIndex = 49;
			this.lblEmailTime.Text = "Email logs daily at:";
			//
			//dtpEmailTime
			//
			this.dtpEmailTime.CustomFormat = "HH:mm";
			this.dtpEmailTime.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpEmailTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpEmailTime.Location = new System.Drawing.Point(210, 175);
			this.dtpEmailTime.Name = "dtpEmailTime";
			this.dtpEmailTime.ShowCheckBox = true;
			this.dtpEmailTime.Checked = false;
			this.dtpEmailTime.ShowUpDown = true;
			this.dtpEmailTime.Size = new System.Drawing.Size(90, 22);
			this.dtpEmailTime.TabIndex = 2;
			//
			//lblCherwellID
			//
			this.lblCherwellID.AutoSize = true;
			this.lblCherwellID.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCherwellID.Location = new System.Drawing.Point(25, 208);
			this.lblCherwellID.Name = "lblCherwellID";
			this.lblCherwellID.Size = new System.Drawing.Size(133, 13);
			this.lblCherwellID.TabIndex = 50;
			this.lblCherwellID.Text = "Cherwell incident number:";
			//
			//txtCherwellID
			//
			this.txtCherwellID.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCherwellID.Location = new System.Drawing.Point(210, 205);
			this.txtCherwellID.Name = "txtCherwellID";
			this.txtCherwellID.Size = new System.Drawing.Size(160, 22);
			this.txtCherwellID.TabIndex = 3;
			//
			//btnStartLogging
			//
			this.btnStartLogging.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnStartLogging.Location = new System.Drawing.Point(210, 245);
			this.btnStartLogging.Name = "btnStartLogging";
			this.btnStartLogging.Size = new System.Drawing.Size(151, 32);
			this.btnStartLogging.TabIndex = 4;
			this.btnStartLogging.Text = "Start Logging";
			this.btnStartLogging.UseVisualStyleBackColor = true;
			//
			//Label25
			//
			this.Label25.AutoSize = true;
			this.Label25.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label25.Location = new System.Drawing.Point(86, 34);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(94, 17);
			this.Label25.TabIndex = 44;
			this.Label25.Text = "Debug Logging";
			//
			//PictureBox1
			//
			this.PictureBox1.Image = (System.Drawing.Image)resources.GetObject("PictureBox1.Image");
			this.PictureBox1.Location = new System.Drawing.Point(28, 16);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(52, 51);
			this.PictureBox1.TabIndex = 54;
			this.PictureBox1.TabStop = false;
			//
			//panelLogging
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.Label24);
			this.Controls.Add(this.lblLength);
			this.Controls.Add(this.nudLength);
			this.Controls.Add(this.lblLengthNote);
			this.Controls.Add(this.lblFrequency);
			this.Controls.Add(this.cboFrequency);
			this.Controls.Add(this.lblEmailTime);
			this.Controls.Add(this.dtpEmailTime);
			this.Controls.Add(this.lblCherwellID);
			this.Controls.Add(this.txtCherwellID);
			this.Controls.Add(this.btnStartLogging);
			this.Controls.Add(this.Label25);
			this.Controls.Add(this.PictureBox1);
			this.Name = "panelLogging";
			this.Size = new System.Drawing.Size(749, 613);
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.nudLength).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		[AccessedThroughProperty("Label24")]
		private System.Windows.Forms.Label _Label24;
		internal virtual System.Windows.Forms.Label Label24 {
			get { return _Label24; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label24 = value; }
		}
		[AccessedThroughProperty("lblLength")]
		private System.Windows.Forms.Label _lblLength;
		internal virtual System.Windows.Forms.Label lblLength {
			get { return _lblLength; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblLength = value; }
		}
		[AccessedThroughProperty("nudLength")]
		private System.Windows.Forms.NumericUpDown _nudLength;
		internal virtual System.Windows.Forms.NumericUpDown nudLength {
			get { return _nudLength; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _nudLength = value; }
		}
		[AccessedThroughProperty("lblLengthNote")]
		private System.Windows.Forms.Label _lblLengthNote;
		internal virtual System.Windows.Forms.Label lblLengthNote {
			get { return _lblLengthNote; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblLengthNote = value; }
		}
		[AccessedThroughProperty("lblFrequency")]
		private System.Windows.Forms.Label _lblFrequency;
		internal virtual System.Windows.Forms.Label lblFrequency {
			get { return _lblFrequency; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblFrequency = value; }
		}
		[AccessedThroughProperty("cboFrequency")]
		private System.Windows.Forms.ComboBox _cboFrequency;
		internal virtual System.Windows.Forms.ComboBox cboFrequency {
			get { return _cboFrequency; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _cboFrequency = value; }
		}
		[AccessedThroughProperty("lblEmailTime")]
		private System.Windows.Forms.Label _lblEmailTime;
		internal virtual System.Windows.Forms.Label lblEmailTime {
			get { return _lblEmailTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblEmailTime = value; }
		}
		[AccessedThroughProperty("dtpEmailTime")]
		private System.Windows.Forms.DateTimePicker _dtpEmailTime;
		internal virtual System.Windows.Forms.DateTimePicker dtpEmailTime {
			get { return _dtpEmailTime; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _dtpEmailTime = value; }
		}
		[AccessedThroughProperty("lblCherwellID")]
		private System.Windows.Forms.Label _lblCherwellID;
		internal virtual System.Windows.Forms.Label lblCherwellID {
			get { return _lblCherwellID; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblCherwellID = value; }
		}
		[AccessedThroughProperty("txtCherwellID")]
		private System.Windows.Forms.TextBox _txtCherwellID;
		internal virtual System.Windows.Forms.TextBox txtCherwellID {
			get { return _txtCherwellID; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _txtCherwellID = value; }
		}
		[AccessedThroughProperty("btnStartLogging")]
		private System.Windows.Forms.Button _btnStartLogging;
		internal virtual System.Windows.Forms.Button btnStartLogging {
			get { return _btnStartLogging; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_btnStartLogging != null) {
					_btnStartLogging.Click -= btnStartLogging_Click;
				}
				_btnStartLogging = value;
				if (_btnStartLogging != null) {
					_btnStartLogging.Click += btnStartLogging_Click;
				}
			}
		}
		[AccessedThroughProperty("Label25")]
		private System.Windows.Forms.Label _Label25;
		internal virtual System.Windows.Forms.Label Label25 {
			get { return _Label25; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label25 = value; }
		}
		[AccessedThroughProperty("PictureBox1")]
		private System.Windows.Forms.PictureBox _PictureBox1;
		internal virtual System.Windows.Forms.PictureBox PictureBox1 {
			get { return _PictureBox1; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _PictureBox1 = value; }
		}
	}
}
