using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace ElraVik.Tests
{
    /// <summary>
    /// Runs a test's body on a UI thread of its own, on the stand-in machine: Run starts the
    /// program as its own Main does and runs the body once the main window is up, then closes the
    /// window; Call runs the body in a message loop without the start. Every message box that
    /// opens meanwhile is closed with the answer that Answer gives for its text, and its text is
    /// kept in Messages; any other modal dialog is handed to OnDialog.
    /// </summary>
    internal sealed class Ui
    {
        public readonly List<string> Messages = new List<string>();
        public Func<string, DialogResult> Answer = sText => DialogResult.OK;
        public Action<Form> OnDialog = oForm => { };
        private readonly HashSet<Form> m_oSeen = new HashSet<Form>();

        public static Ui Run(Action<Ui, fMain> oBody, Action oBeforeStart = null)
        {
            return Session(oBeforeStart, oUi =>
            {
                // Mono saves a setting that holds its default value as empty, and reads it back so
                // in the next start of this process: the program's settings are not saved here.
                My.MyProject.Application.SaveMySettingsOnExit = false;
                My.MyApplication.Main(new string[0]);
            }, () =>
            {
                fMain oMain = Application.OpenForms.OfType<fMain>().FirstOrDefault();
                return oMain != null && oMain.Visible && !Application.OpenForms.OfType<fSplashScreen>().Any(f => f.Visible) ? oMain : null;
            }, (oUi, oReady) =>
            {
                fMain oMain = (fMain)oReady;
                try
                {
                    oBody(oUi, oMain);
                }
                finally
                {
                    if (!oMain.IsDisposed)
                        oMain.Close();
                }
            });
        }

        public static Ui Call(Action<Ui> oBody, Action oBeforeStart = null)
        {
            Form oHost = null;
            return Session(oBeforeStart, oUi => Application.Run(oHost = new Form { ShowInTaskbar = false }), () => oHost != null && oHost.Visible ? oHost : null, (oUi, oReady) =>
            {
                try
                {
                    oBody(oUi);
                }
                finally
                {
                    oHost.Close();
                }
            });
        }

        private static Ui Session(Action oBeforeStart, Action<Ui> oLoop, Func<object> oReady, Action<Ui, object> oBody)
        {
            StandInMachine.Reset();
            oBeforeStart?.Invoke();
            Ui oUi = new Ui();
            Exception oFailure = null;
            bool bRan = false;
            Thread oThread = new Thread(() =>
            {
                System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 100 };
                oTimer.Tick += (s, e) => oUi.CloseDialogs();
                oTimer.Start();
                System.Windows.Forms.Timer oStart = new System.Windows.Forms.Timer { Interval = 50 };
                oStart.Tick += (s, e) =>
                {
                    object oReadyObject = oReady();
                    if (bRan || oReadyObject == null)
                        return;
                    bRan = true;
                    oStart.Stop();
                    try
                    {
                        oBody(oUi, oReadyObject);
                    }
                    catch (Exception ex)
                    {
                        oFailure = ex;
                    }
                };
                oStart.Start();
                oLoop(oUi);
                oStart.Dispose();
                oTimer.Dispose();
            });
            oThread.SetApartmentState(ApartmentState.STA);
            oThread.Start();
            if (!oThread.Join(TimeSpan.FromSeconds(40)))
                throw new TimeoutException("The program did not close: " + string.Join(" / ", oUi.Messages));
            if (oFailure != null)
                throw new Exception("The test failed inside the program: " + oFailure.Message + " " + string.Join(" / ", oUi.Messages), oFailure);
            if (!bRan)
                throw new Exception("The main window did not come up: " + string.Join(" / ", oUi.Messages));
            return oUi;
        }

        private void CloseDialogs()
        {
            foreach (Form oForm in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!oForm.Visible || !oForm.Modal || m_oSeen.Contains(oForm))
                    continue;
                m_oSeen.Add(oForm);
                if (oForm.GetType().Name == "MessageBoxForm")
                {
                    string sText = (string)oForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oForm);
                    Messages.Add(sText);
                    oForm.DialogResult = Answer(sText);
                }
                else
                {
                    oForm.BeginInvoke(new Action(() => OnDialog(oForm)));
                }
            }
        }

        /// <summary>
        /// Lets the program's own message loop run until the condition holds.
        /// </summary>
        public static void WaitFor(Func<bool> oCondition, int iSeconds = 20)
        {
            DateTime dEnd = DateTime.Now.AddSeconds(iSeconds);
            while (!oCondition())
            {
                if (DateTime.Now > dEnd)
                    throw new TimeoutException("Waited in vain.");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// Raises a control's own event as a user's click or key would.
        /// </summary>
        public static void Raise(Control oControl, string sOnEvent, EventArgs oArgs)
        {
            oControl.GetType().GetMethod(sOnEvent, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { oArgs.GetType() }, null).Invoke(oControl, new object[] { oArgs });
        }

        public static void Click(Control oControl) => Raise(oControl, "OnClick", EventArgs.Empty);

        public static void ClickLink(LinkLabel oLink) => Raise(oLink, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(oLink.Links[0]));

        public static T Panel<T>(fMain oMain) where T : Control => oMain.SplitContainer1.Panel2.Controls.OfType<T>().Single();
    }
}
