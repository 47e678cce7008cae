using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace ElraVik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class panelMSWord : global::System.Windows.Forms.UserControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(panelMSWord));
			this.lblWordVersion = new System.Windows.Forms.Label();
			this.lblWordServicePack = new System.Windows.Forms.Label();
			this.lblStartupPath = new System.Windows.Forms.Label();
			this.lblMacroSecurity = new System.Windows.Forms.Label();
			this.llFixMacroSecurity = new System.Windows.Forms.LinkLabel();
			this.lblAddinVersion = new System.Windows.Forms.Label();
			this.pbWord = new System.Windows.Forms.PictureBox();
			this.Label12 = new System.Windows.Forms.Label();
			this.Label15 = new System.Windows.Forms.Label();
			this.Label16 = new System.Windows.Forms.Label();
			this.lblStartup = new System.Windows.Forms.Label();
			this.lblMacro = new System.Windows.Forms.Label();
			this.lblAddin = new System.Windows.Forms.Label();
			this.lvWordAddins = new System.Windows.Forms.ListView();
			this.Label17 = new System.Windows.Forms.Label();
			this.Label24 = new System.Windows.Forms.Label();
			this.Label25 = new System.Windows.Forms.Label();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)this.pbWord).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).BeginInit();
			this.SuspendLayout();
			//
			//lblWordVersion
			//
			this.lblWordVersion.AutoSize = true;
			this.lblWordVersion.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWordVersion.Location = new System.Drawing.Point(210, 117);
			this.lblWordVersion.Name = "lblWordVersion";
			this.lblWordVersion.Size = new System.Drawing.Size(0, 13);
			this.lblWordVersion.TabIndex = 52;
			//
			//lblWordServicePack
			//
			this.lblWordServicePack.AutoSize = true;
			this.lblWordServicePack.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWordServicePack.Location = new System.Drawing.Point(210, 137);
			this.lblWordServicePack.Name = "lblWordServicePack";
			this.lblWordServicePack.Size = new System.Drawing.Size(0, 13);
			this.lblWordServicePack.TabIndex = 53;
			//
			//lblStartupPath
			//
			this.lblStartupPath.AutoSize = true;
			this.lblStartupPath.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStartupPath.Location = new System.Drawing.Point(210, 157);
			this.lblStartupPath.Name = "lblStartupPath";
			this.lblStartupPath.Size = new System.Drawing.Size(0, 13);
			this.lblStartupPath.TabIndex = 57;
			//
			//lblMacroSecurity
			//
			this.lblMacroSecurity.AutoSize = true;
			this.lblMacroSecurity.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMacroSecurity.Location = new System.Drawing.Point(210, 177);
			this.lblMacroSecurity.Name = "lblMacroSecurity";
			this.lblMacroSecurity.Size = new System.Drawing.Size(0, 13);
			this.lblMacroSecurity.TabIndex = 59;
			//
			//llFixMacroSecurity
			//
			this.llFixMacroSecurity.AutoSize = true;
			this.llFixMacroSecurity.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.llFixMacroSecurity.Location = new System.Drawing.Point(210, 195);
			this.llFixMacroSecurity.Name = "llFixMacroSecurity";
			this.llFixMacroSecurity.Size = new System.Drawing.Size(95, 13);
			this.llFixMacroSecurity.TabIndex = 60;
			this.llFixMacroSecurity.TabStop = true;
			this.llFixMacroSecurity.Text = "Enable all macros";
			//
			//lblAddinVersion
			//
			this.lblAddinVersion.AutoSize = true;
			this.lblAddinVersion.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAddinVersion.Location = new System.Drawing.Point(210, 215);
			this.lblAddinVersion.Name = "lblAddinVersion";
			this.lblAddinVersion.Size = new System.Drawing.Size(0, 13);
			this.lblAddinVersion.TabIndex = 62;
			//
			//pbWord
			//
			this.pbWord.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.pbWord.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pbWord.Location = new System.Drawing.Point(674, 109);
			this.pbWord.Name = "pbWord";
			this.pbWord.Size = new System.Drawing.Size(52, 51);
			this.pbWord.TabIndex = 51;
			this.pbWord.TabStop = false;
			//
			//Label12
			//
			this.Label12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Label12.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.Label12.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label12.Location = new System.Drawing.Point(14, 242);
			this.Label12.Name = "Label12";
			this.Label12.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
			this.Label12.Size = new System.Drawing.Size(712, 22);
			this.Label12.TabIndex = 48;
			this.Label12.Text = "Addins";
			this.Label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Label15
			//
			this.Label15.AutoSize = true;
			this.Label15.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label15.Location = new System.Drawing.Point(25, 137);
			this.Label15.Name = "Label15";
			this.Label15.Size = new System.Drawing.Size(71, 13);
			this.Label15.TabIndex = 47;
			this.Label15.Text = "Service Pack:";
			//
			//Label16
			//
			this.Label16.AutoSize = true;
			this.Label16.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label16.Location = new System.Drawing.Point(25, 118);
			this.Label16.Name = "Label16";
			this.Label16.Size = new System.Drawing.Size(49, 13);
			this.Label16.TabIndex = 46;
			this.Label16.Text = "Version:";
			//
			//lblStartup
			//
			this.lblStartup.AutoSize = true;
			this.lblStartup.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStartup.Location = new System.Drawing.Point(25, 157);
			this.lblStartup.Name = "lblStartup";
			this.lblStartup.Size = new System.Drawing.Size(73, 13);
			this.lblStartup.TabIndex = 56;
			this.lblStartup.Text = "Startup Path:";
			//
			//lblMacro
			//
			this.lblMacro.AutoSize = true;
			this.lblMacro.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMacro.Location = new System.Drawing.Point(25, 177);
			this.lblMacro.Name = "lblMacro";
			this.lblMacro.Size = new System.Drawing.Size(88, 13);
			this.lblMacro.TabIndex = 58;
			this.lblMacro.Text = "Macro Security:";
			//
			//lblAddin
			//
			this.lblAddin.AutoSize = true;
			this.lblAddin.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAddin.Location = new System.Drawing.Point(25, 215);
			this.lblAddin.Name = "lblAddin";
			this.lblAddin.Size = new System.Drawing.Size(133, 13);
			this.lblAddin.TabIndex = 61;
			this.lblAddin.Text = "LEAP03Automation.dotm:";
			//
			//lvWordAddins
			//
			this.lvWordAddins.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lvWordAddins.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lvWordAddins.FullRowSelect = true;
			this.lvWordAddins.GridLines = true;
			this.lvWordAddins.HideSelection = false;
			this.lvWordAddins.Location = new System.Drawing.Point(28, 306);
			this.lvWordAddins.Name = "lvWordAddins";
			this.lvWordAddins.MultiSelect = false;
			this.lvWordAddins.Size = new System.Drawing.Size(694, 285);
			this.lvWordAddins.TabIndex = 49;
			this.lvWordAddins.UseCompatibleStateImageBehavior = false;
			this.lvWordAddins.View = System.Windows.Forms.View.Details;
			//
			//Label17
			//
			this.Label17.AutoSize = true;
			this.Label17.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label17.Location = new System.Drawing.Point(25, 276);
			this.Label17.Name = "Label17";
			this.Label17.Size = new System.Drawing.Size(79, 13);
			this.Label17.TabIndex = 50;
			this.Label17.Text = "Active Addins:";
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
			this.Label24.Text = "Version Information";
			this.Label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			//
			//Label25
			//
			this.Label25.AutoSize = true;
			this.Label25.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Label25.Location = new System.Drawing.Point(86, 34);
			this.Label25.Name = "Label25";
			this.Label25.Size = new System.Drawing.Size(175, 17);
			this.Label25.TabIndex = 44;
			this.Label25.Text = "Microsoft Word Diagnostics";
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
			//panelMSWord
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.lblWordVersion);
			this.Controls.Add(this.lblWordServicePack);
			this.Controls.Add(this.lblStartupPath);
			this.Controls.Add(this.lblMacroSecurity);
			this.Controls.Add(this.llFixMacroSecurity);
			this.Controls.Add(this.lblAddinVersion);
			this.Controls.Add(this.pbWord);
			this.Controls.Add(this.Label12);
			this.Controls.Add(this.Label15);
			this.Controls.Add(this.Label16);
			this.Controls.Add(this.lblStartup);
			this.Controls.Add(this.lblMacro);
			this.Controls.Add(this.lblAddin);
			this.Controls.Add(this.lvWordAddins);
			this.Controls.Add(this.Label17);
			this.Controls.Add(this.Label24);
			this.Controls.Add(this.Label25);
			this.Controls.Add(this.PictureBox1);
			this.Name = "panelMSWord";
			this.Size = new System.Drawing.Size(749, 613);
			((System.ComponentModel.ISupportInitialize)this.pbWord).EndInit();
			((System.ComponentModel.ISupportInitialize)this.PictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		[AccessedThroughProperty("lblWordVersion")]
		private System.Windows.Forms.Label _lblWordVersion;
		internal virtual System.Windows.Forms.Label lblWordVersion {
			get { return _lblWordVersion; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblWordVersion = value; }
		}
		[AccessedThroughProperty("lblWordServicePack")]
		private System.Windows.Forms.Label _lblWordServicePack;
		internal virtual System.Windows.Forms.Label lblWordServicePack {
			get { return _lblWordServicePack; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblWordServicePack = value; }
		}
		[AccessedThroughProperty("lblStartupPath")]
		private System.Windows.Forms.Label _lblStartupPath;
		internal virtual System.Windows.Forms.Label lblStartupPath {
			get { return _lblStartupPath; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblStartupPath = value; }
		}
		[AccessedThroughProperty("lblMacroSecurity")]
		private System.Windows.Forms.Label _lblMacroSecurity;
		internal virtual System.Windows.Forms.Label lblMacroSecurity {
			get { return _lblMacroSecurity; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblMacroSecurity = value; }
		}
		[AccessedThroughProperty("llFixMacroSecurity")]
		private System.Windows.Forms.LinkLabel _llFixMacroSecurity;
		internal virtual System.Windows.Forms.LinkLabel llFixMacroSecurity {
			get { return _llFixMacroSecurity; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_llFixMacroSecurity != null) {
					_llFixMacroSecurity.LinkClicked -= llFixMacroSecurity_LinkClicked;
				}
				_llFixMacroSecurity = value;
				if (_llFixMacroSecurity != null) {
					_llFixMacroSecurity.LinkClicked += llFixMacroSecurity_LinkClicked;
				}
			}
		}
		[AccessedThroughProperty("lblAddinVersion")]
		private System.Windows.Forms.Label _lblAddinVersion;
		internal virtual System.Windows.Forms.Label lblAddinVersion {
			get { return _lblAddinVersion; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblAddinVersion = value; }
		}
		[AccessedThroughProperty("pbWord")]
		private System.Windows.Forms.PictureBox _pbWord;
		internal virtual System.Windows.Forms.PictureBox pbWord {
			get { return _pbWord; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_pbWord != null) {
					_pbWord.Click -= pbWord_Click;
				}
				_pbWord = value;
				if (_pbWord != null) {
					_pbWord.Click += pbWord_Click;
				}
			}
		}
		[AccessedThroughProperty("Label12")]
		private System.Windows.Forms.Label _Label12;
		internal virtual System.Windows.Forms.Label Label12 {
			get { return _Label12; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label12 = value; }
		}
		[AccessedThroughProperty("Label15")]
		private System.Windows.Forms.Label _Label15;
		internal virtual System.Windows.Forms.Label Label15 {
			get { return _Label15; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label15 = value; }
		}
		[AccessedThroughProperty("Label16")]
		private System.Windows.Forms.Label _Label16;
		internal virtual System.Windows.Forms.Label Label16 {
			get { return _Label16; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label16 = value; }
		}
		[AccessedThroughProperty("lblStartup")]
		private System.Windows.Forms.Label _lblStartup;
		internal virtual System.Windows.Forms.Label lblStartup {
			get { return _lblStartup; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblStartup = value; }
		}
		[AccessedThroughProperty("lblMacro")]
		private System.Windows.Forms.Label _lblMacro;
		internal virtual System.Windows.Forms.Label lblMacro {
			get { return _lblMacro; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblMacro = value; }
		}
		[AccessedThroughProperty("lblAddin")]
		private System.Windows.Forms.Label _lblAddin;
		internal virtual System.Windows.Forms.Label lblAddin {
			get { return _lblAddin; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _lblAddin = value; }
		}
		[AccessedThroughProperty("lvWordAddins")]
		private System.Windows.Forms.ListView _lvWordAddins;
		internal virtual System.Windows.Forms.ListView lvWordAddins {
			get { return _lvWordAddins; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_lvWordAddins != null) {
					_lvWordAddins.ColumnClick -= lvWordAddins_ColumnClick;
				}
				_lvWordAddins = value;
				if (_lvWordAddins != null) {
					_lvWordAddins.ColumnClick += lvWordAddins_ColumnClick;
				}
			}
		}
		[AccessedThroughProperty("Label17")]
		private System.Windows.Forms.Label _Label17;
		internal virtual System.Windows.Forms.Label Label17 {
			get { return _Label17; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label17 = value; }
		}
		[AccessedThroughProperty("Label24")]
		private System.Windows.Forms.Label _Label24;
		internal virtual System.Windows.Forms.Label Label24 {
			get { return _Label24; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _Label24 = value; }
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
