/*
 * A small fixed-size dialog that asks for a numeric Cherwell incident ID. OK or Enter validates
 * the text and, if it is valid, stores it in the public CherwellIncidentID field and closes with
 * DialogResult.OK. Cancel or Escape closes with DialogResult.Cancel and leaves the field empty.
 * The caller reads the field after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ElraVik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class fCherwell : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // The components container is never created in this class, so it stays null and
                // this branch is skipped.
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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            OK_Button = new Button();
            txtCherwellID = new TextBox();
            Cancel_Button = new Button();
            SuspendLayout();
            // 
            // OK_Button
            // 
            OK_Button.Anchor = AnchorStyles.None;
            OK_Button.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            OK_Button.Location = new Point(15, 62);
            OK_Button.Name = "OK_Button";
            OK_Button.Size = new Size(95, 32);
            OK_Button.TabIndex = 0;
            OK_Button.Text = "Send";
            // 
            // txtCherwellID
            // 
            txtCherwellID.Font = new Font("Tahoma", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtCherwellID.Location = new Point(15, 10);
            txtCherwellID.Name = "txtCherwellID";
            txtCherwellID.Size = new Size(194, 40);
            txtCherwellID.TabIndex = 1;
            // 
            // Cancel_Button
            // 
            Cancel_Button.Anchor = AnchorStyles.None;
            Cancel_Button.DialogResult = DialogResult.Cancel;
            Cancel_Button.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Cancel_Button.Location = new Point(116, 62);
            Cancel_Button.Name = "Cancel_Button";
            Cancel_Button.Size = new Size(93, 32);
            Cancel_Button.TabIndex = 1;
            Cancel_Button.Text = "Cancel";
            // 
            // fCherwell
            // 
            AcceptButton = (IButtonControl)OK_Button;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = (IButtonControl)Cancel_Button;
            ClientSize = new Size(221, 106);
            Controls.Add(Cancel_Button);
            Controls.Add(OK_Button);
            Controls.Add(txtCherwellID);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "fCherwell";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Enter Cherwell Incident ID";
            ResumeLayout(false);
            PerformLayout();

        }

        internal virtual Button OK_Button
        {
            get
            {
                return _OK_Button;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Assigning the control in InitializeComponent is what attaches the click handler.
                // Replacing it detaches the handler from the old button first, which works because
                // a new delegate for the same method and instance compares equal.
                EventHandler eventHandler = new EventHandler(OK_Button_Click);
                if (_OK_Button != null)
                {
                    _OK_Button.Click -= eventHandler;
                }

                _OK_Button = value;
                if (_OK_Button != null)
                {
                    _OK_Button.Click += eventHandler;
                }
            }
        }

        internal virtual TextBox txtCherwellID
        {
            get
            {
                return _txtCherwellID;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtCherwellID = value;
            }
        }

        internal virtual Button Cancel_Button
        {
            get
            {
                return _Cancel_Button;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is rewired here in the same way as for OK_Button.
                EventHandler eventHandler = new EventHandler(Cancel_Button_Click);
                if (_Cancel_Button != null)
                {
                    _Cancel_Button.Click -= eventHandler;
                }

                _Cancel_Button = value;
                if (_Cancel_Button != null)
                {
                    _Cancel_Button.Click += eventHandler;
                }
            }
        }


        private IContainer components;
        [AccessedThroughProperty("OK_Button")]
        private Button _OK_Button;

        [AccessedThroughProperty("txtCherwellID")]
        private TextBox _txtCherwellID;

        [AccessedThroughProperty("Cancel_Button")]
        private Button _Cancel_Button;

        /// <summary>
        /// Stays empty unless OK succeeds.
        /// </summary>
        public string CherwellIncidentID;

        public fCherwell()
        {
            CherwellIncidentID = "";
            InitializeComponent();
        }

        private void OK_Button_Click(object sender, EventArgs e)
        {
            // The non-short-circuit & evaluates both tests. VB IsNumeric also accepts forms such
            // as "1.5", so "12345" and "1.5" both pass, while "abc" shows a message and keeps the
            // dialog open.
            if (txtCherwellID.TextLength > 0 & Versioned.IsNumeric(txtCherwellID.Text))
            {
                CherwellIncidentID = txtCherwellID.Text;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
                Interaction.MsgBox("Please enter a valid cherwell incident number.", MsgBoxStyle.OkOnly);
        }

        private void Cancel_Button_Click(object sender, EventArgs e)
        {
            // This sets the same result that the button's DialogResult property would already set.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
