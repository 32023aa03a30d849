/*
 * Shows a trial-limit notice. The constructor picks one designer panel by FeatureType, makes it
 * visible and fills the [n1] and [n2] placeholders in its message. Register Now passes a pricing
 * address to bsUtilities.StartItemFromDisk. The panel is chosen only at construction.
 */
using System;
using System.Windows.Forms;
using SybeFen.Classes;

namespace SybeFen.Dialogs
{
    public partial class dlgFeature : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each value maps to one designer panel. The numbers themselves are not read anywhere in
        /// this class.
        /// </summary>
        public enum FeatureType
        {
            EXPIRED = 0,
            RENAME = 1,
            COPY = 2,
            MOVE = 3,
            DELETE = 4,
            RECYCLE = 5,
            ZIP = 6,
            SPARE01 = 7,
            SPARE03 = 8
        }
        
        /// <summary>
        /// The designer hides every panel, so each listed value makes exactly one visible. A value
        /// outside the cases leaves only the button row showing. The arguments replace placeholders
        /// literally: "10" and "files" give "only allows 10 files to be copied". A null argument
        /// removes its placeholder, because string.Replace treats a null replacement as empty.
        /// </summary>
        public dlgFeature(FeatureType objFeatureType, string strN1 = null, string strN2 = null)
        {
            InitializeComponent();

            switch(objFeatureType)
            {                
                case FeatureType.EXPIRED:
                    panelExpired.Visible = true;
                    // Only the expired case changes the window title. Every other case keeps the
                    // designer's title.
                    this.Text = "DriveScan Trial Expired";
                    break;

                case FeatureType.RENAME:
                    panelRename.Visible = true;
                    lblRename.Text = lblRename.Text.Replace("[n1]",strN1);
                    lblRename.Text = lblRename.Text.Replace("[n2]", strN2);    
                    break;

                case FeatureType.COPY:
                    panelCopy.Visible = true;
                    lblCopy.Text = lblCopy.Text.Replace("[n1]", strN1);
                    lblCopy.Text = lblCopy.Text.Replace("[n2]", strN2);    
                    break;

                case FeatureType.MOVE:
                    panelMove.Visible = true;
                    lblMove.Text = lblMove.Text.Replace("[n1]", strN1);
                    lblMove.Text = lblMove.Text.Replace("[n2]", strN2);    
                    break;

                case FeatureType.DELETE:
                    panelDelete.Visible = true;
                    lblDelete.Text = lblDelete.Text.Replace("[n1]", strN1);
                    lblDelete.Text = lblDelete.Text.Replace("[n2]", strN2);    
                    break;

                case FeatureType.RECYCLE:
                    panelRecycle.Visible = true;
                    lblRecycle.Text = lblRecycle.Text.Replace("[n1]", strN1);
                    lblRecycle.Text = lblRecycle.Text.Replace("[n2]", strN2);    
                    break;

                case FeatureType.ZIP:
                    panelZip.Visible = true;
                    lblZip.Text = lblZip.Text.Replace("[n1]", strN1);
                    lblZip.Text = lblZip.Text.Replace("[n2]", strN2);    
                    break;

                // The spare panels have fixed text with no placeholders, so strN1 and strN2 are
                // ignored here.
                case FeatureType.SPARE01:
                    panelSpare_01.Visible = true;                    
                    break;
                case FeatureType.SPARE03:
                    panelSpare_03.Visible = true;
                    break;

            }

        }

        private void cmdUpgrade_Click(object sender, EventArgs e)
        {
            // Any exception from the launch is discarded, so a failure leaves the dialog open with
            // no message.
            try
            {
                bsUtilities.StartItemFromDisk("http://www.sybefen.example/bulk-file-manager/default.aspx#pricing");
            }
            catch { }           
        }        
    }
}
