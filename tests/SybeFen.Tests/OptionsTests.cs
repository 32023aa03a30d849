/*
 * Tests that drive a shown frmMain through MainFormHost: the options dialog answered from a timer,
 * exit refused while a scan runs, files, folders and help passed to the system opener, and the log
 * boxes and error log. Each test builds its own host. The option change in the first test survives
 * into a second host because both use the same application data folder that MainFormHost sets up.
 * FakeOpener puts a recording xdg-open first on PATH, so opened paths can be read back from its
 * log instead of starting real programs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SybeFen.Classes;
using SybeFen.Classes.Helpers;
using SybeFen.Dialogs;
using Xunit;

namespace SybeFen.Tests
{
    public class OptionsTests
    {
        /// <summary>
        /// Answers the options dialog once it shows: sets Log File Operations in it, then OK or Cancel.
        /// </summary>
        private static void ClickOptions(MainFormHost objHost, bool blnLogFileOperations, DialogResult objResult)
        {
            // The assertions run right after Click, so Click is expected to return only once the
            // dialog has been answered. The answer therefore comes from a tick that fires while
            // the dialog is open: it sets the option in the dialog's grid object and sets
            // DialogResult.
            using (Timer objTimer = new Timer { Interval = 100 })
            {
                objTimer.Tick += (sender, e) =>
                {
                    foreach (dlgOptions objDialog in Application.OpenForms.OfType<dlgOptions>().ToList())
                    {
                        // Single fails the test if the dialog has no PropertyGrid among its direct
                        // controls, or has more than one.
                        PropertyGrid objGrid = objDialog.Controls.OfType<PropertyGrid>().Single();
                        ((bsOptionsGeneral)objGrid.SelectedObject).Scanning_LogFileOperations = blnLogFileOperations;
                        objDialog.DialogResult = objResult;
                    }
                };
                objTimer.Start();
                objHost.Click("cmdApplicationOptions");
            }
        }

        [Fact]
        public void OptionsKeepAChangeOnOkDropItOnCancelAndTheNextStartReadsIt()
        {
            bool blnBefore;
            using (MainFormHost objHost = new MainFormHost())
            {
                // The test flips whatever value is stored now, so it holds whichever value an
                // earlier run left behind.
                blnBefore = objHost.Scan.m_objOptions.General.Scanning_LogFileOperations;
                ClickOptions(objHost, !blnBefore, DialogResult.Cancel);
                Assert.Equal(blnBefore, objHost.Scan.m_objOptions.General.Scanning_LogFileOperations);
                ClickOptions(objHost, !blnBefore, DialogResult.OK);
                Assert.Equal(!blnBefore, objHost.Scan.m_objOptions.General.Scanning_LogFileOperations);
                // Exit must dispose the form. The next host then starts a fresh frmMain, which can
                // only see the OK'd value by reading it back from the application data folder.
                objHost.Click("cmdApplicationExit");
                Assert.True(objHost.Form.IsDisposed);
            }
            using (MainFormHost objHost = new MainFormHost())
            {
                Assert.Equal(!blnBefore, objHost.Scan.m_objOptions.General.Scanning_LogFileOperations);
                // Sets the option back to its first value in this instance.
                objHost.Scan.m_objOptions.General.Scanning_LogFileOperations = blnBefore;
            }
        }

        [Fact]
        public void ExitIsRefusedWhileAScanRuns()
        {
            // 500 subfolders, each with one file, make the scan last long enough for PauseScan to
            // catch it while it runs.
            using (TempFolder objFolder = new TempFolder(Enumerable.Range(0, 500).Select(i => "f" + i + "/x.txt").ToArray()))
            using (MainFormHost objHost = new MainFormHost())
            {
                objHost.Get<LogicNP.ShComboBoxControl.ShComboBox>("ctlFolderPath").SetPath(objFolder.Path);
                objHost.Get<DevExpress.XtraBars.BarItem>("cmdScanStart").PerformClick();
                // The paused scan keeps ScanInProgress true, so the first Exit must leave the form
                // open.
                objHost.Scan.PauseScan(true);
                objHost.Click("cmdApplicationExit");
                Assert.False(objHost.Form.IsDisposed);

                // Exit is accepted only once the scan has really ended, so the test waits for that
                // before clicking Exit again.
                objHost.Scan.StopScan();
                MainFormHost.Pump(() => !objHost.Scan.ScanInProgress());
                objHost.Click("cmdApplicationExit");
                Assert.True(objHost.Form.IsDisposed);
            }
        }

        [Fact]
        public void OpenHelpAndBuyReachTheSystemOpener()
        {
            using (TempFolder objFolder = new TempFolder("a.txt", "b.txt", "sub/c.txt"))
            using (MainFormHost objHost = new MainFormHost())
            using (FakeOpener objOpener = new FakeOpener())
            {
                // The scan of three files gives three rows, and all three are selected. Open gives
                // a.txt, b.txt and sub/c.txt. Open Folder gives only two paths, the top folder and
                // sub, because a.txt and b.txt share a folder. Add the help file and the http
                // link, and seven lines are expected.
                objHost.RunScan(objFolder.Path);
                objHost.View.SelectRow(0);
                objHost.View.SelectRow(1);
                objHost.View.SelectRow(2);
                // Refreshes the form's command state after the rows were selected in code rather
                // than by the user.
                objHost.Form.UpdateUIState();
                objHost.Click("cmdSelectionOpen");
                objHost.Click("cmdPopGridOpenFolder");
                objHost.Click("cmdHelpUserGuide");
                objHost.Click("cmdHelpRegisterBuy");

                // Each opener runs as a process of its own, so the lines may come in any order.
                string strHelpFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Help", "help.html");
                Assert.Equal(new[] { objFolder.Path, objFolder["a.txt"], objFolder["b.txt"], objFolder["sub"], objFolder["sub/c.txt"], strHelpFile }.OrderBy(s => s),
                             objOpener.Opened(7).Where(s => !s.StartsWith("http://")).OrderBy(s => s));
                Assert.True(File.Exists(strHelpFile));
                Assert.Single(objOpener.Opened(7), s => s.StartsWith("http://"));
                // Waits a little after the seventh line arrives, then checks that no eighth call
                // to the opener comes late.
                System.Threading.Thread.Sleep(300);
                Assert.Equal(7, objOpener.Opened(7).Length);
            }
        }

        [Fact]
        public void LogsClearAndErrorsGoToTheErrorLog()
        {
            using (MainFormHost objHost = new MainFormHost())
            {
                // The scan's log field and both memo boxes are filled, so the concatenation below
                // is empty only if every clear took effect.
                objHost.Scan.m_strScanLog = "scan error";
                objHost.Get<DevExpress.XtraEditors.MemoEdit>("txtScanLog").Text = "scan error";
                objHost.Get<DevExpress.XtraEditors.MemoEdit>("txtActivityLog").Text = "copied";
                objHost.Get<DevExpress.XtraTab.XtraTabControl>("tabcMain").SelectedTabPage = objHost.Get<DevExpress.XtraTab.XtraTabPage>("tabLogs");
                Application.DoEvents();
                objHost.Get<DevExpress.XtraEditors.SimpleButton>("cmdClearScanLog").PerformClick();
                objHost.Get<DevExpress.XtraEditors.SimpleButton>("cmdClearActivityLog").PerformClick();
                Assert.Equal(string.Empty, objHost.Scan.m_strScanLog + objHost.Get<DevExpress.XtraEditors.MemoEdit>("txtScanLog").Text + objHost.Get<DevExpress.XtraEditors.MemoEdit>("txtActivityLog").Text);

                bsErrorHelper.LogError(new InvalidOperationException("logged by a test"));
                // The error goes to errorlog.txt in the application data folder, which for these
                // tests is the temporary one.
                Assert.Contains("logged by a test", File.ReadAllText(Path.Combine(bsUtilities.GetApplicationDataPath(), "errorlog.txt")));
            }
        }
    }
}
