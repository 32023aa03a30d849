/*
 * Creates the main form, runs a splash dialog on a second thread with its own message loop while
 * the main form's loop runs on the entry thread, and reports any exception escaping the main loop
 * before restarting the application.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace SybeFen
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            frmMain objMainForm = new frmMain();
            try
            {
                //  Show the splash screen.
                ThreadStart splashScreen = new ThreadStart(delegate { ShowSplash(objMainForm); });
                // The splash thread is handed the main form instance and started before
                // Application.Run, so both message loops run at once.
                var th = new Thread(splashScreen);
                th.Start();
                //  Run the application.
                Application.Run(objMainForm);
            }
            catch (Exception exSoftwareError)
            {
                try
                {
                    // This has its own try so that a throw here cannot skip the error report and
                    // restart below.
                    objMainForm.m_blnMainFormReady = true;
                }
                catch 
                {
                }
                SybeFen.Classes.Helpers.bsErrorHelper.DisplayError(SybeFen.Resources.Strings.bsErrorResx.system_unexpected, SybeFen.Classes.Helpers.bsErrorHelper.ErrorLevel.Error, exSoftwareError, null, null, null, null, null);
                //  Restart the application.
                Classes.bsUtilities.RestartApplication();
            }
        }
        private static void ShowSplash(frmMain objMainForm)
        {
            try
            {
                // Any exception from the splash loop is swallowed so that a splash failure does
                // not end the process; the main form keeps running.
                Application.Run(new SybeFen.Dialogs.dlgSplash(objMainForm));
            }
            catch (Exception exIgnore)
            {
            }
        }
    }
}
