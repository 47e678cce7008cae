using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace ElraVik.Tests
{
    /// <summary>
    /// Starts the program as its own Main does, on a thread of its own, and runs a test's body on
    /// that thread once the main window is up; then closes the window. Every message box that
    /// opens meanwhile is closed with the answer that Answer gives for its text, and its text is
    /// kept in Messages; any other dialog is handed to OnDialog.
    /// </summary>
    internal sealed class Ui
    {
        public readonly List<string> Messages = new List<string>();
        public Func<string, DialogResult> Answer = sText => DialogResult.OK;
        public Action<Form> OnDialog;
        private readonly HashSet<Form> m_oSeen = new HashSet<Form>();

        public static Ui Run(Action<Ui, fMain> oBody, Action<Ui> oBeforeStart = null)
        {
            StandInMachine.Reset();
            oBeforeStart?.Invoke(null);
            Ui oUi = new Ui();
            Exception oFailure = null;
            bool bRan = false;
            Thread oThread = new Thread(() =>
            {
                bool bStarted = false;
                System.Windows.Forms.Timer oTimer = new System.Windows.Forms.Timer { Interval = 100 };
                oTimer.Tick += (s, e) => oUi.CloseDialogs();
                oTimer.Start();
                EventHandler oIdle = null;
                oIdle = (s, e) =>
                {
                    fMain oMain = Application.OpenForms.OfType<fMain>().FirstOrDefault();
                    if (bStarted || oMain == null || !oMain.Visible || Application.OpenForms.OfType<fSplashScreen>().Any(f => f.Visible))
                        return;
                    bStarted = bRan = true;
                    Application.Idle -= oIdle;
                    try
                    {
                        oBody(oUi, oMain);
                    }
                    catch (Exception ex)
                    {
                        oFailure = ex;
                    }
                    if (!oMain.IsDisposed)
                        oMain.Close();
                };
                Application.Idle += oIdle;
                My.MyApplication.Main(new string[0]);
                oTimer.Dispose();
            });
            oThread.SetApartmentState(ApartmentState.STA);
            oThread.Start();
            if (!oThread.Join(TimeSpan.FromMinutes(2)))
                throw new TimeoutException("The program did not close.");
            if (oFailure != null)
                throw new Exception("The test failed inside the program: " + oFailure.Message, oFailure);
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
                    string sText = (string)oForm.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(oForm);
                    Messages.Add(sText);
                    oForm.DialogResult = Answer(sText);
                }
                else
                {
                    OnDialog?.Invoke(oForm);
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
    }
}
