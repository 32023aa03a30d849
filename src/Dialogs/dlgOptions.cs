/*
 * Shows one options section in a property grid, closed by OK or Cancel through the buttons'
 * DialogResult values. The grid writes each committed edit into the section object itself, so
 * Cancel does not undo edits; only the returned DialogResult tells the caller which button was
 * used.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SybeFen.Dialogs
{
    /// <summary>
    /// The options dialog in its plainest form: a property grid on one options section, with OK and Cancel.
    /// </summary>
    internal class dlgOptions : Form
    {
        public dlgOptions(object objOptionsSection, string strCaption)
        {
            this.Text = strCaption;
            this.ClientSize = new Size(460, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;

            Button cmdOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(290, 8) };
            Button cmdCancel = new Button { Text = "&Cancel", DialogResult = DialogResult.Cancel, Location = new Point(375, 8) };
            Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
            pnlButtons.Controls.AddRange(new Control[] { cmdOK, cmdCancel });
            // The grid is added before the panel because docking starts from the last-added
            // control: the panel takes the bottom first and the grid fills the rest.
            this.Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false, SelectedObject = objOptionsSection });
            this.Controls.Add(pnlButtons);
            this.AcceptButton = cmdOK;
            this.CancelButton = cmdCancel;
        }
    }
}
