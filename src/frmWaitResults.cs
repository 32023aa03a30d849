/*
 * A small fixed wait box with a message and a marquee progress bar, which moves without a known
 * amount of work. Its control box is hidden, so the user cannot close it from the title bar.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SybeFen
{
    /// <summary>
    /// The wait form that mngrWaitForm shows while results are saved or loaded.
    /// </summary>
    public class frmWaitResults : Form
    {
        public frmWaitResults()
        {
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(260, 64);
            this.Text = "Please wait";
            this.Controls.Add(new ProgressBar { Dock = DockStyle.Bottom, Height = 18, Style = ProgressBarStyle.Marquee });
            this.Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "Working on the results..." });
        }
    }
}
