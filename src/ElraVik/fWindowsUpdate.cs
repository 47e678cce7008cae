using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace ElraVik
{
    /// <summary>
    /// The details of one Windows update, opened from the Windows Updates panel.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class fWindowsUpdate : Form
    {
        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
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

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblTitleCaption = new Label();
            this.lblTitle = new Label();
            this.lblKBArticleCaption = new Label();
            this.lblKBArticle = new Label();
            this.lblDateInstalledCaption = new Label();
            this.lblDateInstalled = new Label();
            this.lblPublisherCaption = new Label();
            this.lblPublisher = new Label();
            this.lblVersionCaption = new Label();
            this.lblVersion = new Label();
            this.lblParentCaption = new Label();
            this.lblParent = new Label();
            this.lblTypeOfUpdateCaption = new Label();
            this.lblTypeOfUpdate = new Label();
            this.llSupportURLCaption = new Label();
            this.llSupportURL = new LinkLabel();
            this.txtDescription = new TextBox();
            this.SuspendLayout();
            // 
            // lblTitleCaption
            // 
            this.lblTitleCaption.AutoSize = true;
            this.lblTitleCaption.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTitleCaption.Location = new Point(12, 15);
            this.lblTitleCaption.Name = "lblTitleCaption";
            this.lblTitleCaption.TabIndex = 0;
            this.lblTitleCaption.Text = "Title:";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTitle.Location = new Point(120, 15);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 1;
            // 
            // lblKBArticleCaption
            // 
            this.lblKBArticleCaption.AutoSize = true;
            this.lblKBArticleCaption.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblKBArticleCaption.Location = new Point(12, 37);
            this.lblKBArticleCaption.Name = "lblKBArticleCaption";
            this.lblKBArticleCaption.TabIndex = 2;
            this.lblKBArticleCaption.Text = "KB Article:";
            // 
            // lblKBArticle
            // 
            this.lblKBArticle.AutoSize = true;
            this.lblKBArticle.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblKBArticle.Location = new Point(120, 37);
            this.lblKBArticle.Name = "lblKBArticle";
            this.lblKBArticle.TabIndex = 3;
            // 
            // lblDateInstalledCaption
            // 
            this.lblDateInstalledCaption.AutoSize = true;
            this.lblDateInstalledCaption.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblDateInstalledCaption.Location = new Point(12, 59);
            this.lblDateInstalledCaption.Name = "lblDateInstalledCaption";
            this.lblDateInstalledCaption.TabIndex = 4;
            this.lblDateInstalledCaption.Text = "Date Installed:";
            // 
            // lblDateInstalled
            // 
            this.lblDateInstalled.AutoSize = true;
            this.lblDateInstalled.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblDateInstalled.Location = new Point(120, 59);
            this.lblDateInstalled.Name = "lblDateInstalled";
            this.lblDateInstalled.TabIndex = 5;
            // 
            // lblPublisherCaption
            // 
            this.lblPublisherCaption.AutoSize = true;
            this.lblPublisherCaption.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblPublisherCaption.Location = new Point(12, 81);
            this.lblPublisherCaption.Name = "lblPublisherCaption";
            this.lblPublisherCaption.TabIndex = 6;
            this.lblPublisherCaption.Text = "Publisher:";
            // 
            // lblPublisher
            // 
            this.lblPublisher.AutoSize = true;
            this.lblPublisher.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblPublisher.Location = new Point(120, 81);
            this.lblPublisher.Name = "lblPublisher";
            this.lblPublisher.TabIndex = 7;
            // 
            // lblVersionCaption
            // 
            this.lblVersionCaption.AutoSize = true;
            this.lblVersionCaption.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblVersionCaption.Location = new Point(12, 103);
            this.lblVersionCaption.Name = "lblVersionCaption";
            this.lblVersionCaption.TabIndex = 8;
            this.lblVersionCaption.Text = "Version:";
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblVersion.Location = new Point(120, 103);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TabIndex = 9;
            // 
            // lblParentCaption
            // 
            this.lblParentCaption.AutoSize = true;
            this.lblParentCaption.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblParentCaption.Location = new Point(12, 125);
            this.lblParentCaption.Name = "lblParentCaption";
            this.lblParentCaption.TabIndex = 10;
            this.lblParentCaption.Text = "Parent:";
            // 
            // lblParent
            // 
            this.lblParent.AutoSize = true;
            this.lblParent.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblParent.Location = new Point(120, 125);
            this.lblParent.Name = "lblParent";
            this.lblParent.TabIndex = 11;
            // 
            // lblTypeOfUpdateCaption
            // 
            this.lblTypeOfUpdateCaption.AutoSize = true;
            this.lblTypeOfUpdateCaption.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblTypeOfUpdateCaption.Location = new Point(12, 147);
            this.lblTypeOfUpdateCaption.Name = "lblTypeOfUpdateCaption";
            this.lblTypeOfUpdateCaption.TabIndex = 12;
            this.lblTypeOfUpdateCaption.Text = "Type of Update:";
            // 
            // lblTypeOfUpdate
            // 
            this.lblTypeOfUpdate.AutoSize = true;
            this.lblTypeOfUpdate.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTypeOfUpdate.Location = new Point(120, 147);
            this.lblTypeOfUpdate.Name = "lblTypeOfUpdate";
            this.lblTypeOfUpdate.TabIndex = 13;
            // 
            // llSupportURLCaption
            // 
            this.llSupportURLCaption.AutoSize = true;
            this.llSupportURLCaption.Font = new Font("Segoe UI", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.llSupportURLCaption.Location = new Point(12, 169);
            this.llSupportURLCaption.Name = "llSupportURLCaption";
            this.llSupportURLCaption.TabIndex = 14;
            this.llSupportURLCaption.Text = "Support URL:";
            // 
            // llSupportURL
            // 
            this.llSupportURL.AutoSize = true;
            this.llSupportURL.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.llSupportURL.Location = new Point(120, 169);
            this.llSupportURL.Name = "llSupportURL";
            this.llSupportURL.TabIndex = 15;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = (AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.txtDescription.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtDescription.Location = new Point(15, 196);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = true;
            this.txtDescription.ScrollBars = ScrollBars.Vertical;
            this.txtDescription.Size = new Size(560, 110);
            this.txtDescription.TabIndex = 16;
            // 
            // fWindowsUpdate
            // 
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(590, 321);
            this.Controls.Add(this.lblTitleCaption);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblKBArticleCaption);
            this.Controls.Add(this.lblKBArticle);
            this.Controls.Add(this.lblDateInstalledCaption);
            this.Controls.Add(this.lblDateInstalled);
            this.Controls.Add(this.lblPublisherCaption);
            this.Controls.Add(this.lblPublisher);
            this.Controls.Add(this.lblVersionCaption);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblParentCaption);
            this.Controls.Add(this.lblParent);
            this.Controls.Add(this.lblTypeOfUpdateCaption);
            this.Controls.Add(this.lblTypeOfUpdate);
            this.Controls.Add(this.llSupportURLCaption);
            this.Controls.Add(this.llSupportURL);
            this.Controls.Add(this.txtDescription);
            this.MinimizeBox = false;
            this.Name = "fWindowsUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Windows Update";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal Label lblTitleCaption;
        internal Label lblTitle;
        internal Label lblKBArticleCaption;
        internal Label lblKBArticle;
        internal Label lblDateInstalledCaption;
        internal Label lblDateInstalled;
        internal Label lblPublisherCaption;
        internal Label lblPublisher;
        internal Label lblVersionCaption;
        internal Label lblVersion;
        internal Label lblParentCaption;
        internal Label lblParent;
        internal Label lblTypeOfUpdateCaption;
        internal Label lblTypeOfUpdate;
        internal Label llSupportURLCaption;
        internal TextBox txtDescription;

        internal virtual LinkLabel llSupportURL
        {
            get
            {
                return _llSupportURL;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler value_LinkClicked = llSupportURL_LinkClicked;
                if (_llSupportURL != null)
                {
                    _llSupportURL.LinkClicked -= value_LinkClicked;
                }
                _llSupportURL = value;
                if (_llSupportURL != null)
                {
                    _llSupportURL.LinkClicked += value_LinkClicked;
                }
            }
        }
        private LinkLabel _llSupportURL;

        public fWindowsUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the details of the update.
        /// </summary>
        public void LoadForm(cWindowsUpdate oUpdate)
        {
            try
            {
                lblTitle.Text = oUpdate.UpdateTitle;
                lblKBArticle.Text = oUpdate.KBArticle;
                lblDateInstalled.Text = Conversions.ToString(oUpdate.DateInstalled);
                lblPublisher.Text = oUpdate.Publisher;
                lblVersion.Text = oUpdate.Version;
                lblParent.Text = oUpdate.UpdateParentName;
                lblTypeOfUpdate.Text = oUpdate.TypeOfUpdate;
                llSupportURL.Text = oUpdate.SupportURL;
                txtDescription.Text = oUpdate.Description;
                Show();
                BringToFront();
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        private void llSupportURL_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(llSupportURL.Text);
        }
    }
}
