using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ElraVik
{
    [DesignerGenerated()]
    public class panelEvents : UserControl
    {
        public panelEvents()
        {
            Load += panelEvents_Load;
            VisibleChanged += panelEvents_VisibleChanged;
            oEventsList = new List<cWindowsEvents>();

            sLogTypes = new object[] { "Application", "System" };
            loaded = false;
            strEvents = new object[] { "Information", "Critical", "Error", "Warning", "Information", "Verbose" };
            var levelHeader = new ColumnHeader();
            levelHeader.Name = "chLevel";
            levelHeader.Text = "Level";
            levelHeader.Width = 150;
            m_chLevel = levelHeader;
            var sourceHeader = new ColumnHeader();
            sourceHeader.Name = "chSource";
            sourceHeader.Text = "Source";
            sourceHeader.Width = 150;
            m_chSource = sourceHeader;
            var timeHeader = new ColumnHeader();
            timeHeader.Name = "chTimeGeneratted";
            timeHeader.Text = "Time Generated";
            timeHeader.Width = 150;
            m_chTimeGenerated = timeHeader;
            var messageHeader = new ColumnHeader();
            messageHeader.Name = "chMessage";
            messageHeader.Text = "Message";
            messageHeader.Width = 500;
            m_chMessage = messageHeader;

            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //UserControl overrides dispose to clean up the component list.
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

        private List<cWindowsEvents> oEventsList;
        private object[] sLogTypes;
        private EventLog oEventManager;
        private bool loaded;
        private string strNameSpace;
        private object[] strEvents;
        private ColumnHeader m_chLevel;
        private ColumnHeader m_chSource;
        private ColumnHeader m_chTimeGenerated;
        private ColumnHeader m_chMessage;
        private cListViewColumnSorter lvwColumnSorter;
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(panelEvents));
            PictureBox1 = new PictureBox();
            lblWindowsUpdate = new Label();
            txtSearch = new TextBox();
            lblSearch = new Label();
            lblDPFrom = new Label();
            chxFilterByDate = new CheckBox();
            lblDPto = new Label();
            dpTo = new DateTimePicker();
            dpFrom = new DateTimePicker();
            chkDisplayLEAPOnly = new CheckBox();
            cmboLogType = new ComboBox();
            chkCritical = new CheckBox();
            chkError = new CheckBox();
            chkWarning = new CheckBox();
            chkInformation = new CheckBox();
            Button1 = new Button();
            SplitContainer1 = new SplitContainer();
            Label2 = new Label();
            lvWindowsEvents = new ListView();
            Label1 = new Label();
            txtDetail = new TextBox();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SplitContainer1.Panel1.SuspendLayout();
            SplitContainer1.Panel2.SuspendLayout();
            SplitContainer1.SuspendLayout();
            SuspendLayout();
            //
            //PictureBox1
            //
            PictureBox1.Image = (Image)resources.GetObject("PictureBox1.Image");
            PictureBox1.Location = new Point(28, 16);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(52, 51);
            PictureBox1.TabIndex = 58;
            PictureBox1.TabStop = false;
            //
            //lblWindowsUpdate
            //
            lblWindowsUpdate.AutoSize = true;
            lblWindowsUpdate.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblWindowsUpdate.Location = new Point(86, 34);
            lblWindowsUpdate.Name = "lblWindowsUpdate";
            lblWindowsUpdate.Size = new Size(102, 17);
            lblWindowsUpdate.TabIndex = 57;
            lblWindowsUpdate.Text = "Windows Events";
            //
            //txtSearch
            //
            txtSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            txtSearch.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSearch.ForeColor = Color.Black;
            txtSearch.Location = new Point(441, 114);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new Size(281, 22);
            txtSearch.TabIndex = 68;
            //
            //lblSearch
            //
            lblSearch.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            lblSearch.AutoSize = true;
            lblSearch.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSearch.Location = new Point(327, 117);
            lblSearch.Name = "lblSearch";
            lblSearch.Size = new Size(89, 13);
            lblSearch.TabIndex = 67;
            lblSearch.Text = "Filter By Source:";
            //
            //lblDPFrom
            //
            lblDPFrom.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            lblDPFrom.AutoSize = true;
            lblDPFrom.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDPFrom.Location = new Point(438, 82);
            lblDPFrom.Name = "lblDPFrom";
            lblDPFrom.Size = new Size(36, 13);
            lblDPFrom.TabIndex = 66;
            lblDPFrom.Text = "From:";
            //
            //chxFilterByDate
            //
            chxFilterByDate.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            chxFilterByDate.AutoSize = true;
            chxFilterByDate.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chxFilterByDate.Location = new Point(330, 81);
            chxFilterByDate.Name = "chxFilterByDate";
            chxFilterByDate.Size = new Size(97, 17);
            chxFilterByDate.TabIndex = 65;
            chxFilterByDate.Text = "Filter By Date:";
            chxFilterByDate.UseVisualStyleBackColor = true;
            //
            //lblDPto
            //
            lblDPto.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            lblDPto.AutoSize = true;
            lblDPto.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblDPto.Location = new Point(581, 82);
            lblDPto.Name = "lblDPto";
            lblDPto.Size = new Size(22, 13);
            lblDPto.TabIndex = 64;
            lblDPto.Text = "To:";
            //
            //dpTo
            //
            dpTo.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            dpTo.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dpTo.Format = DateTimePickerFormat.Short;
            dpTo.Location = new Point(622, 79);
            dpTo.Name = "dpTo";
            dpTo.Size = new Size(98, 22);
            dpTo.TabIndex = 63;
            //
            //dpFrom
            //
            dpFrom.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            dpFrom.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dpFrom.Format = DateTimePickerFormat.Short;
            dpFrom.Location = new Point(479, 79);
            dpFrom.Name = "dpFrom";
            dpFrom.Size = new Size(98, 22);
            dpFrom.TabIndex = 62;
            //
            //chkDisplayLEAPOnly
            //
            chkDisplayLEAPOnly.AutoSize = true;
            chkDisplayLEAPOnly.Checked = true;
            chkDisplayLEAPOnly.CheckState = CheckState.Checked;
            chkDisplayLEAPOnly.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkDisplayLEAPOnly.Location = new Point(24, 163);
            chkDisplayLEAPOnly.Name = "chkDisplayLEAPOnly";
            chkDisplayLEAPOnly.Size = new Size(113, 17);
            chkDisplayLEAPOnly.TabIndex = 69;
            chkDisplayLEAPOnly.Text = "Only LEAP Events";
            chkDisplayLEAPOnly.UseVisualStyleBackColor = true;
            //
            //cmboLogType
            //
            cmboLogType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmboLogType.Font = new Font("Segoe UI", 8.25F);
            cmboLogType.FormattingEnabled = true;
            cmboLogType.Location = new Point(24, 79);
            cmboLogType.Name = "cmboLogType";
            cmboLogType.Size = new Size(206, 21);
            cmboLogType.TabIndex = 71;
            //
            //chkCritical
            //
            chkCritical.AutoSize = true;
            chkCritical.Checked = true;
            chkCritical.CheckState = CheckState.Checked;
            chkCritical.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkCritical.Location = new Point(24, 113);
            chkCritical.Name = "chkCritical";
            chkCritical.Size = new Size(61, 17);
            chkCritical.TabIndex = 72;
            chkCritical.Text = "Critical";
            chkCritical.UseVisualStyleBackColor = true;
            //
            //chkError
            //
            chkError.AutoSize = true;
            chkError.Checked = true;
            chkError.CheckState = CheckState.Checked;
            chkError.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkError.Location = new Point(24, 137);
            chkError.Name = "chkError";
            chkError.Size = new Size(51, 17);
            chkError.TabIndex = 73;
            chkError.Text = "Error";
            chkError.UseVisualStyleBackColor = true;
            //
            //chkWarning
            //
            chkWarning.AutoSize = true;
            chkWarning.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkWarning.Location = new Point(101, 113);
            chkWarning.Name = "chkWarning";
            chkWarning.Size = new Size(71, 17);
            chkWarning.TabIndex = 74;
            chkWarning.Text = "Warning";
            chkWarning.UseVisualStyleBackColor = true;
            //
            //chkInformation
            //
            chkInformation.AutoSize = true;
            chkInformation.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkInformation.Location = new Point(99, 137);
            chkInformation.Name = "chkInformation";
            chkInformation.Size = new Size(87, 17);
            chkInformation.TabIndex = 75;
            chkInformation.Text = "Information";
            chkInformation.UseVisualStyleBackColor = true;
            //
            //Button1
            //
            Button1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            Button1.Location = new Point(592, 154);
            Button1.Name = "Button1";
            Button1.Size = new Size(128, 26);
            Button1.TabIndex = 76;
            Button1.Text = "Update";
            Button1.UseVisualStyleBackColor = true;
            //
            //SplitContainer1
            //
            SplitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            SplitContainer1.Font = new Font("Segoe UI", 8.25F);
            SplitContainer1.Location = new Point(0, 189);
            SplitContainer1.Name = "SplitContainer1";
            SplitContainer1.Orientation = Orientation.Horizontal;
            //
            //SplitContainer1.Panel1
            //
            SplitContainer1.Panel1.Controls.Add(Label2);
            SplitContainer1.Panel1.Controls.Add(lvWindowsEvents);
            SplitContainer1.Panel1.RightToLeft = RightToLeft.Yes;
            //
            //SplitContainer1.Panel2
            //
            SplitContainer1.Panel2.Controls.Add(Label1);
            SplitContainer1.Panel2.Controls.Add(txtDetail);
            SplitContainer1.Panel2.RightToLeft = RightToLeft.Yes;
            SplitContainer1.RightToLeft = RightToLeft.Yes;
            SplitContainer1.Size = new Size(746, 374);
            SplitContainer1.SplitterDistance = 220;
            SplitContainer1.TabIndex = 79;
            //
            //Label2
            //
            Label2.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            Label2.BackColor = Color.FromArgb(224, 224, 224);
            Label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label2.Location = new Point(8, 0);
            Label2.Name = "Label2";
            Label2.Padding = new Padding(10, 0, 0, 0);
            Label2.RightToLeft = RightToLeft.No;
            Label2.Size = new Size(712, 22);
            Label2.TabIndex = 67;
            Label2.Text = "Application Log";
            Label2.TextAlign = ContentAlignment.MiddleLeft;
            //
            //lvWindowsEvents
            //
            lvWindowsEvents.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            lvWindowsEvents.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lvWindowsEvents.FullRowSelect = true;
            lvWindowsEvents.GridLines = true;
            lvWindowsEvents.HideSelection = false;
            lvWindowsEvents.Location = new Point(8, 25);
            lvWindowsEvents.MultiSelect = false;
            lvWindowsEvents.Name = "lvWindowsEvents";
            lvWindowsEvents.RightToLeft = RightToLeft.No;
            lvWindowsEvents.RightToLeftLayout = true;
            lvWindowsEvents.Size = new Size(712, 192);
            lvWindowsEvents.TabIndex = 66;
            lvWindowsEvents.UseCompatibleStateImageBehavior = false;
            lvWindowsEvents.View = View.Details;
            //
            //Label1
            //
            Label1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            Label1.BackColor = Color.FromArgb(224, 224, 224);
            Label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            Label1.Location = new Point(8, 0);
            Label1.Name = "Label1";
            Label1.Padding = new Padding(10, 0, 0, 0);
            Label1.RightToLeft = RightToLeft.No;
            Label1.Size = new Size(712, 22);
            Label1.TabIndex = 66;
            Label1.Text = "Event Detail";
            Label1.TextAlign = ContentAlignment.MiddleLeft;
            //
            //txtDetail
            //
            txtDetail.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            txtDetail.Font = new Font("Segoe UI", 8.25F);
            txtDetail.Location = new Point(8, 25);
            txtDetail.Multiline = true;
            txtDetail.Name = "txtDetail";
            txtDetail.RightToLeft = RightToLeft.No;
            txtDetail.Size = new Size(712, 109);
            txtDetail.TabIndex = 65;
            //
            //panelEvents
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            Controls.Add(SplitContainer1);
            Controls.Add(Button1);
            Controls.Add(chkInformation);
            Controls.Add(chkWarning);
            Controls.Add(chkError);
            Controls.Add(chkCritical);
            Controls.Add(cmboLogType);
            Controls.Add(chkDisplayLEAPOnly);
            Controls.Add(txtSearch);
            Controls.Add(lblSearch);
            Controls.Add(lblDPFrom);
            Controls.Add(chxFilterByDate);
            Controls.Add(lblDPto);
            Controls.Add(dpTo);
            Controls.Add(dpFrom);
            Controls.Add(PictureBox1);
            Controls.Add(lblWindowsUpdate);
            Name = "panelEvents";
            Size = new Size(749, 588);
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            SplitContainer1.Panel1.ResumeLayout(false);
            SplitContainer1.Panel2.ResumeLayout(false);
            SplitContainer1.Panel2.PerformLayout();
            SplitContainer1.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        private PictureBox _PictureBox1;

        internal virtual PictureBox PictureBox1
        {
            get { return _PictureBox1; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }

        private Label _lblWindowsUpdate;

        internal virtual Label lblWindowsUpdate
        {
            get { return _lblWindowsUpdate; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblWindowsUpdate = value;
            }
        }

        private TextBox _txtSearch;

        internal virtual TextBox txtSearch
        {
            get { return _txtSearch; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                KeyEventHandler handler = txtSearch_KeyUp;
                if (_txtSearch != null)
                {
                    _txtSearch.KeyUp -= handler;
                }

                _txtSearch = value;
                if (_txtSearch != null)
                {
                    _txtSearch.KeyUp += handler;
                }
            }
        }

        private Label _lblSearch;

        internal virtual Label lblSearch
        {
            get { return _lblSearch; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblSearch = value;
            }
        }

        private Label _lblDPFrom;

        internal virtual Label lblDPFrom
        {
            get { return _lblDPFrom; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblDPFrom = value;
            }
        }

        private CheckBox _chxFilterByDate;

        internal virtual CheckBox chxFilterByDate
        {
            get { return _chxFilterByDate; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chxFilterByDate = value;
            }
        }

        private Label _lblDPto;

        internal virtual Label lblDPto
        {
            get { return _lblDPto; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblDPto = value;
            }
        }

        private DateTimePicker _dpTo;

        internal virtual DateTimePicker dpTo
        {
            get { return _dpTo; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _dpTo = value;
            }
        }

        private DateTimePicker _dpFrom;

        internal virtual DateTimePicker dpFrom
        {
            get { return _dpFrom; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _dpFrom = value;
            }
        }

        private CheckBox _chkDisplayLEAPOnly;

        internal virtual CheckBox chkDisplayLEAPOnly
        {
            get { return _chkDisplayLEAPOnly; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkDisplayLEAPOnly = value;
            }
        }

        private ComboBox _cmboLogType;

        internal virtual ComboBox cmboLogType
        {
            get { return _cmboLogType; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = cmboLogType_SelectedIndexChanged;
                if (_cmboLogType != null)
                {
                    _cmboLogType.SelectedIndexChanged -= handler;
                }

                _cmboLogType = value;
                if (_cmboLogType != null)
                {
                    _cmboLogType.SelectedIndexChanged += handler;
                }
            }
        }

        private CheckBox _chkCritical;

        internal virtual CheckBox chkCritical
        {
            get { return _chkCritical; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkCritical = value;
            }
        }

        private CheckBox _chkError;

        internal virtual CheckBox chkError
        {
            get { return _chkError; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkError = value;
            }
        }

        private CheckBox _chkWarning;

        internal virtual CheckBox chkWarning
        {
            get { return _chkWarning; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _chkWarning = value;
            }
        }

        private CheckBox _chkInformation;

        internal virtual CheckBox chkInformation
        {
            get { return _chkInformation; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = chkInformation_CheckedChanged;
                if (_chkInformation != null)
                {
                    _chkInformation.CheckedChanged -= handler;
                }

                _chkInformation = value;
                if (_chkInformation != null)
                {
                    _chkInformation.CheckedChanged += handler;
                }
            }
        }

        private Button _Button1;

        internal virtual Button Button1
        {
            get { return _Button1; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= handler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += handler;
                }
            }
        }

        private SplitContainer _SplitContainer1;

        internal virtual SplitContainer SplitContainer1
        {
            get { return _SplitContainer1; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                PaintEventHandler handler = SplitContainer1_Panel2_Paint;
                if (_SplitContainer1 != null)
                {
                    _SplitContainer1.Panel2.Paint -= handler;
                }

                _SplitContainer1 = value;
                if (_SplitContainer1 != null)
                {
                    _SplitContainer1.Panel2.Paint += handler;
                }
            }
        }

        private TextBox _txtDetail;

        internal virtual TextBox txtDetail
        {
            get { return _txtDetail; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _txtDetail = value;
            }
        }

        private Label _Label2;

        internal virtual Label Label2
        {
            get { return _Label2; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        private ListView _lvWindowsEvents;

        internal virtual ListView lvWindowsEvents
        {
            get { return _lvWindowsEvents; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler handler = lvWindowsEvents_SelectedIndexChanged;
                ColumnClickEventHandler handler1 = lvWindowsEvents_ColumnClick;
                if (_lvWindowsEvents != null)
                {
                    _lvWindowsEvents.SelectedIndexChanged -= handler;
                    _lvWindowsEvents.ColumnClick -= handler1;
                }

                _lvWindowsEvents = value;
                if (_lvWindowsEvents != null)
                {
                    _lvWindowsEvents.SelectedIndexChanged += handler;
                    _lvWindowsEvents.ColumnClick += handler1;
                }
            }
        }

        private Label _Label1;

        protected internal virtual Label Label1
        {
            get { return _Label1; }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private void panelEvents_Load(object sender, EventArgs e)
        {
            SetUpForm();
            loaded = true;
        }

        private bool FiltersChecked()
        {
            //if one is ticked return true or false
            if ((chkCritical.Checked | chkError.Checked | chkInformation.Checked | chkWarning.Checked))
                return true;
            return false;
        }

        private string BuildQuery()
        {
            bool bRet = false;
            string strFormat, strFromDate, sReturn;
            string strLevels = "";
            sReturn = "";
            string sWHERE = "";


            //<Select Path="Application">*[System[(Level=2 or Level=3)]]</Select>
            sReturn = "<Select Path=\"" + cmboLogType.Text + "\">";
            sReturn = sReturn + "*[System[";


            if ((FiltersChecked()))
            {
                //1 critical
                //2 Error
                //3 warning
                //4 Information
                if ((chkCritical.Checked))
                    strLevels = "(Level=1";
                if ((chkError.Checked))
                {
                    if ((Strings.Len(strLevels) == 0))
                        strLevels = "(Level=2";
                    else
                        strLevels = strLevels + " or Level=2";
                }
                if ((chkWarning.Checked))
                {
                    if ((Strings.Len(strLevels) == 0))
                        strLevels = "(Level =3";
                    else
                        strLevels = strLevels + " or Level=3";
                }
                if ((chkInformation.Checked))
                {
                    if ((Strings.Len(strLevels) == 0))
                        strLevels = strLevels + "(Level =4";
                    else
                        strLevels = strLevels + " or Level=4";
                }

                if ((Strings.Len(strLevels) != 0))
                {
                    strLevels = strLevels + ")";
                }
                sReturn = sReturn + strLevels;
                bRet = true;
            }

            if ((chxFilterByDate.Checked))
            {
                if ((bRet))
                    sWHERE = " and TimeCreated[";
                else
                    sWHERE = " TimeCreated[";
                strFromDate = "'" + Strings.Format(dpFrom.Value, "yyyy-MM-dd") + "T00:00:00.000Z'";
                strFormat = "'" + Strings.Format(dpTo.Value, "yyyy-MM-dd") + "T23:59:59.999Z'";
                sWHERE = sWHERE + "@SystemTime&gt;=" + strFromDate + " and @SystemTime&lt;=" + strFormat;
                sReturn = sReturn + sWHERE + "]";
                bRet = true;
            }
            if ((txtSearch.Text.Length != 0))
            {
                if ((bRet))
                {
                    sWHERE = " and Provider[";
                }
                else
                {
                    sWHERE = "Provider[";
                }
                sWHERE = string.Format("{0}@Name='{1}'{2}", sWHERE, System.Security.SecurityElement.Escape(txtSearch.Text.Replace("'", "")), "]");
                sReturn = sReturn + sWHERE;
                bRet = true;
            }
            if ((chkDisplayLEAPOnly.Checked))
            {
                strFormat = "";
                if ((bRet))
                {
                    sWHERE = " and Provider[";
                }
                else
                {
                    sWHERE = "Provider[";
                }
                for (int i = 0, loopTo = Information.UBound(mDeclarations.LEAP_ERROR_SOURCE, 1) - 1; i <= loopTo; i++)
                    strFormat = strFormat + string.Format("@Name='{0}' or ", mDeclarations.LEAP_ERROR_SOURCE[i]);
                strFormat = strFormat + string.Format("@Name='{0}'", mDeclarations.LEAP_ERROR_SOURCE[Information.UBound(mDeclarations.LEAP_ERROR_SOURCE, 1)]);
                sReturn = sReturn + sWHERE + strFormat + "]";
            }
            sReturn = sReturn + "]] </Select>";
            if (!bRet && !chkDisplayLEAPOnly.Checked)
                sReturn = "<Select Path=\"" + cmboLogType.Text + "\">*</Select>";
            return sReturn;
        }

        private void QueryEventLog(string SearchStr)
        {
            EventLogQuery oQuery = null;
            EventLogReader oEventReader = null;
            try
            {
                SearchStr = "<QueryList> <Query Id=\"0\" Path=\"" + SearchStr + "\">" + BuildQuery() + "</Query></QueryList>";
                oQuery = new EventLogQuery(cmboLogType.Text, PathType.LogName, SearchStr);
                oEventReader = new EventLogReader(oQuery);
                AddWindowsEventsToListView(oEventReader);
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            finally
            {
                if (oEventReader != null)
                    oEventReader.Dispose();
                oEventReader = null;
                oQuery = null;
            }
        }

        private string GetEventDataXPath(string strXMl, string strElementName)
        {
            try
            {
                XDocument xdEvent = XDocument.Parse(strXMl);
                XNamespace xNS_Default = xdEvent.Root.GetDefaultNamespace();
                xdEvent = XDocument.Parse(xdEvent.ToString().Replace(xNS_Default.ToString(), ""));
                IEnumerable<XElement> xEle = from t in xdEvent.Root.Descendants() where t.Name.LocalName == strElementName select t;
                if ((Operators.CompareString(strElementName, "TimeCreated", false) == 0 && xEle.FirstOrDefault().HasAttributes))
                {
                    return xEle.FirstOrDefault().Attributes().FirstOrDefault().Value;
                }
                return xEle.FirstOrDefault().Value.ToString();
            }
            catch (Exception ex)
            {
            }
            return "";
        }

        private string GetEventData(string strXMl, string strElementName)
        {
            XDocument xdEvent = XDocument.Parse(strXMl);
            XNamespace xNS_Default = xdEvent.Root.GetDefaultNamespace();
            xdEvent = XDocument.Parse(xdEvent.ToString().Replace(xNS_Default.ToString(), ""));
            string sReturn;
            IEnumerable<XElement> xEle;
            xEle = from t in xdEvent.Elements() select t;
            sReturn = "";
            foreach (XElement ele in xEle.Elements())
            {
                if (sReturn.Length == 0)
                {
                    sReturn = ele.Value;
                }
                else
                {
                    sReturn = string.Format("{0} \\r\\n {1}", sReturn, ele.Value);
                }
            }
            return sReturn;
        }

        private string GetDescription(EventRecord evt)
        {
            try
            {
                return evt.FormatDescription();
            }
            catch (Exception ex)
            {
            }
            return "";
        }

        private void AddWindowsEventsToListView(EventLogReader LogReader)
        {
            List<ListViewItem> items = new List<ListViewItem>();
            try
            {
                EventRecord evtLogs;
                ListViewItem item;
                string sXMLdoc, sDesc, sLevel;
                evtLogs = LogReader.ReadEvent();
                item = new ListViewItem();
                sDesc = "";
                sXMLdoc = "";
                txtDetail.Clear();
                lvwColumnSorter = new cListViewColumnSorter();
                lvWindowsEvents.ListViewItemSorter = lvwColumnSorter;
                lvWindowsEvents.BeginUpdate();
                lvWindowsEvents.Items.Clear();
                while (!(evtLogs == null))
                {
                    sXMLdoc = evtLogs.ToXml();
                    item = new ListViewItem();
                    sLevel = GetEventDataXPath(sXMLdoc, "Level");
                    item.Text = Conversions.ToString(strEvents[Conversions.ToInteger(Interaction.IIf(Operators.CompareString(sLevel, "", false) == 0, "0", sLevel))]);
                    item.SubItems.Add(evtLogs.ProviderName);
                    item.SubItems.Add(Conversions.ToString(DateTime.Parse(GetEventDataXPath(sXMLdoc, "TimeCreated")).ToLocalTime()));
                    sDesc = GetDescription(evtLogs);
                    if (Operators.CompareString(sDesc, "", false) == 0)
                    {
                        sDesc = GetEventDataXPath(evtLogs.ToXml(), "Data");
                    }
                    item.SubItems.Add(sDesc);
                    items.Add(item);
                    evtLogs.Dispose();
                    evtLogs = LogReader.ReadEvent();
                }
                lvWindowsEvents.Items.AddRange(items.ToArray());
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            finally
            {
                lvWindowsEvents.EndUpdate();
            }
        }

        private void panelEvents_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void SetUpForm()
        {
            try
            {
                lvWindowsEvents.Clear();
                lvwColumnSorter = new cListViewColumnSorter();
                lvWindowsEvents.ListViewItemSorter = lvwColumnSorter;
                var columns = lvWindowsEvents.Columns;
                columns.Add(m_chLevel);
                columns.Add(m_chSource);
                columns.Add(m_chTimeGenerated);
                columns.Add(m_chMessage);
                cmboLogType.Items.Clear();
                cmboLogType.Items.AddRange(sLogTypes);
                cmboLogType.Text = Conversions.ToString(sLogTypes[0]);
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            if (this.loaded)
            {
                QueryEventLog("");
                this.Label2.Text = cmboLogType.Text;
            }
        }

        private void lvWindowsEvents_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            mMiscellaneous.SortListView(lvWindowsEvents, e);
        }

        private void lvWindowsEvents_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((lvWindowsEvents.SelectedItems.Count > 0))
            {
                txtDetail.Text = lvWindowsEvents.SelectedItems[0].SubItems[3].Text;
            }
        }

        private void chkInformation_CheckedChanged(object sender, EventArgs e)
        {
            if ((chkInformation.Checked))
                if ((Interaction.MsgBox("Ticking Information will return a lot of records. Are you sure?", MsgBoxStyle.YesNo, "LEAP") == MsgBoxResult.No))
                    chkInformation.Checked = false;
        }

        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && this.loaded == true)
            {
                QueryEventLog("");
            }
        }

        private void cmboLogType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void SplitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
