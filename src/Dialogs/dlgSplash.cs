/*
 * A borderless, topmost splash with the program name and short version. Its Windows Forms timer
 * ticks every 200 ms on the splash's own thread and reads the main form's m_blnMainFormReady flag.
 * Once the flag is set, the timer stops, the splash closes and the main form is asked to come to
 * the front.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SybeFen.Classes;

namespace SybeFen.Dialogs
{
    /// <summary>
    /// The start-up splash. Program runs it on its own thread; it closes itself once the main form is ready
    /// and then brings the main form to the front.
    /// </summary>
    public class dlgSplash : Form
    {
        private frmMain m_frmMain;
        private Timer m_objReadyTimer;

        public dlgSplash(frmMain objMainForm)
        {
            m_frmMain = objMainForm;
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ClientSize = new Size(420, 180);
            this.BackColor = Color.FromArgb(188, 199, 216);
            this.BackgroundImage = Properties.Resources.splash_background3;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                BackColor = Color.Transparent,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Tahoma", 14F, FontStyle.Bold),
                Text = bsUtilities.GetApplicationName() + " " + bsUtilities.GetApplicationShortVersion() + Environment.NewLine + "Loading..."
            });

            m_objReadyTimer = new Timer { Interval = 200 };
            m_objReadyTimer.Tick += new EventHandler(CheckMainFormReady);
            m_objReadyTimer.Start();
        }

        private void CheckMainFormReady(object sender, EventArgs e)
        {
            if (!m_frmMain.m_blnMainFormReady) return;
            m_objReadyTimer.Stop();
            this.Close();
            try
            {
                // BeginInvoke runs the delegate on the main form's thread, since that window may
                // not be touched from the splash thread. It throws if the form has no window
                // handle yet or has been disposed, and that is ignored here.
                m_frmMain.BeginInvoke(m_frmMain.Delegate_BringWindowToFront);
            }
            catch { }
        }
    }
}
