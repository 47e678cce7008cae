/*
 * Shows a diagnostics window with a column of button-styled option buttons on the left; each
 * selects which of eight panels fills the right side of a split container. Buttons along the
 * bottom close the form or send the collected system data. Construction builds the panels first,
 * then the designer code creates the controls, and their property setters hook up the click and
 * CheckedChanged handlers. On Load, the application settings and the diagnostics data are
 * initialised in that order, and the panels are added only if both succeed. Every option change
 * ends in RadioButtonChanged, which sets each panel's visibility from the state of its option.
 */
namespace ElraVik
{
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using ElraVik.My;
	using ElraVik.My.ApplicationSettings;
	using static ElraVik.mDeclarations;
	using static ElraVik.mEmailData;
	using static ElraVik.mErrorHandling;
	using static ElraVik.mMiscellaneous;
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	[DesignerGenerated()]
	public class fMain : Form
	{
		// Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try
			{
				// components is non-null only if something assigned it. disposing is false on the
				// finalizer path, where other managed objects must be left alone.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				// The finally block makes sure the base Form still releases its handle and child
				// controls even if disposing the component list throws.
				base.Dispose(disposing);
			}
		}
		
		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
			this.cmdClose = new Button();
			this.SplitContainer1 = new SplitContainer();
			this.optEvents = new RadioButton();
			this.optErrorCapture = new RadioButton();
			this.optUpdates = new RadioButton();
			this.optOutlook = new RadioButton();
			this.optLogging = new RadioButton();
			this.optOfficeIntegration = new RadioButton();
			this.optWord = new RadioButton();
			this.optGeneral = new RadioButton();
			this.optDebug = new RadioButton();
			this.btnEmailLEAP = new Button();
			this.Button1 = new Button();
			this.SplitContainer1.Panel1.SuspendLayout();
			this.SplitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.cmdClose.DialogResult = DialogResult.OK;
			this.cmdClose.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmdClose.Location = new Point(1196, 717);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.Size = new Size(151, 32);
			this.cmdClose.TabIndex = 2;
			this.cmdClose.Text = "Close";
			this.cmdClose.UseVisualStyleBackColor = true;
			// 
			// SplitContainer1
			// 
			this.SplitContainer1.Anchor = (AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
			this.SplitContainer1.BorderStyle = BorderStyle.FixedSingle;
			this.SplitContainer1.Location = new Point(12, 12);
			this.SplitContainer1.Name = "SplitContainer1";
			// 
			// SplitContainer1.Panel1
			// 
			this.SplitContainer1.Panel1.BackColor = Color.White;
			this.SplitContainer1.Panel1.Controls.Add(this.optEvents);
			this.SplitContainer1.Panel1.Controls.Add(this.optErrorCapture);
			this.SplitContainer1.Panel1.Controls.Add(this.optUpdates);
			this.SplitContainer1.Panel1.Controls.Add(this.optOutlook);
			this.SplitContainer1.Panel1.Controls.Add(this.optLogging);
			this.SplitContainer1.Panel1.Controls.Add(this.optOfficeIntegration);
			this.SplitContainer1.Panel1.Controls.Add(this.optWord);
			this.SplitContainer1.Panel1.Controls.Add(this.optGeneral);
			this.SplitContainer1.Panel1.Margin = new System.Windows.Forms.Padding(100, 100, 200, 200);
			this.SplitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(100, 100, 200, 200);
			this.SplitContainer1.Panel1MinSize = 200;
			// 
			// SplitContainer1.Panel2
			// 
			this.SplitContainer1.Panel2.BackColor = Color.White;
			this.SplitContainer1.Size = new Size(1335, 699);
			this.SplitContainer1.SplitterDistance = 220;
			this.SplitContainer1.SplitterWidth = 1;
			this.SplitContainer1.TabIndex = 3;
			// 
			// optEvents
			// 
			this.optEvents.Appearance = Appearance.Button;
			this.optEvents.FlatStyle = FlatStyle.System;
			this.optEvents.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.optEvents.Location = new Point(15, 292);
			this.optEvents.Name = "optEvents";
			this.optEvents.Size = new Size(187, 33);
			this.optEvents.TabIndex = 9;
			this.optEvents.TabStop = true;
			this.optEvents.Text = "  Windows Events";
			this.optEvents.UseVisualStyleBackColor = true;
			// 
			// optErrorCapture
			// 
			this.optErrorCapture.Appearance = Appearance.Button;
			this.optErrorCapture.FlatStyle = FlatStyle.System;
			this.optErrorCapture.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.optErrorCapture.Location = new Point(15, 253);
			this.optErrorCapture.Name = "optErrorCapture";
			this.optErrorCapture.Size = new Size(187, 33);
			this.optErrorCapture.TabIndex = 8;
			this.optErrorCapture.TabStop = true;
			this.optErrorCapture.Text = "  Debug Information";
			this.optErrorCapture.UseVisualStyleBackColor = true;
			// 
			// optUpdates
			// 
			this.optUpdates.Appearance = Appearance.Button;
			this.optUpdates.FlatStyle = FlatStyle.System;
			this.optUpdates.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.optUpdates.Location = new Point(15, 214);
			this.optUpdates.Name = "optUpdates";
			this.optUpdates.Size = new Size(187, 33);
			this.optUpdates.TabIndex = 6;
			this.optUpdates.TabStop = true;
			this.optUpdates.Text = "  Windows Updates";
			this.optUpdates.UseVisualStyleBackColor = true;
			// 
			// optOutlook
			// 
			this.optOutlook.Appearance = Appearance.Button;
			this.optOutlook.FlatStyle = FlatStyle.System;
			this.optOutlook.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.optOutlook.Location = new Point(15, 93);
			this.optOutlook.Name = "optOutlook";
			this.optOutlook.Size = new Size(187, 33);
			this.optOutlook.TabIndex = 5;
			this.optOutlook.TabStop = true;
			this.optOutlook.Text = "  Microsoft Outlook";
			this.optOutlook.UseVisualStyleBackColor = true;
			// 
			// optLogging
			// 
			this.optLogging.Appearance = Appearance.Button;
			this.optLogging.FlatStyle = FlatStyle.System;
			this.optLogging.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.optLogging.Location = new Point(15, 173);
			this.optLogging.Name = "optLogging";
			this.optLogging.Size = new Size(187, 33);
			this.optLogging.TabIndex = 4;
			this.optLogging.TabStop = true;
			this.optLogging.Text = "  Logging";
			this.optLogging.UseVisualStyleBackColor = true;
			// 
			// optOfficeIntegration
			// 
			this.optOfficeIntegration.Appearance = Appearance.Button;
			this.optOfficeIntegration.FlatStyle = FlatStyle.System;
			this.optOfficeIntegration.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.optOfficeIntegration.Location = new Point(15, 132);
			this.optOfficeIntegration.Name = "optOfficeIntegration";
			this.optOfficeIntegration.Size = new Size(187, 33);
			this.optOfficeIntegration.TabIndex = 3;
			this.optOfficeIntegration.TabStop = true;
			this.optOfficeIntegration.Text = "  Fabrikam Office Outlook Integration";
			this.optOfficeIntegration.UseVisualStyleBackColor = true;
			// 
			// optWord
			// 
			this.optWord.Appearance = Appearance.Button;
			this.optWord.FlatStyle = FlatStyle.System;
			this.optWord.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.optWord.Location = new Point(15, 54);
			this.optWord.Name = "optWord";
			this.optWord.Size = new Size(187, 33);
			this.optWord.TabIndex = 1;
			this.optWord.TabStop = true;
			this.optWord.Text = "  Microsoft Word";
			this.optWord.UseVisualStyleBackColor = true;
			// 
			// optGeneral
			// 
			this.optGeneral.Appearance = Appearance.Button;
			this.optGeneral.FlatStyle = FlatStyle.System;
			this.optGeneral.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.optGeneral.Location = new Point(15, 15);
			this.optGeneral.Name = "optGeneral";
			this.optGeneral.Size = new Size(187, 33);
			this.optGeneral.TabIndex = 0;
			this.optGeneral.Text = "  General";
			this.optGeneral.UseVisualStyleBackColor = true;
			// 
			// optDebug
			// 
			this.optDebug.Location = new Point(0, 0);
			this.optDebug.Name = "optDebug";
			this.optDebug.Size = new Size(104, 24);
			this.optDebug.TabIndex = 0;
			// 
			// btnEmailLEAP
			// 
			this.btnEmailLEAP.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.btnEmailLEAP.DialogResult = DialogResult.OK;
			this.btnEmailLEAP.Font = new Font("Segoe UI", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.btnEmailLEAP.Location = new Point(852, 717);
			this.btnEmailLEAP.Name = "btnEmailLEAP";
			this.btnEmailLEAP.Size = new Size(151, 32);
			this.btnEmailLEAP.TabIndex = 4;
			this.btnEmailLEAP.Text = "Email System Data to Fabrikam";
			this.btnEmailLEAP.UseVisualStyleBackColor = true;
			// 
			// Button1
			// 
			this.Button1.Anchor = (AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.Button1.DialogResult = DialogResult.OK;
			this.Button1.Font = new Font("Segoe UI", 8.25f);
			this.Button1.Location = new Point(1009, 717);
			this.Button1.Name = "Button1";
			this.Button1.Size = new Size(181, 32);
			this.Button1.TabIndex = 6;
			this.Button1.Text = "Attach System Data To Cherwell";
			this.Button1.UseVisualStyleBackColor = true;
			// 
			// fMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1355, 754);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.btnEmailLEAP);
			this.Controls.Add(this.SplitContainer1);
			this.Controls.Add(this.cmdClose);
			this.Icon = (Icon)(resources.GetObject("$this.Icon"));
			this.MinimumSize = new Size(1033, 717);
			this.Name = "fMain";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Fabrikam";
			this.SplitContainer1.Panel1.ResumeLayout(false);
			this.SplitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// Each event-bearing control property follows this pattern. The setter removes the handler
		/// from the control it held before and adds it to the new one, so assigning a replacement
		/// or null leaves no stale or doubled subscription. Synchronized locks the instance during
		/// the swap.
		/// </summary>
		internal virtual Button cmdClose
		{
			get
			{
				return _cmdClose;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The same delegate is used for both -= and +=. Removal works because delegates to
				// the same method on the same instance compare equal.
				EventHandler Value_Click = cmdClose_Click;
				if (_cmdClose != null)
				{
					_cmdClose.Click -= Value_Click;
				}
				_cmdClose = value;
				if (_cmdClose != null)
				{
					_cmdClose.Click += Value_Click;
				}
			}
		}
		private Button _cmdClose;
		
		/// <summary>
		/// No handlers belong to this control, so the setter only stores it.
		/// </summary>
		internal virtual SplitContainer SplitContainer1
		{
			get
			{
				return _SplitContainer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SplitContainer1 = value;
			}
		}
		private SplitContainer _SplitContainer1;
		
		internal virtual RadioButton optGeneral
		{
			get
			{
				return _optGeneral;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler Value_CheckedChanged = optGeneral_CheckedChanged;
				if (_optGeneral != null)
				{
					_optGeneral.CheckedChanged -= Value_CheckedChanged;
				}
				_optGeneral = value;
				if (_optGeneral != null)
				{
					_optGeneral.CheckedChanged += Value_CheckedChanged;
				}
			}
		}
		private RadioButton _optGeneral;
		
		internal virtual RadioButton optOutlook
		{
			get
			{
				return _optOutlook;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler Value_CheckedChanged = optOutlook_CheckedChanged;
				if (_optOutlook != null)
				{
					_optOutlook.CheckedChanged -= Value_CheckedChanged;
				}
				_optOutlook = value;
				if (_optOutlook != null)
				{
					_optOutlook.CheckedChanged += Value_CheckedChanged;
				}
			}
		}
		private RadioButton _optOutlook;
		
		internal virtual RadioButton optLogging
		{
			get
			{
				return _optLogging;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler Value_CheckedChanged = optLogging_CheckedChanged;
				if (_optLogging != null)
				{
					_optLogging.CheckedChanged -= Value_CheckedChanged;
				}
				_optLogging = value;
				if (_optLogging != null)
				{
					_optLogging.CheckedChanged += Value_CheckedChanged;
				}
			}
		}
		private RadioButton _optLogging;
		
		internal virtual RadioButton optOfficeIntegration
		{
			get
			{
				return _optOfficeIntegration;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler Value_CheckedChanged = optOfficeIntegration_CheckedChanged;
				if (_optOfficeIntegration != null)
				{
					_optOfficeIntegration.CheckedChanged -= Value_CheckedChanged;
				}
				_optOfficeIntegration = value;
				if (_optOfficeIntegration != null)
				{
					_optOfficeIntegration.CheckedChanged += Value_CheckedChanged;
				}
			}
		}
		private RadioButton _optOfficeIntegration;
		
		internal virtual RadioButton optWord
		{
			get
			{
				return _optWord;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler Value_CheckedChanged = optWord_CheckedChanged;
				if (_optWord != null)
				{
					_optWord.CheckedChanged -= Value_CheckedChanged;
				}
				_optWord = value;
				if (_optWord != null)
				{
					_optWord.CheckedChanged += Value_CheckedChanged;
				}
			}
		}
		private RadioButton _optWord;
		
		internal virtual RadioButton optUpdates
		{
			get
			{
				return _optUpdates;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler Value_CheckedChanged = optUpdates_CheckedChanged;
				if (_optUpdates != null)
				{
					_optUpdates.CheckedChanged -= Value_CheckedChanged;
				}
				_optUpdates = value;
				if (_optUpdates != null)
				{
					_optUpdates.CheckedChanged += Value_CheckedChanged;
				}
			}
		}
		private RadioButton _optUpdates;
		
		internal virtual Button btnEmailLEAP
		{
			get
			{
				return _btnEmailLEAP;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler Value_Click = btnEmailLEAP_Click;
				if (_btnEmailLEAP != null)
				{
					_btnEmailLEAP.Click -= Value_Click;
				}
				_btnEmailLEAP = value;
				if (_btnEmailLEAP != null)
				{
					_btnEmailLEAP.Click += Value_Click;
				}
			}
		}
		private Button _btnEmailLEAP;
		
		internal virtual RadioButton optErrorCapture
		{
			get
			{
				return _optErrorCapture;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler Value_CheckedChanged = optErrorCapture_CheckedChanged;
				if (_optErrorCapture != null)
				{
					_optErrorCapture.CheckedChanged -= Value_CheckedChanged;
				}
				_optErrorCapture = value;
				if (_optErrorCapture != null)
				{
					_optErrorCapture.CheckedChanged += Value_CheckedChanged;
				}
			}
		}
		private RadioButton _optErrorCapture;
		
		internal virtual RadioButton optDebug
		{
			get
			{
				return _optDebug;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_optDebug = value;
			}
		}
		private RadioButton _optDebug;
		
		internal virtual RadioButton optEvents
		{
			get
			{
				return _optEvents;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler Value_CheckedChanged = optEvents_CheckedChanged;
				if (_optEvents != null)
				{
					_optEvents.CheckedChanged -= Value_CheckedChanged;
				}
				_optEvents = value;
				if (_optEvents != null)
				{
					_optEvents.CheckedChanged += Value_CheckedChanged;
				}
			}
		}
		private RadioButton _optEvents;
		
		internal virtual Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler Value_Click = Button1_Click;
				if (_Button1 != null)
				{
					_Button1.Click -= Value_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Value_Click;
				}
			}
		}
		private Button _Button1;
		
		/// <summary>
		/// All eight panels share SplitContainer1.Panel2. Each one is tied to one option button,
		/// and after loading only its visibility changes.
		/// </summary>
		private panelUpdates m_pnlUpdate;
		private panelMSWord m_pnlWord;
		private panelLEAPOfficeOutlookIntegration m_pnlIntegration;
		private panelMSOutlook m_pnlOutlook;
		private panelLogging m_pnlLogging;
		private panelGeneral m_pnlGeneral;
		private panelDebug m_pnlDebug;
		private panelEvents m_pnlEvents;
		
		/// <summary>
		/// The panels are created before InitializeComponent, which assigns the option buttons
		/// through their setters and so wires CheckedChanged. RadioButtonChanged reads every panel,
		/// so none may still be null if such an event fires.
		/// </summary>
		public fMain() : base()
		{
			this.Load += new EventHandler(fMain_Load);
			this.Disposed += new EventHandler(fMain_Disposed);
			
			m_pnlUpdate = new panelUpdates();
			m_pnlWord = new panelMSWord();
			m_pnlIntegration = new panelLEAPOfficeOutlookIntegration();
			m_pnlOutlook = new panelMSOutlook();
			m_pnlLogging = new panelLogging();
			m_pnlGeneral = new panelGeneral();
			m_pnlDebug = new panelDebug();
			m_pnlEvents = new panelEvents();
			
			//This call is required by the Windows Form Designer.
			this.InitializeComponent();
		}
		
		private void fMain_Load(object sender, EventArgs e)
		{
			try
			{
				// Both steps must succeed, in this order. On Failure the method returns early, the
				// panels are never added, and the right-hand pane stays empty.
				if (ApplicationSettings.InitializeApplication() == FunctionResult.Failure)
					return;
				if (ApplicationSettings.InitaliseDiagnosticsData(true) == FunctionResult.Failure)
					return;
				
				// The returned FunctionResult is ignored here, because failures inside the call
				// are already passed to ErrorHandler.
				LoadIntegrationDiagnosticsForm();
			}
			catch (Exception ex)
			{
				ErrorHandler(ex, true);
			}
		}
		
		private void fMain_Disposed(object sender, EventArgs e)
		{
			// Runs whenever the form is disposed, including after cmdClose_Click, and also when
			// Load stopped before the panels were loaded.
			ApplicationSettings.FinalizeApplication();
		}
		
		/// <summary>
		/// Returns Success only when every step below completes; any exception is reported and the
		/// result stays Failure. Load calls it with the default false, so office data is not
		/// reloaded on first show.
		/// </summary>
		private FunctionResult LoadIntegrationDiagnosticsForm(bool bReloadOfficeData=false)
		{
			FunctionResult result = FunctionResult.Failure;
			
			try
			{
				if (bReloadOfficeData)
				{
					// With bReloadOfficeData true, each entry in
					// ApplicationSettings.OfficeApplications reloads its data before the panels
					// are added.
					foreach (cOfficeApplication officeApplication in ApplicationSettings.OfficeApplications)
					{
						officeApplication.LoadApplicationData();
					}
				}
				
				this.SplitContainer1.Panel2.Controls.Add(m_pnlUpdate);
				this.SplitContainer1.Panel2.Controls.Add(this.m_pnlWord);
				this.SplitContainer1.Panel2.Controls.Add(this.m_pnlGeneral);
				this.SplitContainer1.Panel2.Controls.Add(this.m_pnlLogging);
				this.SplitContainer1.Panel2.Controls.Add(this.m_pnlIntegration);
				this.SplitContainer1.Panel2.Controls.Add(this.m_pnlOutlook);
				this.SplitContainer1.Panel2.Controls.Add(this.m_pnlDebug);
				this.SplitContainer1.Panel2.Controls.Add(this.m_pnlEvents);
				// The loop sets Dock through late binding because each item is typed as object.
				// With every panel docked Fill they overlap exactly, so visibility alone decides
				// which one is seen.
				foreach (object ctl in this.SplitContainer1.Panel2.Controls)
					NewLateBinding.LateSet(ctl, null, "Dock", new object[] { DockStyle.Fill }, null, null);
				
				// optGeneral starts unchecked, so this assignment raises CheckedChanged and runs
				// RadioButtonChanged, which hides every panel but m_pnlGeneral. It must come after
				// the Add calls so the panels are already in Panel2.
				this.optGeneral.Checked = true;
				
				result = FunctionResult.Success;
			}
			catch (Exception ex)
			{
				ErrorHandler(ex, true);
			}
			
			return result;
		}
		
		private void cmdClose_Click(object sender, EventArgs e)
		{
			// Disposing the form closes it and raises Disposed, which runs FinalizeApplication.
			Dispose();
		}
		
		// If CTRL key down on click, copy files to file system otherwise email attachment.
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void btnEmailLEAP_Click(object sender, EventArgs e)
		{
			// Email diagnostics to support. If CTRL key down, save diagnostics to the file system instead.
			if (My.MyProject.Computer.Keyboard.CtrlKeyDown)
			{
				// Save files to file system
				SaveFilesToFileSystem();
			}
			else if (SendLEAPDiagnosticsEmail("") == FunctionResult.Success)
			{
				// On this path SendLEAPDiagnosticsEmail receives an empty string, whereas
				// Button1_Click passes the incident ID returned by its dialog.
				Interaction.MsgBox("System information has been emailed to " + My.MySettingsProperty.Settings.LEAPEmailAddress, MsgBoxStyle.Information, My.MyProject.Application.Info.CompanyName);
			}
			else
			{
				Interaction.MsgBox("System information email failed", MsgBoxStyle.Exclamation, My.MyProject.Application.Info.CompanyName);
			}
		}
		
		
		/// <summary>
		/// Recomputes the visibility of all eight panels from the current option states, rather
		/// than reacting only to the option that changed. The options share Panel1, so checking one
		/// unchecks the previous one and both raise CheckedChanged. Every call gives the same
		/// result, so the order of those two events does not matter.
		/// </summary>
		private void RadioButtonChanged()
		{
			try
			{
				this.m_pnlGeneral.Visible = this.optGeneral.Checked;
				this.m_pnlLogging.Visible = this.optLogging.Checked;
				this.m_pnlIntegration.Visible = this.optOfficeIntegration.Checked;
				this.m_pnlOutlook.Visible = this.optOutlook.Checked;
				this.m_pnlUpdate.Visible = this.optUpdates.Checked;
				this.m_pnlWord.Visible = this.optWord.Checked;
				// optErrorCapture, labelled Debug Information, controls m_pnlDebug.
				this.m_pnlDebug.Visible = this.optErrorCapture.Checked;
				this.m_pnlEvents.Visible = this.optEvents.Checked;
			}
			catch (Exception ex)
			{
				ErrorHandler(ex, true);
			}
		}
		
		/// <summary>
		/// Each option handler only delegates to RadioButtonChanged.
		/// </summary>
		private void optGeneral_CheckedChanged(object sender, EventArgs e)
		{
			RadioButtonChanged();
		}
		
		private void optWord_CheckedChanged(object sender, EventArgs e)
		{
			RadioButtonChanged();
		}
		
		private void optOutlook_CheckedChanged(object sender, EventArgs e)
		{
			RadioButtonChanged();
		}
		
		private void optOfficeIntegration_CheckedChanged(object sender, EventArgs e)
		{
			RadioButtonChanged();
		}
		
		private void optLogging_CheckedChanged(object sender, EventArgs e)
		{
			RadioButtonChanged();
		}
		
		private void optUpdates_CheckedChanged(object sender, EventArgs e)
		{
			RadioButtonChanged();
		}
		
		private void optPrinting_CheckedChanged(object sender, EventArgs e)
		{
			RadioButtonChanged();
		}
		
		private void optErrorCapture_CheckedChanged(object sender, EventArgs e)
		{
			RadioButtonChanged();
		}
		
		private void optEvents_CheckedChanged(object sender, EventArgs e)
		{
			RadioButtonChanged();
		}
		
		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void Button1_Click(object sender, EventArgs e)
		{
			// The using block disposes the dialog only after its CherwellIncidentID has been read
			// below.
			using (fCherwell form = new fCherwell())
			{
				// ShowDialog blocks until the dialog closes, so the ID is read only after the user
				// has finished with it.
				form.ShowDialog();
				
				// A null or empty ID, for example when nothing was entered, sends nothing and
				// shows no message.
				if (!string.IsNullOrEmpty(form.CherwellIncidentID))
				{
					if (SendLEAPDiagnosticsEmail(form.CherwellIncidentID) == FunctionResult.Success)
					{
						Interaction.MsgBox("System information has been attached to: " + form.CherwellIncidentID, MsgBoxStyle.Information, My.MyProject.Application.Info.CompanyName);
					}
					else
					{
						Interaction.MsgBox("System information failed to attach to: " + form.CherwellIncidentID, MsgBoxStyle.Exclamation, My.MyProject.Application.Info.CompanyName);
					}
				}
			}
		}
	}
}
