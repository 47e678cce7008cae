using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ElraVik
{
    /// <summary>
    /// The splash that shows while the program starts: its title, version and copyright.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public sealed class fSplashScreen : Form
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            ApplicationTitle = new Label();
            Version = new Label();
            Copyright = new Label();
            SuspendLayout();
            // 
            // ApplicationTitle
            // 
            ApplicationTitle.Font = new Font("Segoe UI", 15.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            ApplicationTitle.Location = new Point(20, 40);
            ApplicationTitle.Name = "ApplicationTitle";
            ApplicationTitle.Size = new Size(380, 40);
            ApplicationTitle.TabIndex = 0;
            // 
            // Version
            // 
            Version.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Version.Location = new Point(22, 100);
            Version.Name = "Version";
            Version.Size = new Size(378, 20);
            Version.TabIndex = 1;
            Version.Text = "Version {0}.{1:00}";
            // 
            // Copyright
            // 
            Copyright.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Copyright.Location = new Point(22, 130);
            Copyright.Name = "Copyright";
            Copyright.Size = new Size(378, 20);
            Copyright.TabIndex = 2;
            // 
            // fSplashScreen
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(420, 190);
            ControlBox = false;
            Controls.Add(ApplicationTitle);
            Controls.Add(Version);
            Controls.Add(Copyright);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fSplashScreen";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }

        internal Label ApplicationTitle;
        internal Label Version;
        internal Label Copyright;

        public fSplashScreen()
        {
            Load += fSplashScreen_Load;
            InitializeComponent();
        }

        private void fSplashScreen_Load(object sender, EventArgs e)
        {
            Microsoft.VisualBasic.ApplicationServices.AssemblyInfo oInfo = My.MyProject.Application.Info;

            ApplicationTitle.Text = string.IsNullOrEmpty(oInfo.Title) ? System.IO.Path.GetFileNameWithoutExtension(oInfo.AssemblyName) : oInfo.Title;
            Version.Text = string.Format(Version.Text, oInfo.Version.Major, oInfo.Version.Minor);
            Copyright.Text = oInfo.Copyright;
        }
    }
}
