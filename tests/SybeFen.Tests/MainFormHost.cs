using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SybeFen.Classes;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SybeFen.Tests
{
    /// <summary>
    /// Starts frmMain as Program does (shown, Load run) with the application data folder in a temporary one,
    /// emptied at the start of each run, and reaches its private parts for the tests.
    /// </summary>
    internal sealed class MainFormHost : IDisposable
    {
        public static readonly string AppDataRoot = Path.Combine(Path.GetTempPath(), "drivescan-tests");

        public readonly frmMain Form;

        static MainFormHost()
        {
            TempFolder.Delete(AppDataRoot);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", AppDataRoot);
        }

        public MainFormHost()
        {
            Form = new frmMain();
            Form.Show();
            Pump(() => Form.m_blnMainFormReady);
        }

        public bsFileScan Scan { get { return Get<bsFileScan>("m_bsFileScan"); } }

        public DevExpress.XtraGrid.Views.Grid.GridView View { get { return Get<DevExpress.XtraGrid.Views.Grid.GridView>("grdGridItemsView"); } }

        public T Get<T>(string strFieldName)
        {
            return (T)typeof(frmMain).GetField(strFieldName, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public void Click(string strItemName)
        {
            Get<DevExpress.XtraBars.BarItem>(strItemName).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Scans strFolder from the ribbon's Start, as a user with that folder in the path box.
        /// </summary>
        public void RunScan(string strFolder, string strExtensions = "*.*", int intScanType = 0, bool blnSubFolders = true)
        {
            Get<LogicNP.ShComboBoxControl.ShComboBox>("ctlFolderPath").SetPath(strFolder);
            Get<DevExpress.XtraEditors.MRUEdit>("mruItemScanExtensions").Text = strExtensions;
            Get<DevExpress.XtraEditors.ImageComboBoxEdit>("cmbItemScanType").SelectedIndex = intScanType;
            Get<DevExpress.XtraEditors.CheckEdit>("chkItemScanSubFolders").Checked = blnSubFolders;
            Click("cmdScanStart");
            Pump(() => !Scan.ScanInProgress());
        }

        public static System.Collections.Generic.IEnumerable<Control> Descendants(Control objControl)
        {
            return objControl.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c)));
        }

        public static void Pump(Func<bool> fnDone, int intSeconds = 20)
        {
            Stopwatch objWatch = Stopwatch.StartNew();
            while (!fnDone())
            {
                Assert.True(objWatch.Elapsed.TotalSeconds < intSeconds, "timed out");
                Application.DoEvents();
                // The message loop raises Idle once nothing is waiting; DoEvents doesn't.
                Application.RaiseIdle(EventArgs.Empty);
                System.Threading.Thread.Sleep(10);
            }
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
        }
    }

    /// <summary>
    /// Puts a stand-in xdg-open first on PATH that records what the program asks it to open.
    /// </summary>
    internal sealed class FakeOpener : IDisposable
    {
        private readonly TempFolder m_objFolder = new TempFolder();
        private readonly string m_strOldPath = Environment.GetEnvironmentVariable("PATH");

        public FakeOpener()
        {
            File.WriteAllText(m_objFolder["xdg-open"], "#!/bin/sh\necho \"$1\" >> \"" + m_objFolder["opened.log"] + "\"\n");
            Process.Start("chmod", "+x \"" + m_objFolder["xdg-open"] + "\"").WaitForExit();
            Environment.SetEnvironmentVariable("PATH", m_objFolder.Path + ":" + m_strOldPath);
        }

        /// <summary>
        /// The paths opened, once intCount of them have arrived.
        /// </summary>
        public string[] Opened(int intCount)
        {
            MainFormHost.Pump(() => File.Exists(m_objFolder["opened.log"]) && File.ReadAllLines(m_objFolder["opened.log"]).Length >= intCount);
            return File.ReadAllLines(m_objFolder["opened.log"]);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", m_strOldPath);
            m_objFolder.Dispose();
        }
    }

    /// <summary>
    /// A temporary folder with the given files (relative paths) in it.
    /// </summary>
    internal sealed class TempFolder : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "drivescan-" + Guid.NewGuid().ToString("N"));

        public TempFolder(params string[] a_strFiles)
        {
            Directory.CreateDirectory(Path);
            foreach (string strFile in a_strFiles)
            {
                string strFullName = System.IO.Path.Combine(Path, strFile);
                Directory.CreateDirectory(System.IO.Path.GetDirectoryName(strFullName));
                File.WriteAllText(strFullName, strFile);
            }
        }

        public string this[string strRelative] { get { return System.IO.Path.Combine(Path, strRelative); } }

        public void Dispose()
        {
            Delete(Path);
        }

        /// <summary>
        /// rm, since Mono can't delete a name that isn't valid UTF-8.
        /// </summary>
        public static void Delete(string strFolder)
        {
            Process.Start("rm", "-rf \"" + strFolder + "\"").WaitForExit();
        }
    }
}
