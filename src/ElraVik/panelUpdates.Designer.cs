using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ElraVik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class panelUpdates : UserControl
    {
        private System.ComponentModel.IContainer components;

        private Label _lblDPFrom;

        internal virtual Label lblDPFrom
        {
            get
            {
                return _lblDPFrom;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblDPFrom = value;
            }
        }

        private CheckBox _chxFilterByDate;

        internal virtual CheckBox chxFilterByDate
        {
            get
            {
                return _chxFilterByDate;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = chxFilterByDate_CheckedChanged;
                if (_chxFilterByDate is not null)
                {
                    _chxFilterByDate.CheckedChanged -= eventHandler;
                }

                _chxFilterByDate = value;
                if (_chxFilterByDate is not null)
                {
                    _chxFilterByDate.CheckedChanged += eventHandler;
                }
            }
        }

        private CheckBox _chxDisplayAllUpdates;

        internal virtual CheckBox chxDisplayAllUpdates
        {
            get
            {
                return _chxDisplayAllUpdates;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = chxDisplayAllUpdates_CheckedChanged;
                if (_chxDisplayAllUpdates is not null)
                {
                    _chxDisplayAllUpdates.CheckedChanged -= eventHandler;
                }

                _chxDisplayAllUpdates = value;
                if (_chxDisplayAllUpdates is not null)
                {
                    _chxDisplayAllUpdates.CheckedChanged += eventHandler;
                }
            }
        }

        private Label _lblUpdateHistory;

        internal virtual Label lblUpdateHistory
        {
            get
            {
                return _lblUpdateHistory;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblUpdateHistory = value;
            }
        }

        private Label _lblWindowsUpdate;

        internal virtual Label lblWindowsUpdate
        {
            get
            {
                return _lblWindowsUpdate;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblWindowsUpdate = value;
            }
        }

        private Label _lblDPto;

        internal virtual Label lblDPto
        {
            get
            {
                return _lblDPto;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblDPto = value;
            }
        }

        private DateTimePicker _dpTo;

        internal virtual DateTimePicker dpTo
        {
            get
            {
                return _dpTo;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = dpTo_ValueChanged;
                if (_dpTo is not null)
                {
                    _dpTo.ValueChanged -= eventHandler;
                }

                _dpTo = value;
                if (_dpTo is not null)
                {
                    _dpTo.ValueChanged += eventHandler;
                }
            }
        }

        private DateTimePicker _dpFrom;

        internal virtual DateTimePicker dpFrom
        {
            get
            {
                return _dpFrom;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = dpFrom_ValueChanged;
                if (_dpFrom is not null)
                {
                    _dpFrom.ValueChanged -= eventHandler;
                }

                _dpFrom = value;
                if (_dpFrom is not null)
                {
                    _dpFrom.ValueChanged += eventHandler;
                }
            }
        }

        private ListView _lvWindowsUpdates;

        internal virtual ListView lvWindowsUpdates
        {
            get
            {
                return _lvWindowsUpdates;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = lvWindowsUpdates_DoubleClick;
                ColumnClickEventHandler columnClickEventHandler = lvWindowsUpdates_ColumnClick;
                if (_lvWindowsUpdates is not null)
                {
                    _lvWindowsUpdates.DoubleClick -= eventHandler;
                    _lvWindowsUpdates.ColumnClick -= columnClickEventHandler;
                }

                _lvWindowsUpdates = value;
                if (_lvWindowsUpdates is not null)
                {
                    _lvWindowsUpdates.DoubleClick += eventHandler;
                    _lvWindowsUpdates.ColumnClick += columnClickEventHandler;
                }
            }
        }

        private Label _lblSearch;

        internal virtual Label lblSearch
        {
            get
            {
                return _lblSearch;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblSearch = value;
            }
        }

        private TextBox _txtSearch;

        internal virtual TextBox txtSearch
        {
            get
            {
                return _txtSearch;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                EventHandler eventHandler = txtSearch_TextChanged;
                EventHandler eventHandler1 = txtSearch_Leave;
                EventHandler eventHandler2 = txtSearch_Enter;
                if (_txtSearch is not null)
                {
                    _txtSearch.TextChanged -= eventHandler;
                    _txtSearch.Leave -= eventHandler1;
                    _txtSearch.Enter -= eventHandler2;
                }

                _txtSearch = value;
                if (_txtSearch is not null)
                {
                    _txtSearch.TextChanged += eventHandler;
                    _txtSearch.Leave += eventHandler1;
                    _txtSearch.Enter += eventHandler2;
                }
            }
        }

        private PictureBox _PictureBox1;

        internal virtual PictureBox PictureBox1
        {
            get
            {
                return _PictureBox1;
            }

            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PictureBox1 = value;
            }
        }

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private bool m_bOnEnter = false;
        private ColumnHeader m_chName;
        private ColumnHeader m_chVersion;
        private ColumnHeader m_chPublisher;
        private ColumnHeader m_chInstalledOn;
        private cListViewColumnSorter lvwColumnSorter;

        /// <summary>
        /// Form Constructor
        /// </summary>
        /// <remarks></remarks>
        public panelUpdates()
        {
            this.Load += new EventHandler(panelUpdates_Load);
            m_bOnEnter = false;
            var chName = new ColumnHeader();
            chName.Name = "chName";
            chName.Text = "Name";
            chName.Width = 380;
            this.m_chName = chName;
            var chVersion = new ColumnHeader();
            chVersion.Name = "chVersion";
            chVersion.Text = "Version";
            chVersion.Width = 50;
            this.m_chVersion = chVersion;
            var chPublisher = new ColumnHeader();
            chPublisher.Name = "chPublisher";
            chPublisher.Text = "Publisher";
            chPublisher.Width = 130;
            this.m_chPublisher = chPublisher;
            var chInstalledOn = new ColumnHeader();
            chInstalledOn.Name = "chInstalledOn";
            chInstalledOn.Text = "Installed On";
            chInstalledOn.Width = 130;
            this.m_chInstalledOn = chInstalledOn;
            InitializeComponent();
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(panelUpdates));
            lblDPFrom = new Label();
            chxFilterByDate = new CheckBox();
            chxDisplayAllUpdates = new CheckBox();
            lblUpdateHistory = new Label();
            lblWindowsUpdate = new Label();
            lblDPto = new Label();
            dpTo = new DateTimePicker();
            dpFrom = new DateTimePicker();
            lvWindowsUpdates = new ListView();
            lblSearch = new Label();
            txtSearch = new TextBox();
            PictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            SuspendLayout();
            // 
            // lblDPFrom
            // 
            lblDPFrom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblDPFrom.AutoSize = true;
            lblDPFrom.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDPFrom.Location = new System.Drawing.Point(461, 117);
            lblDPFrom.Name = "lblDPFrom";
            lblDPFrom.Size = new System.Drawing.Size(36, 13);
            lblDPFrom.TabIndex = 50;
            lblDPFrom.Text = "From:";
            // 
            // chxFilterByDate
            // 
            chxFilterByDate.AutoSize = true;
            chxFilterByDate.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chxFilterByDate.Location = new System.Drawing.Point(345, 116);
            chxFilterByDate.Name = "chxFilterByDate";
            chxFilterByDate.Size = new System.Drawing.Size(102, 17);
            chxFilterByDate.TabIndex = 49;
            chxFilterByDate.Text = "Filter by date...";
            chxFilterByDate.UseVisualStyleBackColor = true;
            // 
            // chxDisplayAllUpdates
            // 
            chxDisplayAllUpdates.AutoSize = true;
            chxDisplayAllUpdates.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chxDisplayAllUpdates.Location = new System.Drawing.Point(27, 116);
            chxDisplayAllUpdates.Name = "chxDisplayAllUpdates";
            chxDisplayAllUpdates.Size = new System.Drawing.Size(270, 17);
            chxDisplayAllUpdates.TabIndex = 48;
            chxDisplayAllUpdates.Text = "Display all updates (Including Security Updates)";
            chxDisplayAllUpdates.UseVisualStyleBackColor = true;
            // 
            // lblUpdateHistory
            // 
            lblUpdateHistory.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            lblUpdateHistory.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            lblUpdateHistory.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lblUpdateHistory.Location = new System.Drawing.Point(14, 80);
            lblUpdateHistory.Name = "lblUpdateHistory";
            lblUpdateHistory.Padding = new Padding(10, 0, 0, 0);
            lblUpdateHistory.Size = new System.Drawing.Size(713, 22);
            lblUpdateHistory.TabIndex = 47;
            lblUpdateHistory.Text = "Windows Update History";
            lblUpdateHistory.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWindowsUpdate
            // 
            lblWindowsUpdate.AutoSize = true;
            lblWindowsUpdate.Font = new System.Drawing.Font("Segoe UI", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblWindowsUpdate.Location = new System.Drawing.Point(86, 34);
            lblWindowsUpdate.Name = "lblWindowsUpdate";
            lblWindowsUpdate.Size = new System.Drawing.Size(114, 17);
            lblWindowsUpdate.TabIndex = 46;
            lblWindowsUpdate.Text = "Windows Updates";
            // 
            // lblDPto
            // 
            lblDPto.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblDPto.AutoSize = true;
            lblDPto.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblDPto.Location = new System.Drawing.Point(606, 117);
            lblDPto.Name = "lblDPto";
            lblDPto.Size = new System.Drawing.Size(22, 13);
            lblDPto.TabIndex = 45;
            lblDPto.Text = "To:";
            // 
            // dpTo
            // 
            dpTo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dpTo.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dpTo.Format = DateTimePickerFormat.Short;
            dpTo.Location = new System.Drawing.Point(633, 114);
            dpTo.Name = "dpTo";
            dpTo.Size = new System.Drawing.Size(98, 22);
            dpTo.TabIndex = 43;
            // 
            // dpFrom
            // 
            dpFrom.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dpFrom.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dpFrom.Format = DateTimePickerFormat.Short;
            dpFrom.Location = new System.Drawing.Point(502, 114);
            dpFrom.Name = "dpFrom";
            dpFrom.Size = new System.Drawing.Size(98, 22);
            dpFrom.TabIndex = 42;
            // 
            // lvWindowsUpdates
            // 
            lvWindowsUpdates.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvWindowsUpdates.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lvWindowsUpdates.FullRowSelect = true;
            lvWindowsUpdates.GridLines = true;
            lvWindowsUpdates.HideSelection = false;
            lvWindowsUpdates.Location = new System.Drawing.Point(21, 178);
            lvWindowsUpdates.MultiSelect = false;
            lvWindowsUpdates.Name = "lvWindowsUpdates";
            lvWindowsUpdates.RightToLeftLayout = true;
            lvWindowsUpdates.Size = new System.Drawing.Size(710, 414);
            lvWindowsUpdates.TabIndex = 44;
            lvWindowsUpdates.UseCompatibleStateImageBehavior = false;
            lvWindowsUpdates.View = View.Details;
            // 
            // lblSearch
            // 
            lblSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            lblSearch.AutoSize = true;
            lblSearch.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblSearch.Location = new System.Drawing.Point(406, 150);
            lblSearch.Name = "lblSearch";
            lblSearch.Size = new System.Drawing.Size(90, 13);
            lblSearch.TabIndex = 51;
            lblSearch.Text = "Search Updates:";
            // 
            // txtSearch
            // 
            txtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            txtSearch.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            txtSearch.ForeColor = Color.DarkGray;
            txtSearch.Location = new System.Drawing.Point(502, 147);
            txtSearch.Name = "txtSearch";
            txtSearch.Size = new System.Drawing.Size(229, 22);
            txtSearch.TabIndex = 52;
            txtSearch.Text = SEARCH_TEXT;
            // 
            // PictureBox1
            // 
            PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            PictureBox1.Location = new System.Drawing.Point(27, 16);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new System.Drawing.Size(52, 51);
            PictureBox1.TabIndex = 55;
            PictureBox1.TabStop = false;
            // 
            // panelUpdates
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            Controls.Add(PictureBox1);
            Controls.Add(txtSearch);
            Controls.Add(lblSearch);
            Controls.Add(lblDPFrom);
            Controls.Add(chxFilterByDate);
            Controls.Add(chxDisplayAllUpdates);
            Controls.Add(lblUpdateHistory);
            Controls.Add(lblWindowsUpdate);
            Controls.Add(lblDPto);
            Controls.Add(dpTo);
            Controls.Add(dpFrom);
            Controls.Add(lvWindowsUpdates);
            Name = "panelUpdates";
            Size = new System.Drawing.Size(749, 613);
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private const string SEARCH_TEXT = "Search Updates ...";

        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void panelUpdates_Load(object sender, EventArgs e)
        {
            try
            {
                SetUpUpdatesListView();
                FilterByDate();
                dpFrom.Value = GetFirstDate().Date;
                AddWindowsUpdatesToListView();
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        /// <summary>
        /// Sets up the updates listview, including columns
        /// </summary>
        /// <remarks></remarks>
        private void SetUpUpdatesListView()
        {
            try
            {
                // Set up Columns
                lvWindowsUpdates.Clear();

                // Col sorter
                lvwColumnSorter = new cListViewColumnSorter();
                lvWindowsUpdates.ListViewItemSorter = lvwColumnSorter;

                // Add Columns
                lvWindowsUpdates.Columns.Add(m_chName);
                lvWindowsUpdates.Columns.Add(m_chVersion);
                lvWindowsUpdates.Columns.Add(m_chPublisher);
                lvWindowsUpdates.Columns.Add(m_chInstalledOn);
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        /// <summary>
        /// Adds Windows updates to the listview
        /// </summary>
        /// <param name="bSearching">Boolean indicating whether this is in Search mode or not</param>
        /// <remarks></remarks>
        private void AddWindowsUpdatesToListView(bool bSearching = false)
        {
            // Set up linear list to add to list view
            var updates = new List<ListViewItem>();
            try
            {
                // Save Windows updates from app settings to class
                foreach (var update in ElraVik.My.ApplicationSettings.ApplicationSettings.WindowsUpdates)
                {
                    // Unless all updates are displayed, skip updates without a parent and those under Microsoft Windows
                    if (!chxDisplayAllUpdates.Checked && (string.IsNullOrEmpty(update.UpdateParentName) | Strings.UCase(update.UpdateParentName) == "MICROSOFT WINDOWS"))
                    {
                        continue;
                    }

                    // If searching, only show data that contains the search text
                    if (bSearching && !Strings.UCase(update.UpdateTitle).Contains(Strings.UCase(txtSearch.Text)))
                    {
                        continue;
                    }

                    // If selected, only show data from a selected Date Range
                    if (chxFilterByDate.Checked && DateTime.Compare(DateAndTime.DateValue(Conversions.ToString(update.DateInstalled)), dpTo.Value) > 0 | DateTime.Compare(DateAndTime.DateValue(Conversions.ToString(update.DateInstalled)), dpFrom.Value) < 0)
                    {
                        continue;
                    }

                    // Add data to list view item
                    var item = new ListViewItem();
                    item.Text = update.UpdateTitle;
                    item.SubItems.Add(update.Version);
                    item.SubItems.Add(update.Publisher);
                    item.SubItems.Add(Conversions.ToString(update.DateInstalled));

                    // Save KB Article as a tag to be used in the double-click event
                    item.Tag = update.KBArticle;

                    // Create Groups
                    item.Group = CreateGroupsForUpdates(update.UpdateParentName);

                    // Add to collection
                    updates.Add(item);
                }

                // Save to listview for display
                lvWindowsUpdates.BeginUpdate();
                lvWindowsUpdates.Items.Clear();
                AddGroupCounts();
                lvWindowsUpdates.Items.AddRange(updates.ToArray());
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            finally
            {
                lvWindowsUpdates.EndUpdate();
            }
        }

        /// <summary>
        /// Sorts list view by which ever column is selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void lvWindowsUpdates_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            mMiscellaneous.SortListView(lvWindowsUpdates, e);
        }

        /// <summary>
        /// Adds all Windows Updates when the corressponding checkbox is checked/unchecked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void chxDisplayAllUpdates_CheckedChanged(object sender, EventArgs e)
        {
            AddWindowsUpdatesToListView(txtSearch.Text != SEARCH_TEXT);
        }

        /// <summary>
        /// Adds all Windows Updates when the corressponding date picker is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void dpFrom_ValueChanged(object sender, EventArgs e)
        {
            AddWindowsUpdatesToListView(txtSearch.Text != SEARCH_TEXT);
        }

        /// <summary>
        /// Adds all Windows Updates when the corressponding date picker is changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void dpTo_ValueChanged(object sender, EventArgs e)
        {
            AddWindowsUpdatesToListView(txtSearch.Text != SEARCH_TEXT);
        }

        /// <summary>
        /// Opens form to display additional data about a windows update item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void lvWindowsUpdates_DoubleClick(object sender, EventArgs e)
        {
            My.MyProject.Forms.fWindowsUpdate.LoadForm(My.ApplicationSettings.ApplicationSettings.WindowsUpdates.Where(oRecord => Operators.ConditionalCompareObjectEqual(oRecord.KBArticle, lvWindowsUpdates.SelectedItems[0].Tag, false)).FirstOrDefault());
        }

        /// <summary>
        /// Changes filter by date box when checked/unchecked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void chxFilterByDate_CheckedChanged(object sender, EventArgs e)
        {
            FilterByDate();
            // Add Windows Updates with timespan filter
            AddWindowsUpdatesToListView(txtSearch.Text != SEARCH_TEXT);
        }

        /// <summary>
        /// Enables or disables controls based on Filter by date's checkbox's value
        /// </summary>
        /// <remarks></remarks>
        private void FilterByDate()
        {
            try
            {
                dpFrom.Enabled = chxFilterByDate.Checked;
                dpTo.Enabled = chxFilterByDate.Checked;
                lblDPto.Enabled = chxFilterByDate.Checked;
                lblDPFrom.Enabled = chxFilterByDate.Checked;
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        /// <summary>
        /// Get's the first windows update's install date
        /// </summary>
        /// <remarks></remarks>
        private DateTime GetFirstDate()
        {
            DateTime dRetVal = DateTime.Now;
            var dates = new List<DateTime>();
            try
            {
                foreach (var update in ElraVik.My.ApplicationSettings.ApplicationSettings.WindowsUpdates)
                {
                    dates.Add(update.DateInstalled);
                }

                dRetVal = dates.Min();
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }

            return dRetVal;
        }

        /// <summary>
        /// Create groups
        /// </summary>
        /// <param name="sDisplayName">Name of group to search for and create</param>
        /// <returns>The existing or created group, if successfull.</returns>
        /// <remarks></remarks>
        private ListViewGroup CreateGroupsForUpdates(string sDisplayName)
        {
            ListViewGroup retval = new ListViewGroup();
            try
            {
                if (string.IsNullOrEmpty(sDisplayName))
                {
                    return retval;
                }

                var oExistingGroup = lvWindowsUpdates.Groups.Cast<ListViewGroup>().Where(oRecord => oRecord.Name == sDisplayName).FirstOrDefault();
                if (!Information.IsNothing(oExistingGroup))
                {
                    return oExistingGroup;
                }

                retval.Header = sDisplayName;
                retval.Name = sDisplayName;
                lvWindowsUpdates.Groups.Add(retval);
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
            return retval;
        }

        /// <summary>
        /// Updates group's header counts with number of items
        /// </summary>
        /// <remarks></remarks>
        private void AddGroupCounts()
        {
            try
            {
                foreach (ListViewGroup group in lvWindowsUpdates.Groups)
                    group.Header = $"{group.Name} ({group.Items.Count})";
            }
            catch (Exception ex)
            {
                mErrorHandling.ErrorHandler(ex, true);
            }
        }

        /// <summary>
        /// When search box gains focus (entered)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void txtSearch_Enter(object sender, EventArgs e)
        {
            m_bOnEnter = true;
            if (txtSearch.Text == SEARCH_TEXT)
            {
                txtSearch.Text = "";
            }

            // Set font & colour
            txtSearch.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Regular);
            txtSearch.ForeColor = Color.Black;
            m_bOnEnter = false;
        }

        /// <summary>
        /// When search box loses focus (Leaves)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void txtSearch_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                txtSearch.Text = SEARCH_TEXT;
            }

            // Set font & colour
            txtSearch.Font = new System.Drawing.Font("Segoe UI", 8.25f, FontStyle.Italic);
            txtSearch.ForeColor = Color.LightGray;
        }

        /// <summary>
        /// When search box is upodated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            if (txtSearch.Text != SEARCH_TEXT & !m_bOnEnter)
            {
                AddWindowsUpdatesToListView(true);
            }
        }
    }
}
